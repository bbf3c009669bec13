/*
 * Represents a row of the tArtikelZustand table as two integer properties, which RegisterColumns
 * binds to their database columns.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TArtikelZustand : WawiTable
    {
        public override string TableName
        {
            get { return "tArtikelZustand"; }
        }

        public int Hauptartikel
        {
            get;
            set;
        }

        public int ZustandArtikel
        {
            get;
            set;
        }

        protected override void RegisterColumns()
        {
            // Each call pairs a column name with a property name, so kArtikel maps to
            // Hauptartikel.
            RegisterColumn("kArtikel", "Hauptartikel");
            RegisterColumn("kArtikelZustand", "ZustandArtikel");
        }
    }
}
