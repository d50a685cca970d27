using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class TemporaryFilesAction : ActionBase
    {
        public TemporaryFilesAction()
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
                // Empties the current user's temporary folder; the call fails silently and Execute
                // returns false if anything throws.
                string tempPath = Path.GetTempPath();
                CommonUtils.EmptyFolderRecursive(tempPath);
                done = true;
            }
            catch { }
            return done;
        }
    }
}
