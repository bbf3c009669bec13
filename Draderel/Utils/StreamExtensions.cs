/*
 * Copies a stream from its current position to its end into memory and returns those bytes as
 * Base64, which leaves the stream at its end.
 */
using System;
using System.IO;

namespace Draderel.Utils
{
    public static class StreamExtensions
    {
        /// <summary>What is left of the stream, in Base64.</summary>
        public static string EncodeBase64(this Stream stream)
        {
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                return Convert.ToBase64String(buffer.ToArray());
            }
        }
    }
}
