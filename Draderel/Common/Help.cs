using System;

namespace Draderel.Common
{
    /// <summary>
    ///     Questions to the person at the program.
    /// </summary>
    public static class Help
    {
        /// <summary>
        ///     Asks the question on the console; <paramref name="defaultAnswer"/> when no answer comes (empty line, no input).
        /// </summary>
        public static bool YesNoDialog(string message, string caption, bool defaultAnswer)
        {
            Console.WriteLine("{0}: {1} ({2})", caption, message, defaultAnswer ? "J/n" : "j/N");
            string answer = Console.In.ReadLine();
            if (string.IsNullOrWhiteSpace(answer))
            {
                return defaultAnswer;
            }
            return "jy".IndexOf(char.ToLowerInvariant(answer.Trim()[0])) >= 0;
        }
    }
}
