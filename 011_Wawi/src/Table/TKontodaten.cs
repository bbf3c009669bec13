/*
 * Maps the account data table, which holds bank and card details plus IBAN and BIC. Each row links
 * to a customer or a supplier through two long keys. It declares only the table name, typed
 * properties and column registrations.
 */
using Draderel.Common.Database;
using Draderel.Common.Utils;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TKontodaten : WawiTable
    {
        #region Fields

        public override string TableName { get { return "tkontodaten"; } }

        #endregion

        #region Properties 

        /// <summary>
        /// Kunde and Lieferant are separate keys, and nothing in this class requires one or the
        /// other to be set.
        /// </summary>
        public long Kunde { get; set; }
        public long Lieferant { get; set; }
        public string BankName { get; set; }
        public string BLZ { get; set; }
        public string KontoNr { get; set; }
        public string KartenNr { get; set; }
        public string Gueltigkeit { get; set; }
        public string CVV { get; set; }
        public string KartenTyp { get; set; }
        public string Inhaber { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }
        #endregion

        #region Parents

        #endregion

        #region Methods

        /// <summary>
        /// Twelve columns are registered, in the same order as the twelve properties. Strings get
        /// length 255, and the two keys get a null length.
        /// </summary>
        protected override void RegisterColumns()
        {
            AddColumn("kKunde",TKontodaten.ColumnGroup.Default, typeof(long), null, false);            
            AddColumn("kLieferant", ColumnGroup.Default, typeof(long), null, false);
            AddColumn("cBankName", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cBLZ", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cKontoNr", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cKartenNr", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cGueltigkeit", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cCVV", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cKartenTyp", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cInhaber", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cIBAN", ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cBIC", ColumnGroup.Default, typeof(string), 255, false);
        }

        #endregion
    }
}
