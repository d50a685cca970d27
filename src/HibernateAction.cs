using System;
using System.Windows.Forms;

namespace SytaVik
{
    [Serializable]
    public class HibernateAction : ActionBase
    {
        public HibernateAction()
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
                Application.SetSuspendState(PowerState.Hibernate, false, false);
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
