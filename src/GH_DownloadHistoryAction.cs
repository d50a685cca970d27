using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class GH_DownloadHistoryAction : ActionBase
    {
        public GH_DownloadHistoryAction()
        {
            Init();
        }

        public override void Init()
        {
            _actionPreStartRequest = GHActionPreStartRequest.Instance;
        }

        public override bool Execute()
        {
            bool result = false;
            try
            {
                string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Google\Chrome\User Data\Default");
                CommonUtils.ClearGHTable(Path.Combine(dataPath, "History"), "downloads");
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
