/*
 * Maps one bank or card account record of the CYLATRO database onto properties: links to a
 * customer and a supplier, bank details and card details. RegisterColumns pairs each property with
 * its column name, SQL parameter name and SQL type, and hands these to the WawiTable base through
 * AddColumnPK and AddColumn.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.WaWi1_8;
using System.Data.SqlClient;
using System.Data;
using Draderel.Utils.Extension;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TKontodaten : WawiTable
    {
        /// <summary>
        /// name of the CYLATRO table
        /// </summary>
        public override string TableName { get { return TableNames.TKontodaten; } }
        /// <summary>
        /// foreign key to tKunde.kKunde
        /// </summary>
        public int Kunde { get; set; }
        /// <summary>
        /// foreign key to tLieferant.kLieferant
        /// </summary>
        public int Lieferant { get; set; }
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

        protected override void RegisterColumns()
        {
            // The key column comes first, through AddColumnPK with ColumnId, and the remaining
            // calls follow the order of the properties above.
            AddColumnPK(ColumnId, 3);
            // Column names carry a k prefix for int keys and a c prefix for texts, and each
            // parameter name is the property name with @, so Kunde pairs kKunde with @Kunde.
            AddColumn(Column.New("kKunde").Parameter("@Kunde", SqlDbType.Int));
            AddColumn(Column.New("kLieferant").Parameter("@Lieferant", SqlDbType.Int));
            AddColumn(Column.New("cBankName").Parameter("@BankName", SqlDbType.NVarChar, 255));
            // BLZ, KontoNr and BIC are declared as NVarChar of 12. The other text columns are
            // declared as 255, except Inhaber, which takes its size from ColumnSize.NVarChar.N.
            AddColumn(Column.New("cBLZ").Parameter("@BLZ", SqlDbType.NVarChar, 12));
            AddColumn(Column.New("cKontoNr").Parameter("@KontoNr", SqlDbType.NVarChar, 12));
            AddColumn(Column.New("cKartenNr").Parameter("@KartenNr", SqlDbType.NVarChar, 255));
            AddColumn(Column.New("cGueltigkeit").Parameter("@Gueltigkeit", SqlDbType.NVarChar, 255));
            AddColumn(Column.New("cCVV").Parameter("@CVV", SqlDbType.NVarChar, 255));
            AddColumn(Column.New("cKartenTyp").Parameter("@KartenTyp", SqlDbType.NVarChar, 255));
            AddColumn(Column.New("cInhaber").Parameter("@Inhaber", SqlDbType.NVarChar, ColumnSize.NVarChar.N));
            AddColumn(Column.New("cIBAN").Parameter("@IBAN", SqlDbType.NVarChar, 255));
            AddColumn(Column.New("cBIC").Parameter("@BIC", SqlDbType.NVarChar, 12));
        }
    }
}
