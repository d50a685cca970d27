using System.Diagnostics;
using System.Windows.Forms;

namespace SytaVik
{
    public class SkypeActionPreStartRequest : ActionPreStartRequest
    {
        private const string _appName = "Skype";
        private static SkypeActionPreStartRequest _instance;
        private bool _result;
        private bool _skypeClosedFlag;

        public static SkypeActionPreStartRequest Instance
        {
            get
            {
                _instance = _instance ?? new SkypeActionPreStartRequest();
                return _instance;
            }
        }

        /// <summary>
        /// True when this request closed Skype, so that it is started again after the task.
        /// </summary>
        public bool SkypeClosedFlag
        {
            get { return _skypeClosedFlag; }
        }

        private SkypeActionPreStartRequest()
        {
        }

        public override bool RequestActionReady()
        {
            if (!_noReplyFlag)
            {
                _result = Process.GetProcessesByName(_appName).Length <= 0;
                if (!_result)
                {
                    DialogResult dialogResult = new ApplicationCloseNotifyForm
                    {
                        ApplicationName = _appName
                    }.ShowDialog(MainForm.GetInstance());
                    if (dialogResult == DialogResult.OK)
                    {
                        try
                        {
                            foreach (Process process in Process.GetProcessesByName(_appName))
                                process.Kill();
                            _skypeClosedFlag = true;
                            _result = true;
                        }
                        catch
                        {
                        }
                    }
                }
                _noReplyFlag = true;
            }
            return _result;
        }

        public override void Reset()
        {
            base.Reset();
            _skypeClosedFlag = false;
        }
    }
}
