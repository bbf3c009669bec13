using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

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

        /// <summary>
        ///     The value parsed from the text, or the fallback when it can't be parsed.
        /// </summary>
        public static T CatchParseErrors<T>(string text, Func<string, T> parse, T fallback)
        {
            T value = fallback;
            TryParse(text, parse, parsed => value = parsed);
            return value;
        }

        /// <summary>
        ///     The number that the first nine digits in the text make, or 0 when it holds none.
        /// </summary>
        public static int ExtractDigitsToInt(string text)
        {
            string digits = new string((text ?? string.Empty).Where(char.IsDigit).Take(9).ToArray());
            return digits.Length == 0 ? 0 : int.Parse(digits);
        }

        /// <summary>The text cut to at most the length given.</summary>
        public static string Cut(this string text, int length)
        {
            return text == null || text.Length <= length ? text : text.Substring(0, length);
        }

        /// <summary>The text without any of the parts given.</summary>
        public static string Remove(this string text, params string[] parts)
        {
            return parts.Aggregate(text ?? string.Empty, (current, part) => current.Replace(part, string.Empty));
        }

        /// <summary>The values a text holds, separated by <c>;</c>, <c>,</c>, <c>|</c> or white space (several EANs).</summary>
        public static List<string> SplitMultiple(this string text)
        {
            return (text ?? string.Empty).Split(new[] { ';', ',', '|', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>The values the text holds (<see cref="SplitMultiple"/>), joined with the separator.</summary>
        public static string Join(this string values, string separator)
        {
            return string.Join(separator, values.SplitMultiple());
        }

        /// <summary>The text's UTF-8 bytes in Base64.</summary>
        public static string EncodeBase64(this string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>The text's UTF-8 bytes as a stream.</summary>
        public static Stream ToStream(this string text)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(text));
        }
    }
}
