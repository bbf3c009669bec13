using System;
using Draderel.Common.Logging;

namespace Draderel.Marketplace.MeinPaket
{
    /// <summary>
    ///     The MeinPaket connector's logging: a message at a level of detail, an exception.
    /// </summary>
    public static class MyHelper
    {
        /// <summary>Logs the message; level 1 is the most important, higher levels are details.</summary>
        public static void LogLevelWrite(string message, int level)
        {
            if (level <= 1)
            {
                Log.Info("MeinPaket: {0}", message);
            }
            else
            {
                Log.Verbose("MeinPaket: {0}", message);
            }
        }

        public static void LogException(Exception exception)
        {
            Log.Error("MeinPaket", exception);
        }
    }
}
