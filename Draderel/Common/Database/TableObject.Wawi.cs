namespace Draderel.Common.Database
{
    /// <summary>
    ///     Registration as the RalveZa tables write it: a column with its kind and whether it may be empty.
    /// </summary>
    public abstract partial class TableObject
    {
        protected void RegisterColumn(string column, DbType type, bool nullable)
        {
            RegisterColumn(column, type, -1, nullable);
        }
    }
}
