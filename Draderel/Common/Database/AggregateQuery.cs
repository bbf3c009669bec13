/*
 * Builds and runs one aggregate SELECT over the table of T: the query keeps the chosen function
 * and the collected conditions, and ExecuteInt64 joins them into SQL, passing the condition values
 * as parameters.
 */
using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     An aggregate over one table: <c>db.AggregateFunction&lt;T&gt;().Count(column).Where(column, value).ExecuteInt64()</c>.
    /// </summary>
    public class AggregateQuery<T> where T : TableObject, new()
    {
        private readonly DatabaseConnector db;
        private readonly T table = new T();
        private readonly Conditions conditions;
        /// <summary>
        /// Counting all rows is the default, so ExecuteInt64 without a Count call counts rows.
        /// </summary>
        private string function = "COUNT(*)";

        internal AggregateQuery(DatabaseConnector db)
        {
            this.db = db;
            conditions = new Conditions(table);
        }

        public AggregateQuery<T> Count()
        {
            function = "COUNT(*)";
            return this;
        }

        public AggregateQuery<T> Count(Column column)
        {
            // ColumnOf maps the column's name to its table column; COUNT(column) skips rows where
            // it is null.
            function = "COUNT(`" + table.ColumnOf(column.Name) + "`)";
            return this;
        }

        public AggregateQuery<T> Where(Column column, object value)
        {
            return Where(column, "=", value);
        }

        public AggregateQuery<T> Where(Column column, string op, object value)
        {
            conditions.Add(column, op, value);
            return this;
        }

        public long ExecuteInt64()
        {
            object value = db.ExecuteScalar("SELECT " + function + " FROM " + table.TableName + conditions, conditions.Parameters);
            // An empty or null result reads as 0.
            return value == null || value is DBNull ? 0 : Convert.ToInt64(value);
        }
    }
}
