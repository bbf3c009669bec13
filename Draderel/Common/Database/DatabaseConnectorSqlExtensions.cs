using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The rows of a query as rows of a table (<c>wawi.Query&lt;TSpracheUsed&gt;(sql, new { ISO = "ger" })</c>); an
    ///     extension, as <see cref="DatabaseConnector.Query"/> is the addons' query builder.
    /// </summary>
    public static class DatabaseConnectorSqlExtensions
    {
        /// <summary>The rows the query reads; its parameters are the properties of an object (<c>ISO</c> for <c>@ISO</c>).</summary>
        public static List<T> Query<T>(this DatabaseConnector databaseConnector, string sql, object parameters = null) where T : TableObject, new()
        {
            return databaseConnector.ReadRows<T>(sql, parameters?.GetType().GetProperties()
                .Select(property => new KeyValuePair<string, object>("@" + property.Name, property.GetValue(parameters))));
        }
    }
}
