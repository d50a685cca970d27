using System;

namespace SytaVik {
    [Serializable]
    public class IE_HistoryAction : ActionBase {
        public IE_HistoryAction() {
            Init();
        }

        public override void Init() {
            _actionPreStartRequest = IEActionPreStartRequest.Instance;
        }

        public override bool Execute() {
            bool ret = false;
            try {
                string cfpath = Environment.GetFolderPath(Environment.SpecialFolder.History);
                CommonUtils.EmptyFolderRecursive(cfpath);
                ret = true;
            } catch {
            }
            return ret;
        }
    }
}
