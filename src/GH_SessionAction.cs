using System;
using System.IO;
namespace SytaVik {
    [Serializable]
    public class GH_SessionAction : ActionBase {
        public GH_SessionAction() {
            Init();
        }

        public override void Init() {
            _actionPreStartRequest = GHActionPreStartRequest.Instance;
        }

        public override bool Execute() {
            bool ret = false;
            try {
                string cfpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), StringTable.Get(5240));
                DirectoryInfo di = new DirectoryInfo(cfpath);
                FileInfo[] files = di.GetFiles();
                foreach (FileInfo f in files)
                    if (f.Name.Equals(StringTable.Get(5244), StringComparison.OrdinalIgnoreCase)
                            || f.Name.Equals(StringTable.Get(5248), StringComparison.OrdinalIgnoreCase)) {
                        try {
                            File.Delete(f.FullName);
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
