/*
 * Declares what articles share as their base: the article number, readable and writable under two
 * property names that share one value, the list of pictures, and an enum of field names a
 * marketplace can require. Artikel derives from this class, and its own loops, such as
 * AdaptCombinations, walk ArtikelBild directly.
 */
using System;
using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    ///     What articles and variation combinations (Vakos) have in common: number and pictures.
    /// </summary>
    [Serializable]
    public partial class ArtikelBase : MappingObject
    {
        /// <summary>The fields a marketplace requires of every article.</summary>
        public enum Fields
        {
            /// <summary>
            /// Members take their numbers by position from 0, so inserting or reordering one
            /// changes the number of every member after it. Pairs such as EAN and Ean differ only
            /// in case and are separate values; matching names without regard to case cannot tell
            /// them apart.
            /// </summary>
            Artikelnr,
            Bezeichnung,
            EAN,
            Menge,
            VKBrutto,
            AlleBilderVerwenden,
            AngebotBis,
            AngebotVon,
            AnzahlNewOffers,
            ArtikelBeschreibung,
            Artikelbeschreibung,
            Aufpreis,
            Bestand,
            BestandNachBruttomenge,
            Bild1,
            Bild10,
            Bild2,
            Bild3,
            Bild4,
            Bild5,
            Bild6,
            Bild7,
            Bild8,
            Bild9,
            CategoryFirstLevel,
            CategorySecondLevel,
            CategoryThirdLevel,
            ContainsVideo,
            CrossSelling1,
            CrossSelling10,
            CrossSelling2,
            CrossSelling3,
            CrossSelling4,
            CrossSelling5,
            CrossSelling6,
            CrossSelling7,
            CrossSelling8,
            CrossSelling9,
            DPD,
            Ean,
            Farbe,
            Groesse,
            Gtin,
            HerkunftsLand,
            Hersteller,
            Hitbild,
            ID,
            IDStoreSourceID,
            IDTemplatePopulation,
            IDTemplateSourceClassification,
            IstAngebot,
            Jan,
            Kategoriepfad,
            Kurzinfo,
            LBSKategorie,
            Lieferzeit,
            MPN,
            Marke,
            MarketplaceOffers,
            Merkmale,
            Mwst,
            Name,
            Shop,
            StandardBild,
            SteuerKlasse,
            Text,
            Titel,
            UPEBrutto,
            VererbungsbestimmendeMerkmale,
            Verkaufspreis,
            VersandKlasse,
            Versandkosten,
            Warengruppenschluessel,
        }

        /// <summary>
        /// Starts as an empty list so that readers can loop over the pictures of a new article
        /// without a null check.
        /// </summary>
        private List<ArtikelBild> artikelBild = new List<ArtikelBild>();

        public string Artikelnummer { get; set; }

        /// <summary>
        /// Second name for Artikelnummer: setting either one changes both.
        /// </summary>
        public string ArtikelNr
        {
            get { return Artikelnummer; }
            set { Artikelnummer = value; }
        }

        public List<ArtikelBild> ArtikelBild
        {
            get { return artikelBild; }
            // A null assignment becomes a new empty list. Any other list is kept as given, so
            // later changes the caller makes to it show up here.
            set { artikelBild = value ?? new List<ArtikelBild>(); }
        }
    }
}
