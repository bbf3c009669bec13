using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     One column of one row: its name in the table, the property that stands for it, and how to read and write it.
    /// </summary>
    internal sealed class ColumnAccessor
    {
        public ColumnAccessor(string column, string property, Type type, Func<object> get, Action<object> set, bool key)
        {
            Column = column;
            Property = property;
            Type = type;
            Get = get;
            Set = set;
            Key = key;
        }

        public string Column { get; }

        public string Property { get; }

        public Type Type { get; }

        public Func<object> Get { get; }

        public Action<object> Set { get; }

        /// <summary>Whether the column is the table's key.</summary>
        public bool Key { get; }
    }
}
