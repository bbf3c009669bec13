using System;
using System.Globalization;

namespace Draderel.Common.Database
{
    public sealed partial class RowColumn
    {
        /// <summary>A value to set a column to (<c>m_row.Col[".Aufpreis"] = value</c>).</summary>
        public static implicit operator RowColumn(decimal value)
        {
            return new RowColumn { Value = value };
        }

        /// <summary>The column's value as a number; 0 when the row holds none.</summary>
        public static implicit operator decimal(RowColumn column)
        {
            object value = column?.Value;
            return value == null ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }
    }
}
