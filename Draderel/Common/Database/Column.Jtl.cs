using System;
using System.Linq.Expressions;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The columns of the JTL NewTable rows, named by their properties (<c>Column.Int(() =&gt; Sortierung)</c>) and
    ///     in the table by the JTL convention.
    /// </summary>
    public partial class Column
    {
        public static Column Int(Expression<Func<int>> property)
        {
            return Of(property.Body, typeof(int));
        }

        public static Column String(Expression<Func<string>> property)
        {
            return Of(property.Body, typeof(string));
        }

        public static Column Byte(Expression<Func<byte>> property)
        {
            return Of(property.Body, typeof(byte));
        }

        private static Column Of(Expression body, Type type)
        {
            string name = ((MemberExpression)body).Member.Name;
            return new Column(name) { Field = JtlName(name, type) };
        }

        /// <summary>
        ///     The JTL column of a property: its name after the prefix of its type, c for a text or a Y/N flag, n for a
        ///     number, f for a decimal, d for a date, b for binary data (tAttribut.nSortierung, tHintergrundDienst.cAktiv).
        /// </summary>
        public static string JtlName(string property, Type type)
        {
            Type target = System.Nullable.GetUnderlyingType(type) ?? type;
            string prefix = target == typeof(string) || target == typeof(bool) ? "c"
                : target == typeof(decimal) || target == typeof(double) || target == typeof(float) ? "f"
                : target == typeof(DateTime) ? "d"
                : target == typeof(byte[]) ? "b"
                : "n";
            return prefix + property;
        }
    }
}
