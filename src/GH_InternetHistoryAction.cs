using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class GH_InternetHistoryAction : ActionBase
    {
        public GH_InternetHistoryAction()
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
                string historyDb = Path.Combine(dataPath, "History");
                CommonUtils.ClearGHTable(historyDb, "visits");
                CommonUtils.ClearGHTable(historyDb, "urls");
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
