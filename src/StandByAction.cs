using System;
using System.Windows.Forms;

namespace SytaVik
{
    [Serializable]
    public class StandByAction : ActionBase
    {
        public StandByAction()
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
                Application.SetSuspendState(PowerState.Suspend, false, false);
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
