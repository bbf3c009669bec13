/*
 * Maps rows of "tlieferscheinpos", each linking a Lieferschein and a BestellPos with a decimal
 * Anzahl.
 */
using Draderel.Common;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TLieferscheinPos : WawiTable
    {
        public override string TableName { get { return "tlieferscheinpos"; } }

        public int Lieferschein { get; set; }
        public int BestellPos { get; set; }
        public decimal Anzahl { get; set; }

        protected override void RegisterColumns()
        {

            // All three registered columns are marked as key: the row's own id and both ids it
            // points to.
            this.Columns.Add(new WawiColumn { Name = "kLieferscheinPos", Param = ParameterType.Key });
            this.Columns.Add(new WawiColumn { Name = "kLieferschein", Param = ParameterType.Key });
            this.Columns.Add(new WawiColumn { Name = "kBestellPos", Param = ParameterType.Key });

        }
    }

}
