using System;
using System.Globalization;

namespace nEXT.JTL
{
    /// <summary>Helpers of the JTL connector's runtime.</summary>
    public static class Runtime
    {
        /// <summary>Conversions of the values read from settings and configurations.</summary>
        public static class Util
        {
            /// <summary>The value as a number; the fallback when it is none or not one.</summary>
            public static long ToLong(object value, long fallback)
            {
                long number;
                return long.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                    ? number
                    : fallback;
            }

            /// <summary>The value as a number; the fallback when it is none or not one.</summary>
            public static int ToInt(object value, int fallback)
            {
                int number;
                return int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                    ? number
                    : fallback;
            }
        }
    }
}
