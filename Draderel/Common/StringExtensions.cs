namespace Draderel.Common
{
    public static class StringExtensions
    {
        /// <summary>The text without surrounding blanks, in lower case; null stays null.</summary>
        public static string TrimToLower(this string text)
        {
            // Lower case here follows the thread's current culture, unlike ToU's invariant upper
            // case.
            return text?.Trim().ToLower();
        }

        /// <summary>The text without surrounding blanks, in upper case (a Wawi's type code: SELECTBOX); null stays null.</summary>
        public static string ToU(this string text)
        {
            return text?.Trim().ToUpperInvariant();
        }
    }
}
