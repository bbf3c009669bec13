namespace Draderel.Common.Database.Unicorn.TableSql
{
    /// <summary>A clause of a set of clauses by column (<see cref="WawiSqlTable{T}.FindMulti(DatabaseConnector, System.Collections.Generic.Dictionary{string, Clause})"/>).</summary>
    public sealed partial class Clause
    {
        /// <param name="parameter">Whether the value is sent as a parameter (not written into the statement).</param>
        public Clause(object value, ClauseGlue glue, ClauseComparer comparer, bool parameter)
        {
            Value = value;
            Glue = glue;
            Comparer = comparer;
        }

        public ClauseGlue Glue { get; }

        public ClauseComparer Comparer { get; }
    }
}
