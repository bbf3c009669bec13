/*
 * Gives the builder a second way to query, adding read columns and column-equals-value filters,
 * then runs the SELECT and collects each row it reads into a result set.
 */
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The builder as the Wawi views use it: <c>wawi.Query.Field(columns).Server(table).Container(column, value).Execute()</c>.
    /// </summary>
    public partial class QueryBuilder
    {
        /// <summary>
        /// Kept in call order, since each pair's index names its parameter.
        /// </summary>
        private readonly List<KeyValuePair<string, object>> equalities = new List<KeyValuePair<string, object>>();

        /// <summary>Reads the columns.</summary>
        public QueryBuilder Field(params string[] names)
        {
            columns.AddRange(names);
            return this;
        }

        /// <summary>The table (or view) read.</summary>
        public QueryBuilder Server(string name)
        {
            return table(name);
        }

        /// <summary>Only rows whose column holds the value.</summary>
        public QueryBuilder Container(string column, object value)
        {
            equalities.Add(new KeyValuePair<string, object>(column, value));
            return this;
        }

        /// <summary>Runs the query; its rows.</summary>
        public IResultSet Execute()
        {
            foreach (string column in columns.Concat(equalities.Select(e => e.Key)))
            {
                // Column names go into the SQL as text, so each is checked against the table
                // first; values never are, since they travel as parameters.
                TableObject.AssertNoInjection(db, tableName, column);
            }
            // Container("kArtikel", 5) then Container("cName", "x") give "kArtikel = @p0 AND cName
            // = @p1", after any where() conditions, with @p0 = 5 and @p1 = "x".
            var parameters = equalities.Select((e, i) => new KeyValuePair<string, object>("@p" + i, e.Value)).ToList();
            IEnumerable<string> where = conditions.Concat(equalities.Select((e, i) => e.Key + " = @p" + i));
            // Without Field columns, or after selectAll, every column is read; no LIMIT applies
            // here.
            string sql = "SELECT " + (all || columns.Count == 0 ? "*" : string.Join(", ", columns)) + " FROM " + tableName
                         + (where.Any() ? " WHERE " + string.Join(" AND ", where) : string.Empty);
            var rows = new List<QueryRow>();
            db.Read(sql, parameters, record => rows.Add(new QueryRow(record)));
            return new ResultSet(rows);
        }
    }
}
