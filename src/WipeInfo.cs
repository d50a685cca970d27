using System.Collections.Generic;

namespace SytaVik
{
    public class WipeInfo
    {
        private List<WipeEntry> _wipeEntries;
        private List<string> _wipeDrives;
        private int _passes;
        public List<WipeEntry> WipeEntries
        {
            get
            {
                return this._wipeEntries;
            }
            set
            {
                this._wipeEntries = value;
            }
        }
        public List<string> WipeDrives
        {
            get
            {
                return this._wipeDrives;
            }
            set
            {
                this._wipeDrives = value;
            }
        }
        public int PassesNumber
        {
            get
            {
                return this._passes;
            }
            set
            {
                this._passes = value;
            }
        }
        public WipeInfo()
        {
        }
    }
}
