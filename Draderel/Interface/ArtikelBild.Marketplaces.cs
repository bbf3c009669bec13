namespace Draderel.Interface
{
    /// <summary>
    ///     What Rakuten's and Hood's files read and write of a picture.
    /// </summary>
    public partial class ArtikelBild
    {
        /// <summary>The picture's running number (its id at Rakuten).</summary>
        public int Lfd { get; set; }

        /// <summary>The picture's caption.</summary>
        public string Caption { get; set; }

        /// <summary>The shop the picture is uploaded to (its id in the Unicorn).</summary>
        public int shopdaten_id { get; set; }

        /// <summary>The picture's version: it counts up as the picture is changed.</summary>
        public int Version { get; set; }

        // The auction a picture of Hood's picture auctions (AuctionInsertBild) puts up: its categories, its "sold out"
        // option, how it is shown and how it can be paid.
        public string Hood { get; set; }
        public string Hood2 { get; set; }
        public int EinstellungenA { get; set; }
        public bool Fett { get; set; }
        public bool Background { get; set; }
        public bool Galerieanzeige { get; set; }
        public bool KategorieAnzeige { get; set; }
        public bool XXLBild { get; set; }
        public bool Startseite { get; set; }
        public bool StartseiteBild { get; set; }
        public bool Vorkasse { get; set; }
        public bool Nachnahme { get; set; }
        public bool Barzahlung { get; set; }
        public bool Treuhand { get; set; }
        public bool SieheBeschreibung { get; set; }
        public bool ClickAndBuy { get; set; }
        public bool PayPal { get; set; }
        public bool Moneybookers { get; set; }
        public bool MoneybookersTreuhand { get; set; }
    }
}
