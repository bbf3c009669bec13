using Draderel.Common.Logging;

namespace Draderel.Common.Manager.ScheduledActions
{
    /// <summary>
    ///     Actions to run later. The scheduler that runs them (the Unicorn's report jobs) is not part of this program: an
    ///     action is logged.
    /// </summary>
    public static class UpdateManager
    {
        public static void AddAction(string action, int priority)
        {
            Log.Info("Scheduled action {0} (priority {1})", action, priority);
        }
    }
}
