using System;
using Draderel.Common.Logging;

namespace Draderel.Common.Debug
{
    /// <summary>
    ///     The record of what a connector sent to and got from its marketplace, one log line per request and answer.
    /// </summary>
    public static class FileLogger
    {
        public static void LogMarketplaceAction(string action, string direction, string connector, string shop, string marktplatzId, string kategorieId, string artikelId, Type type, string json, string result = null)
        {
            Log.Info("{0} {1} {2} {3} [{4}/{5}/{6}] {7}: {8} {9}", connector, shop, action, direction, marktplatzId, kategorieId, artikelId, type?.Name, json, result);
        }
    }
}
