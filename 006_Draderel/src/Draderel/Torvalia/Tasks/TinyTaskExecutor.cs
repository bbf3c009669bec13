/*
 * Runs queued scheduler tasks on a fixed-size pool of worker threads that can be resized, and
 * records each added task in the database under the executor's name. Tasks wait in a queue, and
 * each worker's Loop takes one from the queue, moves it to the running list while it executes, and
 * removes it when finished. Interrupting a task moves it to a separate list and drops its worker
 * from the pool, so resizing still counts that thread until the task finishes. Call StartUp after
 * construction; Shutdown stops polling, interrupts running tasks and waits for the workers.
 */
namespace Draderel.Torvalia {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    using Draderel.Common.Database;
    using Draderel.Common.Database.Unicorn;
    using Draderel.Common.Logging;
    using Draderel.Common.Utils;
    using Draderel.Interface.Common;
    using Draderel.Scheduler.Executor;
    using Draderel.Scheduler.Tasks;
    using Draderel.Utils;

    public class TinyTaskExecutor {
        /// <summary>
        /// Set once by Shutdown and never cleared; worker threads read it without a lock, so it is
        /// volatile.
        /// </summary>
        private volatile bool interrupted;
        private readonly string name;
        private readonly List<Thread> threads;
        private readonly List<Scheduler.Executor.Task> tasks;
        private readonly List<Scheduler.Executor.Task> currentTasks;
        private readonly List<Scheduler.Executor.Task> interruptedTasks;

        public void AddTask(Scheduler.Executor.Task task) {
            // Opens a database connection for the duration of the call and passes it to the
            // overload below.
            DatabaseConnector.DoWith(unicorn => this.AddTask(unicorn, task), new UnicornLogin());
        }

        public void AddTask(DatabaseConnector unicorn, Scheduler.Executor.Task task) {
            // After Shutdown, new tasks are dropped silently.
            if (this.interrupted) return;
            Log.Method(task);
            // Both locks are taken in the order tasks then currentTasks, the same order GetTask
            // and the other Contains use.
            lock (tasks) {
                lock (currentTasks) {
                    // Duplicates are judged by task equality across both the queued and the
                    // running lists, so a task that is already running is not queued a second
                    // time.
                    if (!this.Contains(task)) {
                        tasks.Add(task);
                        task.Save(unicorn, name);
                        if (!(task is TaskResourcesControl)) Log.Verbose("Added task", task);
                    } else Log.Verbose("Task already added", task);
                }
            }
        }

        public bool Contains(Scheduler.Executor.Task task) {
            // Takes no locks itself; AddTask calls it while holding both locks.
            return this.tasks.Contains(task) || this.currentTasks.Contains(task);
        }

        public bool Contains(UShop shop, SyncType syncType) {
            lock (tasks) {
                lock (currentTasks) {
                    // Only TaskSyncArtikel tasks count; a match needs the same shop and sync type,
                    // whether the task is queued or running.
                    return tasks.ToList().OfType<TaskSyncArtikel>().ToList()
                        .Exists(
                            task => task.Shop.Equals(shop) && task.SyncType == syncType)
                           || currentTasks.OfType<TaskSyncArtikel>().ToList()
                        .Exists(
                            task => task.Shop.Equals(shop) && task.SyncType == syncType);
                }
            }
        }

        public TinyTaskExecutor(string name, int count) {
            this.threads = new List<Thread>();
            this.tasks = new List<Scheduler.Executor.Task>();
            this.currentTasks = new List<Scheduler.Executor.Task>();
            this.interruptedTasks = new List<Scheduler.Executor.Task>();
            this.name = name;
            Log.Method(name, count);
            // Threads are created but not started. For example, name "Sync" and count 2 give
            // threads "Sync 1" and "Sync 2".
            for (int i = 0; i < count; i++) {
                Thread thread = new Thread(this.Loop) { Name = string.Format("{0} {1}", name, this.threads.Count + 1) };
                this.threads.Add(thread);
            }
        }

        public void StartUp() {
            Log.Method();
            foreach (var thread in this.threads) {
                // Stops starting threads once Shutdown has been called.
                if (this.interrupted) return;
                thread.Start();
                Log.Verbose("Thread started", thread.Name);
            }
        }

        public void Shutdown() {
            this.interrupted = true;
            // Interrupting removes each running task's worker from the pool, so the join loop
            // below waits only for the remaining threads.
            ExceptionUtils.DoCatched(this.Interrupt, Log: Log.LogLevel.INFO);
            if (this.threads == null || this.threads.Count <= 0) return;
            // The 30 s budget is split across the threads. With 3 threads each join waits 10000
            // ms, and the log then reports 10 seconds.
            var timeout = Convert.ToInt32(30000.0 / this.threads.Count);
            foreach (var thread in this.threads.ToList()) {
                try {
                    // A worker calling Shutdown cannot join itself.
                    if (Thread.CurrentThread != thread) {
                        if (thread.Join(timeout)) Log.Verbose("Thread terminated", thread.Name);
                        else Log.Verbose("Thread still running after {0} seconds... ignoring",
                            Convert.ToInt32(timeout / 1000), thread.Name);
                    } else Log.Warning("Thread terminated - can't wait for self Join", thread.Name);
                } catch (ThreadAbortException) {
                    // Cancels an abort aimed at the calling thread and stops waiting for the rest.
                    Thread.ResetAbort();
                    return;
                } catch (ThreadStateException) {
                    return;
                } catch (ThreadInterruptedException exception) {
                    Log.Verbose(exception);
                } catch (Exception exception) {
                    Log.Verbose(exception);
                }
            }
        }

        public void Abort() {
            foreach (var thread in this.threads.ToList()) {
                try {
                    if (Thread.CurrentThread != thread) {
                        // Threads that have finished, were never started or are suspended are
                        // skipped.
                        if (thread.ThreadState != ThreadState.Aborted
                            && thread.ThreadState != ThreadState.Stopped
                            && thread.ThreadState != ThreadState.Suspended
                            && thread.ThreadState != ThreadState.Unstarted) {
                            thread.Abort();
                            Log.Warning("Thread aborted", thread.Name);
                        }
                    } else Log.Warning("Thread aborted - can't abort self", thread.Name);
                } catch (ThreadAbortException) {
                    Thread.ResetAbort();
                    return;
                } catch (ThreadStateException) {
                    return;
                } catch (Exception exception) {
                    Log.Verbose(exception);
                }
            }
        }

        public void ModifyWorkerCount(int count) {
            // && binds tighter than ||, so the pool changes only when it is empty or when both the
            // old and new sizes exceed 1. For example, 1 thread asked for 3 is left unchanged.
            if (this.threads.Count == 0 || count > 1 && this.threads.Count > 1) {
                int quantity = count - this.threads.Count;
                if (quantity > 0) {
                    Log.ReleaseVerbose("{0}.ModifyWorkerCount: Adding {1} thread(s)", this.name, quantity);
                }
                // Interrupted tasks still occupy their threads, so they count toward the target.
                // With count 4, 2 threads and 1 interrupted task, one thread is added.
                while (this.threads.Count + this.interruptedTasks.Count < count) {
                    if (this.interrupted) return;
                    {
                        Thread thread = new Thread(this.Loop) { Name = string.Format("{0} {1}", this.name, this.threads.Count + 1) };
                        lock (this.threads) this.threads.Add(thread);
                        thread.Start();
                        Log.Verbose("Thread started", thread.Name);
                    }
                }

                // With 5 tasks running and count 3, the first 2 in the running list are
                // interrupted.
                var exceeding = this.currentTasks.Count - count;
                if (exceeding > 0) {
                    Log.ReleaseVerbose("{0}.ModifyWorkerCount: Interrupting {1} task(s)", this.name, exceeding);
                    this.Interrupt(exceeding);
                }
            }

            Log.ReleaseVerbose("{0}.ModifyWorkerCount: {1} Worker available, {2} tasks running, {3} interrupting",
                this.name, this.threads.Count, this.currentTasks.Count, this.interruptedTasks.Count);
            // Threads that are neither running nor waiting are listed for diagnosis.
            var nonAvailable = (from thread in this.threads where thread.ThreadState != ThreadState.Running && thread.ThreadState != ThreadState.WaitSleepJoin select thread.Name + "(" + thread.ThreadState + ")").ToList();
            if (nonAvailable.Count > 0) {
                Log.ReleaseVerbose("{0}.ModifyWorkerCount: Non-available workers: {1}", this.name, nonAvailable.Implode());
            }
            if (this.interruptedTasks.Count > 0) {
                // Each interrupted task is logged with its worker's state and the time since it
                // last checked for interruption.
                Log.ReleaseVerbose("{0}.ModifyWorkerCount: Tasks running: {1}", this.name, interruptedTasks.Map(t => t + "(" + t.Worker.ThreadState + ", " + t.TimeSinceLastInterruptCheck.TotalSeconds + "s since last check)").Implode(", "));
                Log.ReleaseVerbose("{0}.ModifyWorkerCount: Tasks running: {1}", this.name, interruptedTasks.Map(t => t + " (" + t.LastInterruptCheck).Implode(", "));
                Log.ReleaseVerbose("{0}.ModifyWorkerCount: Tasks running: {1}", this.name, interruptedTasks.Map(t => t + " (" + t.CheckTrace).Implode(", "));
            }
        }

        public void Interrupt() {
            Log.Method();
            lock (currentTasks) {
                // The list is copied first because Interrupt(task) removes entries from
                // currentTasks while the loop runs.
                foreach (var task in currentTasks.ToArray()) {
                    this.Interrupt(task);
                    Log.Verbose("Interrupt(All) {0}", task);
                }
            }
        }

        public void Interrupt(int quantity) {
            Log.Method();
            lock (currentTasks) {
                // Picks tasks in running-list order, and ToList copies them before they are
                // removed.
                foreach (var task in currentTasks.Take(quantity).ToList()) {
                    this.Interrupt(task);
                    Log.Verbose("Interrupt(Quantity) {0}", task);
                }
            }
        }

        private void Interrupt(Scheduler.Executor.Task task) {
            Log.Method();
            lock (currentTasks) {
                // Lock order here is currentTasks then threads. The worker leaves the pool at
                // once, but its thread keeps running until the task reacts.
                lock (threads) threads.Remove(task.Worker);
                currentTasks.Remove(task);
                interruptedTasks.Add(task);
            }
            // Called outside the lock, so the task's own handling cannot block other callers of
            // currentTasks.
            task.Interrupt();
        }

        private void Loop() {
            Log.Method();
            Scheduler.Executor.Task task = null;
            try {
                while (!this.interrupted) {
                    // Workers poll once a second, so a new task can wait up to about one second
                    // before it starts.
                    Thread.Sleep(1000);
                    task = this.GetTask();
                    if (task != null) {
                        Log.Verbose("Start task", task);
                        this.Execute(task);
                        this.Finish(task);
                    }
                }
            } catch (ThreadInterruptedException) {
                Log.ReleaseVerbose("{0}.Loop {1}", this.name, task);
            } catch (ThreadAbortException) {
                // Cancels the abort so this thread can still run the cleanup below.
                Thread.ResetAbort();
                Log.ReleaseVerbose("{0}.Loop {1}", this.name, task);
            } catch (Exception exception) {
                Log.Wtf(exception);
            }
            // task holds the last task taken. Finish tolerates a task that was already removed, so
            // calling it again after a normal run does nothing.
            if (task != null) this.Finish(task);
            lock (this.threads) {
                // A worker leaving the loop removes itself from the pool, which lowers the count
                // that ModifyWorkerCount compares.
                this.threads.Remove(Thread.CurrentThread);
            }
            Log.Verbose("Closing Queue");
        }

        private Scheduler.Executor.Task GetTask() {
            lock (tasks) {
                lock (currentTasks) {
                    if (tasks.Count > 0) {
                        // Counts running tasks per group.
                        Dictionary<object, int> groupedRunning = currentTasks.GroupBy(t => t.Group)
                            .Select(g => g).ToDictionary(g => g.Key, v => v.Count());
                        // Groups queued tasks and tries the group with the fewest running tasks
                        // first, counting groups with none running as 0. For example, group A with
                        // 2 running and group B with 0 running give B's first queued task. OrderBy
                        // is stable, so tied groups keep the order in which they first appear in
                        // the queue.
                        foreach (List<Scheduler.Executor.Task> task in tasks.GroupBy(t => t.Group)
                            .Select(g => g).OrderBy(g=> groupedRunning.Get(g.Key, 0)).Select(t => t.ToList())) {
                            if (task.Count > 0) {
                                Scheduler.Executor.Task first = task.First();
                                // Removed while both locks are held, so no two workers can take
                                // the same task.
                                tasks.Remove(first);
                                return first;
                            }
                        }
                    }
                }
            }
            return null;
        }

        private void Execute(Scheduler.Executor.Task task) {
            // A task that already has a worker is not started again.
            if (task.Worker != null) return;
            task.SetWorker(Thread.CurrentThread);
            lock (currentTasks) {
                // The task enters the running list before Start is called, so Contains reports it
                // while it runs.
                currentTasks.Add(task);
            }
            try {
                Log.Verbose("Starting", task);
                // Start returns an int, which is logged together with the elapsed milliseconds.
                Common.Profiler.ReturnInfo<int> profile = Common.Profiler.Profile(task.Start);
                Log.ReleaseVerbose("Finished: {0} {1} ({2}ms)", task, profile.ReturnValue, profile.Time.TotalMilliseconds);
            } catch (ThreadAbortException) {
                // Abort and interrupt are rethrown so Loop ends this worker. Any other exception
                // is only logged, and the worker moves on to the next task.
                throw;
            } catch (ThreadInterruptedException) {
                throw;
            } catch (Exception exception) {
                Log.Error("Exception:");
                Log.Error(exception);
            }
        }

        private void Finish(Scheduler.Executor.Task task) {
            lock (this.currentTasks) {
                // The task is removed from both the running and the interrupted lists, each under
                // its own lock, because a finished task may be in either one.
                this.currentTasks.Remove(task);
            }
            lock (this.interruptedTasks) {
                this.interruptedTasks.Remove(task);
            }
        }
    }
}
