/*
 * Maps rows of the tBestellstueckliste table, which has an Id, onto four typed properties;
 * RegisterColumns is overridden but registers no column mappings of its own.
 */
using Draderel.Shop;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TBestellStueckliste: WawiTable
    {
        public override string TableName
        {
            get
            {
                return "tBestellstueckliste";
            }
        }

        public override bool HasId
        {
            get { return true; }
        }


        public int BestellPos { get; set; }
        public int Stueckliste { get; set; }
        public int Artikel { get; set; }
        public float Anzahl { get; set; }

        protected override void RegisterColumns()
        {
        }
    }
}
