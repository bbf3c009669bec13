using System.Collections.Generic;

namespace Draderel.Common.Database.Unicorn.TableSql
{
    /// <summary>Finds the rows of the table of <typeparamref name="T"/> by their key or by a condition.</summary>
    public static partial class WawiSqlTable<T> where T : TableObject, new()
    {
        /// <summary>The row of the key; null when there is none.</summary>
        public static T Find(DatabaseConnector databaseConnector, long id)
        {
            return databaseConnector.SelectRow<T>(id);
        }

        /// <summary>The rows whose column equals the clause's value.</summary>
        public static List<T> FindMulti(DatabaseConnector databaseConnector, Clause clause)
        {
            string table = new T().TableName;
            TableObject.AssertNoInjection(databaseConnector, table, clause.Column);
            return databaseConnector.ReadRows<T>("SELECT * FROM " + table + " WHERE " + clause.Column + " = @value",
                new[] { new KeyValuePair<string, object>("@value", clause.Value) });
        }
    }
}
