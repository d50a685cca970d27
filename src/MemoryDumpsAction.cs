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
				string environmentVariable = System.Environment.GetEnvironmentVariable("windir");
				string path = System.IO.Path.Combine(environmentVariable, "MEMORY.dmp");
				if (System.IO.File.Exists(path))
				{
					System.IO.File.Delete(path);
				}
				string[] files = System.IO.Directory.GetFiles(System.IO.Path.Combine(environmentVariable, "Minidump"), "*.dmp");
				string[] array = files;
				for (int i = 0; i < array.Length; i++)
				{
					string fileName = array[i];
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
