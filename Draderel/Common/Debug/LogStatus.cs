namespace Draderel.Common.Debug
{
    /// <summary>
    ///     How a connector's log entry counts.
    /// </summary>
    public enum LogStatus
    {
        INFO,
        ERROR,
    }
}
