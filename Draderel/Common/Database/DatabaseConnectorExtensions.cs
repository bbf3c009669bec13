using System.Collections.Generic;

namespace Draderel.Common.Database
{
    public static class DatabaseConnectorExtensions
    {
        /// <summary>All rows of the table, to be searched with LINQ (<c>wawi.Query&lt;T&gt;().Any(x =&gt; …)</c>).</summary>
        public static IEnumerable<T> Query<T>(this DatabaseConnector databaseConnector) where T : TableObject, new()
        {
            return databaseConnector.Select<T>().Execute();
        }
    }
}
