using System;
using Draderel.Common.Logging;
using Draderel.Scheduler.Executor;

namespace Draderel.Scheduler.Tasks
{
    /// <summary>
    ///     Keeps an eye on the process's memory: frees what is no longer used and logs what is left (MB).
    /// </summary>
    public class TaskResourcesControl : Task
    {
        protected override int DoWork()
        {
            GC.Collect();
            int megabytes = (int)(GC.GetTotalMemory(true) / (1024 * 1024));
            Log.Verbose("Memory in use: {0} MB", megabytes);
            return megabytes;
        }
    }
}
