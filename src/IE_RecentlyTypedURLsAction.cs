using System;
using Microsoft.Win32;

namespace SytaVik
{
    [Serializable]
    public class IE_RecentlyTypedURLsAction : ActionBase
    {
        public IE_RecentlyTypedURLsAction()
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
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\TypedURLs", true))
                {
                    if (key != null)
                    {
                        foreach (string v in key.GetValueNames())
                            key.DeleteValue(v);
                    }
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
