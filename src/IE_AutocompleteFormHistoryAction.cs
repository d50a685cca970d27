using System;
using Microsoft.Win32;

namespace SytaVik
{
    [Serializable]
    public class IE_AutocompleteFormHistoryAction : ActionBase
    {
        public IE_AutocompleteFormHistoryAction()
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
                string[] keyPaths = new string[]
                {
                    @"Software\Microsoft\Internet Explorer\IntelliForms\Storage1",
                    @"Software\Microsoft\Internet Explorer\IntelliForms\Storage2"
                };
                foreach (string keyPath in keyPaths)
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath, true))
                    {
                        if (key != null)
                        {
                            foreach (string v in key.GetValueNames())
                                key.DeleteValue(v);
                        }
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
