using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>A row of a table by its name, its columns kept as values (<see cref="WawiQuery"/>, <see cref="TableConnection"/>).</summary>
    public sealed class WawiDataRow : TableObject
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        private readonly string tableName;

        public WawiDataRow()
        {
        }

        public WawiDataRow(string tableName)
        {
            this.tableName = tableName;
        }

        public override string TableName => tableName;

        protected override void RegisterColumns()
        {
        }

        public new void SetValue(string column, object value)
        {
            SetColumn(column, value);
        }

        /// <summary>The row as a row of the table class <typeparamref name="T"/>.</summary>
        public T To<T>() where T : TableObject, new()
        {
            return (T)To(new T());
        }

        internal TableObject To(TableObject row)
        {
            foreach (ColumnAccessor column in WriteColumns().Where(c => c.Property != nameof(Id)))
            {
                row.SetColumn(column.Column, column.Get());
            }
            row.WawiDatabase = WawiDatabase;
            return row;
        }

        /// <summary>A new row of the table class whose table is the one named; a plain row where no class has it.</summary>
        internal static TableObject Create(string tableName)
        {
            lock (types)
            {
                if (types.Count == 0)
                {
                    foreach (Type type in typeof(TableObject).Assembly.GetTypes().Where(t => !t.IsAbstract && typeof(TableObject).IsAssignableFrom(t) && t != typeof(WawiDataRow)))
                    {
                        try
                        {
                            string name = Prototype(type).TableName;
                            name = name.Substring(name.LastIndexOf('.') + 1);
                            if (!types.ContainsKey(name))
                            {
                                types[name] = type;
                            }
                        }
                        catch (Exception)
                        {
                            // a table class that can't be made without its arguments names no table here
                        }
                    }
                }
                Type found;
                return types.TryGetValue(tableName, out found) ? (TableObject)Activator.CreateInstance(found, true) : new WawiDataRow(tableName);
            }
        }
    }
}
