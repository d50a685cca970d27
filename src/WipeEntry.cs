namespace SytaVik
{
    public class WipeEntry
	{
		private FileSystemEntryType _type;
		private string _path;
		public FileSystemEntryType FileSystemEntryType
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		public string Path
		{
			get
			{
				return this._path;
			}
			set
			{
				this._path = value;
			}
		}
		public WipeEntry()
		{
		}
	}
}
