namespace Draderel.Common.Database
{
    /// <summary>
    ///     A statement as the older Wawi tables (out/WawiV1) run it.
    /// </summary>
    public partial class DatabaseConnector
    {
        /// <summary>Runs the statement; the number of rows it touched.</summary>
        public int ExecuteNonQuery(string sql)
        {
            return Execute(sql);
        }
    }
}
