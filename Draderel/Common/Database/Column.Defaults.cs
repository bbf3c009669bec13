using System;

namespace Draderel.Common.Database
{
    public partial class Column
    {
        /// <param name="nullable">Whether the column may hold no value.</param>
        /// <param name="defaultValue">The value the table gives a row that sets none.</param>
        public Column(string alias, string name, Type dataType, int length, bool nullable, object defaultValue)
            : this(alias, name, dataType, length)
        {
            Nullable = nullable;
            DefaultValue = defaultValue;
        }

        public bool Nullable { get; }

        public object DefaultValue { get; }
    }
}
