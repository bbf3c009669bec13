namespace Draderel.Common.Database
{
    /// <summary>
    ///     What is known of a database.
    /// </summary>
    public class DatabaseInfo
    {
        public DatabaseInfo(string shortname)
        {
            Shortname = shortname ?? string.Empty;
        }

        public string Shortname { get; }
    }
}
