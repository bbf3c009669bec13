using Draderel.Common.Logging;

namespace Draderel.Marketplace.MeinPaket
{
    /// <summary>
    ///     The progress log of a MeinPaket request: its steps, messages and errors, with their level of detail.
    /// </summary>
    public static class Logger
    {
        /// <summary>A method of the request begins, with its arguments.</summary>
        public static void MethodBegin(object[] arguments, bool quick = false)
        {
            Log.Method(arguments);
        }

        /// <summary>A step over the given number of items begins.</summary>
        public static void Start(int level, string message, int count, int indent)
        {
            Log.Verbose("{0} ({1})", message, count);
        }

        public static void Message(int level, string message, int indent)
        {
            Log.Verbose(message);
        }

        public static void Message(string format, string value)
        {
            Log.Verbose(format, value);
        }

        /// <summary>An error of the marketplace; <paramref name="stop"/> when it ends the step.</summary>
        public static void Error(int level, string message, int indent, bool stop)
        {
            Log.Warning(message);
        }

        public static void Finish(int level, string message)
        {
            Log.Verbose(message);
        }
    }
}
