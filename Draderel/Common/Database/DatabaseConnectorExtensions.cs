using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The rows of a table as the Wawi tables ask for them with <c>Query&lt;T&gt;</c>; extensions, as
    ///     <see cref="DatabaseConnector.Query"/> is the addons' query builder.
    /// </summary>
    public static class DatabaseConnectorExtensions
    {
        /// <summary>All rows of the table, to be searched with LINQ (<c>wawi.Query&lt;T&gt;().Any(x =&gt; …)</c>).</summary>
        public static IEnumerable<T> Query<T>(this DatabaseConnector databaseConnector) where T : TableObject, new()
        {
            return databaseConnector.Select<T>().Execute();
        }

        /// <summary>
        ///     The rows the query reads (<c>wawi.Query&lt;TSpracheUsed&gt;(sql, new { ISO = "ger" })</c>); its parameters are
        ///     the properties of an object (<c>ISO</c> for <c>@ISO</c>).
        /// </summary>
        public static List<T> Query<T>(this DatabaseConnector databaseConnector, string sql, object parameters = null) where T : TableObject, new()
        {
            return databaseConnector.ReadRows<T>(sql, parameters?.GetType().GetProperties()
                .Select(property => new KeyValuePair<string, object>("@" + property.Name, property.GetValue(parameters))));
        }
    }
}
