using System;
using System.Threading;

namespace SytaVik
{
    [Serializable]
    public class AlarmClockAction : ActionBase
    {
        public AlarmClockAction()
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
                ManualResetEvent waitingEvent = new ManualResetEvent(false);
                Dispatcher.Invoke(MainForm.GetInstance(), new AsyncAction(delegate
                {
                    OrganizerForm form = new OrganizerForm();
                    form.Task = Task;
                    form.WaitingEvent = waitingEvent;
                    form.Show();
                    form.HandleFormLoad();
                }));
                waitingEvent.WaitOne();
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
