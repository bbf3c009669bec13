using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database.Unicorn.TableSql
{
    /// <summary>Finds the rows of the table of <typeparamref name="T"/> by their key or by conditions.</summary>
    public static class WawiSqlTable<T> where T : TableObject, new()
    {
        /// <summary>The row of the key; null when there is none.</summary>
        public static T Find(DatabaseConnector databaseConnector, long id)
        {
            return databaseConnector.SelectRow<T>(id);
        }

        public static List<T> FindMulti(DatabaseConnector databaseConnector, Clause clause)
        {
            return FindMulti(databaseConnector, new Dictionary<string, Clause> { { clause.Column, clause } });
        }

        /// <summary>
        ///     The rows whose columns (<c>table.column</c> or <c>column</c>) equal the values. Each joined table is joined on
        ///     its key (tsprache on kSprache); with <paramref name="inner"/> only rows whose joined rows exist.
        /// </summary>
        public static List<T> FindMulti(DatabaseConnector databaseConnector, Dictionary<string, Clause> clauses, string[] joins = null, bool inner = false)
        {
            string table = new T().TableName;
            var sql = "SELECT " + table + ".* FROM " + table;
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
                parameters.Add(new KeyValuePair<string, object>("@p" + parameters.Count, clause.Value.Value));
            }
            if (parameters.Count > 0)
            {
                sql += " WHERE " + string.Join(" AND ", clauses.Keys.Select((column, i) => column + " = @p" + i));
            }
            return databaseConnector.ReadRows<T>(sql, parameters);
        }
    }
}
