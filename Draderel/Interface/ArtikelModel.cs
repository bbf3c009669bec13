using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    ///     What an auction shows of an article: its number (the auction's MPN), its maker's number, stock, pictures,
    ///     variations and category.
    /// </summary>
    public class ArtikelModel
    {
        private readonly Artikel artikel;

        public ArtikelModel(Artikel artikel)
        {
            this.artikel = artikel;
        }

        public string ID => artikel.Artikelnummer;

        public string MPN => artikel.Herstellernummer;

        public decimal Lagerbestand => artikel.Menge;

        public ArtikelBild[] Bilder => (artikel.ArtikelBild ?? new List<ArtikelBild>()).ToArray();

        public List<ArtikelVariante> Varianten => artikel.Varianten;

        /// <summary>The categories the article is in: its standard category.</summary>
        public List<ArtikelKategorie> ArtikelKategorien => new List<ArtikelKategorie> { new ArtikelKategorie { Category = artikel.StandardKategoriePfad } };
    }
}
