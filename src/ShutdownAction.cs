using System;
using System.Diagnostics;

namespace SytaVik
{
    [Serializable]
    public class ShutdownAction : ActionBase
    {
        public ShutdownAction()
        {
            Init();
        }

        public override void Init()
        {
            _warningMessageFlag = true;
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }

        public override bool Execute()
        {
            bool result = false;
            try
            {
                Process.Start("shutdown.exe", "-s -t 3");
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
