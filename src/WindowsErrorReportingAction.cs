using System;

namespace SytaVik {
    [Serializable]
    public class WindowsErrorReportingAction : ActionBase {
        public WindowsErrorReportingAction() {
            Init();
        }

        public override void Init() {
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }

        public override bool Execute() {
            bool ret = false;
            try {
                string cpath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string lpath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                CommonUtils.EmptyFolderRecursiveWithPattern(cpath, StringTable.Get(5232));
                CommonUtils.EmptyFolderRecursiveWithPattern(lpath, StringTable.Get(5236));
                ret = true;
            } catch {
            }
            return ret;
        }
    }
}
