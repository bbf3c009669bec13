using Draderel.Common.Logging;

namespace Draderel.Common.Helper
{
    /// <summary>
    ///     Notices for the user; the services have no desktop, so they go to the log.
    /// </summary>
    public static class NotificationManager
    {
        public static void ShowNotification(string title, string message)
        {
            Log.Warning("{0}: {1}", title, message);
        }
    }
}
