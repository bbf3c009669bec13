/*
 * Hands every caller one shared Unicorn connection, made on the first call and kept for later
 * ones.
 */
using Draderel.Common.Database.Unicorn;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The program's connection to the Unicorn database, opened on first use.
    /// </summary>
    public static class BaseDaten
    {
        private static readonly object connecting = new object();
        private static DatabaseConnector unicorn;

        public static DatabaseConnector Get()
        {
            // The lock lets only one caller open the connection; if Connect throws, the field
            // stays null and the next call tries again.
            lock (connecting)
            {
                if (unicorn == null)
                {
                    var db = new DatabaseConnector();
                    db.Connect(new UnicornLogin(), true);
                    unicorn = db;
                }
                return unicorn;
            }
        }
    }
}
