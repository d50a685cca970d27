using System.Diagnostics;
using System.Windows.Forms;

namespace SytaVik
{
    public class IEActionPreStartRequest : ActionPreStartRequest
    {
        private const string _appName = "iexplore";
        private static IEActionPreStartRequest _instance;
        private bool _result;

        public static IEActionPreStartRequest Instance
        {
            get
            {
                _instance = _instance ?? new IEActionPreStartRequest();
                return _instance;
            }
        }

        private IEActionPreStartRequest()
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
                        ApplicationName = "Internet Explorer"
                    }.ShowDialog(MainForm.GetInstance());
                    if (dialogResult == DialogResult.OK)
                    {
                        try
                        {
                            foreach (Process process in Process.GetProcessesByName(_appName))
                                process.Kill();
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
    }
}
