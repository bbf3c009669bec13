using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A column: in a query its name, or the name of the property a table maps to it; in a table's registration the
    ///     database column (<see cref="Field"/>), its property (<see cref="Name"/>) and whether it is the key.
    /// </summary>
    public partial class Column
    {
        public Column()
        {
        }

        public Column(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public string Field { get; set; }

        /// <summary>Reads the property (the table's registration).</summary>
        public Func<object> Property { get; set; }

        public bool Key { get; set; }

        /// <summary>The row's value of the column (<c>this.Columns</c> of a row).</summary>
        public object Value { get; set; }

        /// <summary>The column of the name in the table, to be given its property by <see cref="Parameter"/>.</summary>
        public static Column New(string field)
        {
            return new Column { Field = field };
        }

        /// <summary>The column with its SQL parameter (<c>@Kunde</c>), which names its property (Kunde).</summary>
        public Column Parameter(string parameter, System.Data.SqlDbType type, int size = 0)
        {
            Name = parameter.TrimStart('@');
            return this;
        }

        /// <summary>The condition that compares the column with the value, as SQL.</summary>
        public string FormatCompareTo(EComparisonOperator comparison, object value)
        {
            return "`" + (Field ?? Name) + "` " + (comparison == EComparisonOperator.EQUALS ? "=" : "<>") + " '"
                   + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(value)) + "'";
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
