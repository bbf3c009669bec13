/*
 * Maps the per-language names of a feature in tMerkmalSprache; a row is addressed by the pair
 * kMerkmal and kSprache, and HasId is overridden to true.
 */
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TMerkmalSprache : WawiTable
    {
        public override string TableName => "tMerkmalSprache";
        public override bool HasId => true;
        public int Merkmal { get; set; }
        public int Sprache { get; set; }
        public string Name { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kMerkmal", "Merkmal");
            RegisterColumn("kSprache", "Sprache");
            RegisterColumn("cName", "Name");
        }
    }
}
