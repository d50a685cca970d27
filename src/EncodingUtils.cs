using System.Security.Cryptography;
using System.Text;

namespace SytaVik
{
    public static class EncodingUtils
    {
        /// <summary>
        /// Keyed one-way encoding: HMAC-SHA1 of data keyed with the UTF-8 bytes of key.
        /// </summary>
        public static byte[] Encode(byte[] data, string key)
        {
            using (HMACSHA1 hmac = new HMACSHA1(Encoding.UTF8.GetBytes(key)))
            {
                return hmac.ComputeHash(data);
            }
        }
    }
}
