/*
 * Maps the unit table tMassEinheit, where a unit can reference another unit through
 * kMassEinheitBezug with a decimal factor in fMassEinheitBezugFaktor; cCodeDisplay is registered
 * under the differently named DisplayCode property.
 */
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TMassEinheit : WawiTable
    {
        public override string TableName => "tMassEinheit";
        public string Code { get; set; }
        public string DisplayCode { get; set; }
        public int BezugsMassEinheit { get; set; }
        public decimal BezugsMassEinheitFaktor { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kMassEinheit", "Id");
            RegisterColumn("cCode", "Code");
            RegisterColumn("cCodeDisplay", "DisplayCode");
            RegisterColumn("kMassEinheitBezug", "BezugsMassEinheit");
            RegisterColumn("fMassEinheitBezugFaktor", "BezugsMassEinheitFaktor");
        }
    }
}
