using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common
{
    /// <summary>
    ///     Small text helpers of the connectors.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        ///     The text in the language asked for when the shop sells in it and has a translation, else the shop's own text.
        /// </summary>
        public static string GetLocValue(Dictionary<string, string> locs, List<string> languages, string language, string value)
        {
            string translated;
            return languages.Contains(language) && locs.TryGetValue(language, out translated) ? translated : value;
        }

        /// <summary>The parts of the text between the separators, trimmed, without empty ones.</summary>
        public static List<string> BuildStringList(string text, string separator)
        {
            return (text ?? "").Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }
    }
}
