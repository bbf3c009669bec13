using System;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    ///     Marks the property that stands for a column of the table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TableColumnAttribute : Attribute
    {
        public TableColumnAttribute(string column)
        {
            Column = column;
        }

        public string Column { get; }
    }
}
