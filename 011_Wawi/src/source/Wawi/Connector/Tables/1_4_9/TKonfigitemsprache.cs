/*
 * Wraps rows of tkonfigitemsprache, which pair kKonfigitem and kSprache with cName and
 * cBeschreibung text. GetLanguage loads the row for a given item in the shop's language. It
 * follows the same shape as TKonfiggruppesprache, except that kKonfigitem is declared as
 * DB_VARCHAR and exposed as a string.
 */
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TKonfigitemsprache : WawiTable
    {
        public override string TableName { get { return "tkonfigitemsprache"; } }

        public override bool HasId { get { return true; } }

        /// <summary>
        /// Konfigitem is a string over DB_VARCHAR, so a numeric item reference has to be assigned
        /// as text.
        /// </summary>
        public string Konfigitem
        {
            get { return (string)Columns["kKonfigitem", DbUnicorn.DB_VARCHAR]; }
            set { Columns["kKonfigitem", DbUnicorn.DB_VARCHAR] = value; }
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
                new ColumnFlags("kKonfigitem", DbUnicorn.DB_VARCHAR, 10, true, 0),
                new ColumnFlags("kSprache", DbUnicorn.DB_UNSIGNED_INT, 10, true, 0),
                new ColumnFlags("cName", DbUnicorn.DB_VARCHAR, 255, false, 0),
                new ColumnFlags("cBeschreibung", DbUnicorn.DB_VARCHAR, 255, false, 0)
            };
        }

        /// <summary>
        /// Returns null without querying when tKonfigitem is null, and null again when no row
        /// matches. Otherwise a new instance is filled by calling Read on the first row only, and
        /// any further rows are ignored.
        /// </summary>
        public static TKonfigitemsprache GetLanguage(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TKonfigitem tKonfigitem)
        {
            TKonfigitemsprache language = null;

            if (tKonfigitem != null)
            {
                var query = "SELECT * FROM tkonfigitemsprache "
                          + "WHERE kKonfigitem = @id AND kSprache = @language";

                // @id is bound to tKonfigitem.Konfiggruppe and @language to shop.Language.Id, so a
                // null shop or Language fails here. For example, an item whose Konfiggruppe is 12,
                // in a shop whose language Id is 2, queries kKonfigitem = 12 AND kSprache = 2.
                var result = wawi.Query(query, new KeyValuePair<string, object>("id", tKonfigitem.Konfiggruppe), new KeyValuePair<string, object>("language", shop.Language.Id));

                if (result.Any())
                {
                    language = new TKonfigitemsprache();
                    language.Read(result[0]);
                }
            }

            return language;
        }
    }
}
