using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The rows of a table as the Wawi tables ask for them with <c>Query&lt;T&gt;</c>, and the rows of a query as values
    ///     by column with <c>Query(sql, …)</c>; extensions, as <see cref="DatabaseConnector.Query"/> is the addons' query builder.
    /// </summary>
    public static class DatabaseConnectorExtensions
    {
        /// <summary>A parameter written as a bare <c>@</c>, that takes the next value.</summary>
        private static readonly Regex positional = new Regex(@"(?<![\w@])@(?![\w@])");

        /// <summary>All rows of the table, to be searched with LINQ (<c>wawi.Query&lt;T&gt;().Any(x =&gt; …)</c>).</summary>
        public static IEnumerable<T> Query<T>(this DatabaseConnector databaseConnector) where T : TableObject, new()
        {
            return databaseConnector.Select<T>().Execute();
        }

        /// <summary>
        ///     The rows the query reads. Where the query writes its parameters as a bare <c>@</c>, each takes the next value
        ///     (<c>wawi.Query&lt;TArtikelMerkmal&gt;("… WHERE kArtikel = @", 7)</c>); otherwise they are the properties of the
        ///     values (<c>wawi.Query&lt;TSpracheUsed&gt;(sql, new { ISO = "ger" })</c>: <c>ISO</c> for <c>@ISO</c>).
        /// </summary>
        public static List<T> Query<T>(this DatabaseConnector databaseConnector, string sql, params object[] values) where T : TableObject, new()
        {
            values = values ?? new object[0];
            var parameters = new List<KeyValuePair<string, object>>();
            sql = positional.Replace(sql, match =>
            {
                string name = "@p" + parameters.Count;
                parameters.Add(new KeyValuePair<string, object>(name, values[parameters.Count]));
                return name;
            });
            if (parameters.Count == 0)
            {
                parameters.AddRange(values.Where(value => value != null).SelectMany(value => value.GetType().GetProperties()
                    .Select(property => new KeyValuePair<string, object>("@" + property.Name, property.GetValue(value)))));
            }
            return databaseConnector.ReadRows<T>(sql, parameters);
        }

        /// <summary>
        ///     The rows the query reads, as values by column; the parameters are named as in the query, with or without the
        ///     <c>@</c>. A table's row takes one with <see cref="TableObject.Read"/>.
        /// </summary>
        public static List<QueryRow> Query(this DatabaseConnector databaseConnector, string sql, params KeyValuePair<string, object>[] parameters)
        {
            var rows = new List<QueryRow>();
            databaseConnector.Read(sql, parameters, record => rows.Add(new QueryRow(record)));
            return rows;
        }
    }
}
