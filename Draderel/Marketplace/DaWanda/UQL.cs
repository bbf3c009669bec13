using Draderel.Common.Logging;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     The DaWanda connector's log, and the date a comment has before it is written.
    /// </summary>
    public static class UQL
    {
        /// <summary>The date of a comment that was not written yet.</summary>
        public const string STUB_YYYY_MM_DD_hh_mm = "0000-00-00 00:00";

        public static void LogError(LogType type, string message)
        {
            Log.Error("{0}: {1}", type, message);
        }

        public static void LogWarning(LogType type, string message)
        {
            Log.Warning("{0}: {1}", type, message);
        }
    }
}
