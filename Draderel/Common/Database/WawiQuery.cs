/*
 * Wraps a SQL text. Where collects parenthesised conditions, and ToSingleResult joins them with
 * AND after a WHERE, adds LIMIT 1 and reads at most one row into a WawiDataRow named after the
 * table.
 */
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>A query written as SQL, with conditions added as SQL; its rows as <see cref="WawiDataRow"/>.</summary>
    public class WawiQuery
    {
        private readonly DatabaseConnector database;
        private readonly string sql;
        private readonly List<string> conditions = new List<string>();

        public WawiQuery(DatabaseConnector database, string sql)
        {
            this.database = database;
            this.sql = sql;
        }

        public WawiQuery Where(string condition)
        {
            // For example, "a=1 OR b=2" and "c=3" become "(a=1 OR b=2) AND (c=3)".
            conditions.Add("(" + condition + ")");
            return this;
        }

        /// <summary>The first row; null when there is none.</summary>
        public WawiDataRow ToSingleResult()
        {
            // The table is the word after the last " FROM ": "SELECT * FROM tArtikel a" gives
            // "tArtikel".
            string from = sql.Substring(sql.ToUpper().LastIndexOf(" FROM ") + 6).Trim().Split(' ')[0];
            WawiDataRow row = null;
            // The callback runs for each row read; with no row, row stays null.
            database.Read(sql + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : string.Empty) + " LIMIT 1", null, record =>
            {
                row = new WawiDataRow(from) { WawiDatabase = database };
                row.SetColumns(record);
            });
            return row;
        }
    }
}
