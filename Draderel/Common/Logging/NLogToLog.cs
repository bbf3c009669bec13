using NLog;
using NLog.Config;
using NLog.Targets;

namespace Draderel.Common.Logging
{
    /// <summary>
    ///     Hands what first-commit files log through NLog (Hood's requests) to the program's log, unless NLog was
    ///     configured otherwise (an NLog.config beside the program).
    /// </summary>
    public static class NLogToLog
    {
        private static readonly object SetupLock = new object();

        public static void Setup()
        {
            lock (SetupLock)
            {
                if (LogManager.Configuration != null)
                {
                    return;
                }
                var config = new LoggingConfiguration();
                var target = new MethodCallTarget("Log", (logEvent, parameters) =>
                {
                    string message = logEvent.LoggerName + ": " + logEvent.FormattedMessage
                                     + (logEvent.Exception != null ? " " + logEvent.Exception : string.Empty);
                    Log.Write(logEvent.Level >= NLog.LogLevel.Error ? Log.LogLevel.Error
                              : logEvent.Level >= NLog.LogLevel.Warn ? Log.LogLevel.Warning : Log.LogLevel.INFO, message);
                });
                config.AddRule(NLog.LogLevel.Info, NLog.LogLevel.Fatal, target);
                LogManager.Configuration = config;
            }
        }
    }
}
