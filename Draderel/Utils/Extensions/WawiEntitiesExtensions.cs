namespace Draderel.Utils.Extensions
{
    /// <summary>
    ///     How a shop ties what it imports to the Wawi's articles.
    /// </summary>
    public static class WawiEntitiesExtensions
    {
        /// <summary>What identifies the article of an imported order: its number or its EAN.</summary>
        public enum enumImportArtikelnummer
        {
            Artikelnummer,
            EAN,
        }

        /// <summary>What the shop's stock counts in: the article, or its condition (new, used, …).</summary>
        public enum enumBestandVE
        {
            Artikel,
            Zustand,
        }
    }
}
