namespace Draderel.Common.Settings
{
    /// <summary>
    ///     How a marketplace's offers of the shop's articles differ from the Wawi's: a surcharge, a shipping note.
    /// </summary>
    public class ArtikelSettings
    {
        /// <summary>The surcharge on the price, a fraction (0.1 = 10 %).</summary>
        public double Aufpreis { get; set; }

        public string Versandhinweis { get; set; }
    }
}
