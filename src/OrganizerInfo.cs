using System;

namespace SytaVik
{
	[Serializable]
	public class OrganizerInfo
	{
        private string _remindAbout;
        private SoundMode _soundMode;
        private int _standardSoundIndex;
        private string _customSoundFileName;
        private int _soundRepeatValue;
        private int _pauseMinutes;
        private int _pauseSeconds;
        public string RemindAboutText
        {
            get
            {
                return this._remindAbout;
            }
            set
            {
                this._remindAbout = value;
            }
        }
        public SoundMode SoundMode
        {
            get
            {
                return this._soundMode;
            }
            set
            {
                this._soundMode = value;
            }
        }
        public int StandardSoundIndex
        {
            get
            {
                return this._standardSoundIndex;
            }
            set
            {
                this._standardSoundIndex = value;
            }
        }
        public string CustomSoundFileName
        {
            get
            {
                return this._customSoundFileName;
            }
            set
            {
                this._customSoundFileName = value;
            }
        }
        public int SoundRepeatAmount
        {
            get
            {
                return this._soundRepeatValue;
            }
            set
            {
                this._soundRepeatValue = value;
            }
        }
        public int PauseMinutes
        {
            get
            {
                return this._pauseMinutes;
            }
            set
            {
                this._pauseMinutes = value;
            }
        }
        public int PauseSeconds
        {
            get
            {
                return this._pauseSeconds;
            }
            set
            {
                this._pauseSeconds = value;
            }
        }
		public OrganizerInfo()
		{
		}
	}
}
