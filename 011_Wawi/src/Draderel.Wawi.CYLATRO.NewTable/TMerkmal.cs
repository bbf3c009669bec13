/*
 * Maps the feature table tMerkmal, binding kMerkmal to Id plus a sort order, a global byte, a type
 * string and a usage byte; the feature's per-language names sit in the separate tMerkmalSprache
 * mapping.
 */
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TMerkmal : WawiTable
    {
        public override string TableName => "tMerkmal";
        public int Sort { get; set; }
        public byte Global { get; set; }
        public string Typ { get; set; }
        public byte Verwendungszweck { get; set; }

        protected override void RegisterColumns()
        {
            this.RegisterColumn("kMerkmal", "Id");
            this.RegisterColumn("nSort", "Sort");
            this.RegisterColumn("nGlobal", "Global");
            this.RegisterColumn("cTyp", "Typ");
            this.RegisterColumn("nVerwendungszweck", "Verwendungszweck");
        }
    }
}
