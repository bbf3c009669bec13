/*
 * Reads T's rows whose columns each equal their clause's value, ANDed, every value passed as
 * parameter @v plus its position.
 */
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database.Unicorn.TableSql
{
    public static partial class WawiSqlTable<T>
    {
        /// <summary>The rows that meet all the clauses, each on the column it is given for.</summary>
        public static List<T> FindMulti(DatabaseConnector databaseConnector, Dictionary<string, Clause> clauses)
        {
            string table = new T().TableName;
            var parameters = new List<KeyValuePair<string, object>>();
            foreach (KeyValuePair<string, Clause> clause in clauses)
            {
                TableObject.AssertNoInjection(databaseConnector, table, clause.Key);
                parameters.Add(new KeyValuePair<string, object>("@v" + parameters.Count, clause.Value.Value));
            }
            // Parameter names and column order both follow the dictionary's enumeration, e.g. keys
            // kShop, cName give `kShop` = @v0 AND `cName` = @v1; with no clauses the WHERE is left
            // out.
            string where = string.Join(" AND ", clauses.Keys.Select((column, i) => "`" + column + "` = @v" + i));
            return databaseConnector.ReadRows<T>("SELECT * FROM " + table + (clauses.Count > 0 ? " WHERE " + where : ""), parameters);
        }
    }
}
