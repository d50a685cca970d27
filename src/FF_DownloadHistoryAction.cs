using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class FF_DownloadHistoryAction : ActionBase
    {
        public FF_DownloadHistoryAction()
        {
            Init();
        }

        public override void Init()
        {
            _actionPreStartRequest = FFActionPreStartRequest.Instance;
        }

        public override bool Execute()
        {
            bool result = false;
            try
            {
                string profilesDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Mozilla\Firefox\Profiles\");
                foreach (string profileDir in Directory.GetDirectories(profilesDir))
                {
                    try
                    {
                        File.Delete(Path.Combine(profileDir, "downloads.sqlite"));
                    }
                    catch { }
                }
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
