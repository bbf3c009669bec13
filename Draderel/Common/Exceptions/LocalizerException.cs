using System;

namespace Draderel.Common.Exceptions
{
    /// <summary>
    ///     A fault whose text is shown to the user. <see cref="ThrowException"/> is switched off around calls whose
    ///     faults the caller handles itself.
    /// </summary>
    public class LocalizerException : Exception
    {
        public static bool ThrowException = true;

        public LocalizerException(string message)
            : base(Res(message))
        {
        }

        /// <summary>The text in the user's language (the program speaks German and English as written).</summary>
        public static string Res(string text)
        {
            return text;
        }
    }
}
