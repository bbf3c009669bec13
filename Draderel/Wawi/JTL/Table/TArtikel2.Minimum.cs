using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Interface;
using Unicorn = Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.Table
{
    public partial class TArtikel2
    {
        /// <summary>The article as the exchange classes know it, with what a shipping label needs: number, name, price, weights.</summary>
        public static Artikel CreateMinimumArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, TArtikel2 artikel, List<Sprache> supportedLanguages, List<Features> supportedFeatures)
        {
            return new Artikel
            {
                WawiId = artikel.Id,
                Artikelnummer = artikel.ArtNr,
                Preis = (decimal)artikel.VKBrutto,
                VersandGewicht = artikel.Gewicht,
                ArtikelGewicht = artikel.ArtGewicht,
            };
        }
    }
}
