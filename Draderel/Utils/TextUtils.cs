using System;

namespace Draderel.Utils
{
    public static class TextUtils
    {
        /// <summary>
        ///     <c>true</c> when the text holds more than white space (or, with <paramref name="whiteSpaceIsContent"/>, anything at all).
        /// </summary>
        public static bool HasContent(this string text, bool whiteSpaceIsContent = false)
        {
            return whiteSpaceIsContent ? !string.IsNullOrEmpty(text) : !string.IsNullOrWhiteSpace(text);
        }

        /// <summary>
        ///     Parses the text and hands the value on when it could be parsed.
        /// </summary>
        public static bool TryParse<T>(string text, Func<string, T> parse, Action<T> onParsed)
        {
            T value;
            try
            {
                value = parse(text);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException)
            {
                return false;
            }
            onParsed(value);
            return true;
        }
    }
}
