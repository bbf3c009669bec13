namespace Draderel.Common.Database.Unicorn.TableAdapters
{
    /// <summary>
    ///     Reads rows of one kind from the Unicorn database; made by <see cref="DatabaseConnector.GetTable{T}"/>.
    /// </summary>
    public abstract class UnicornDataAdapter
    {
        /// <summary>The Unicorn database the rows are read from.</summary>
        public DatabaseConnector Connector { get; internal set; }
    }
}
