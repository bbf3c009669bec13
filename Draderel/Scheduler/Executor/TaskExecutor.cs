/*
 * Keeps a queue of tasks and a set of background worker threads that each take the next task, run
 * it and come back for more. A worker stops when the executor is shut down or the thread has been
 * dropped from the worker list. A task moves from tasks to currentTasks when a worker takes it,
 * and may move on to interruptedTasks when the worker count is cut. It leaves both lists in
 * Execute's finally block. The constructor only creates workers, and StartUp must be called to
 * start them. Locks are taken as tasks then currentTasks, or threads then currentTasks, and
 * interruptedTasks is guarded by the currentTasks lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Draderel.Common.Database;
using Draderel.Common.Logging;
using Draderel.Licence;

namespace Draderel.Scheduler.Executor
{
    /// <summary>
    ///     Runs tasks on a number of worker threads, each task once, spreading the workers over the task groups.
    ///     The worker count can be changed while it runs; tasks beyond it are interrupted or left to finish.
    /// </summary>
    public class TaskExecutor
    {
        /// <summary>How long an interrupted task may go without checking before its worker is aborted.</summary>
        public static readonly TimeSpan HangingAfter = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Set only by Shutdown. The worker loops, AddTask and ModifyWorkerCount read it without a
        /// lock, and the last two then do nothing.
        /// </summary>
        private volatile bool interrupted;
        private readonly string name;
        private readonly bool persistTasks;
        /// <summary>
        /// The workers now counted. A thread removed from this list finishes its current task and
        /// then leaves its loop.
        /// </summary>
        private readonly List<Thread> threads = new List<Thread>();
        private readonly List<Task> tasks = new List<Task>();
        /// <summary>
        /// Tasks a worker has taken and not yet finished, in the order taken. ModifyWorkerCount
        /// moves some into interruptedTasks, where they stay until they end or their worker is
        /// aborted.
        /// </summary>
        private readonly List<Task> currentTasks = new List<Task>();
        private readonly List<Task> interruptedTasks = new List<Task>();

        /// <param name="persistTasks">Whether each task taken is recorded in the Unicorn database.</param>
        public TaskExecutor(string name, int count, bool persistTasks)
        {
            this.name = name;
            this.persistTasks = persistTasks;
            Log.Method(name, count);
            for (int i = 0; i < count; i++)
            {
                threads.Add(NewWorker());
            }
        }

        public void StartUp()
        {
            Log.Method(name);
            lock (threads)
            {
                // Only unstarted threads are started, so a second call does not restart workers
                // already running, including those started by ModifyWorkerCount.
                foreach (Thread thread in threads.Where(t => t.ThreadState == ThreadState.Unstarted))
                {
                    thread.Start();
                }
            }
        }

        public void Shutdown()
        {
            // With the flag set, each worker leaves its loop after its current task, and queued
            // tasks are no longer taken.
            interrupted = true;
            lock (currentTasks)
            {
                currentTasks.ForEach(task => task.Interrupt());
            }
        }

        public void AddTask(Task task)
        {
            if (interrupted)
            {
                return;
            }
            lock (tasks)
            {
                lock (currentTasks)
                {
                    // The check runs under both locks, so a task cannot pass from the queue to the
                    // running list while it is looked for. A task equal to one queued or running
                    // is refused and not persisted.
                    if (Contains(task))
                    {
                        Log.Verbose("{0}: task already added: {1}", name, task);
                        return;
                    }
                    tasks.Add(task);
                }
            }
            // Persisted after the locks are released, so the database call does not hold up
            // workers waiting for a task.
            if (persistTasks)
            {
                DatabaseConnector.DoWithUnicorn(unicorn => task.Save(unicorn, name));
            }
            Log.Verbose("{0}: added task {1}", name, task);
        }

        public bool Contains(Task task)
        {
            lock (tasks)
            {
                lock (currentTasks)
                {
                    return tasks.Contains(task) || currentTasks.Contains(task);
                }
            }
        }

        /// <summary>Whether a worker is idle.</summary>
        public bool HasFreeWorker()
        {
            lock (threads)
            {
                lock (currentTasks)
                {
                    // Tasks still running on workers dropped by ModifyWorkerCount without
                    // interruption count against the workers left.
                    return threads.Count > currentTasks.Count;
                }
            }
        }

        /// <summary>
        ///     Aborts the workers of interrupted tasks that have not checked for their interruption for too long.
        /// </summary>
        public void KillHangingThreads()
        {
            List<Task> hanging;
            lock (currentTasks)
            {
                // Hanging tasks are picked and unlisted under the lock, and aborted outside it. A
                // task that checked within the last five minutes stays listed for the next call.
                hanging = interruptedTasks.Where(t => t.TimeSinceLastInterruptCheck > HangingAfter).ToList();
                hanging.ForEach(t => interruptedTasks.Remove(t));
            }
            foreach (Task task in hanging)
            {
                Log.Warning("{0}: aborting hanging task {1}", name, task);
                // The abort reaches the worker's Loop, which ends that thread after Execute's
                // finally has unlisted the task.
                task.Worker?.Abort();
            }
        }

        /// <summary>
        ///     Sets the number of workers; running tasks beyond it are interrupted, or left to finish.
        /// </summary>
        public void ModifyWorkerCount(int count, ThrottleType throttle)
        {
            if (interrupted)
            {
                return;
            }
            lock (threads)
            {
                // New workers are started at once, whether or not StartUp has run yet.
                while (threads.Count < count)
                {
                    Thread thread = NewWorker();
                    threads.Add(thread);
                    thread.Start();
                }
                while (threads.Count > count)
                {
                    // The last workers are dropped from the list. They stop only when their loop
                    // next checks IsWorker, after any task they are running.
                    threads.RemoveAt(threads.Count - 1);
                }
            }
            if (throttle == ThrottleType.Interrupt)
            {
                lock (currentTasks)
                {
                    // Tasks beyond the first count in the order taken are interrupted. For
                    // example, count 2 with four tasks running interrupts the third and fourth.
                    // Without the Interrupt throttle, the extra tasks run to their end.
                    foreach (Task task in currentTasks.Skip(count).ToList())
                    {
                        currentTasks.Remove(task);
                        interruptedTasks.Add(task);
                        task.Interrupt();
                    }
                }
            }
            Log.ReleaseVerbose("{0}.ModifyWorkerCount: {1} workers, {2} tasks running, {3} interrupted", name, threads.Count, currentTasks.Count, interruptedTasks.Count);
        }

        private Thread NewWorker()
        {
            // Named by position, called before the thread is added. For example, the first worker
            // of an executor named "Sync" is "Sync 1". Background threads do not keep the process
            // alive.
            return new Thread(Loop) { Name = string.Format("{0} {1}", name, threads.Count + 1), IsBackground = true };
        }

        private bool IsWorker(Thread thread)
        {
            lock (threads)
            {
                return threads.Contains(thread);
            }
        }

        private void Loop()
        {
            try
            {
                // When no task is waiting, the worker polls once a second.
                while (!interrupted && IsWorker(Thread.CurrentThread))
                {
                    Task task = GetTask();
                    if (task == null)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    Execute(task);
                }
            }
            catch (ThreadAbortException)
            {
                // Cancels the abort started by KillHangingThreads, so the thread ends by returning
                // from Loop.
                Thread.ResetAbort();
            }
        }

        private Task GetTask()
        {
            lock (tasks)
            {
                lock (currentTasks)
                {
                    var running = currentTasks.GroupBy(t => t.Group).ToDictionary(g => g.Key, g => g.Count());
                    // Picks the waiting task whose group has the fewest tasks running. OrderBy is
                    // stable, so a tie goes to the task added first. For example, with two tasks
                    // of shop A running and none of shop B, a queued B task goes before an earlier
                    // A task.
                    Task task = tasks.OrderBy(t => running.ContainsKey(t.Group) ? running[t.Group] : 0).FirstOrDefault();
                    if (task != null)
                    {
                        tasks.Remove(task);
                        // Records the worker so that KillHangingThreads can abort it.
                        task.SetWorker(Thread.CurrentThread);
                        currentTasks.Add(task);
                    }
                    return task;
                }
            }
        }

        private void Execute(Task task)
        {
            DateTime start = DateTime.Now;
            try
            {
                int result = task.Start();
                Log.ReleaseVerbose("{0}: finished {1}: {2} ({3}ms)", name, task, result, (DateTime.Now - start).TotalMilliseconds);
            }
            catch (ThreadInterruptedException)
            {
                // An interruption thrown out of the task is logged as an interruption, not as an
                // error.
                Log.ReleaseVerbose("{0}: interrupted {1}", name, task);
            }
            catch (Exception e)
            {
                Log.Error(name + ": " + task + " failed:", e);
            }
            finally
            {
                // Runs however the task ends, abort included, so a finished task never stays
                // listed as running or interrupted.
                lock (currentTasks)
                {
                    currentTasks.Remove(task);
                    interruptedTasks.Remove(task);
                }
            }
        }
    }
}
