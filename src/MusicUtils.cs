using System;
using System.IO;

namespace SytaVik
{
    public static class MusicUtils
    {
        private const int StandardSoundsCount = 10;

        /// <summary>
        /// Path of standard sound index + 1 (Sounds\signal1.wav to signal10.wav beside the exe), or
        /// null for an index outside 0 to 9.
        /// </summary>
        public static string GetStandardSoundFileNameByIndex(int index)
        {
            if (index < 0 || index >= StandardSoundsCount)
                return null;
            return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sounds"), string.Format("signal{0}.wav", index + 1));
        }
    }
}
