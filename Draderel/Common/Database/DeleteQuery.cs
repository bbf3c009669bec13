/*
 * Collects column equalities on the table of T and deletes the matching rows in one statement.
 */
namespace Draderel.Common.Database
{
    /// <summary>
    ///     Deletes the rows of one table that match: <c>db.Delete&lt;T&gt;().Where(column, value).Execute()</c>.
    /// </summary>
    public class DeleteQuery<T> where T : TableObject, new()
    {
        private readonly DatabaseConnector db;
        private readonly T table = new T();
        private readonly Conditions conditions;

        internal DeleteQuery(DatabaseConnector db)
        {
            this.db = db;
            conditions = new Conditions(table);
        }

        public DeleteQuery<T> Where(Column column, object value)
        {
            conditions.Add(column, "=", value);
            return this;
        }

        public int Execute()
        {
            // The conditions' text follows the table name and their values are bound as
            // parameters; the result is the number of rows deleted.
            return db.Execute("DELETE FROM " + table.TableName + conditions, conditions.Parameters);
        }
    }
}
