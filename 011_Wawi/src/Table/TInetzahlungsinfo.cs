/*
 * Maps the online-order payment details table. It holds an order key, bank name and code, account
 * number, card number, validity, CVV, card type and holder, plus order and shop keys. The class
 * adds no behaviour beyond declaring its table name, typed properties and column registrations.
 */
using Draderel.Common.Database;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TInetzahlungsinfo : WawiTable
    {
        #region Fields

        public override string TableName { get { return "tInetzahlungsinfo"; } }

        #endregion

        #region Properties

        public long InetBestellung { get; set; }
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

        #endregion

        #region Parents

        #endregion

        #region Methods

        /// <summary>
        /// kInetBestellung is registered as long, while kBestellung and kShop are int, matching the
        /// property types. Every string column gets length 255, and the numeric columns get a null
        /// length.
        /// </summary>
        protected override void RegisterColumns()
        {
            AddColumn("kInetBestellung", ColumnGroup.Default, typeof(long), null, false);
            AddColumn("cBankName", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cBLZ", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cKontoNr", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cKartenNr", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cGueltigkeit", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cCVV", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cKartenTyp", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cInhaber", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("kBestellung", ColumnGroup.Default, typeof(int), null, false);
            AddColumn("kShop", ColumnGroup.Default, typeof(int), null, false);
        }

        #endregion
    }
}
