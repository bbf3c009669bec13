/*
 * Compress returns the deflate bytes of one buffer and does not touch the checksum. Update and
 * Value keep a running CRC-32 over every buffer passed to Update, using a 256-entry lookup table
 * that is built once for the class.
 */
using System.IO;
using System.IO.Compression;

namespace Draderel.Helpers.ZLibTyr.Core
{
    /// <summary>
    ///     Packs data (deflate) and keeps the CRC-32 (IEEE) of what it is given.
    /// </summary>
    public class Crc32
    {
        private static readonly uint[] table = BuildTable();
        /// <summary>
        /// Starts as all ones and Value inverts it, so Value is 0 before any data is given.
        /// </summary>
        private uint crc = 0xFFFFFFFF;

        /// <summary>The CRC-32 of the data given so far.</summary>
        public uint Value
        {
            get { return ~crc; }
        }

        public byte[] Compress(byte[] data)
        {
            using (var packed = new MemoryStream())
            {
                using (var deflate = new DeflateStream(packed, CompressionLevel.Optimal))
                {
                    // The deflate stream is disposed before ToArray so that its final block is
                    // written into the memory stream.
                    deflate.Write(data, 0, data.Length);
                }
                return packed.ToArray();
            }
        }

        public void Update(byte[] data)
        {
            foreach (byte b in data)
            {
                // One table lookup per byte, so the checksum depends on the order in which bytes
                // and buffers are given.
                crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
        }

        private static uint[] BuildTable()
        {
            var entries = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint entry = i;
                for (int bit = 0; bit < 8; bit++)
                {
                    // Each entry is the byte's remainder after eight shift steps, with the
                    // constant XORed in whenever the bit shifted out is 1.
                    entry = (entry & 1) != 0 ? 0xEDB88320 ^ (entry >> 1) : entry >> 1;
                }
                entries[i] = entry;
            }
            return entries;
        }
    }
}
