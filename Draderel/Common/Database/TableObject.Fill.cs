using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The rows a query read into a row (<see cref="Fill"/>), on which the row stands one at a time, as the older tables
    ///     use them: <see cref="Search"/> and <see cref="SeekTo"/> move to a row, <c>SetValue</c> changes the one it stands on,
    ///     <see cref="AddNew"/> adds one after them and <see cref="Insert()"/> writes them all.
    /// </summary>
    public abstract partial class TableObject
    {
        private List<Dictionary<string, object>> filled;
        private int position;

        /// <summary>
        ///     Reads the rows of the query (SQL) from the database the row is connected to (<see cref="Connect"/>); the row then
        ///     stands on the first. The number of rows read.
        /// </summary>
        public long Fill(string sql)
        {
            filled = WawiDatabase.Query(sql).Select(row => row.Values).ToList();
            position = -1;
            MoveTo(0);
            return filled.Count;
        }

        /// <summary>Stands on the row read at the position (<see cref="Search"/> gives it); refuses one that was not read.</summary>
        public void SeekTo(long index)
        {
            if (filled == null || index < 0 || index >= filled.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index), index, "No row read at " + index);
            }
            MoveTo((int)index);
        }

        /// <summary>
        ///     Writes the rows read and added to the database the row is connected to, each inserted or, where its key is
        ///     taken, updated; without rows read, this row. The number of rows written.
        /// </summary>
        public long Insert()
        {
            if (filled == null)
            {
                WawiDatabase.Save(this);
                return 1;
            }
            int current = position;
            MoveTo(-1);
            for (int i = 0; i < filled.Count; i++)
            {
                Load(filled[i]);
                WawiDatabase.Save(this);
                filled[i] = Snapshot();
            }
            MoveTo(current);
            return filled.Count;
        }

        /// <summary>With rows read, the position of the first whose column holds the value (the row stands on it), or -1.</summary>
        private long SearchFilled(string column, object value)
        {
            Store();
            int found = filled.FindIndex(row => row.ContainsKey(column) && SameValue(row[column], value));
            MoveTo(found >= 0 ? found : filled.Count);
            return found;
        }

        /// <summary>With rows read, a new row after them, which the row stands on.</summary>
        private void AddFilled()
        {
            if (filled != null)
            {
                Store();
                filled.Add(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
                position = filled.Count - 1;
            }
        }

        /// <summary>Keeps the changes of the row it stands on, then stands on the one at the position (none past the ends).</summary>
        private void MoveTo(int index)
        {
            Store();
            position = index;
            Load(index >= 0 && index < filled.Count ? filled[index] : new Dictionary<string, object>());
        }

        private void Store()
        {
            if (filled != null && position >= 0 && position < filled.Count)
            {
                filled[position] = Snapshot();
            }
        }

        private Dictionary<string, object> Snapshot()
        {
            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (ColumnAccessor column in WriteColumns())
            {
                row[column.Column] = column.Get();
            }
            return row;
        }

        private void Load(Dictionary<string, object> row)
        {
            values.Clear();
            Id = 0;
            foreach (KeyValuePair<string, object> column in row)
            {
                SetColumn(column.Key, column.Value);
            }
        }

        /// <summary>Whether a value read equals the one looked for: numbers by their value, the rest by their text (case aside).</summary>
        private static bool SameValue(object read, object value)
        {
            if (read == null || read is DBNull || value == null)
            {
                return false;
            }
            if (IsNumeric(read) && IsNumeric(value))
            {
                return Convert.ToDecimal(read, CultureInfo.InvariantCulture) == Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            return string.Equals(Convert.ToString(read, CultureInfo.InvariantCulture), Convert.ToString(value, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsNumeric(object value)
        {
            TypeCode code = Convert.GetTypeCode(value);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        /// <summary>Whether the column is registered as the row's <see cref="Id"/> (<c>TableColumn.Type.PrimaryKey_ID</c>).</summary>
        private bool IsIdColumn(string column)
        {
            foreach (ColumnAccessor registered in ColumnMap)
            {
                if (registered.Property == nameof(Id) && string.Equals(registered.Column, column, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
