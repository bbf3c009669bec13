/*
 * Wraps rows of tkonfiggruppesprache, which pair kKonfigGruppe and kSprache with cName and
 * cBeschreibung text, and adds a lookup for one such row. GetLanguage queries the wawi connector
 * with a group reference and the shop's language id. On a hit, it fills a new instance by calling
 * Read on the first returned row.
 */
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TKonfiggruppesprache : WawiTable
    {
        public override string TableName { get { return "tkonfiggruppesprache"; } }

        /// <summary>
        /// HasId is overridden to true. Both kKonfigGruppe and kSprache pass true as the fourth
        /// ColumnFlags argument.
        /// </summary>
        public override bool HasId { get { return true; } }

        public int Konfiggruppe
        {
            get { return (int)Columns["kKonfigGruppe", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["kKonfigGruppe", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public int Sprache
        {
            get { return (int)Columns["kSprache", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["kSprache", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public string Name
        {
            get { return (string)Columns["cName", DbUnicorn.DB_VARCHAR]; }
            set { Columns["cName", DbUnicorn.DB_VARCHAR] = value; }
        }

        public string Beschreibung
        {
            get { return (string)Columns["cBeschreibung", DbUnicorn.DB_VARCHAR]; }
            set { Columns["cBeschreibung", DbUnicorn.DB_VARCHAR] = value; }
        }

        protected override void RegisterColumns()
        {
            ColumnFlags = new List<ColumnFlags>
            {
                new ColumnFlags("kKonfigGruppe", DbUnicorn.DB_UNSIGNED_INT, 10, true, 0),
                new ColumnFlags("kSprache", DbUnicorn.DB_UNSIGNED_INT, 10, true, 0),
                new ColumnFlags("cName", DbUnicorn.DB_VARCHAR, 255, false, 0),
                new ColumnFlags("cBeschreibung", DbUnicorn.DB_VARCHAR, 255, false, 0)
            };
        }

        /// <summary>
        /// Returns null in two cases. When tArtikelkonfiggruppe is null, no query runs and shop is
        /// never touched. When the query yields no rows, nothing is read. With several matching
        /// rows only result[0] is read: two rows for group 7 and language 1 give an object built
        /// from whichever row comes first in the result.
        /// </summary>
        public static TKonfiggruppesprache GetLanguage(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TArtikelkonfiggruppe tArtikelkonfiggruppe)
        {
            TKonfiggruppesprache language = null;

            if (tArtikelkonfiggruppe != null)
            {
                var query = "SELECT * FROM tkonfiggruppesprache "
                          + "WHERE kKonfigGruppe = @id AND kSprache = @language";

                // The named values id and language fill @id and @language. The id comes from the
                // Konfiggruppe property of tArtikelkonfiggruppe, and the language from
                // shop.Language.Id, so a null shop or Language fails at this point.
                var result = wawi.Query(query, new KeyValuePair<string, object>("id", tArtikelkonfiggruppe.Konfiggruppe), new KeyValuePair<string, object>("language", shop.Language.Id));

                if (result.Any())
                {
                    language = new TKonfiggruppesprache();
                    language.Read(result[0]);
                }
            }

            return language;
        }
    }
}
