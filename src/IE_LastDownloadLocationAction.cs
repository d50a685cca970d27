using System;
using Microsoft.Win32;

namespace SytaVik
{
    [Serializable]
    public class IE_LastDownloadLocationAction : ActionBase
    {
        public IE_LastDownloadLocationAction()
        {
            Init();
        }

        public override void Init()
        {
            _actionPreStartRequest = IEActionPreStartRequest.Instance;
        }

        public override bool Execute()
        {
            bool result = false;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main", true))
                {
                    if (key != null)
                        key.DeleteValue("Download Directory", false);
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
