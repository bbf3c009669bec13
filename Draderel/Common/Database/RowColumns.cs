using System;
using System.Collections.Generic;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The columns whose values a row keeps itself: added in the table's registration, asked for by the name the row
    ///     knows them by.
    /// </summary>
    public sealed class RowColumns
    {
        private readonly Dictionary<string, RowColumn> columns = new Dictionary<string, RowColumn>(StringComparer.OrdinalIgnoreCase);
        private readonly TableObject owner;

        internal RowColumns(TableObject owner)
        {
            this.owner = owner;
        }

        /// <summary>
        ///     The column of the name the row knows it by; null when the table registers none of it. Set, the column takes the
        ///     value given (<c>m_row.Col[".Aufpreis"] = 1.5m</c>); a column the table does not register is refused.
        /// </summary>
        public RowColumn this[string alias]
        {
            get
            {
                owner.EnsureRegistered();
                RowColumn column;
                return columns.TryGetValue(alias, out column) ? column : null;
            }
            set
            {
                RowColumn column = this[alias];
                if (column == null)
                {
                    throw new KeyNotFoundException("The row registers no column " + alias);
                }
                column.Value = value?.Value;
            }
        }

        /// <summary>
        ///     Adds the column. A column named as in the table (cName, kSprache) is read and written under that name; one
        ///     named without its type prefix (Artikel for kArtikel) is read through the property of that name.
        /// </summary>
        public void Add(Column column)
        {
            var value = new RowColumn();
            columns[column.Alias] = value;
            string name = column.Name;
            if (name.Length > 1 && "kcnfdbl".IndexOf(name[0]) >= 0 && char.IsUpper(name[1]))
            {
                owner.AddRowColumn(name, column.DataType, value);
            }
        }
    }
}
