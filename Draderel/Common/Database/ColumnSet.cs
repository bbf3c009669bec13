using System;
using System.Collections;
using System.Collections.Generic;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     <see cref="TableObject.Columns"/>: in queries, the columns by the names of their properties
    ///     (<c>TVersand.Columns.IdentCode</c>); in a table's registration, the columns it adds.
    /// </summary>
    public sealed class ColumnSet : IEnumerable<Column>
    {
        internal static readonly ColumnSet Instance = new ColumnSet(null);

        private readonly IEnumerable<Column> columns;
        private readonly TableObject row;

        internal ColumnSet(IEnumerable<Column> columns, TableObject row = null)
        {
            this.columns = columns;
            this.row = row;
        }

        /// <summary>The row's value of the column, as the type (<see cref="Unicorn.DbUnicorn"/>); the type's default when it holds none.</summary>
        public object this[string column, Type type]
        {
            get { return row.GetColumnValue(column, type); }
            set { row.SetColumn(column, value); }
        }

        public Column Id => new Column(nameof(Id));

        public Column IdentCode => new Column(nameof(IdentCode));

        public Column Lieferschein => new Column(nameof(Lieferschein));

        public Column LieferscheinPos => new Column(nameof(LieferscheinPos));

        public Column Logistik => new Column(nameof(Logistik));

        public Column Versand => new Column(nameof(Versand));

        internal IEnumerable<Column> Registered => columns ?? new Column[0];

        /// <summary>Registers the column of the name; its value is kept as the row's value.</summary>
        public void Add(string column)
        {
            TableObject.Registering(new Column { Field = column, Name = column });
        }

        /// <summary>Registers the column with the table that registers its columns now.</summary>
        public void Add(Column column)
        {
            TableObject.Registering(column);
        }

        public IEnumerator<Column> GetEnumerator()
        {
            return Registered.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public static implicit operator ColumnSet(Column[] columns)
        {
            return new ColumnSet(columns);
        }
    }
}
