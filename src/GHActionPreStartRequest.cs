using System.Windows.Forms;
using System.Diagnostics;

namespace SytaVik {
    public class GHActionPreStartRequest : ActionPreStartRequest {
        private const string ChromeProcessName = "chrome";
        private static GHActionPreStartRequest _instance;
        private bool _ready;

        public static GHActionPreStartRequest Instance {
            get {
                _instance = _instance ?? new GHActionPreStartRequest();
                return _instance;
            }
        }

        private GHActionPreStartRequest() {
        }

        public override bool RequestActionReady() {
            if (!_noReplyFlag) {
                _ready = false;
                Process[] chPs = Process.GetProcessesByName(StringTable.Get(5524));
                if (chPs.Length <= 0) {
                    _ready = true;
                }
                else {
                    DialogResult res = new ApplicationCloseNotifyForm() {
                        ApplicationName = StringTable.Get(5528)
                    }.ShowDialog(MainForm.GetInstance());
                    if (res == DialogResult.OK) {
                        try {
                            Process[] chromeProcs = Process.GetProcessesByName(StringTable.Get(5532));
                            foreach (Process pc in chromeProcs)
                                pc.Kill();
                            _ready = true;
                        }
                        catch {
                        }
                    }
                }
                _noReplyFlag = true;
            }
            return _ready;
        }

    }
}
