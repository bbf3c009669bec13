namespace Draderel.Common.Logging
{
    /// <summary>Notices of what the program does, written to the log.</summary>
    public static class Notice
    {
        public static void Log(string format, params object[] args)
        {
            Logging.Log.Info(format, args);
        }
    }
}
