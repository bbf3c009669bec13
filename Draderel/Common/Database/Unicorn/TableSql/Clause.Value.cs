namespace Draderel.Common.Database.Unicorn.TableSql
{
    public sealed partial class Clause
    {
        /// <summary>The column equals the value; the column is the one the set of clauses gives it for.</summary>
        public Clause(object value)
        {
            Value = value;
        }
    }
}
