using System;
using System.Runtime.InteropServices;

namespace SytaVik
{
    [Serializable]
    public class LockAction : ActionBase
    {
        public LockAction()
        {
            Init();
        }

        public override void Init()
        {
            _warningMessageFlag = true;
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }

        [DllImport("user32.dll")]
        private static extern bool LockWorkStation();

        public override bool Execute()
        {
            bool result = false;
            try
            {
                LockWorkStation();
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
