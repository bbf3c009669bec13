/*
 * Maps the columns of tBestellpos, one order line, onto properties: article and order keys,
 * prices, tax, quantity, discount, net purchase price, type flags, and the Amazon and eBay item
 * identifiers. RegisterColumn pairs each column name with the property that holds its value.
 */
namespace Draderel.Wawi.JTL.Table
{
    using Draderel.Common.Database;

    public sealed partial class TBestellpos : WawiTable
    {
        public override string TableName { get { return "tBestellpos"; } }

        public long Artikel_kArtikel { get; set; }

        public long Bestellung_kBestellung { get; set; }

        public float VKPreis { get; set; }

        public float MwSt { get; set; }

        /// <summary>
        /// Anzahl is decimal while the other numeric amounts of the line are float.
        /// </summary>
        public decimal Anzahl { get; set; }

        public float Rabatt { get; set; }

        public string String { get; set; }

        public float VKNetto { get; set; }

        public string ArtNr { get; set; }

        public int Type { get; set; }

        public string Hinweis { get; set; }

        public int HatUpload { get; set; }

        public string Unique { get; set; }

        public long Konfigitem { get; set; }

        public byte Dropshipping { get; set; }

        public float EKNetto { get; set; }

        public string OrderItemId { get; set; }

        public string ItemID { get; set; }

        public string TransactionID { get; set; }

        public int AmazonBestellungPos { get; set; }

        public int Sort { get; set; }

        protected override void RegisterColumns()
        {
            // Several properties do not follow their column names, e.g. cArtikelName goes to ArtNr
            // and kBestellPos to Konfigitem; code reading these properties gets the mapped
            // column's value.
            RegisterColumn("kArtikel", "Artikel_kArtikel");
            RegisterColumn("kBestellung", "Bestellung_kBestellung");
            RegisterColumn("fVkPreis", "VKPreis");
            RegisterColumn("fMwSt", "MwSt");
            RegisterColumn("fAnzahl", "Anzahl");
            RegisterColumn("fRabatt", "Rabatt");
            RegisterColumn("cString", "String");
            RegisterColumn("fVKNetto", "VKNetto");
            RegisterColumn("cArtikelName", "ArtNr");
            RegisterColumn("nType", "Type");
            RegisterColumn("cHinweis", "Hinweis");
            RegisterColumn("nHatUpload", "HatUpload");
            RegisterColumn("cUnique", "Unique");
            RegisterColumn("kBestellPos", "Konfigitem");
            RegisterColumn("nDropshipping", "Dropshipping");
            RegisterColumn("fEKNetto", "EKNetto");
            // Marketplace identifiers are kept apart: cAmazonOrderItemID goes to OrderItemId,
            // cEbayOrderItemID to ItemID and cEbayTransactionID to TransactionID.
            RegisterColumn("cAmazonOrderItemID", "OrderItemId");
            RegisterColumn("cEbayOrderItemID", "ItemID");
            RegisterColumn("cEbayTransactionID", "TransactionID");
            RegisterColumn("kAmazonBestellungPos", "AmazonBestellungPos");
            RegisterColumn("nSort", "Sort");
        }
    }
}
