namespace nEXT.JTL
{
    /// <summary>The connection to the JTL-Wawi the program works on.</summary>
    public static class NConnection
    {
        private static DatabaseConnectionSettings databaseConnectionSettings;

        /// <summary>Where the Wawi's database is and who logs in ("Wawi" in appsettings.json), read when first asked for.</summary>
        public static DatabaseConnectionSettings DatabaseConnectionSettings
        {
            get { return databaseConnectionSettings ?? (databaseConnectionSettings = new DatabaseConnectionSettings()); }
        }
    }
}
