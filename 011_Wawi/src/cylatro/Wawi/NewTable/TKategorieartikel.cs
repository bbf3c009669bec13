/*
 * Maps the tKategorieArtikel link table, which pairs an article with a category; TKategorie joins
 * on it by kKategorie and filters by kArtikel.
 */
using System;

using Draderel.Transfer;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TKategorieartikel
        : WawiTable
    {
        public override String TableName { get { return "tKategorieArtikel"; } }
        
        public Int64 Artikel { get; set; }
        public Int64 Kategorie { get; set; }

        protected override void RegisterColumns() { }
    }
}
