using System;
using System.IO;

namespace SytaVik
{
	[Serializable]
	public class FontCacheAction : ActionBase
	{
		public FontCacheAction()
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
				string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles);
				string path = System.IO.Path.Combine(folderPath, "Microsoft Shared\\Filters\\FontCache");
				string text;
				if (System.IO.Directory.Exists(path))
				{
					string[] files = System.IO.Directory.GetFiles(path, "filtercache.*");
					for (int i = 0; i < files.Length; i++)
					{
						text = files[i];
						System.IO.File.Delete(text);
					}
				}
				text = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System), "FNTCACHE.DAT");
				if (System.IO.File.Exists(text))
				{
					System.IO.File.Delete(text);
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
