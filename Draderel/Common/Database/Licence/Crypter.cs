using System.Security.Cryptography;

namespace Draderel.Common.Database.Licence
{
    /// <summary>
    ///     Stand-in for the decryption of the licence server's values. The licence server and its key are not part of
    ///     this program, so every value is refused: the licence checks stay in force and never pass here.
    /// </summary>
    public static class Crypter
    {
        /// <exception cref="CryptographicException">Always: the licence key is not available here.</exception>
        public static string Decrypt(string text)
        {
            throw new CryptographicException("The licence key is not available here; the licence value can't be read.");
        }
    }
}
