using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class WindowsLogFilesAction : ActionBase
    {
        public WindowsLogFilesAction()
        {
            Init();
        }

        public override void Init()
        {
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }

        public override bool Execute()
        {
            bool done = false;
            try
            {
                // The log folder comes from the windir environment variable; any exception,
                // including from a missing variable, makes Execute return false.
                string windowsDir = Environment.GetEnvironmentVariable("windir");
                CommonUtils.EmptyFolderRecursiveWithPattern(Path.Combine(windowsDir, "Logs"), "*.*");
                done = true;
            }
            catch { }
            return done;
        }
    }
}
