using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class FF_SitePreferencesAction : ActionBase
    {
        public FF_SitePreferencesAction()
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
                        File.Delete(Path.Combine(profileDir, "content-prefs.sqlite"));
                        File.Delete(Path.Combine(profileDir, "permissions.sqlite"));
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
