using System;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    ///     A column of a table class with what <see cref="DatabaseConnector.GetByAttribute"/> does with it: the value it
    ///     must hold, or the order it sorts the rows in.
    /// </summary>
    public class Attribute
    {
        /// <param name="database">The database the value is looked up in.</param>
        public Attribute(string name, object value, Type table, DatabaseConnector database)
        {
            Name = name;
            Value = value;
            Table = table;
        }

        private Attribute(string name, Type table, string order)
        {
            Name = name;
            Table = table;
            Order = order;
        }

        public string Name { get; }

        public object Value { get; }

        public Type Table { get; }

        /// <summary>The order the rows are sorted in by the column (<see cref="Constants.ASCENDING"/>); null when it is a condition.</summary>
        public string Order { get; }

        /// <summary>The column of the table that the rows are sorted by, in the order given.</summary>
        public static Attribute Parameterize(string name, Type table, string order)
        {
            return new Attribute(name, table, order);
        }
    }
}
