using Draderel.Interface;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    ///     An article or category filled from what MeinPaket answered about it.
    /// </summary>
    public static class CopyExtensions
    {
        /// <summary>The article takes the offer's product id (its number and id in the shop) and price.</summary>
        public static Artikel Copy(this Artikel artikel, ProductOffer offer)
        {
            Artikel read = offer.ToArtikel();
            artikel.ArtikelNr = read.ArtikelNr;
            artikel.ShopId = read.ArtikelNr;
            artikel.Preismitoptionen = read.Preismitoptionen;
            artikel.Menge = offer.Availability;
            return artikel;
        }

        public static Kategorie Copy(this Kategorie kategorie, Category category)
        {
            Kategorie read = category.ToKategorie();
            kategorie.WarengruppenCode = read.WarengruppenCode;
            kategorie.ShopId = read.WarengruppenCode;
            kategorie.ShopseiteName = read.ShopseiteName;
            kategorie.Beschreibung_HTML = read.Beschreibung_HTML;
            return kategorie;
        }
    }
}
