/*
 * Maps one row of tbestellpos, an order line, to typed properties. It links the line to its order
 * through kBestellung and to an article through kArtikel. Prices, tax, quantity and discount are
 * held as decimals.
 */
using System;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Bestellpos (Position in einer Bestellung).
    /// <para>
    /// <see cref="WawiType.Sales"/>
    /// </para>
    /// </summary>
    public sealed class TBestellpos : WawiTable
    {
        /// <summary>
        /// Overridden to true; it is the only table in this document that does so.
        /// </summary>
        public override bool AutoIncrement
        {
            get { return true; }
        }

        public override string TableName
        {
            get { return "tbestellpos"; }
        }

        /// <summary>
        /// Artikel.
        /// <para>
        /// <see cref="TArtikel"/>
        /// </para>
        /// </summary>
        [TableColumn("kArtikel")]
        public int Artikel_kArtikel { get; set; }

        /// <summary>
        /// Bestellung in welcher sich diese Position befindet.
        /// <para>
        /// <see cref="TBestellung"/>
        /// </para>
        /// </summary>
        [TableColumn("kBestellung")]
        public int Bestellung_kBestellung { get; set; }

        /// <summary>
        /// fVKPreis and fVKNetto are separate columns, and neither property is derived from the
        /// other, so setting one leaves the other untouched.
        /// </summary>
        [TableColumn("fVKPreis")]
        public decimal VKPreis { get; set; }

        [TableColumn("fMwSt")]
        public decimal MwSt { get; set; }

        /// <summary>
        /// Anzahl is a decimal, so fractional quantities such as 2.5 round-trip without truncation.
        /// </summary>
        [TableColumn("fAnzahl")]
        public decimal Anzahl { get; set; }

        [TableColumn("fRabatt")]
        public decimal Rabatt { get; set; }

        [TableColumn("cString")]
        public string String { get; set; }

        [TableColumn("fVKNetto")]
        public decimal VKNetto { get; set; }

        [TableColumn("cArtNr")]
        public string ArtNr { get; set; }

        [TableColumn("kType")]
        public int Type { get; set; }

        [TableColumn("cHinweis")]
        public string Hinweis { get; set; }

        [TableColumn("kHatUpload")]
        public int HatUpload { get; set; }

        [TableColumn("cUnique")]
        public string Unique { get; set; }

        [TableColumn("kKonfigitem")]
        public int Konfigitem { get; set; }

        /// <summary>
        /// A byte, not an int like the other numeric columns here, so values above 255 cannot be
        /// held.
        /// </summary>
        [TableColumn("nDropshipping")]
        public byte Dropshipping { get; set; }

        [TableColumn("fEKNetto")]
        public decimal EKNetto { get; set; }

        /// <summary>
        /// The next three properties drop the Amazon prefix of their column names, so search by
        /// column name, such as cAmazonOrderItemID, when tracing them in SQL.
        /// </summary>
        [TableColumn("cAmazonOrderItemID")]
        public string OrderItemId { get; set; }

        [TableColumn("cAmazonItemID")]
        public string ItemID { get; set; }

        [TableColumn("cAmazonTransactionID")]
        public string TransactionID { get; set; }

        [TableColumn("kAmazonBestellungPos")]
        public int AmazonBestellungPos { get; set; }

        [TableColumn("nSort")]
        public int Sort { get; set; }

        [TableColumn("kBestellStueckliste")]
        public int BestellStueckliste { get; set; }

        [TableColumn("cStringStandard")]
        public string StringStandard { get; set; }

        [TableColumn("cEinheit")]
        public string Einheit { get; set; }

        protected override void RegisterColumns()
        {
        }
    }
}
