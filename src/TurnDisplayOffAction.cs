using System;
using System.Runtime.InteropServices;

namespace SytaVik
{
	[Serializable]
	public class TurnDisplayOffAction : ActionBase
	{
		public int WM_SYSCOMMAND;
		public int SC_MONITORPOWER;
		public TurnDisplayOffAction()
		{
			this.WM_SYSCOMMAND = 274;
			this.SC_MONITORPOWER = 61808;
			this.Init();
		}
		public override void Init()
		{
			this._warningMessageFlag = true;
			this._actionPreStartRequest = SimpleActionPreStartRequest.Instance;
		}
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern int SendMessage(int _hWnd, int _hMsg, int _wParam, int _lParam);
		public override bool Execute()
		{
			TurnDisplayOffAction.SendMessage(MainForm.GetInstance().Handle.ToInt32(), this.WM_SYSCOMMAND, this.SC_MONITORPOWER, 2);
			return true;
		}
	}
}
