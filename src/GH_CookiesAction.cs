using System;
using System.IO;

namespace SytaVik {
    [Serializable]
    public class GH_CookiesAction : ActionBase {
        public GH_CookiesAction() {
            Init();
        }

        public override void Init() {
            _actionPreStartRequest = GHActionPreStartRequest.Instance;
        }

        public override bool Execute() {
            bool ret = false;
            try {
                string cfpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), StringTable.Get(5536));
                string fpath = Path.Combine(cfpath, StringTable.Get(5540));
                CommonUtils.ClearGHTable(fpath, StringTable.Get(5544));
                ret = true;
            } catch {
            }
            return ret;
        }
    }
}
