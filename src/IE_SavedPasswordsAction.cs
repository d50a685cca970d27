using System;
using System.IO;

namespace SytaVik
{
	[Serializable]
	public class IE_SavedPasswordsAction : ActionBase
	{
		public IE_SavedPasswordsAction()
		{
			this.Init();
		}
		public override void Init()
		{
			this._actionPreStartRequest = IEActionPreStartRequest.Instance;
		}
		public override bool Execute()
		{
			bool result = false;
			try
			{
				string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Microsoft\\Credentials");
				CommonUtils.EmptyFolderRecursive(path);
				result = true;
			}
			catch
			{
			}
			return result;
		}
	}
}
