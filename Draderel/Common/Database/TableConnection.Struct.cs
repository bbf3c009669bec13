using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>Rows written as <see cref="Struct"/>s: the row found by a condition is read, changed and written back.</summary>
    public partial class TableConnection
    {
        private Struct current;

        /// <summary>
        ///     Reads the first row of the table that meets the row's condition and makes it the one <see cref="SetValue"/> and
        ///     <see cref="SaveDataRow(bool)"/> work on; its columns, none when there is no such row (a new one).
        /// </summary>
        public Struct PrepareSaveDataRow(Struct row)
        {
            TableObject.AssertNoInjection(database, tableName, tableName);
            var found = new Struct(tableName);
            database.Read("SELECT * FROM " + tableName + " WHERE " + row.Condition + " LIMIT 1", null, record =>
            {
                for (int i = 0; i < record.FieldCount; i++)
                {
                    found.Add(record.GetName(i), record.IsDBNull(i) ? null : record.GetValue(i));
                }
            });
            current = new Struct(tableName);
            current.Append(found);
            return found;
        }

        /// <summary>Sets the column of the row prepared last.</summary>
        public void SetValue(string column, object value)
        {
            (current ?? (current = new Struct(tableName))).Add(column, value);
        }

        /// <summary>Writes the row prepared last (<see cref="SaveDataRow(Struct, bool)"/>).</summary>
        public object SaveDataRow(bool returnKey)
        {
            return SaveDataRow(current ?? new Struct(tableName), returnKey);
        }

        /// <summary>
        ///     Writes the row: inserts it, or updates the row whose key it holds. With <paramref name="returnKey"/> the key the
        ///     database hands out for the row (<c>DBNull</c> when the table hands out none), else null.
        /// </summary>
        public object SaveDataRow(Struct row, bool returnKey)
        {
            List<KeyValuePair<string, object>> columns = row.ToList();
            foreach (KeyValuePair<string, object> column in columns)
            {
                TableObject.AssertNoInjection(database, tableName, column.Key);
            }
            string generated = Convert.ToString(database.ExecuteScalar("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()"
                + " AND LOWER(TABLE_NAME) = LOWER(@table) AND EXTRA LIKE '%auto_increment%'", new[] { new KeyValuePair<string, object>("@table", tableName) }));
            var updates = columns.Select(c => "`" + c.Key + "` = VALUES(`" + c.Key + "`)").ToList();
            if (generated != "")
            {
                updates.Insert(0, "`" + generated + "` = LAST_INSERT_ID(`" + generated + "`)");
            }
            string sql = "INSERT INTO " + tableName + " (" + string.Join(", ", columns.Select(c => "`" + c.Key + "`")) + ") VALUES ("
                         + string.Join(", ", columns.Select((c, i) => "@v" + i)) + ") ON DUPLICATE KEY UPDATE " + string.Join(", ", updates) + ";"
                         + (generated != "" ? " SELECT LAST_INSERT_ID();" : " SELECT NULL;");
            object key = database.ExecuteScalar(sql, columns.Select((c, i) => new KeyValuePair<string, object>("@v" + i, ToDatabase(c.Value))));
            return returnKey ? (generated != "" ? key : DBNull.Value) : null;
        }

        /// <summary>A value as the database keeps it: an object that is no database value (a shop) as its text.</summary>
        private static object ToDatabase(object value)
        {
            value = TableObject.ToDatabase(value);
            return value == null || value is string || value is byte[] || value is DateTime || value is Guid || value.GetType().IsPrimitive || value is decimal
                ? value
                : Convert.ToString(value);
        }
    }
}
