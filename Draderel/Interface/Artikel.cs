using System;
using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    ///     An article as the Wawi and the marketplaces see it. Its <see cref="Id"/> is its id in the shop.
    /// </summary>
    [Serializable]
    public partial class Artikel : ArtikelBase
    {
        public enum Types
        {
            Single,
            Parent,
            Child,
        }

        /// <summary>The fields a marketplace requires of an article beside <see cref="ArtikelBase.Fields"/>.</summary>
        public enum ArtikelFields
        {
            Herkunftsland,
            AktivierungsDatum,
            AktivierungsDatumBis,
            Art,
            ArtikelName,
            ArtikelUrl,
            Bestand,
            Bilder,
            CodePreisvorgabe,
            Deaktiviert,
            EKspeziell,
            Empfohlen,
            EntfernungsDatum,
            EntfernungsDatumBis,
            ExternalArticleID,
            ExtraTax,
            Gewicht,
            GroesseID,
            Grundpreiseinheit,
            InhaltAnzahl,
            InhaltEinheit,
            IsParent,
            Kat,
            ManuellerBestand,
            MarktplatzMwst,
            MaximaleAbnahmemenge,
            MehrwertSteuer,
            Mindestbestand,
            Mindestbestellmenge,
            Mindesthaltbarkeitsdatum,
            MwSt,
            Nummern,
            OnlinePreis,
            Pfand,
            PortalKat,
            PreisInklMwst,
            ProVerpackung,
            Produktcode,
            Strukturtyp,
            SupplierArticleNumber,
            UVP,
            Variationsliste,
            VaterartikelSKU,
            Versandklasse,
            XL,
            XL1,
            bisherigeVerkaufseinheit,
        }

        public Artikel()
            : this(Types.Single)
        {
        }

        public Artikel(Types type)
        {
            Type = type;
            Vakos = new List<VakoArtikel>();
        }

        public Types Type { get; set; }

        public string Id
        {
            get { return ShopId; }
            set { ShopId = value; }
        }

        /// <summary>The article's id in the Wawi (kArtikel).</summary>
        public long ArtikelId
        {
            get { return WawiId; }
            set { WawiId = value; }
        }

        public long ArtikelID
        {
            get { return WawiId; }
            set { WawiId = value; }
        }

        /// <summary>How many the shop has in stock.</summary>
        public decimal Menge { get; set; }

        /// <summary>The price (gross) the article sells for.</summary>
        public decimal Preis { get; set; }

        /// <summary>The weight (kg) shipping counts; 0 when the article's own weight counts.</summary>
        public float VersandGewicht { get; set; }

        /// <summary>The article's own weight (kg).</summary>
        public float ArtikelGewicht { get; set; }

        /// <summary>The article's number (<see cref="ArtikelBase.Artikelnummer"/>).</summary>
        public string Nummer
        {
            get { return Artikelnummer; }
            set { Artikelnummer = value; }
        }

        /// <summary>The name of the Wawi database the article is from.</summary>
        public string Dbase { get; set; }

        public string Sku { get; set; }

        public string Herkunftsland { get; set; }

        /// <summary>The weight, as the Wawi writes it.</summary>
        public string Gewicht { get; set; }

        public string AngebotLink { get; set; }

        public bool IsArtikelImage { get; set; }

        public List<ArtikelBild> ArtikelBilder
        {
            get { return ArtikelBild; }
            set { ArtikelBild = value; }
        }

        public List<VakoArtikel> Vakos { get; set; }

        public string Beschreibung { get; set; }

        /// <summary>How many the shop has in stock, counted whole.</summary>
        public int Bestand
        {
            get { return (int)Menge; }
        }

        /// <summary>The article's number at the marketplace: its id in the shop.</summary>
        public string MarketplaceArtNr
        {
            get { return ShopId; }
            set { ShopId = value; }
        }

        /// <summary>The title of the lot, in HTML, by language.</summary>
        public LocalizedText Lot_html { get; set; } = new LocalizedText();

        /// <summary>The path of the article's standard category, its names divided by "/".</summary>
        public string StandardKategoriePfad { get; set; }

        /// <summary>
        ///     Makes the article the parent of its pictures and variation combinations.
        /// </summary>
        public void AdaptCombinations()
        {
            foreach (ArtikelBild bild in ArtikelBild)
            {
                bild.Parent = this;
            }
            foreach (VakoArtikel vako in Vakos)
            {
                vako.Parent = this;
                foreach (ArtikelBild bild in vako.ArtikelBild)
                {
                    bild.Parent = this;
                }
            }
        }
    }
}
