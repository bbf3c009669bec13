using System;

namespace Draderel.Common.Database
{
    /// <summary>The rows that keep their columns' values themselves (<c>m_row.Col[".cName"].String()</c>).</summary>
    public abstract partial class TableObject
    {
        private Row row;

        /// <summary>The values the row keeps itself, by column.</summary>
        protected Row m_row
        {
            get { return row ?? (row = new Row(this)); }
        }

        /// <summary>Writes the row: inserts it, or updates the row of its key.</summary>
        public void Save(DatabaseConnector databaseConnector)
        {
            databaseConnector.Save(this);
        }

        /// <summary>Registers the row's columns if it has not yet.</summary>
        internal void EnsureRegistered()
        {
            _ = ColumnMap;
        }

        internal void AddRowColumn(string column, Type type, RowColumn value)
        {
            Add(new ColumnAccessor(column, column, type, () => value.Value, read => value.Value = read, false));
        }
    }
}
