using System;
using System.Collections;
using System.Collections.Generic;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A row of a table by its name, as its columns' values in order (<see cref="TableConnection"/>); where it is to be
    ///     found, with the condition (SQL) that finds it.
    /// </summary>
    public sealed class Struct : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();

        public Struct(string tableName)
        {
            TableName = tableName;
        }

        public Struct(string tableName, string condition)
            : this(tableName)
        {
            Condition = condition;
        }

        public string TableName { get; }

        /// <summary>The condition (SQL) that finds the row; null when none is given.</summary>
        public string Condition { get; }

        /// <summary>Sets the column's value; a column the row holds keeps its place.</summary>
        public void Add(string column, object value)
        {
            int index = values.FindIndex(v => string.Equals(v.Key, column, StringComparison.OrdinalIgnoreCase));
            if (index >= 0)
            {
                values[index] = new KeyValuePair<string, object>(values[index].Key, value);
            }
            else
            {
                values.Add(new KeyValuePair<string, object>(column, value));
            }
        }

        public void Append(string column, object value)
        {
            Add(column, value);
        }

        /// <summary>Sets the columns of the other row, over those this one holds.</summary>
        public void Append(Struct row)
        {
            foreach (KeyValuePair<string, object> value in row)
            {
                Add(value.Key, value.Value);
            }
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
