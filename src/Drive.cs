namespace SytaVik
{
	public class Drive
	{
		private string _letter;
		private System.IO.DriveInfo _driveInfo;
		public string Letter
		{
			get
			{
				return this._letter;
			}
			set
			{
				this._letter = value;
			}
		}
		public System.IO.DriveInfo DriveInfo
		{
			get
			{
				return this._driveInfo;
			}
			set
			{
				this._driveInfo = value;
			}
		}
		public override string ToString()
		{
			return string.Format("Drive: {0}  [Total:{1}/Free:{2}]", this.Letter, this.GetConvertedStr(this.DriveInfo.TotalSize), this.GetConvertedStr(this.DriveInfo.TotalFreeSpace));
		}
		private string GetConvertedStr(float val)
		{
			string[] units = new string[]
			{
				"bytes",
				"KB",
				"MB",
				"GB",
				"TB"
			};
			double converted = 0.0;
			int unitIndex = 0;
			for (; (int)(val / 1024f) > 0; val /= 1024f)
			{
				converted = val / 1024.0;
				unitIndex++;
			}
			return string.Format("{0:0.##} {1}", converted, units[unitIndex]);
		}
	}
}
