using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    ///     The Wawi's articles (tArtikel) with what Torvalia reads of them. The first commit's copy of this class is
    ///     written against a later article model and is held out (see the README).
    /// </summary>
    public class TArtikel : WawiTable
    {
        public override string TableName => "tArtikel";

        public string ArtNr { get; set; }

        public decimal VKNetto { get; set; }

        public float Gewicht { get; set; }

        public float ArtGewicht { get; set; }

        /// <summary>The bill of materials the article is made of (kStueckliste); 0 when it is a single article.</summary>
        public int Stueckliste { get; set; }

        protected override void RegisterColumns()
        {
        }

        /// <summary>The article as the exchange classes know it, with what a shipping label needs: number, price, weights.</summary>
        public static Artikel CreateMinimumArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TArtikel artikel, List<Sprache> supportedLanguages, List<Features> supportedFeatures)
        {
            return new Artikel
            {
                WawiId = artikel.Id,
                Artikelnummer = artikel.ArtNr,
                Preis = artikel.VKNetto,
                VersandGewicht = artikel.Gewicht,
                ArtikelGewicht = artikel.ArtGewicht,
            };
        }
    }
}
