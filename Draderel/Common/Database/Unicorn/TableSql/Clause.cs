namespace Draderel.Common.Database.Unicorn.TableSql
{
    /// <summary>A condition of <see cref="WawiSqlTable{T}"/>: the column equals the value.</summary>
    public sealed class Clause
    {
        /// <summary>The condition on the column it is given for.</summary>
        public Clause(object value)
        {
            Value = value;
        }

        public Clause(string column, object value)
        {
            Column = column;
            Value = value;
        }

        public string Column { get; }

        public object Value { get; }
    }
}
