using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class FF_InternetCacheAction : ActionBase
    {
        public FF_InternetCacheAction()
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
                string localProfilesDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Mozilla\Firefox\Profiles");
                foreach (string profileDir in Directory.GetDirectories(profilesDir))
                {
                    try
                    {
                        string cacheDir = Path.Combine(localProfilesDir, Path.GetFileName(profileDir), "cache2");
                        if (Directory.Exists(cacheDir))
                            CommonUtils.EmptyFolderRecursive(cacheDir);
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
