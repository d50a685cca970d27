using System;
using Microsoft.Win32;
namespace SytaVik {
    [Serializable]
    public class OtherExplorerMRUsAction : ActionBase {
        private const string RegistryTotalCommander = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer";
        public OtherExplorerMRUsAction() {
            Init();
        }
        public override void Init() {
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }
        public override bool Execute() {
            bool ret = false;
            try {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(StringTable.Get(5200), true);
                string[] vals;
                if (key != null) {
                    vals = key.GetValueNames();
                    foreach (string v in vals)
                        if (v.ToLower() != StringTable.Get(5204).ToLower())
                            key.DeleteValue(v);
                    key.Close();
                }
                key = Registry.CurrentUser.OpenSubKey(StringTable.Get(5208), true);
                if (key != null) {
                    vals = key.GetValueNames();
                    foreach (string v in vals)
                        if (v.ToLower() != StringTable.Get(5212).ToLower())
                            key.DeleteValue(v);
                    key.Close();
                }

                key = Registry.CurrentUser.OpenSubKey(StringTable.Get(5216), true);
                if (key != null) {
                    vals = key.GetValueNames();
                    foreach (string v in vals)
                        if (v.ToLower() != StringTable.Get(5220).ToLower())
                            key.DeleteValue(v);
                    key.Close();
                }

                key = Registry.CurrentUser.OpenSubKey(StringTable.Get(5224), true);
                if (key != null) {
                    vals = key.GetValueNames();
                    foreach (string v in vals)
                        if (v.ToLower() != StringTable.Get(5228).ToLower())
                            key.DeleteValue(v);
                    key.Close();
                }
                ret = true;
            } catch {
            }
            return ret;
        }
    }
}
