/*
 * Splits a street line into street and house number, keeping all of it as the street when no split
 * fits.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Draderel.Common.Utils
{
    public static class AddressUtils
    {
        /// <summary>
        /// A lazy street part, then a trailing number with an optional letter and an optional
        /// range: "Weg 3-5" gives "Weg" and "3-5".
        /// </summary>
        private static readonly Regex streetAndNumber = new Regex(@"^(?<strasse>.*?)\s*(?<nummer>\d+\s*[a-zA-Z]?(\s*[-/]\s*\d+\s*[a-zA-Z]?)?)\s*$");

        /// <summary>
        ///     Splits "Hauptstraße 12a" into "Strasse" and "Hausnummer"; without a number all is the street.
        /// </summary>
        public static Dictionary<string, string> trenneStrasseHausnummer(string strasse)
        {
            string text = (strasse ?? string.Empty).Trim();
            Match match = streetAndNumber.Match(text);
            // A bare number such as "12" leaves the street part empty, so it is kept whole as the
            // street.
            bool split = match.Success && match.Groups["strasse"].Value.Length > 0;
            return new Dictionary<string, string>
            {
                { "Strasse", split ? match.Groups["strasse"].Value : text },
                { "Hausnummer", split ? match.Groups["nummer"].Value : string.Empty },
            };
        }
    }
}
