using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A column of the tables that keep their values in the row (<see cref="TableObject.m_row"/>): the name the row
    ///     knows it by, the column, its type and its length.
    /// </summary>
    public partial class Column
    {
        public Column(string alias, string name, Type dataType, int length)
        {
            Alias = alias;
            Name = name;
            DataType = dataType;
            Length = length;
        }

        /// <summary>The name the row's properties ask for the column by (<c>m_row.Col[".cName"]</c>).</summary>
        public string Alias { get; }

        public Type DataType { get; }

        /// <summary>The column's length; -1 when it has none.</summary>
        public int Length { get; }
    }
}
