using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Settings;

namespace Draderel.Utils
{
    public static class TimeUtils
    {
        /// <summary>
        ///     Whether now is in one of the time spans; with none given, always.
        /// </summary>
        public static bool IsInRange(List<OrderTimeSpan> timeSpans)
        {
            return timeSpans == null || timeSpans.Count == 0 || timeSpans.Any(span => span.Contains(DateTime.Now.TimeOfDay));
        }
    }
}
