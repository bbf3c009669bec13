using System;
using System.Security.Cryptography;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>Conversions of the picture data the Wawi tables store.</summary>
    public static class ColorConverter
    {
        /// <summary>The MD5 hash of the data, as the Wawi stores it beside a picture (32 hex digits).</summary>
        public static string ToMD5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", string.Empty).ToLowerInvariant();
            }
        }
    }
}
