using System.Net;

namespace Draderel.Common.Utils
{
    /// <summary>
    ///     The proxy the programs' web requests go through, from the application settings.
    /// </summary>
    public static class ProxyUtils
    {
        public static IWebProxy DefaultProxy { get; set; }

        public static string Host => (DefaultProxy as WebProxy)?.Address?.Host;

        public static int Port => (DefaultProxy as WebProxy)?.Address?.Port ?? 0;
    }
}
