/*
 * Maps table tpk, binding kpk to Id along with a name, a number and a dChanged column that is held
 * as a string rather than a date.
 */
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TPk : WawiTable
    {
        public override string TableName => "tpk";
        public override bool HasId => true;
        public string Name { get; set; }
        public int Nummer { get; set; }
        public string Changed { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kpk", "Id");
            RegisterColumn("cName", "Name");
            RegisterColumn("nNummer", "Nummer");
            RegisterColumn("dChanged", "Changed");
        }
    }
}
