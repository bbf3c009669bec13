using Draderel.Common.Database;

namespace nEXT.JTL
{
    /// <summary>The login of the JTL-Wawi the program works on, as declared under "Wawi" in appsettings.json.</summary>
    public class DatabaseConnectionSettings : Login
    {
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">No Wawi is declared.</exception>
        public DatabaseConnectionSettings()
        {
            LoadFromSettings("Wawi");
        }

        /// <summary>The server's host, without the SQL Server instance ("host\instance").</summary>
        public string Server
        {
            get { return (Instance ?? string.Empty).Split('\\')[0]; }
        }

        /// <summary>The user who logs in.</summary>
        public string UserName
        {
            get { return User; }
        }
    }
}
