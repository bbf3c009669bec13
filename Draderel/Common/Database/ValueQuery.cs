/*
 * Holds a FromQuery and a column name. Sql turns them into a statement that selects that column
 * from the query's table, under the query's conditions, limited to one row.
 */
namespace Draderel.Common.Database
{
    /// <summary>The value of one column of the rows a <see cref="FromQuery{T}"/> finds (<see cref="DatabaseConnector.QuerySingleValue"/>).</summary>
    public sealed class ValueQuery<T, TValue> where T : TableObject, new()
    {
        internal ValueQuery(FromQuery<T> from, string column)
        {
            From = from;
            Column = column;
        }

        internal FromQuery<T> From { get; }

        internal string Column { get; }

        internal string Sql
        {
            get
            {
                // The table and column names go into the text rather than into parameters, so they
                // are checked before being joined in.
                TableObject.AssertNoInjection(null, From.Table.TableName, Column);
                return "SELECT `" + Column + "` FROM " + From.Table.TableName + From.Conditions + " LIMIT 1";
            }
        }
    }
}
