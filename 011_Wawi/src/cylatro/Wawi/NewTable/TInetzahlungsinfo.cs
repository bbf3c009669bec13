/*
 * Maps rows of the tInetZahlungsInfo table to typed properties for the payment details of an
 * internet order: bank, account, card, holder and IBAN/BIC data, plus order and shop numbers.
 */
using System;

using Draderel.Transfer;
using Draderel.Utils;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TInetzahlungsinfo
        : WawiTable
    {
        public override String TableName { get { return "tInetZahlungsInfo"; } }

        public Int32 InetBestellung { get; set; }
        public string BankName { get; set; }
        public string BLZ { get; set; }
        public string KontoNr { get; set; }
        public string KartenNr { get; set; }
        public string Gueltigkeit { get; set; }
        public string CVV { get; set; }
        public string KartenTyp { get; set; }
        public string Inhaber { get; set; }
        public int Bestellung { get; set; }
        public int Shop { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }
        

        /// <summary>
        /// No columns are registered here, so the class adds only the table name and properties.
        /// </summary>
        protected override void RegisterColumns() { }
    }
}
