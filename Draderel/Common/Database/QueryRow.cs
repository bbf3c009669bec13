using System;
using System.Collections.Generic;
using System.Data;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A row a <see cref="QueryBuilder"/> read: its values by column.
    /// </summary>
    public class QueryRow
    {
        internal QueryRow(IDataRecord record)
        {
            Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < record.FieldCount; i++)
            {
                Values[record.GetName(i)] = record.IsDBNull(i) ? null : record.GetValue(i);
            }
        }

        public Dictionary<string, object> Values { get; }

        /// <summary>The column's value as text; empty when the row holds none.</summary>
        public string Value(object column)
        {
            object value;
            return Values.TryGetValue(column.ToString(), out value) && value != null ? Convert.ToString(value) : string.Empty;
        }
    }
}
