using System;
using System.Diagnostics;

namespace SytaVik
{
    [Serializable]
    public class DNSCacheAction : ActionBase
    {
        public DNSCacheAction()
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
                ProcessStartInfo info = new ProcessStartInfo("ipconfig.exe", "/flushdns");
                info.WindowStyle = ProcessWindowStyle.Hidden;
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                Process.Start(info);
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
