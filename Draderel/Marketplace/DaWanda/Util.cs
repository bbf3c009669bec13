using System;
using System.Globalization;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     Timestamps in local time.
    /// </summary>
    public static class Util
    {
        /// <summary>The local time of a UTC timestamp (yyyy-MM-dd HH:mm:ss), in the same form.</summary>
        public static string CreateLocalTimeStamp(string utcTimestamp)
        {
            DateTime utc = DateTime.SpecifyKind(DateTime.ParseExact(utcTimestamp, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), DateTimeKind.Utc);
            return utc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
