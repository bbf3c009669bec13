using System.Globalization;

namespace Draderel.Utils
{
    /// <summary>
    ///     Numbers that marketplaces answer as text.
    /// </summary>
    public static class Nummer
    {
        /// <summary>The whole number the text holds; 0 when it holds none.</summary>
        public static int Parse(string text)
        {
            int value;
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }
}
