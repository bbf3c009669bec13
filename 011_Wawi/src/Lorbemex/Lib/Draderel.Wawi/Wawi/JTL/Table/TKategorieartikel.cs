/*
 * Maps the tkategorieartikel link table, with one row per article-category pair. GetAllFromKatId
 * reads the articles of a category from the unicorn connector's tables rather than from this one.
 */
#define MySQL
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// Represents the kategorieartikel table
    /// </summary>
    public sealed class TKategorieartikel : WawiTable
    {
        /// <summary>
        /// Gets the name of the table
        /// </summary>
        public override string TableName { get { return "tkategorieartikel"; } }

        /// <summary>
        /// Gets or sets the Artikel property
        /// </summary>
        public long Artikel { get; set; }

        /// <summary>
        /// Gets or sets the Kategorie property
        /// </summary>
        public long Kategorie { get; set; }

        /// <summary>
        /// Registers all columns of the table
        /// </summary>
        protected override void RegisterColumns()
        {
            base.RegisterColumns();

            // Neither key column passes the trailing flags that the other tables in this namespace
            // set on their key columns.
            RegisterColumn("kArtikel", "Artikel", COLUMN_TYPE.LONG, typeof(TKategorieartikel).GetProperty("Artikel"));
            RegisterColumn("kKategorie", "Kategorie", COLUMN_TYPE.LONG, typeof(TKategorieartikel).GetProperty("Kategorie"));
        }

        public static List<UArtikel> GetAllFromKatId(DatabaseConnector unicorn, Kategorie kategorie, UShop shop)
        {
            List<UArtikel> l = new List<UArtikel>();

            // Only shop type OXID is handled; any other type returns the empty list.
            switch (shop.Typ)
            {
                case "OXID":
                    // Link rows are matched on kategorie.OXID, and each row's OXOBJECTID is then
                    // used to select articles. Every match is added, so an article named by two
                    // link rows appears twice.
                    List<UKategorieartikel> KategorienArtikel = new UKategorieartikel()
                    {
                        OXCATID = kategorie.OXID
                    }.SelectMultiple(unicorn);

                    KategorienArtikel.ForEach(element =>
                    {
                        new UArtikel()
                        {
                            OXID = element.OXOBJECTID
                        }.Select(unicorn).ForEach(a =>
                        {
                            l.Add(a);
                        });
                    });
                    break;
            }

            return l;
        }
    }
}
