using System;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     A time of day in which a shop's orders are synced, from <see cref="From"/> to <see cref="To"/> (over midnight when To is earlier).
    /// </summary>
    public class OrderTimeSpan
    {
        public TimeSpan From { get; set; }

        public TimeSpan To { get; set; }

        public bool Contains(TimeSpan time)
        {
            return From <= To ? time >= From && time <= To : time >= From || time <= To;
        }
    }
}
