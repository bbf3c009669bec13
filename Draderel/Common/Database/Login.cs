using System.Collections.Generic;
using System.IO;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Where a database is and who logs in. <see cref="Instance"/> is the server, as JTL names it ("host\instance").
    /// </summary>
    public abstract class Login
    {
        public const string SettingsFile = "appsettings.json";

        public string Instance { get; set; }
        public uint Port { get; set; } = 3306;
        public string Database { get; set; }
        public string User { get; set; }
        public string Password { get; set; }

        /// <summary>
        ///     Fills the login from its entry in appsettings.json beside the program.
        /// </summary>
        /// <exception cref="KeyNotFoundException">There is no such entry.</exception>
        protected void LoadFromSettings(string name)
        {
            string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, SettingsFile);
            JToken entry = File.Exists(path) ? JObject.Parse(File.ReadAllText(path))[name] : null;
            if (entry == null)
            {
                throw new KeyNotFoundException(string.Format("No database '{0}' declared in {1}", name, path));
            }
            JsonConvert.PopulateObject(entry.ToString(), this);
        }

        public string ToConnectionString(bool pooling)
        {
            string server = Instance ?? string.Empty;
            if (server.Contains(@"\"))
            {
                server = server.Substring(0, server.IndexOf('\\'));
            }
            return new MySqlConnectionStringBuilder
            {
                Server = server,
                Port = Port,
                Database = Database,
                UserID = User,
                Password = Password,
                Pooling = pooling,
                AllowUserVariables = true,
                CharacterSet = "utf8mb4",
                SslMode = MySqlSslMode.None
            }.ConnectionString;
        }
    }
}
