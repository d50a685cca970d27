using System;
using Microsoft.Win32;

namespace SytaVik
{
    [Serializable]
    public class RunCommandsAction : ActionBase
    {
        public RunCommandsAction()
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
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU", true))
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
