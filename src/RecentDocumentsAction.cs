using System;
using System.IO;
using Microsoft.Win32;

namespace SytaVik
{
    [Serializable]
    public class RecentDocumentsAction : ActionBase
    {
        public RecentDocumentsAction()
        {
            Init();
        }

        public override void Init()
        {
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }

        public override bool Execute()
        {
            bool result = false;
            try
            {
                string recentDir = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
                foreach (string f in Directory.GetFiles(recentDir))
                {
                    try
                    {
                        File.Delete(f);
                    }
                    catch { }
                }
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Explorer\RecentDocs", false);
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
