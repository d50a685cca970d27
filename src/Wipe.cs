using System;
using System.IO;
using System.Security.Cryptography;

namespace SytaVik
{
    public static class Wipe
    {
        /// <summary>
        /// Overwrites the file's bytes with random data passes times, then deletes it.
        /// </summary>
        public static void WipeFile(string path, int passes)
        {
            byte[] buffer = new byte[65536];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.None))
            {
                for (int pass = 0; pass < passes; pass++)
                {
                    stream.Position = 0;
                    for (long left = stream.Length; left > 0; left -= buffer.Length)
                    {
                        random.GetBytes(buffer);
                        stream.Write(buffer, 0, (int)Math.Min(buffer.Length, left));
                    }
                    stream.Flush(true);
                }
            }
            File.Delete(path);
        }
    }
}
