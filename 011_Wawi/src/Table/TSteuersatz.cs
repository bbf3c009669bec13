/*
 * Maps the tax-rate table, where each row ties a tax zone and tax class to a rate, a priority and
 * three tax keys. The class adds no behaviour beyond its table name, properties and column
 * registrations.
 */
using Draderel.Common.Database;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TSteuersatz : WawiTable
    {
        #region Fields

        public override string TableName { get { return "tsteuersatz"; } }

        #endregion

        #region Properties 

        public int Steuerzone { get; set; }
        public int Steuerklasse { get; set; }
        public float Steuersatz { get; set; }
        public byte Prio { get; set; }
        public int Steuerschluessel { get; set; }
        public int StSchlIGL { get; set; }
        public int StSchlUStIGL { get; set; } 
        #endregion

        #region Parents

        #endregion

        #region Methods

        protected override void RegisterColumns()
        {
            // nPrio is registered as byte, matching Prio, so priorities fit 0 to 255. The rate is
            // a float column, and like every column here it has a null length.
            AddColumn("kSteuerzone", TSteuersatz.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("kSteuerklasse", TSteuersatz.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("fSteuersatz", TSteuersatz.ColumnGroup.Default, typeof(float), null, false);
            AddColumn("nPrio", TSteuersatz.ColumnGroup.Default, typeof(byte), null, false);
            AddColumn("kSteuerschluessel", TSteuersatz.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("kSteuerschluesselIGL", TSteuersatz.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("kSteuerschluesselUStIGL", TSteuersatz.ColumnGroup.Default, typeof(int), null, false);
        }


        #endregion
    }
}
