namespace Draderel.Common.Database
{
    /// <summary>Deletes and changes of rows narrowed by conditions on their properties (the NewTable queue, TQueue).</summary>
    public partial class DatabaseConnector
    {
        /// <summary>A delete; its table is named next (<see cref="DeleteStatement.From{T}"/>).</summary>
        public DeleteStatement Delete()
        {
            return new DeleteStatement(this);
        }

        /// <summary>A change of rows of the table of <typeparamref name="T"/>.</summary>
        public UpdateWhere<T> Update<T>() where T : TableObject, new()
        {
            return new UpdateWhere<T>(this);
        }
    }
}
