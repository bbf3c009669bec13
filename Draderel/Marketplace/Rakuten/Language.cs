using System.Collections.Generic;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     The texts of the Rakuten connector's errors, by key.
    /// </summary>
    public static class Language
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "ConnectorError.Timeout", "Rakuten did not answer in time (error 822), five times in a row." },
            { "ConnectorError.TooManyRequests", "Rakuten refused too many requests (error 821), five times in a row." }
        };

        /// <summary>The text of the key; the key itself when there is none.</summary>
        public static string Lookup(string key)
        {
            string text;
            return Texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
