using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The registrations of the table generations that keep their values in the row: by <see cref="ColumnFlags"/> and
    ///     <c>Columns[name, type]</c>, by the row's indexer (<see cref="MssqlType"/>), and by <see cref="COLUMN_TYPE"/>.
    /// </summary>
    public abstract partial class TableObject
    {
        /// <summary>The kinds of column, as the Lorbemex tables register them.</summary>
        public enum COLUMN_TYPE
        {
            INT,
            LONG,
            FLOAT,
            DECIMAL,
            STRING,
            STRING_EMPTY,
        }

        /// <summary>The SQL Server types of the columns, as the generated tables register them.</summary>
        public enum MssqlType
        {
            INT,
            TINYINT,
            DECIMAL,
            FLOAT,
            NVARCHAR,
            DATETIME,
            SMALLDATETIME,
            VARBINARY,
        }

        private List<ColumnFlags> columnFlags;

        /// <summary>The table's columns; setting them registers each, its value kept in the row (<c>Columns[name, type]</c>).</summary>
        protected List<ColumnFlags> ColumnFlags
        {
            get
            {
                return columnFlags;
            }
            set
            {
                columnFlags = value;
                foreach (ColumnFlags flags in value)
                {
                    string column = flags.Name;
                    Add(new ColumnAccessor(column, column, flags.Type, () => GetValue(column), v => values[column] = v, flags.Key));
                }
            }
        }

        /// <param name="key">Whether the column is (a part of) the table's key.</param>
        /// <param name="identity">Whether the database hands out its values.</param>
        protected void RegisterColumn(string column, string property, COLUMN_TYPE type, PropertyInfo info, bool key = false, bool identity = false)
        {
            RegisterColumn(column, property, key);
        }

        /// <summary>Registers the column for the property, whose value the row keeps (<see cref="this[string]"/>).</summary>
        protected void RegisterColumn(string property, string column, MssqlType type, int length = 0, bool isNullable = true, bool isKey = false, bool isReadOnly = false)
        {
            PropertyInfo info = GetType().GetProperty(property);
            Add(new ColumnAccessor(column, property, info.PropertyType, () => GetValue(column), v => values[column] = v, isKey));
        }

        /// <summary>The value of the column the property is registered for, as the property's type.</summary>
        protected dynamic this[string property]
        {
            get
            {
                ColumnAccessor column = ColumnMap.First(c => c.Property == property);
                return ToType(GetValue(column.Column), column.Type);
            }
            set
            {
                values[ColumnMap.First(c => c.Property == property).Column] = value;
            }
        }

        /// <summary>The table's key column by the JTL convention (tKontodaten: kKontodaten).</summary>
        protected string ColumnId
        {
            get { return ConventionalKey; }
        }

        /// <summary>Registers the key column, read and written as the row's <see cref="Id"/>.</summary>
        protected void AddColumnPK(string column, int size)
        {
            Add(new ColumnAccessor(column, nameof(Id), typeof(int), () => Id, value => Id = (int)value, true));
        }

        /// <summary>Registers the column for the property its parameter names (<see cref="Column.Parameter"/>).</summary>
        protected void AddColumn(Column column)
        {
            RegisterColumn(column.Field, column.Name, column.Key);
        }

        protected long GetLong(string column)
        {
            return GetField<long>(column);
        }

        protected short GetShort(string column)
        {
            return GetField<short>(column);
        }

        protected bool GetBoolean(string column)
        {
            return GetField<bool>(column);
        }

        protected DateTime? GetDateTime(string column)
        {
            return GetField<DateTime?>(column);
        }

        /// <summary>The row's value of the column as the type; the type's default when the row holds none.</summary>
        internal object GetColumnValue(string column, Type type)
        {
            ColumnAccessor accessor = WriteColumns().FirstOrDefault(c => string.Equals(c.Column, column, StringComparison.OrdinalIgnoreCase));
            return ToType(accessor?.Get(), type);
        }
    }
}
