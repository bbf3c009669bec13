using System.Collections.Generic;

namespace Draderel.Common.Database
{
    /// <summary>The rows of the table of <typeparamref name="T"/>, found by a condition.</summary>
    public static class RefTable<T> where T : TableObject, new()
    {
        /// <summary>The rows that meet the condition (SQL).</summary>
        public static List<T> GetWhere(DatabaseConnector databaseConnector, string where)
        {
            return databaseConnector.Select<T>(where);
        }
    }
}
