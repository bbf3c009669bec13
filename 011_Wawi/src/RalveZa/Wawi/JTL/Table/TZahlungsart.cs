/*
 * Maps dbo.tZahlungsart payment-method rows, holding name, print strings, direct-debit and
 * ship-before-payment flags, payment option and account. GetZahlungsart reads one row by id and
 * reduces it to the interface-level Zahlungsart.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Database.Wawi;
using Draderel.Interface;

using Draderel.Common.Logging;
using Draderel.Common.Exchange;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TZahlungsart : WawiTable
    {
        public override string TableName { get { return "dbo.tZahlungsart"; } }

        /// <summary>
        /// EN: Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// EN: PrintString
        /// </summary>
        public string PrtString { get; set; }

        /// <summary>
        /// EN: Lastschrift möglich
        /// </summary>
        public byte Lastschrift { get; set; }

        /// <summary>
        /// EN: PrintString forwards
        /// </summary>
        public string PrtStringVor { get; set; }

        /// <summary>
        /// EN: PaymentOption
        /// </summary>
        public string PaymentOption { get; set; }

        /// <summary>
        /// EN: account
        /// </summary>
        public string Konto { get; set; }

        /// <summary>
        /// EN: Ausliefern vor Zahlungseingang
        /// </summary>
        public byte AusliefernVorZahlung { get; set; }

        /// <summary>
        /// The string columns are capped at 16 to 64 characters, and both flags are stored as
        /// bytes.
        /// </summary>
        protected override void RegisterColumns()
        {
            RegisterColumn("cName", DbType.String, 32);
            RegisterColumn("cPrintString", DbType.String, 32);
            RegisterColumn("nLastschrift", DbType.Byte);
            RegisterColumn("cPrintStringVor", DbType.String, 32);
            RegisterColumn("cPaymentOption", DbType.String, 64);
            RegisterColumn("cKonto", DbType.String, 16);
            RegisterColumn("nAusliefernVorZahlung", DbType.Byte);
        }

       /// <summary>
       /// Loads the row with wawi.SelectRow using the given id and copies only Id, Name and Konto.
       /// The print strings, flags and payment option are not carried over.
       /// </summary>
       public static Draderel.Interface.Zahlungsart GetZahlungsart(DatabaseConnector wawi, int zahlungsartId)
        {
            TZahlungsart tZahlungsart = wawi.SelectRow<TZahlungsart>(zahlungsartId);
            return new Zahlungsart
                       {
                           Id = tZahlungsart.Id,
                           Name = tZahlungsart.Name,
                           Konto = tZahlungsart.Konto
                       };
        }
    }
}
