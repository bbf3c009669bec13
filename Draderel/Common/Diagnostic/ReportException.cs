using System;
using Draderel.Common.Logging;

namespace Draderel.Common.Diagnostic
{
    /// <summary>
    ///     The report of an exception that a job caught and went on after: what it was doing on what, and the exception.
    /// </summary>
    public class ReportException
    {
        private readonly string subject;
        private readonly string action;
        private readonly Exception exception;

        private ReportException(string subject, string action, Exception exception)
        {
            this.subject = subject;
            this.action = action;
            this.exception = exception;
        }

        public static ReportException CreateMessage(string subject, string action, Exception exception)
        {
            return new ReportException(subject, action, exception);
        }

        /// <summary>Writes the report to the program's log.</summary>
        public void Send()
        {
            Log.Error(string.Format("{0}: {1} failed", subject, action), exception);
        }
    }
}
