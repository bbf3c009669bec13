using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>A row deleted by its key, given its defaults, and rows of a table as a condition of a query.</summary>
    public abstract partial class TableObject
    {
        /// <summary>Deletes the row: the one of its table that has its key.</summary>
        public void Delete(DatabaseConnector databaseConnector)
        {
            string key = KeyName;
            AssertNoInjection(databaseConnector, TableName, key);
            databaseConnector.Execute("DELETE FROM " + TableName + " WHERE `" + key + "` = @key",
                new[] { new KeyValuePair<string, object>("@key", KeyValue) });
        }

        /// <summary>
        ///     Gives each column of the row that holds no value its type's default, an empty text for a text (the Wawi's
        ///     columns take no NULL).
        /// </summary>
        public void AutoFill()
        {
            foreach (ColumnAccessor column in WriteColumns().Where(c => c.Get() == null))
            {
                Type type = Nullable.GetUnderlyingType(column.Type) ?? column.Type;
                if (type == typeof(string) || type.IsValueType)
                {
                    column.Set(type == typeof(string) ? string.Empty : Activator.CreateInstance(type));
                }
            }
        }

        /// <summary>The rows, to narrow a query to them (<c>Rows(rows).Contains()</c>).</summary>
        protected static TableRows Rows(IEnumerable<TableObject> rows)
        {
            return new TableRows(rows);
        }
    }
}
