using System;
using System.IO;
using System.Collections.Generic;
namespace SytaVik {
    [Serializable]
    public class GH_CompactDatabasesAction : ActionBase {
        public GH_CompactDatabasesAction() {
            Init();
        }

        public override void Init() {
            _actionPreStartRequest = GHActionPreStartRequest.Instance;
        }

        public override bool Execute() {
            bool ret = false;
            try {
                List<string> fnames = new List<string>();
                fnames.Add(StringTable.Get(5252));
                fnames.Add(StringTable.Get(5256));
                fnames.Add(StringTable.Get(5260));
                fnames.Add(StringTable.Get(5264));
                fnames.Add(StringTable.Get(5268));
                fnames.Add(StringTable.Get(5272));
                fnames.Add(StringTable.Get(5276));
                fnames.Add(StringTable.Get(5280));
                fnames.Add(StringTable.Get(5284));
                fnames.Add(StringTable.Get(5288));
                fnames.Add(StringTable.Get(5292));

                string cfpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), StringTable.Get(5296));
                string mypath;
                foreach (string fn in fnames) {
                    try {
                        mypath = Path.Combine(cfpath, fn);
                        CommonUtils.CompressGHDatabase(mypath);
                    } catch {
                    }
                }
                ret = true;
            } catch {
            }
            return ret;
        }
    }
}
