/*
 * Maps tArtikelkonfiggruppe rows, which link an article to a configuration group with a sort
 * position.
 */
namespace Draderel.Wawi.JTL.Table
{
    using Draderel.Common.Database;

    public sealed class TArtikelkonfiggruppe : WawiTable
    {
        public override string TableName { get { return "tArtikelkonfiggruppe"; } }

        public int Artikel { get; set; }

        public int Konfiggruppe { get; set; }

        public int Sort { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kArtikel", "Artikel");
            RegisterColumn("kKonfiggruppe", "Konfiggruppe");
            RegisterColumn("nSort", "Sort");
        }
    }
}
