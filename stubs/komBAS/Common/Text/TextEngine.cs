// Stand-in for komBAS's text engine (komBAS.Common.Text): it resolves spin syntax, no rule files.
using System.Text.RegularExpressions;

namespace komBAS.Common.Text
{
    /// <summary>
    ///     Resolves the spin syntax of a text: each <c>{a|b|c}</c> becomes its first choice. The real engine also applies
    ///     the rule files of its working directory; the stand-in has none.
    /// </summary>
    public class TextEngine
    {
        private static readonly Regex spin = new Regex(@"\{([^{}|]*)(\|[^{}]*)?\}");

        public TextEngine(string workingDirectory)
        {
            WorkingDirectory = workingDirectory;
        }

        public string WorkingDirectory { get; }

        /// <summary>The text with its spin groups resolved; groups holding one of the words kept stay as they are.</summary>
        public string TransformAll(string text, string[] keepWords)
        {
            return spin.Replace(text, m =>
            {
                foreach (string word in keepWords)
                {
                    if (m.Value.Contains(word))
                    {
                        return m.Value;
                    }
                }
                return m.Groups[1].Value;
            });
        }
    }
}
