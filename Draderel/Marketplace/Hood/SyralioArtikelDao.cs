using System.Collections.Generic;
using Draderel.Common.Database;

namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     The states of the articles put up at Hood, kept for the running program (by Wawi and article number).
    /// </summary>
    public static class SyralioArtikelDao
    {
        private static readonly Dictionary<string, SyralioArtikelState> States = new Dictionary<string, SyralioArtikelState>();

        public static void UpdateStatus(DatabaseConnector wawi, string id, SyralioArtikelState state)
        {
            lock (States)
            {
                States[Key(wawi, id)] = state;
            }
        }

        public static void Delete(DatabaseConnector wawi, string id)
        {
            lock (States)
            {
                States.Remove(Key(wawi, id));
            }
        }

        /// <summary>The article's state; null for an article never put up.</summary>
        public static SyralioArtikelState? GetStatus(DatabaseConnector wawi, string id)
        {
            lock (States)
            {
                SyralioArtikelState state;
                return States.TryGetValue(Key(wawi, id), out state) ? state : (SyralioArtikelState?)null;
            }
        }

        private static string Key(DatabaseConnector wawi, string id)
        {
            return (wawi?.Id ?? 0) + "/" + id;
        }
    }
}
