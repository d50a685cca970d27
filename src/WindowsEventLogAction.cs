using System;
using System.Diagnostics;

namespace SytaVik
{
    [Serializable]
    public class WindowsEventLogAction : ActionBase
    {
        public WindowsEventLogAction()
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
                foreach (EventLog log in EventLog.GetEventLogs())
                {
                    try
                    {
                        log.Clear();
                    }
                    catch { }
                }
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
