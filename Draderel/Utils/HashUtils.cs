/*
 * Hashes a text with MD5 into a hex fingerprint; a null text hashes like an empty one.
 */
using System.Security.Cryptography;
using System.Text;

namespace Draderel.Utils
{
    public static class HashUtils
    {
        /// <summary>The MD5 hash of the text (UTF-8), as lower-case hex.</summary>
        public static string CalculateMd5Hash(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                var hex = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)))
                {
                    // "x2" writes each byte as two lower-case hex digits, e.g. 10 as "0a", so the
                    // 16 hash bytes always give 32 characters.
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }
    }
}
