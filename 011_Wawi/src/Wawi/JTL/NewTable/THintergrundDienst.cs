/*
 * Maps the tHintergrundDienst table as a WawiTable with an identity. HasId returns true, and
 * RegisterColumns first makes the inherited Id the primary key. It then passes the int Sek and
 * fifteen bool properties to Equals, in declaration order. These properties have getters only,
 * unlike the settable properties of the other tables here.
 */
#define TRACE
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

#pragma warning disable 1591

namespace Draderel.Wawi.JTL.NewTable
{
	public sealed class THintergrundDienst : WawiTable
    {
        #region Schema

        public override string TableName { get { return "tHintergrundDienst"; } }

        /// <summary>
        /// Returning true is what makes the inherited Id available as the key registered below.
        /// </summary>
        public override bool HasId { get { return true; } }

        public int Sek { get; }

        public bool KeinShop { get; }
        public bool KundenUpdate { get; }
        public bool Aktiv { get; }
        public bool ReDrucken { get; }
        public bool WebshopAuftrag { get; }
        public bool KeinEbay { get; }
        public bool EbaySmall { get; }
        public bool EbayAuftrag { get; }
        public bool KeinAmazon { get; }
        public bool AmazonAuftrag { get; }
        public bool EbayBestand { get; }
        public bool Waehrung { get; }
        public bool Repricer { get; }
		public bool RetourenErstellen { get; }
        public bool UpdateBilderBeschreibung { get; }
        
        protected override void RegisterColumns()
        {
            // The key comes before any Equals call, matching the order used by the other keyed
            // tables.
            PrimaryKey( Id );
            Equals( Sek );
            Equals( KeinShop );
            Equals( KundenUpdate );
            Equals( Aktiv );
            Equals( ReDrucken );
            Equals( WebshopAuftrag );
            Equals( KeinEbay );
            Equals( EbaySmall );
            Equals( EbayAuftrag );
            Equals( KeinAmazon );
            Equals( AmazonAuftrag );
            Equals( EbayBestand );
            Equals( Waehrung );
            Equals( Repricer );
			Equals( RetourenErstellen );
            Equals( UpdateBilderBeschreibung );
        }

        #endregion

        #region Query

        public static bool IsEnabled(DatabaseConnector wawi, UShop shop)
        {
            return true;
        }

        #endregion // Query
    }
}
#pragma warning restore 1591
