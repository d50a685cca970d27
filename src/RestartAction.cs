using System;

namespace SytaVik
{
	[Serializable]
	public class RestartAction : ActionBase
	{
		public RestartAction()
		{
			this.Init();
		}
		public override void Init()
		{
			this._warningMessageFlag = true;
			this._actionPreStartRequest = SimpleActionPreStartRequest.Instance;
		}
		public override bool Execute()
		{
			System.Diagnostics.Process.Start("shutdown.exe", "-r -t 3");
			return true;
		}
	}
}
