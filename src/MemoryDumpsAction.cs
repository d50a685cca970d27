using System;
using System.IO;

namespace SytaVik
{
	[Serializable]
	public class MemoryDumpsAction : ActionBase
	{
		public MemoryDumpsAction()
		{
			this.Init();
		}
		public override void Init()
		{
			this._actionPreStartRequest = SimpleActionPreStartRequest.Instance;
		}
		public override bool Execute()
		{
			bool result = false;
			try
			{
				string windowsDir = System.Environment.GetEnvironmentVariable("windir");
				string path = System.IO.Path.Combine(windowsDir, "MEMORY.dmp");
				if (System.IO.File.Exists(path))
				{
					System.IO.File.Delete(path);
				}
				string[] files = System.IO.Directory.GetFiles(System.IO.Path.Combine(windowsDir, "Minidump"), "*.dmp");
				for (int i = 0; i < files.Length; i++)
				{
					string fileName = files[i];
					System.IO.File.Delete(fileName);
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
