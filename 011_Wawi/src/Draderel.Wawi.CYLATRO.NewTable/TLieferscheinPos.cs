/*
 * Maps rows of tLieferscheinPos, each linking a delivery note (kLieferschein) to an order line
 * (kBestellPos) with a decimal quantity and a note; RegisterColumns binds the key kLieferscheinPos
 * to Id.
 */
using Draderel.Interface;
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TLieferscheinPos : WawiTable
    {
        public override string TableName => "tLieferscheinPos";
        public int Lieferschein { get; set; }
        public int BestellPos { get; set; }
        public decimal Anzahl { get; set; }
        public string Hinweis { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kLieferscheinPos", "Id");
            RegisterColumn("kLieferschein", "Lieferschein");
            RegisterColumn("kBestellPos", "BestellPos");
            RegisterColumn("fAnzahl", "Anzahl");
            RegisterColumn("cHinweis", "Hinweis");
        }
    }
}
