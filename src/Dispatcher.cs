using System.Windows.Forms;

namespace SytaVik
{
    public static class Dispatcher
    {
        /// <summary>
        /// Runs the action on the form's UI thread and returns when it is done.
        /// </summary>
        public static void Invoke(Form form, AsyncAction action)
        {
            if (form.InvokeRequired)
                form.Invoke(action);
            else
                action();
        }
    }
}
namespace SytaVik
{
  public delegate void DispatcherInvoker(Form form, AsyncAction a);
}
namespace SytaVik
{
  public delegate void AsyncAction();
}
