using System;
using Draderel.Common.Database;
using Draderel.Common.Database.Wawi;
using Draderel.Interface;

using Draderel.Common.Logging;
using Draderel.Common.Exchange;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// One payment row in dbo.tZahlung, tied to an order through kBestellung.
    /// </summary>
    public sealed class TZahlung : WawiTable
    {
        public override string TableName { get { return "dbo.tZahlung"; } }

        /// <summary>
        /// EN: Payment
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// EN: Payment date
        /// </summary>
        public DateTime? Datum { get; set; }

        /// <summary>
        /// EN: Amount
        /// </summary>
        public decimal Betrag { get; set; }

        public int Bestellung { get; set; }

        /// <summary>
        /// EN: user
        /// </summary>
        public int Benutzer { get; set; }

        /// <summary>
        /// EN: Pre-Payment?
        /// </summary>
        public byte Anzahlung { get; set; }

        /// <summary>
        /// EN: reason
        /// </summary>
        public string Hinweis { get; set; }

        /// <summary>
        /// EN: payment method
        /// </summary>
        public int Zahlungsart { get; set; }

        /// <summary>
        /// EN: no export
        /// </summary>
        public byte KeinExport { get; set; }

        /// <summary>
        /// EN: SKR approach
        /// </summary>
        public string SKRManuell { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("cName", DbType.String);
            // Registered as Date, unlike the DateTime columns of the other tables. Datum may be
            // null, Betrag may not.
            RegisterColumn("dDatum", DbType.Date);
            RegisterColumn("fBetrag", DbType.Decimal);
            RegisterColumn("kBestellung", DbType.Integer);
            RegisterColumn("kBenutzer", DbType.Integer);
            // Anzahlung and KeinExport are stored as single bytes, not as booleans.
            RegisterColumn("nAnzahlung", DbType.Byte);
            RegisterColumn("cHinweis", DbType.String);
            RegisterColumn("kZahlungsart", DbType.Integer);
            RegisterColumn("nKeinExport", DbType.Byte);
            // cSKRManuell is the only length-limited column here, at 12 characters.
            RegisterColumn("cSKRManuell", DbType.String, 12);
        }
    }
}
