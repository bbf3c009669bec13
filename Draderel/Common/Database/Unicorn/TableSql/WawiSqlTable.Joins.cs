using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database.Unicorn.TableSql
{
    public static partial class WawiSqlTable<T>
    {
        /// <summary>
        ///     The rows whose columns (<c>table.column</c> or <c>column</c>) equal the clauses' values. Each joined table is
        ///     joined on its key (tsprache on kSprache); with <paramref name="inner"/> only rows whose joined rows exist.
        /// </summary>
        public static List<T> FindMulti(DatabaseConnector databaseConnector, Dictionary<string, Clause> clauses, string[] joins, bool inner)
        {
            string table = new T().TableName;
            string sql = "SELECT " + table + ".* FROM " + table;
            foreach (string join in joins ?? new string[0])
            {
                string key = "k" + join.Substring(1);
                TableObject.AssertNoInjection(databaseConnector, join, key);
                sql += (inner ? " INNER" : " LEFT") + " JOIN " + join + " ON " + join + "." + key + " = " + table + "." + key;
            }
            var parameters = new List<KeyValuePair<string, object>>();
            foreach (KeyValuePair<string, Clause> clause in clauses)
            {
                TableObject.AssertNoInjection(databaseConnector, table, clause.Key);
                parameters.Add(new KeyValuePair<string, object>("@v" + parameters.Count, clause.Value.Value));
            }
            if (parameters.Count > 0)
            {
                sql += " WHERE " + string.Join(" AND ", clauses.Keys.Select((column, i) => column + " = @v" + i));
            }
            return databaseConnector.ReadRows<T>(sql, parameters);
        }
    }
}
