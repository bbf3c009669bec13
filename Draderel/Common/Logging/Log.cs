/*
 * Writes timestamped, levelled log lines to the console and appends them to a file named after the
 * program in a Logs folder beside it. Each public method formats its message and hands it to
 * Write. Write builds the line, then under one lock prints it and appends it to the file, so lines
 * from different threads do not interleave. An I/O or access failure on the file is swallowed
 * after the console line is already out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Draderel.Common.Logging
{
    /// <summary>
    ///     The log of the programs: each line goes to the console and to Logs/&lt;program&gt;.log beside the program.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Ordered from least to most severe; nothing here filters by level, and the name is only
        /// printed in the line.
        /// </summary>
        public enum LogLevel
        {
            Verbose,
            RELEASE,
            INFO,
            Warning,
            Error,
            Critical,
            FatalError,
        }

        private static readonly object writeLock = new object();

        /// <summary>
        /// Computed once, from the entry assembly's name, or from the app domain's friendly name
        /// where GetEntryAssembly returns null.
        /// </summary>
        public static string FilePath { get; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs",
            (Assembly.GetEntryAssembly()?.GetName().Name ?? AppDomain.CurrentDomain.FriendlyName) + ".log");

        /// <summary>Logs the calling method with its arguments.</summary>
        public static void Method(params object[] args)
        {
            // Frame 1 is the method that called Method; the null-conditional chain prints empty
            // names instead of throwing when the frame has no method.
            MethodBase method = new StackFrame(1).GetMethod();
            Write(LogLevel.Verbose, string.Format("{0}.{1}({2})", method?.DeclaringType?.Name, method?.Name, string.Join(", ", args)));
        }

        public static void Verbose(string format, params object[] args)
        {
            Write(LogLevel.Verbose, Format(format, args));
        }

        public static void Verbose(Exception e)
        {
            Write(LogLevel.Verbose, e.ToString());
        }

        public static void ReleaseVerbose(string format, params object[] args)
        {
            Write(LogLevel.RELEASE, Format(format, args));
        }

        public static void Info(string format, params object[] args)
        {
            Write(LogLevel.INFO, Format(format, args));
        }

        public static void Warning(string format, params object[] args)
        {
            Write(LogLevel.Warning, Format(format, args));
        }

        public static void Warning(Exception e)
        {
            Write(LogLevel.Warning, e.ToString());
        }

        public static void Error(string format, params object[] args)
        {
            Write(LogLevel.Error, Format(format, args));
        }

        public static void Error(string message, Exception e)
        {
            Write(LogLevel.Error, message + " " + e);
        }

        public static void Error(Exception e)
        {
            Write(LogLevel.Error, e.ToString());
        }

        /// <summary>Something that should never happen.</summary>
        public static void Wtf(string format, params object[] args)
        {
            Write(LogLevel.FatalError, Format(format, args));
        }

        public static void Wtf(Exception e)
        {
            Write(LogLevel.FatalError, e.ToString());
        }

        public static void Write(LogLevel level, string message)
        {
            // The time and thread id are taken before the lock, so under contention the file order
            // can differ slightly from timestamp order.
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}: {3}", DateTime.Now, System.Threading.Thread.CurrentThread.ManagedThreadId, level, message);
            lock (writeLock)
            {
                Console.WriteLine(line);
                try
                {
                    // CreateDirectory does nothing when the folder exists, so calling it on every
                    // write recreates Logs if it is removed.
                    Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                    File.AppendAllText(FilePath, line + Environment.NewLine);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        /// <summary>Formats the message; arguments it has no place for are appended.</summary>
        private static string Format(string format, object[] args)
        {
            if (args == null || args.Length == 0)
            {
                return format;
            }
            // Only a format containing "{0" goes to string.Format; otherwise the arguments are
            // appended, so Format("Saved", {3, null}) gives "Saved 3, null".
            return format.Contains("{0") ? string.Format(format, args) : format + " " + string.Join(", ", args.Select(a => a ?? "null"));
        }
    }
}
