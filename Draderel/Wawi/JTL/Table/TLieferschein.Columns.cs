/*
 * Names the columns of the Wawi's delivery note table as constants, so queries refer to them by
 * constant rather than by literal.
 */
namespace Draderel.Wawi.JTL.Table
{
    /// <summary>The delivery notes. The names of its columns.</summary>
    public sealed partial class TLieferschein
    {
        public const string COL_ID = "kLieferschein";
        public const string COL_BESTELLUNG = "kBestellung";
        public const string COL_BENUTZER = "kBenutzer";
        public const string COL_LIEFERSCHEINNR = "cLieferscheinNr";
        public const string COL_HINWEIS = "cHinweis";
        public const string COL_MAILVERSAND = "dMailVersand";
        public const string COL_ERSTELLT = "dErstellt";
        /// <summary>
        /// The constant is named BGEDRUCKT, but the column it names is the date dGedruckt.
        /// </summary>
        public const string COL_BGEDRUCKT = "dGedruckt";
        public const string COL_FULFILLMENTSTATE = "nFulfillment";
        public const string COL_LIEFERANTENBESTELLUNG = "kLieferantenBestellung";
    }
}
