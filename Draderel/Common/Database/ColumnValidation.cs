using System;
using System.Data.SqlTypes;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The rules a column's value keeps when the row is written (<c>this.Validation&lt;TVersandPos, int?&gt;().Required()</c>).
    /// </summary>
    public class ColumnValidation<TRow, TValue>
    {
        private Func<string, object, object> rules = (column, value) => value;

        /// <summary>Refuses to write the row without a value.</summary>
        public ColumnValidation<TRow, TValue> Required()
        {
            return Then((column, value) =>
            {
                if (value == null)
                {
                    throw new DatabaseException(string.Format("{0}.{1} needs a value", typeof(TRow).Name, column), null);
                }
                return value;
            });
        }

        /// <summary>Refuses to write a text longer than the column holds.</summary>
        public ColumnValidation<TRow, TValue> MaximalLength(int length)
        {
            return Then((column, value) =>
            {
                if (value is string && ((string)value).Length > length)
                {
                    throw new DatabaseException(string.Format("{0}.{1} holds at most {2} characters", typeof(TRow).Name, column, length), null);
                }
                return value;
            });
        }

        /// <summary>Writes a date before the earliest the database holds as null.</summary>
        public ColumnValidation<TRow, TValue> NullIfBelowMinimalDateTime()
        {
            return Then((column, value) => value is DateTime && (DateTime)value < SqlDateTime.MinValue.Value ? null : value);
        }

        internal object Apply(string column, object value)
        {
            return rules(column, value);
        }

        private ColumnValidation<TRow, TValue> Then(Func<string, object, object> rule)
        {
            Func<string, object, object> before = rules;
            rules = (column, value) => rule(column, before(column, value));
            return this;
        }
    }
}
