/*
 * Maps one row of the tSteuersatz table onto typed properties, so the WawiTable base can read and
 * write a tax rate through the column list built in RegisterColumns. The zone and class columns
 * are flagged as key fields, so a row is identified by that pair.
 */
using Draderel.Common.Database;
namespace Draderel.Wawi.JTL.NewTable {
    public sealed class TSteuersatz : WawiTable {
        #region Properties
        public override string TableName {
            get { return "tSteuersatz"; }
        }

        public int Steuerzone { get; set; }
        public int Steuerklasse { get; set; }
        public decimal Steuersatz { get; set; }
        public byte Prio { get; set; }
        public int StSchl { get; set; }
        public int StSchlIGL { get; set; }
        public int StSchlUStIGL { get; set; }
         #endregion

        /// <summary>
        /// Each GenericColumn pairs a getter and a setter lambda that capture this instance with a
        /// column name, so the column objects read and write this object's properties directly.
        /// </summary>
        protected override void RegisterColumns() {
            Columns.Add(new GenericColumn<int>(() => Steuerzone, value => Steuerzone = value, "kSteuerzone", bKeyfield: true));
            Columns.Add(new GenericColumn<int>(() => Steuerklasse, value => Steuerklasse = value, "kSteuerklasse", bKeyfield: true));
            Columns.Add(new GenericColumn<decimal>(() => Steuersatz, value => Steuersatz = value, "fSteuersatz"));
            Columns.Add(new GenericColumn<byte>(() => Prio, value => Prio = value, "nPrio"));
            Columns.Add(new GenericColumn<int>(() => StSchl, value => StSchl = value, "kStSchl"));
            Columns.Add(new GenericColumn<int>(() => StSchlIGL, value => StSchlIGL = value, "kStSchlIGL"));
            Columns.Add(new GenericColumn<int>(() => StSchlUStIGL, value => StSchlUStIGL = value, "kStSchlUStIGL"));
        }
    }
}
