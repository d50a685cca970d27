using System.Diagnostics;
using System.Windows.Forms;

namespace SytaVik
{
	public class FFActionPreStartRequest : ActionPreStartRequest
	{
		private const string _appName = "firefox";
		private static FFActionPreStartRequest _instance;
		private bool _result;
		public static FFActionPreStartRequest Instance
		{
			get
			{
				FFActionPreStartRequest._instance = FFActionPreStartRequest._instance ?? new FFActionPreStartRequest();
				return FFActionPreStartRequest._instance;
			}
		}
		private FFActionPreStartRequest()
		{
		}
		public override bool RequestActionReady()
		{
			if (!this._noReplyFlag)
			{
				this._result = false;
				if (System.Diagnostics.Process.GetProcessesByName(_appName).Length <= 0)
				{
					this._result = true;
				}
				else
				{
					System.Windows.Forms.DialogResult dialogResult = new ApplicationCloseNotifyForm
					{
						ApplicationName = "Firefox"
					}.ShowDialog(MainForm.GetInstance());
					if (dialogResult == System.Windows.Forms.DialogResult.OK)
					{
						try
						{
							System.Diagnostics.Process[] processesByName = System.Diagnostics.Process.GetProcessesByName(_appName);
							for (int i = 0; i < processesByName.Length; i++)
							{
								System.Diagnostics.Process process = processesByName[i];
								process.Kill();
							}
							this._result = true;
						}
						catch
						{
						}
					}
				}
				this._noReplyFlag = true;
			}
			return this._result;
		}
	}
}
