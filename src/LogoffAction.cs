using System;
using System.Diagnostics;

namespace SytaVik
{
    [Serializable]
    public class LogoffAction : ActionBase
    {
        public LogoffAction()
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
                Process.Start("shutdown.exe", "-l");
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
