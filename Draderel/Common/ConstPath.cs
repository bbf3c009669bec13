using System.IO;

namespace Draderel.Common
{
    /// <summary>
    ///     The program's folders.
    /// </summary>
    public static class ConstPath
    {
        /// <summary>Where the connectors keep what they cached, per client and category.</summary>
        public static string CacheDir => Path.Combine(Path.GetTempPath(), "draderel-cache");
    }
}
