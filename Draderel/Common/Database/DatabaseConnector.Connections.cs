using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The connectors that Hood's and Rakuten's files make: connected by a login's values, or for a shop.
    /// </summary>
    public partial class DatabaseConnector
    {
        public DatabaseConnector()
        {
        }

        /// <summary>A connector connected to the database of the login's values (the system is MariaDB's here).</summary>
        public DatabaseConnector(string user, string password, string database, string server, string connectionType)
        {
            Connect(new JtlAccess { User = user, Password = password, Database = database, Instance = server }, true);
        }

        /// <summary>A connector for the work of the shop (its id in the Unicorn).</summary>
        public DatabaseConnector(int shopId)
        {
            Id = shopId;
        }

        /// <summary>Runs the action on the Unicorn database.</summary>
        public void Unicorn(Action<DatabaseConnector> action)
        {
            DoWithUnicorn(action);
        }
    }
}
