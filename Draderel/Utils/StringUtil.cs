using System.Text.RegularExpressions;

namespace Draderel.Utils
{
    /// <summary>
    ///     Texts made fit for one line of a log or an error list.
    /// </summary>
    public static class StringUtil
    {
        /// <summary>The text with its line and block breaks (CR, LF, tabs, form feeds) turned into single blanks.</summary>
        public static string RemoveBlockSeparators(string text)
        {
            return text == null ? null : Regex.Replace(text, @"[\r\n\t\f\v]+", " ");
        }

        /// <summary>The text with its line breaks turned into single blanks.</summary>
        public static string RemoveLineBreaks(this string text)
        {
            return text == null ? null : Regex.Replace(text, @"[\r\n]+", " ");
        }
    }
}
