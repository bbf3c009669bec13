namespace Draderel.Common.Database
{
    /// <summary>A delete whose table is named next: <c>db.Delete().From&lt;T&gt;()</c>.</summary>
    public sealed class DeleteStatement
    {
        private readonly DatabaseConnector db;

        internal DeleteStatement(DatabaseConnector db)
        {
            this.db = db;
        }

        /// <summary>Deletes from the table of <typeparamref name="T"/>.</summary>
        public DeleteWhere<T> From<T>() where T : TableObject, new()
        {
            return new DeleteWhere<T>(db);
        }
    }
}
