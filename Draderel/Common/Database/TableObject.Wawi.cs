using System;
using System.Data;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Registration and reading as the RalveZa and NewTable/Artikel tables write them.
    /// </summary>
    public abstract partial class TableObject
    {
        protected void RegisterColumn(string column, DbType type, bool nullable)
        {
            RegisterColumn(column, type, -1, nullable);
        }

        /// <summary>The row at the index of those the query reads; null when there is none or it is empty by the test.</summary>
        protected static T Load<T>(DatabaseConnector databaseConnector, string sql, Func<DataRow, bool> isEmpty, int index) where T : TableObject, new()
        {
            DataTable table = databaseConnector.ReadTable(sql);
            if (table.Rows.Count <= index || isEmpty(table.Rows[index]))
            {
                return null;
            }
            var row = new T { WawiDatabase = databaseConnector };
            foreach (DataColumn column in table.Columns)
            {
                row.SetColumn(column.ColumnName, table.Rows[index][column]);
            }
            return row;
        }
    }
}
