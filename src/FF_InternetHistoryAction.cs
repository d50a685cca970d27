using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class FF_InternetHistoryAction : ActionBase
    {
        public FF_InternetHistoryAction()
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
                        string placesDb = Path.Combine(profileDir, "places.sqlite");
                        if (File.Exists(placesDb))
                            CommonUtils.ClearGHTable(placesDb, "moz_historyvisits");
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
