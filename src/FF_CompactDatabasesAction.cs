using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class FF_CompactDatabasesAction : ActionBase
    {
        public FF_CompactDatabasesAction()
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
                        foreach (string dbFile in Directory.GetFiles(profileDir, "*.sqlite"))
                            CommonUtils.CompressGHDatabase(dbFile);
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
