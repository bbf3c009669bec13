using komBAS.Common.Text;

namespace Draderel.Common.Text
{
    /// <summary>
    ///     The komBAS text engine as the program uses it: one working directory (its rule files) for all texts.
    /// </summary>
    public static class komBASTextEngine
    {
        private static string workingDirectory;

        public static string SetWorkingDirectory
        {
            set { workingDirectory = value; }
        }

        /// <summary>The text with its spin syntax resolved; the words given stay as they are.</summary>
        public static string TransformAllEx(string text, string[] keepWords)
        {
            return new TextEngine(workingDirectory).TransformAll(text, keepWords);
        }
    }
}
