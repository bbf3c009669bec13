using System;
using System.Globalization;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     The time now, shown in a format, and as the UTC timestamp PostgreSQL writes.
    /// </summary>
    public class DateTimeHelper
    {
        private readonly DateTime utc = DateTime.UtcNow;
        private readonly string format;

        private DateTimeHelper(string format)
        {
            this.format = format;
        }

        /// <summary>The time now, shown as the format says.</summary>
        public static DateTimeHelper Parse(string format)
        {
            return new DateTimeHelper(format);
        }

        public string TimestampForPostgreSql
        {
            get { return utc.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        }

        public override string ToString()
        {
            return utc.ToLocalTime().ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
