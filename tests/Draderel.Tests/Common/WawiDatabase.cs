using Draderel.Common.Database;

namespace Draderel.Tests.Common
{
    /// <summary>
    ///     The JTL-Wawi of the MariaDB stand-in (database dbo), as a shop's settings name it.
    /// </summary>
    public static class WawiDatabase
    {
        /// <summary>
        /// A new JtlAccess on every read, so a test that changes its copy leaves the other tests'
        /// copies as they were.
        /// </summary>
        public static JtlAccess Access => new JtlAccess { Instance = "127.0.0.1", Database = "dbo", User = "unicorn", Password = "unicorn" };

        public static void Execute(string sql)
        {
            DatabaseConnector.DoWith(wawi => wawi.Execute(sql), Access);
        }
    }
}
