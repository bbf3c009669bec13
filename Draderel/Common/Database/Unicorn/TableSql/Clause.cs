namespace Draderel.Common.Database.Unicorn.TableSql
{
    /// <summary>A condition of <see cref="WawiSqlTable{T}"/>: the column equals the value.</summary>
    public sealed partial class Clause
    {
        public Clause(string column, object value)
        {
            Column = column;
            Value = value;
        }

        public string Column { get; }

        public object Value { get; }
    }
}
