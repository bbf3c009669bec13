using System;
using System.Diagnostics;
using System.Threading;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Scheduler.Executor
{
    /// <summary>
    ///     A piece of work a task executor runs on one of its workers. Tasks of the same kind and group are the same task:
    ///     an executor holds each once. A task checks now and then whether it is to stop.
    /// </summary>
    public abstract class Task
    {
        private volatile bool interrupted;

        public Thread Worker { get; private set; }

        /// <summary>What the task works on; an executor spreads its workers over the groups.</summary>
        public virtual object Group => GetType();

        public DateTime LastInterruptCheck { get; private set; } = DateTime.Now;

        public TimeSpan TimeSinceLastInterruptCheck => DateTime.Now - LastInterruptCheck;

        /// <summary>Where the task last checked whether it is to stop.</summary>
        public string CheckTrace { get; private set; }

        protected abstract int DoWork();

        public int Start()
        {
            LastInterruptCheck = DateTime.Now;
            return DoWork();
        }

        public void SetWorker(Thread worker)
        {
            Worker = worker;
        }

        public void Interrupt()
        {
            interrupted = true;
        }

        /// <exception cref="ThreadInterruptedException">The task is to stop.</exception>
        protected void CheckForInterruptFlag()
        {
            LastInterruptCheck = DateTime.Now;
            CheckTrace = new StackTrace(1, false).ToString();
            if (interrupted)
            {
                throw new ThreadInterruptedException(this + " interrupted");
            }
        }

        /// <summary>
        ///     Records in the Unicorn database that the executor took the task.
        /// </summary>
        public void Save(DatabaseConnector unicorn, string executorName)
        {
            unicorn.Insert(new UTask { Executor = executorName, Name = ToString(), Created = DateTime.Now });
        }

        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType() && Equals(((Task)obj).Group, Group);
        }

        public override int GetHashCode()
        {
            return GetType().GetHashCode() ^ (Group?.GetHashCode() ?? 0);
        }

        public override string ToString()
        {
            return GetType().Name + "(" + Group + ")";
        }
    }
}
