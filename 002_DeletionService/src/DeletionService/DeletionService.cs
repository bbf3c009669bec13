/*
 * Runs as a Windows service that, once started, deletes and deactivates shop data on repeating
 * timers and keeps its own process, licence state and worker counts in check. OnStart first tears
 * down any timers and threads left from an earlier start. It then reloads application settings
 * from the database, sets up the QuickPrio task executor and starts a set of threads; each thread
 * only registers a System.Timers.Timer through AddTimer, and the timer callbacks do the real work
 * on later ticks. The callbacks share the volatile stop flag, licenceActive, appSettings and the
 * shop-to-slot map quickPrioShopModulo, and the per-shop passes go through ForEachShop. OnStop
 * sets stop, halts the timers and threads and, after a scheduled restart, launches a restart batch
 * file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceProcess;
using System.Threading;
using Newtonsoft.Json;
using Draderel;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Licence;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Common.Utils.Uploaders;
using Draderel.Interface;
using Draderel.Licence;
using Draderel.Scheduler.Executor;
using Draderel.Utils;
using Draderel.Wawi;
using HashUtils = Draderel.Utils.HashUtils;

namespace DeletionService
{
    public partial class DeletionService : ServiceBase
    {
        /// <summary>
        /// Every timer created by AddTimer goes here, so that OnStop and the next OnStart can stop
        /// and dispose them all; the timers, not the threads, keep the periodic work alive.
        /// </summary>
        private readonly List<System.Timers.Timer> timers = new List<System.Timers.Timer>();
        /// <summary>
        /// Set by OnStop, the restart timer and the modify-worker timer; timer callbacks and
        /// ForEachShop check it so that no new work starts once shutdown has begun.
        /// </summary>
        private volatile bool stop;
        /// <summary>
        /// Set only by the restart timer; OnStop reads it at its end to decide whether to launch
        /// the restart batch.
        /// </summary>
        private volatile bool awaitingRestart;
        /// <summary>
        /// Built once in the constructor from config.json; it supplies the intervals for most of
        /// the timers.
        /// </summary>
        private volatile CoreParameter coreParameter;
        /// <summary>
        /// Written by the licence check timer and read by the clear-old-entries and shop background
        /// worker callbacks, which do nothing while it is false.
        /// </summary>
        private volatile bool licenceActive;
        /// <summary>
        /// Each Thread field holds a thread whose body registers one timer and then returns.
        /// OnStart and OnStop join these threads for up to 15 seconds and then abort them.
        /// </summary>
        private volatile Thread threadLicenceCheck;
        private volatile Thread threadModifyWorker;
        private volatile Thread threadDel;
        private volatile Thread threadInactive;
        private volatile Thread threadShopBackgroundWorker;
        private volatile Thread threadCloseDuplicateApplications;
        private volatile Thread threadRestartApplication;
        private volatile Thread threadClearOldEntries;

        /// <summary>
        /// Static copy of appSettings.UseShopBackgroundWorker, refreshed on each OnStart; the shop
        /// background worker timer skips its pass while it is false.
        /// </summary>
        private static bool useBackgroundWorker = false;

        /// <summary>
        /// Static executor lists, cleared and refilled on each OnStart. syncExecutors is the set
        /// whose worker counts ModifyWorkerCount adjusts.
        /// </summary>
        private static readonly List<TaskExecutor> executors = new List<TaskExecutor>();
        private static readonly List<TaskExecutor> syncExecutors = new List<TaskExecutor>();
        /// <summary>
        /// Created in OnStart with half of CoreServiceProxy.ThreadCount workers. Both delete timers
        /// test it for free workers.
        /// </summary>
        private TaskExecutor executorQuickPrio;
        /// <summary>
        /// Maps each shop that has a ShopId to a slot number from 0 to CoreServiceProxy.ThreadCount
        /// / 2 - 1. The QuickPrio delete timer rebuilds it, the delete and inactive timers iterate
        /// over its keys, and its content feeds the duplicate-run hash in ForEachShop.
        /// </summary>
        private readonly Dictionary<UShop, int> quickPrioShopModulo = new Dictionary<UShop, int>();

        private volatile ApplicationSettings appSettings;

        private volatile DeletionService core;

        /// <summary>
        /// Guards alreadyRunningForEachShops, which maps a hash of (pass type, action, shop map) to
        /// the time that pass started. Being static, the map is shared by every service instance in
        /// the process.
        /// </summary>
        public static object alreadyRunningLocker = new object();
        public static Dictionary<int, DateTime> alreadyRunningForEachShops = new Dictionary<int, DateTime>();
        /// <summary>
        /// Time of the last full clear of alreadyRunningForEachShops; null until the first
        /// ForEachShop call. The map is emptied once at least 10 minutes have passed since then.
        /// </summary>
        public static DateTime? alreadyRunningLastClear = null;

        /// <summary>
        /// Process entry point: it hooks process-wide unhandled exceptions and hands a new
        /// DeletionService to ServiceBase.Run, which blocks while the service runs. A
        /// DatabaseException is logged as an error and any other exception through Log.Wtf; both
        /// are rethrown so the process ends with the failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Main()
        {
            ApplicationSettings applicationSettings = null;
            try
            {
                DatabaseConnector.DoWith(delegate (DatabaseConnector unicorn)
                {
                }, new UnicornLogin());
            }
            catch { }

            try
            {
                DatabaseConnector.DoWith(delegate (DatabaseConnector licence)
                {

                }, new LicenceLogin());
            }
            catch { }

            AppDomain.CurrentDomain.UnhandledException += delegate (Object sender, UnhandledExceptionEventArgs args)
            {
            };

            Log.Method();

            try
            {
                Log.Info(Language.DeletionServiceStarting);
                Run(new DeletionService());
            }
            catch (DatabaseException de)
            {
                Log.Error(de);
                throw;
            }
            catch (Exception e)
            {
                Log.Wtf(e);
                throw;
            }
        }

        /// <summary>
        /// Sets the service name and loads config.json from the folder of the executing assembly
        /// into a CoreParameterFile. A missing file leaves that value null, and a read or parse
        /// error is logged as a warning with the same result. Either way the null is handed to
        /// CoreParameter, so construction always finishes.
        /// </summary>
        public DeletionService()
        {
#pragma warning disable 162
            Log.Method();
            Log.Info(Language.InitializeDeletionService);

            ServiceName = "Unicorn.DeletionService";

            CoreParameterFile coreParamerer = null;
            try
            {
                String assemblyPath = Assembly.GetExecutingAssembly().Location;
                if (!String.IsNullOrEmpty(assemblyPath))
                {
                    String assemblyFolder = Path.GetDirectoryName(assemblyPath);
                    if (!String.IsNullOrEmpty(assemblyFolder))
                    {
                        String configPath = Path.Combine(assemblyFolder, "config.json");
                        if (File.Exists(configPath))
                        {
                            // The whole file is read as one JSON text and mapped onto
                            // CoreParameterFile by Newtonsoft.Json.
                            coreParamerer = JsonConvert.DeserializeObject<CoreParameterFile>(new StreamReader(configPath).ReadToEnd());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Warning(Language.InitializeDeletionServiceNoConfigProperties, e.Message);
                Log.Warning(e);
            }

            this.coreParameter = new CoreParameter(coreParamerer);
            // Kept so that the modify-worker timer callback can reach this instance and call
            // OnStop on it.
            core = this;

            Log.Info(Language.InitializeDeletionServiceDone);
#pragma warning restore 162
        }

        /// <summary>
        /// Starts the service. The order matters: first it stops leftovers from a previous start,
        /// then it loads settings, then it creates executorQuickPrio, which the delete timers use,
        /// and only then does it start the threads. Because of the teardown at the top, a second
        /// OnStart, for example a TestStart after TestStop, does not double the timers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnStart(string[] args)
        {
            Log.Method(args.Select(arg => (object)arg).ToArray());
            // Cleared before anything else so that timers created during this start do not bail
            // out because of an earlier OnStop.
            stop = false;

            // Each timer is stopped, closed and disposed in a separate DoCatched call, so one
            // failing call does not keep the others from running; the list is then emptied for the
            // timers created below.
            if (timers != null && timers.Count > 0)
            {
                try
                {
                    foreach (var timer in timers)
                    {
                        ExceptionUtils.DoCatched(delegate
                        {
                            timer.Stop();
                        }, false, Log.LogLevel.Verbose);
                        ExceptionUtils.DoCatched(delegate
                        {
                            timer.Close();
                        }, false, Log.LogLevel.Verbose);
                        ExceptionUtils.DoCatched(delegate
                        {
                            timer.Dispose();
                        }, false, Log.LogLevel.Verbose);
                    }
                    ExceptionUtils.DoCatched(delegate
                    {
                        timers.Clear();
                    }, false, Log.LogLevel.Verbose);
                }
                catch { }
            }

            // For each thread left from an earlier start, the same steps follow: wait up to 15
            // seconds for it to end, abort it, then clear the field. The Generate methods below
            // then put new threads into these fields.
            if (threadCloseDuplicateApplications != null)
            {
                try
                {
                    threadCloseDuplicateApplications.Join(15000);
                    threadCloseDuplicateApplications.Abort();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch { }
                ExceptionUtils.DoCatched(delegate
                {
                    threadCloseDuplicateApplications = null;
                }, false, Log.LogLevel.Verbose);
            }

            if (threadLicenceCheck != null)
            {
                try
                {
                    threadLicenceCheck.Join(15000);
                    threadLicenceCheck.Abort();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch { }
                ExceptionUtils.DoCatched(delegate
                {
                    threadLicenceCheck = null;
                }, false, Log.LogLevel.Verbose);
            }

            if (threadModifyWorker != null)
            {
                try
                {
                    threadModifyWorker.Join(15000);
                    threadModifyWorker.Abort();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch { }
                ExceptionUtils.DoCatched(delegate
                {
                    threadModifyWorker = null;
                }, false, Log.LogLevel.Verbose);
            }

            if (threadShopBackgroundWorker != null)
            {
                try
                {
                    threadShopBackgroundWorker.Join(15000);
                    threadShopBackgroundWorker.Abort();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch { }
                ExceptionUtils.DoCatched(delegate
                {
                    threadShopBackgroundWorker = null;
                }, false, Log.LogLevel.Verbose);
            }

            if (threadDel != null)
            {
                try
                {
                    threadDel.Join(15000);
                    threadDel.Abort();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch { }
                ExceptionUtils.DoCatched(delegate
                {
                    threadDel = null;
                }, false, Log.LogLevel.Verbose);
            }

            if (threadInactive != null)
            {
                try
                {
                    threadInactive.Join(15000);
                    threadInactive.Abort();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch { }
                ExceptionUtils.DoCatched(delegate
                {
                    threadInactive = null;
                }, false, Log.LogLevel.Verbose);
            }

            if (threadRestartApplication != null)
            {
                try
                {
                    threadRestartApplication.Join(15000);
                    threadRestartApplication.Abort();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch { }
                ExceptionUtils.DoCatched(delegate
                {
                    threadRestartApplication = null;
                }, false, Log.LogLevel.Verbose);
            }

            if (threadClearOldEntries != null)
            {
                try
                {
                    threadClearOldEntries.Join(15000);
                    threadClearOldEntries.Abort();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch { }
                ExceptionUtils.DoCatched(delegate
                {
                    threadClearOldEntries = null;
                }, false, Log.LogLevel.Verbose);
            }

            // The executor lists are emptied before a fresh QuickPrio executor is created further
            // down, so they never hold executors from an earlier start.
            executorQuickPrio = null;
            executors.Clear();
            syncExecutors.Clear();

            try
            {
                DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicorn)
                {
                    ExceptionUtils.DoCatched(delegate
                    {
                        // Application settings come from the database with every OnStart, so
                        // changed settings take effect after a service restart.
                        ApplicationSettings applicationSettings = SettingsConnector.LoadSettings(unicorn, SettingsConnector.SETTINGS_APPLICATION, false);
                        Log.Verbose("appSettings: IsNull=" + (applicationSettings == null) + ", Default=" + (appSettings != null && applicationSettings != null && appSettings.Equals(applicationSettings)) + " [" + applicationSettings + "]");
                        appSettings = applicationSettings;
                    }, false, Log.LogLevel.Verbose);

                    // Without settings, this return leaves only the database delegate. The proxy,
                    // request limits and per-shop loop are then skipped, but OnStart still goes on
                    // to create the executor and start the threads.
                    if (appSettings == null)
                    {
                        return;
                    }

                    useBackgroundWorker = appSettings.UseShopBackgroundWorker;

                    try
                    {
                        // The proxy and each ApiRequest option are set inside their own catch. A
                        // bad value, such as a Timeout that Convert.ToInt32 rejects, therefore
                        // leaves only that one option at its previous value.
                        ProxyUtils.DefaultProxy = appSettings.Proxy;
                        if (ProxyUtils.Host != null)
                        {
                            Log.Info(Language.ServiceWorkingWithProxy, ProxyUtils.Host, ProxyUtils.Port);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    ExceptionUtils.DoCatched(delegate
                    {
                        ApiRequest.Timeout = Convert.ToInt32(appSettings.Timeout);
                    }, false, Log.LogLevel.Verbose);

                    ExceptionUtils.DoCatched(delegate
                    {
                        ApiRequest.ParallelConnectionLimit = Convert.ToInt32(appSettings.ParallelConnection);
                    }, false, Log.LogLevel.Verbose);

                    ExceptionUtils.DoCatched(delegate
                    {
                        ApiRequest.UseNagleAlgorithm = appSettings.UseNagleAlgorithm;
                    }, false, Log.LogLevel.Verbose);

                    ExceptionUtils.DoCatched(delegate
                    {
                        ApiRequest.Expect100Continue = appSettings.Expect100Continue;
                    }, false, Log.LogLevel.Verbose);

                    // Per shop, its settings are loaded and a Wawi database connection is opened
                    // through DoWithWawi.
                    foreach (UShop shop in UShop.GetShops(unicorn, false))
                    {
                        ShopSettings shopSettingsOld = SettingsConnector.LoadSettings(unicorn, shop, false);
                        DatabaseConnector.DoWithWawi(unicorn, shop, delegate (DatabaseConnector wawi)
                        {
                        });
                    }

                    // The loaded application settings are written back to the application settings
                    // entry.
                    SettingsConnector.SaveSettings(unicorn, SettingsConnector.SETTINGS_APPLICATION, appSettings, false);
                });
            }
            catch (KeyNotFoundException)
            {
                Log.Error(Language.NoUnicornDeclared);
            }
            catch (DatabaseException de)
            {
                Log.Error(Language.DatabaseError);
                Log.Error(de);
            }
            // Sized to half of CoreServiceProxy.ThreadCount. The modulo map built by the delete
            // timer uses the same count, ThreadCount / 2, for its slot numbers.
            executorQuickPrio = new TaskExecutor("QuickPrio", Convert.ToInt32(Convert.ToDouble(CoreServiceProxy.ThreadCount / 2)), false);
            executors.Add(executorQuickPrio);
            syncExecutors.Add(executorQuickPrio);
            executorQuickPrio.StartUp();

            // The licence check starts first. Its timer also runs one check at once on a separate
            // thread, and the two-second pause that follows gives that check a head start before
            // the workers that read licenceActive begin.
            GenerateThreadLicenceCheck();
            if (threadLicenceCheck != null)
            {
                Log.Info(Language.ThreadLicenceCheckStarting);
                threadLicenceCheck.Start();
            }

            Thread.Sleep(2000);

            // Each Generate method only builds the thread, and a thread is started only if
            // building it succeeded. A failure is logged inside the Generate method and leaves the
            // field null.
            GenerateThreadCloseDuplicateApplications();
            if (threadCloseDuplicateApplications != null)
            {
                Log.Info(Language.ThreadCloseDuplicateApplicationsStarting);
                threadCloseDuplicateApplications.Start();
            }

            GenerateThreadModifyWorker();
            if (threadModifyWorker != null)
            {
                Log.Info(Language.ThreadModifyWorkerStarting);
                threadModifyWorker.Start();
            }

            GenerateThreadShopBackgroundWorker();
            if (threadShopBackgroundWorker != null)
            {
                Log.Info(Language.ThreadShopBackgroundWorkerStarting);
                threadShopBackgroundWorker.Start();
            }

            // Random().Next(1, 5) yields 1 to 4, so this waits 1 to 4 seconds; the same wait is
            // repeated before the inactive thread starts, which spaces out the starts of the
            // delete-related timers.
            Thread.Sleep(new Random().Next(1, 5) * 1000);

            GenerateThreadDel();
            if (threadDel != null)
            {
                Log.Info(Language.ThreadDelStarting);
                threadDel.Start();
            }

            Thread.Sleep(new Random().Next(1, 5) * 1000);

            GenerateThreadInactive();
            if (threadInactive != null)
            {
                Log.Info(Language.ThreadInactiveStarting);
                threadInactive.Start();
            }

            GenerateThreadClearOldEntries();
            if (threadClearOldEntries != null)
            {
                Log.Info(Language.ThreadClearOldEntriesStarting);
                threadClearOldEntries.Start();
            }

            GenerateThreadRestartApplication();
            if (threadRestartApplication != null)
            {
                Log.Info(Language.ThreadRestartApplicationStarting);
                threadRestartApplication.Start();
            }

            // Makes sure the Wawi and resources services are installed and running. Each check and
            // each action has its own empty catch, so a failure in one does not stop the others.
            try
            {
                if (!WawiServiceProxy.IsInstalled())
                {
                    WawiServiceProxy.Install();
                }
            }
            catch { }
            try
            {
                if (!WawiServiceProxy.IsRunning())
                {
                    WawiServiceProxy.Start();
                }
            }
            catch { }
            try
            {
                if (!RessourcesServiceProxy.IsInstalled())
                {
                    RessourcesServiceProxy.Install();
                }
            }
            catch { }
            try
            {
                if (!RessourcesServiceProxy.IsRunning())
                {
                    RessourcesServiceProxy.Start();
                }
            }
            catch { }
        }

        /// <summary>
        /// Stops the service: stop is set first so that running callbacks and the next ForEachShop
        /// calls return early, then all timers are halted, then each thread is joined for up to 15
        /// seconds and aborted. The thread fields are not cleared here, because OnStart does that.
        /// The licence check, restart timer and modify-worker timer also call this method directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnStop()
        {
            Log.Info(Language.DeletionServiceStopping);

            Log.Method();

            // Setting stop before the timers are halted means a callback already in progress sees
            // it at its next check.
            ExceptionUtils.DoCatched(delegate
            {
                stop = true;
            }, false, Log.LogLevel.Verbose);

            try
            {
                Log.Info(Language.DeletionServiceStoppingTimers);
                // The timers are stopped and disposed but stay in the list; OnStart empties it on
                // the next start.
                foreach (var timer in timers)
                {
                    ExceptionUtils.DoCatched(delegate
                    {
                        timer.Stop();
                    }, false, Log.LogLevel.Verbose);
                    ExceptionUtils.DoCatched(delegate
                    {
                        timer.Close();
                    }, false, Log.LogLevel.Verbose);
                    ExceptionUtils.DoCatched(delegate
                    {
                        timer.Dispose();
                    }, false, Log.LogLevel.Verbose);
                }
            }
            catch (Exception e)
            {
                Log.Warning(e);
            }

            // Each thread gets a null check before Join and again before Abort, and has its own
            // try, so a failure with one thread does not stop the shutdown of the rest.
            try
            {
                if (threadLicenceCheck != null)
                {
                    threadLicenceCheck.Join(15000);
                }
                if (threadLicenceCheck != null)
                {
                    threadLicenceCheck.Abort();
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception e)
            {
                Log.Wtf(e);
            }
            try
            {
                if (threadCloseDuplicateApplications != null)
                {
                    threadCloseDuplicateApplications.Join(15000);
                }
                if (threadCloseDuplicateApplications != null)
                {
                    threadCloseDuplicateApplications.Abort();
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception e)
            {
                Log.Wtf(e);
            }

            try
            {
                if (threadModifyWorker != null)
                {
                    threadModifyWorker.Join(15000);
                }
                if (threadModifyWorker != null)
                {
                    threadModifyWorker.Abort();
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception e)
            {
                Log.Wtf(e);
            }
            try
            {
                if (threadShopBackgroundWorker != null)
                {
                    threadShopBackgroundWorker.Join(15000);
                }
                if (threadShopBackgroundWorker != null)
                {
                    threadShopBackgroundWorker.Abort();
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception e)
            {
                Log.Wtf(e);
            }

            try
            {
                if (threadDel != null)
                {
                    threadDel.Join(15000);
                }
                if (threadDel != null)
                {
                    threadDel.Abort();
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception e)
            {
                Log.Wtf(e);
            }
            try
            {
                if (threadInactive != null)
                {
                    threadInactive.Join(15000);
                }
                if (threadInactive != null)
                {
                    threadInactive.Abort();
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception e)
            {
                Log.Wtf(e);
            }

            try
            {
                if (threadClearOldEntries != null)
                {
                    threadClearOldEntries.Join(15000);
                }
                if (threadClearOldEntries != null)
                {
                    threadClearOldEntries.Abort();
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception e)
            {
                Log.Wtf(e);
            }
            try
            {
                if (threadRestartApplication != null)
                {
                    threadRestartApplication.Join(15000);
                }
                if (threadRestartApplication != null)
                {
                    threadRestartApplication.Abort();
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception e)
            {
                Log.Wtf(e);
            }

            Log.Info(Language.DeletionServiceStopped);
            // Set only by the restart timer. After a normal stop the process is left to the
            // service control manager; here a batch at ServiceUtils.RestartDeletionServicePath is
            // started to bring the service back.
            if (awaitingRestart)
            {
                Log.Info(String.Format(Language.DeletionServiceRestarting, UnicornInstance.InstanceName));
                // The batch is generated on first use and reused as long as the file exists.
                if (!File.Exists(ServiceUtils.RestartDeletionServicePath))
                {
                    ServiceUtils.CreateRestartDeletionServiceBatch();
                }
                // The batch runs directly, without the shell, in a hidden window, and the service
                // does not wait for it to finish.
                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.CreateNoWindow = false;
                startInfo.FileName = ServiceUtils.RestartDeletionServicePath;
                startInfo.LoadUserProfile = false;
                startInfo.UseShellExecute = false;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.Verb = "runas"; // elevate admin
                process.StartInfo = startInfo;
                process.Start();
            }
        }

        /// <summary>
        /// Public wrappers around the protected OnStart and OnStop, so the same start and stop
        /// paths can be run outside the service control manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void TestStart()
        {
            OnStart(new string[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void TestStop()
        {
            OnStop();
        }

        /// <summary>
        /// Creates a repeating System.Timers.Timer that calls action every intervall milliseconds
        /// on a thread-pool thread. With executeNow, the action also runs once at once on a new
        /// thread rather than waiting for the first tick. An intervall of zero or less creates no
        /// timer and skips executeNow too, so that job never runs. AutoReset is true and nothing
        /// prevents overlap, so a callback slower than its intervall can run at the same time as
        /// the next tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddTimer(int intervall, Action action, bool executeNow = false)
        {
            if (intervall > 0)
            {
                System.Timers.Timer timer = new System.Timers.Timer(intervall);
                timer.Elapsed += delegate (object sender, System.Timers.ElapsedEventArgs args)
                {
                    action.Invoke();
                };
                timer.AutoReset = true;
                // Adding the timer to the list is what lets OnStop and OnStart find it again; a
                // timer left out of the list would keep firing after a stop.
                timers.Add(timer);
                timer.Start();
                if (executeNow)
                {
                    new Thread(delegate ()
                    {
                        action.Invoke();
                    }).Start();
                }
            }
        }

        /// <summary>
        /// Builds the thread for the QuickPrio delete job. Every QuickPrioIntervall, ForEachShop
        /// calls DelTaskAction for each shop in quickPrioShopModulo, and the onFinished callback
        /// then rebuilds that map. On the very first tick the map is still empty, so no shop is
        /// processed and the tick only fills the map; deletions start with the second tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateThreadDel()
        {
            try
            {
                threadDel = new Thread(delegate ()
                {
                    Log.Info(Language.GeneratingDeletionServiceDelTasks);

                    // Shared by every tick of this timer, because the closure captures it. While
                    // it is empty, the first test in the onFinished condition already passes.
                    List<Task> deleteTasks = new List<Task>();

                    AddTimer(coreParameter.QuickPrioIntervall, delegate ()
                    {
                        ForEachShop("QuickPrio", quickPrioShopModulo, ActionValue.PRODUCT_QUICK_PRIO, delegate (int id, DatabaseConnector unicorn, UShop shop, ShopSettings shopSettings)
                        {
                            DelTaskAction(unicorn, shop);
                        }, delegate (object onFinished)
                        {
                            // The map is rebuilt when deleteTasks is empty, when the QuickPrio
                            // executor has a free worker, or when CheckShopsFreeBackgroundWorkers
                            // reports capacity.
                            if (deleteTasks.Count == 0 || executorQuickPrio.HasFreeWorker() || CheckShopsFreeBackgroundWorkers(executorQuickPrio))
                            {
                                deleteTasks.Clear();

                                List<UShop> annotatedShops = null;
                                try
                                {
                                    DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicorn)
                                    {
                                        annotatedShops = UShop.GetShops(unicorn);
                                    });

                                    // Maps shop Id to ShopId for shops that have a ShopId. A
                                    // duplicate Id makes Add throw, which ends the rebuild in the
                                    // catch below with the map already cleared.
                                    Dictionary<int, long> shopIds = new Dictionary<int, long>();
                                    foreach (var annotatedShop in annotatedShops)
                                    {
                                        if (annotatedShop.ShopId != null)
                                        {
                                            shopIds.Add(annotatedShop.Id, (long) annotatedShop.ShopId);
                                        }
                                    }

                                    // create modulos
                                    quickPrioShopModulo.Clear();
                                    // Deals out the shops in round-robin order. With ThreadCount /
                                    // 2 equal to 3 and shops A to E, the slots are A=0, B=1, C=2,
                                    // D=0, E=1. A shop without a ShopId is still removed but gets
                                    // no slot. Each pass of the for loop is what shrinks the list,
                                    // so the loop relies on ThreadCount / 2 being at least 1.
                                    while (annotatedShops != null && annotatedShops.Count > 0)
                                    {
                                        for (int count = 0; count < CoreServiceProxy.ThreadCount / 2; count++)
                                        {
                                            if (annotatedShops.Count > 0)
                                            {
                                                var annotatedShop = annotatedShops[0];
                                                if (annotatedShop.ShopId != null)
                                                {
                                                    if (!quickPrioShopModulo.ContainsKey(annotatedShop))
                                                    {
                                                        quickPrioShopModulo.Add(annotatedShop, count);
                                                    }
                                                }
                                                // Removing the shop being looked at makes index 0
                                                // point to the next shop on the next pass.
                                                annotatedShops.Remove(annotatedShop);
                                            }
                                        }
                                    }

                                    // Upload state is set up only for shops that have none yet.
                                    // Where the shop's ShopId is known, the state starts from it;
                                    // otherwise the parameterless InitShopState is used.
                                    foreach (UShop shop in quickPrioShopModulo.Keys)
                                    {
                                        if (!UploadProductsState.HasShopState(shop))
                                        {
                                            UploadProductsState.UpdateShopState(shop, delegate (UploadProductsStatePersistence uploadProductsStatePersistence)
                                            {
                                                if (shopIds.ContainsKey(shop.Id))
                                                {
                                                    uploadProductsStatePersistence.InitShopState(shopIds[shop.Id]);
                                                }
                                                else
                                                {
                                                    uploadProductsStatePersistence.InitShopState();
                                                }
                                            });
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Error(ex);
                                }
                                // This return ends the onFinished callback.
                                return;
                            }
                        });
                    }, false);
                });
            }
            catch (Exception e)
            {
                Log.Warning(Language.GenerateThreadDelNotWork);
                Log.Warning(e);
            }
        }

        /// <summary>
        /// Builds the thread for the periodic self-restart. After ServicesRestartIntervall (with no
        /// immediate run) the callback sets stop and awaitingRestart and calls OnStop, and OnStop
        /// then launches the restart batch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateThreadRestartApplication()
        {
            try
            {
                threadRestartApplication = new Thread(delegate ()
                {
                    Log.Info(Language.GeneratingDeletionServiceRestartApplicationTasks);
                    AddTimer(coreParameter.ServicesRestartIntervall, delegate ()
                    {
                        // Because stop is set before OnStop runs, any later tick returns here, so
                        // at most one restart is set off per start.
                        if (stop)
                        {
                            return;
                        }
                        try
                        {
                            Log.Info(Language.DeletionServiceRestartAfterInterval);
                            stop = true;
                            awaitingRestart = true;
                            OnStop();
                        }
                        catch { }
                    });
                });
            }
            catch (Exception e)
            {
                Log.Warning(Language.GenerateThreadRestartApplicationNotWork);
                Log.Warning(e);
            }
        }

        /// <summary>
        /// Builds the thread for the clear-old-entries job, run every ClearOldEntriesIntervall with
        /// no immediate run. Each tick reads the active shops and does shop-level work only while
        /// licenceActive is true, the shop syncs articles with a positive ShopInsteadOfTrigger, and
        /// the application setting UseShopInsteadOfTrigger is on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateThreadClearOldEntries()
        {
            try
            {
                threadClearOldEntries = new Thread(delegate ()
                {
                    Log.Info(Language.GeneratingDeletionServiceClearOldEntriesTasks);
                    AddTimer(coreParameter.ClearOldEntriesIntervall, delegate ()
                    {
                        if (stop)
                        {
                            threadClearOldEntries.Abort();
                        }

                        DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicorn)
                        {
                            List<UShop> shops = UShop.GetActiveShops(unicorn, false);
                            if (licenceActive && shops != null)
                            {
                                foreach (UShop uShop in shops)
                                {
                                    ShopSettings shopSettings = SettingsConnector.LoadSettings(unicorn, uShop, false);
                                    if (shopSettings != null)
                                    {
                                        if (shopSettings.SyncArtikel && shopSettings.ShopInsteadOfTrigger > 0L)
                                        {
                                            if (appSettings != null && appSettings.UseShopInsteadOfTrigger)
                                            {
                                                ExceptionUtils.DoCatched(delegate ()
                                                {
                                                }, false, Log.LogLevel.Verbose);
                                            }
                                        }
                                    }
                                }
                            }
                        });
                    });
                });
            }
            catch (Exception e)
            {
                Log.Warning(Language.GenerateThreadClearOldEntriesNotWork);
                Log.Warning(e);
            }
        }

        /// <summary>
        /// Builds the thread for the inactive job. It uses the same interval and the same
        /// quickPrioShopModulo as the delete job but calls InactiveTaskAction. It never rebuilds
        /// the map and depends on the delete job's onFinished to fill it, so it processes no shop
        /// until the delete job has completed at least one tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateThreadInactive()
        {
            try
            {
                threadInactive = new Thread(delegate ()
                {
                    Log.Info(Language.GeneratingDeletionServiceInactiveTasks);
                    List<Task> deleteTasks = new List<Task>();
                    AddTimer(coreParameter.QuickPrioIntervall, delegate ()
                    {
                        // The type "threadInactive" differs from "QuickPrio", so its duplicate-run
                        // hash in ForEachShop is separate and both jobs can run at the same time
                        // over the same shops.
                        ForEachShop("threadInactive", quickPrioShopModulo, ActionValue.PRODUCT_QUICK_PRIO, delegate (int id, DatabaseConnector unicorn, UShop shop, ShopSettings shopSettings)
                        {
                            InactiveTaskAction(unicorn, shop);
                        }, delegate (object onFinished)
                        {
                            if (deleteTasks.Count == 0 || executorQuickPrio.HasFreeWorker() || CheckShopsFreeBackgroundWorkers(executorQuickPrio))
                            {
                                deleteTasks.Clear();
                                return;
                            }
                        });
                    });
                });
            }
            catch (Exception e)
            {
                Log.Warning(Language.GenerateThreadClearOldEntriesNotWork);
                Log.Warning(e);
            }
        }

        /// <summary>
        /// Builds the thread for the licence check, run at once and then every LizenzIntervall. It
        /// opens the unicorn connection and, inside it, the licence connection, then reads the
        /// first ULicence row. With no row, or on any exception, licenceActive becomes false and
        /// OnStop is called. When the decrypted Active value is not "true", licenceActive only
        /// becomes false and the service keeps running. In every other case licenceActive becomes
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateThreadLicenceCheck()
        {
            try
            {
                threadLicenceCheck = new Thread(delegate ()
                {
                    Log.Info(Language.GeneratingLicenceCheckTasks);
                    AddTimer(coreParameter.LizenzIntervall, delegate ()
                    {
                        if (stop)
                        {
                            threadLicenceCheck.Abort();
                        }
                        try
                        {
                            DatabaseConnector.DoWith(delegate (DatabaseConnector unicorn)
                            {
                                DatabaseConnector.DoWith(delegate (DatabaseConnector licence)
                                {
                                    try
                                    {
                                        try
                                        {
                                            // Only the first row of the licence table is checked;
                                            // any further rows play no part in the result.
                                            ULicence uLicence = licence.Select<ULicence>().ExecuteFirst();
                                            if (uLicence == null)
                                            {
                                                licenceActive = false;
                                                Log.Error(Language.LicenceInactive);
                                                try
                                                {
                                                    DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicornIntern)
                                                    {
                                                    });
                                                }
                                                catch { }
                                                this.OnStop();
                                            }
                                            else if (!Crypter.Decrypt(uLicence.Active).Equals("true"))
                                            {
                                                // Unlike the other licence failures, an inactive
                                                // flag only logs warnings and does not call OnStop.
                                                // The timers keep running, but the jobs that check
                                                // licenceActive are skipped.
                                                licenceActive = false;
                                                Log.Warning("Licence no longer active");
                                                Log.Warning(Language.LicenceInactive);
                                                Log.Warning("Licence no longer active");
                                            }
                                            else
                                            {
                                                licenceActive = true;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            licenceActive = false;
                                            Log.Error(ex);
                                            Log.Error(Language.LicenceInactive);
                                            try
                                            {
                                                DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicornIntern)
                                                {
                                                });
                                            }
                                            catch { }
                                            this.OnStop();
                                        }
                                    }
                                    catch (DatabaseException dbe)
                                    {
                                        licenceActive = false;
                                        Log.Error(Language.LicenceTestFailed);
                                        Log.Error(dbe);
                                        try
                                        {
                                            DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicornIntern)
                                            {
                                            });
                                        }
                                        catch { }
                                        this.OnStop();
                                    }
                                    catch (Exception ex)
                                    {
                                        licenceActive = false;
                                        Log.Error(Language.LicenceTestFailed);
                                        Log.Wtf(ex);
                                        try
                                        {
                                            DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicornIntern)
                                            {
                                            });
                                        }
                                        catch { }
                                        this.OnStop();
                                    }
                                }, new LicenceLogin());
                            }, new UnicornLogin());
                        }
                        catch (ThreadAbortException)
                        {
                            // Resets an abort raised in this callback so it does not spread
                            // further; licenceActive is left as it was.
                            Thread.ResetAbort();
                        }
                        catch (DatabaseException dbe)
                        {
                            licenceActive = false;
                            Log.Error(Language.LicenceTestFailed);
                            Log.Error(dbe);
                            try
                            {
                                DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicornIntern)
                                {
                                });
                            }
                            catch { }
                            this.OnStop();
                        }
                        catch (Exception ex)
                        {
                            licenceActive = false;
                            Log.Wtf(Language.LicenceTestFailed);
                            Log.Wtf(ex);
                            try
                            {
                                DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicornIntern)
                                {
                                });
                            }
                            catch { }
                            this.OnStop();
                        }
                    }, true);
                });
            }
            catch (Exception e)
            {
                Log.Warning(Language.GenerateThreadLicenceCheckNotWork);
                Log.Warning(e);
            }
        }

        /// <summary>
        /// Builds the thread for the shop background worker check, run at once and then every
        /// ShopBackgroundWorkerCheckIntervall. Each tick acts only when useBackgroundWorker is set,
        /// and then goes over every shop with loaded settings through the simple ForEachShop
        /// overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateThreadShopBackgroundWorker()
        {
            try
            {
                threadShopBackgroundWorker = new Thread(delegate ()
                {
                    Log.Info(Language.GenerateShopBackgroundWorkerTask);
                    AddTimer(coreParameter.ShopBackgroundWorkerCheckIntervall, delegate ()
                    {
                        if (stop)
                        {
                            threadShopBackgroundWorker.Abort();
                        }

                        if (useBackgroundWorker)
                        {
                            ForEachShop("threadShopBackgroundWorker", delegate (DatabaseConnector unicorn, UShop shop, ShopSettings shopSettings)
                            {
                                // A shop qualifies only with a valid licence, an active shop,
                                // article sync on and a positive ShopInsteadOfTrigger.
                                if (licenceActive && shopSettings.ShopAktiv && shopSettings.SyncArtikel && shopSettings.ShopInsteadOfTrigger > 0)
                                {
                                    // Five one-second sleeps, each followed by a stop check, so a
                                    // stop is noticed within about a second. Shops are handled one
                                    // after another, so a tick takes at least five seconds per
                                    // qualifying shop.
                                    Thread.Sleep(1000);
                                    if (stop)
                                    {
                                        threadShopBackgroundWorker.Abort();
                                    }
                                    Thread.Sleep(1000);
                                    if (stop)
                                    {
                                        threadShopBackgroundWorker.Abort();
                                    }
                                    Thread.Sleep(1000);
                                    if (stop)
                                    {
                                        threadShopBackgroundWorker.Abort();
                                    }
                                    Thread.Sleep(1000);
                                    if (stop)
                                    {
                                        threadShopBackgroundWorker.Abort();
                                    }
                                    Thread.Sleep(1000);
                                    if (stop)
                                    {
                                        threadShopBackgroundWorker.Abort();
                                    }

                                    try
                                    {
                                        new Thread(delegate ()
                                        {
                                            ExceptionUtils.DoCatched(delegate ()
                                            {
                                            }, false, Log.LogLevel.Verbose);
                                        }).Start();
                                    }
                                    catch (Exception e)
                                    {
                                        Log.Warning(e);
                                    }
                                }
                            });
                        }
                    }, true);
                });
            }
            catch (Exception e)
            {
                Log.Warning(Language.GenerateThreadShopBackgroundWorkerNotWork);
                Log.Warning(e);
            }
        }

        /// <summary>
        /// Builds the thread that, at once and then every five minutes, ends other processes that
        /// run the same executable as this one. The current process id is passed as the only
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateThreadCloseDuplicateApplications()
        {
            try
            {
                threadCloseDuplicateApplications = new Thread(delegate ()
                {
                    AddTimer(Draderel.Common.CoreParameter.Minutes(5), delegate ()
                    {
                        if (stop)
                        {
                            threadCloseDuplicateApplications.Abort();
                        }
                        try
                        {
                            // Random().Next(1, 120) gives 1 to 119, so the kill pass starts
                            // anywhere from 1 to 119 seconds after the tick; processes started
                            // together therefore do not all check at the same moment.
                            Thread.Sleep(new Random().Next(1, 120) * 1000);
                            try
                            {
                                Process process = Process.GetCurrentProcess();
                                if (process.Id > 0)
                                {
                                    // The executable path of this assembly identifies the
                                    // processes; the list holds the ids to spare, here only this
                                    // process.
                                    ProcessUtils.KillProcesses(Assembly.GetExecutingAssembly().Location, new List<int> { process.Id });
                                }
                            }
                            catch { }
                        }
                        catch (Exception e)
                        {
                            Log.Warning(e);
                        }
                    }, true);
                });
            }
            catch (Exception e)
            {
                Log.Warning(Language.GenerateThreadCloseDuplicateApplicationsNotWork);
                Log.Warning(e);
            }
        }

        /// <summary>
        /// Builds the thread that regularly rebalances executor workers through ModifyWorkerCount
        /// and stops the service when coreAllowedToRun is false. It runs at once and then on an
        /// interval of CheckProcessIntervallInSeconds times 1000 milliseconds, or 15 seconds when
        /// no settings were loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateThreadModifyWorker()
        {
            try
            {
                threadModifyWorker = new Thread(delegate ()
                {
                    Log.Info(Language.GenerateModifyWorkerTask);
                    // The interval is read when the thread runs, which is after OnStart has loaded
                    // appSettings. A settings value of 30 seconds gives 30000 milliseconds here.
                    AddTimer
                    (
                      (appSettings != null) ? 
                            Convert.ToInt32(appSettings.CheckProcessIntervallInSeconds * 1000) : 
                            15000,
                        delegate ()
                        {
                            if(stop)
                            {
                                threadModifyWorker.Abort();
                            }

                            try
                            {
                                try
                                {
                                    ModifyWorkerCount();

                                    // The stop goes through the core reference set in the
                                    // constructor. stop is set first, so other callbacks also stop
                                    // starting new work.
                                    if (!coreAllowedToRun)
                                    {
                                        Log.Info(Language.ModifyWorkerTaskStopDeletionService);
                                        ExceptionUtils.DoCatched(delegate ()
                                        {
                                            stop = true;
                                        }, false, Log.LogLevel.Verbose);
                                        if (core != null)
                                        {
                                            ExceptionUtils.DoCatched(delegate ()
                                            {
                                                core.OnStop();
                                            }, false, Log.LogLevel.Verbose);
                                        }
                                    }
                                }
                                catch (ThreadAbortException)
                                {
                                    Thread.ResetAbort();
                                }
                            }
                            catch (Exception e)
                            {
                                Log.Error(Language.Exception);
                                Log.Error(e);
                            }
                        }, true
                    );
                });
            }
            catch (Exception e)
            {
                Log.Warning(Language.GenerateThreadModifyWorkerNotWork);
                Log.Warning(e);
            }
        }

        /// <summary>
        /// Time of the last licence read in ModifyWorkerCount. It starts as DateTime.MinValue, so
        /// the first call always reads from the database.
        /// </summary>
        private static DateTime lastModifyWorkerCountLoad;

        /// <summary>
        /// Total worker count shared out across syncExecutors. It stays at 12 until a ULicence row
        /// supplies a value, and keeps the last good value if later reads fail.
        /// </summary>
        private static int threadCount = 12;
        private static ThrottleType throttleAction;
        /// <summary>
        /// Checked by the modify-worker timer after each ModifyWorkerCount call; when it is false,
        /// that timer stops the service.
        /// </summary>
        private static bool coreAllowedToRun = true;

        /// <summary>
        /// Spreads the licensed worker count evenly over the sync executors and kills hanging
        /// threads in each one. ThreadCount and ThrottleAction are read from the first ULicence row
        /// at most once every five seconds; missing values log an error and keep the previous ones.
        /// Every step has its own catch, so one failing executor does not block the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ModifyWorkerCount()
        {
            try
            {
                if (syncExecutors != null && syncExecutors.Count > 0)
                {
                    // The timestamp below is set even when the read failed, so a failing database
                    // is queried again only after five more seconds, not on every call.
                    if (lastModifyWorkerCountLoad < DateTime.Now.AddSeconds(-5))
                    {
                        try
                        {
                            DatabaseConnector.DoWithUnicorn(delegate (DatabaseConnector unicorn)
                            {
                                ULicence uLicence = unicorn.Select<ULicence>().ExecuteFirst();
                                if (uLicence == null || uLicence.ThreadCount == null || uLicence.ThrottleAction == null)
                                {
                                    Log.Error("Unable to retrieve uLicence", new ArgumentNullException());
                                }
                                else
                                {
                                    threadCount = Convert.ToInt32(uLicence.ThreadCount);
                                    // The stored integer is turned into a ThrottleType, which is
                                    // passed on to every executor together with the worker count.
                                    throttleAction = (ThrottleType)Enum.ToObject(typeof(ThrottleType), Convert.ToInt32(uLicence.ThrottleAction));
                                }
                            });
                        }
                        catch { }
                        lastModifyWorkerCountLoad = DateTime.Now;
                    }
                }
            
                // Convert.ToInt32 rounds half to even: 12 workers over 1 executor gives 12, and 5
                // over 2 gives 2.5, which becomes 2. With no sync executors, the division by zero
                // gives a value Convert.ToInt32 rejects, and the outer catch logs it.
                int threadCountPerSyncExecutor = Convert.ToInt32(Convert.ToDouble(threadCount) / Convert.ToDouble(syncExecutors.Count));
                // Each executor keeps at least one worker, even when the licence grants fewer
                // workers than there are executors.
                if (threadCountPerSyncExecutor < 1)
                {
                    threadCountPerSyncExecutor = 1;
                }
                foreach (var syncExecutor in syncExecutors)
                {
                    try
                    {
                        syncExecutor.KillHangingThreads();
                    }
                    catch (Exception e)
                    {
                        Log.Warning(e);
                    }
                    try
                    {
                        syncExecutor.ModifyWorkerCount(threadCountPerSyncExecutor, throttleAction);
                    }
                    catch (Exception e)
                    {
                        Log.Warning(e);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Warning(e);
            }
        }

        /// <summary>
        /// Builds the text form of a shop map from shop Id and slot, in the dictionary's
        /// enumeration order. For Id 3 in slot 0 and Id 7 in slot 1 the result is "[3:0][7:1]", and
        /// an empty map gives an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHashFromShopModulo(Dictionary<UShop, int> shopModulos)
        {
            string hashString = shopModulos.Aggregate(String.Empty, (current, shopModulo) => current + ("[" + shopModulo.Key.Id + ":" + shopModulo.Value + "]"));
            return hashString;
        }

        /// <summary>
        /// Runs onShop for each shop in shopModulo, then onFinished once, with a guard against
        /// running the same pass twice. The guard key comes from the type, the action and the
        /// current map, so a rebuilt map gives a new key. Shop settings go to onShop even when they
        /// are null, unlike the two-argument overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ForEachShop(string type, Dictionary<UShop, int> shopModulo, ActionValue action, Action<int, DatabaseConnector, UShop, ShopSettings> onShop, Action<object> onFinished)
        {
            int onShopWorking = 0;
            DateTime waitStart = DateTime.Now;

            // Once stop is set, no new pass begins, so timer ticks after a shutdown end here.
            if (stop)
            {
                Log.Verbose("{0}: Stopping", type);
                return;
            }
            
            Log.Verbose("{0}: ...", type);

            // The MD5 digest of type, action and map text is turned into an int key by
            // TextUtils.ExtractDigitsToInt; equal inputs always give the same key.
            int checkHashInt = TextUtils.ExtractDigitsToInt(HashUtils.CalculateMd5Hash(type + action + GetHashFromShopModulo(shopModulo)));

            lock (alreadyRunningLocker)
            {
                try
                {
                    // The whole map is emptied at most every ten minutes, so leftover entries from
                    // passes that never removed their key cannot block a pass forever.
                    if (alreadyRunningLastClear == null || alreadyRunningLastClear < DateTime.Now.AddMinutes(-10))
                    {
                        alreadyRunningForEachShops.Clear();
                        alreadyRunningLastClear = DateTime.Now;
                    }
                }
                catch { }
                // A key stamped within the last five minutes means the same pass is still running
                // or just began, so this call returns at once. An older stamp is treated as stale:
                // it is removed and the pass runs.
                if (alreadyRunningForEachShops.ContainsKey(checkHashInt))
                {
                    DateTime lastRunning = alreadyRunningForEachShops[checkHashInt];
                    if (lastRunning > DateTime.Now.AddMinutes(-5))
                    {
                        Log.ReleaseVerbose("{0}: already running (forced_2)", type, action);
                        return;
                    }
                    else
                    {
                        ExceptionUtils.DoCatched(delegate ()
                        {
                            alreadyRunningForEachShops.Remove(checkHashInt);
                        }, false, Log.LogLevel.Verbose);
                    }
                }
                // The stamp is recorded while the lock is still held, so another call with the
                // same key made after this point sees the pass as running.
                try
                {
                    alreadyRunningForEachShops.Add(checkHashInt, DateTime.Now);
                }
                catch
                {
                    ExceptionUtils.DoCatched(delegate ()
                    {
                        alreadyRunningForEachShops.Remove(checkHashInt);
                    }, false, Log.LogLevel.Verbose);
                }
            }

            try
            {
                // A new unicorn connection is opened for each pass. Any exception from loading
                // settings or from onShop ends the shop loop and is logged, but onFinished still
                // runs afterwards.
                DatabaseConnector.DoWith(delegate (DatabaseConnector unicorn)
                {
                    // The loop goes over a copy of the keys, so changes to the dictionary during
                    // the loop do not break it.
                    foreach (UShop shop in shopModulo.Keys.ToList())
                    {
                        ShopSettings shopSettings = SettingsConnector.LoadSettings(unicorn, shop, false);
                        onShop.Invoke(checkHashInt, unicorn, shop, shopSettings);
                    }
                }, new UnicornLogin());
            }
            catch (KeyNotFoundException)
            {
                Log.Error(Language.NoUnicornDeclared);
            }
            catch (DatabaseException de)
            {
                Log.Error(Language.DatabaseError);
                Log.Error(de);
            }
            catch (Exception e)
            {
                Log.Error(Language.Exception);
                Log.Error(e);
            }
            while (onShopWorking > 0 && DateTime.Now < waitStart.AddMinutes(1))
            {
                Thread.Sleep(10);
            }
            // onFinished receives null and runs after every pass that got past the duplicate
            // guard, including one that failed partway.
            onFinished.Invoke(null);

            // Removes this pass's key under the lock, so the next tick with the same hash can run
            // straight away and does not have to wait out the five-minute window.
            lock (alreadyRunningLocker)
            {
                try
                {
                    if (alreadyRunningForEachShops.ContainsKey(checkHashInt))
                    {
                        alreadyRunningForEachShops[checkHashInt] = DateTime.Now.AddHours(-1);
                    }

                    alreadyRunningForEachShops.Remove(checkHashInt);
                }
                catch (Exception e)
                {
                    Log.Warning(e);
                }
            }
        }

        /// <summary>
        /// The simple overload: it goes over every shop from UShop.GetShops and calls onShop only
        /// for shops whose settings loaded, with no duplicate-run guard. Errors are logged and end
        /// the loop early.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ForEachShop(string type, Action<DatabaseConnector, UShop, ShopSettings> onShop)
        {
            if (stop)
            {
                Log.Verbose("{0}: Stopping", type);
                return;
            }

            Log.Verbose("{0}: ...", type);

            try
            {
                DatabaseConnector.DoWith(delegate (DatabaseConnector unicorn)
                {
                    foreach (UShop shop in UShop.GetShops(unicorn, false))
                    {
                        ShopSettings shopSettings = SettingsConnector.LoadSettings(unicorn, shop, false);
                        if (shopSettings != null)
                        {
                            onShop.Invoke(unicorn, shop, shopSettings);
                        }
                    }
                }, new UnicornLogin());
            }
            catch (KeyNotFoundException)
            {
                Log.Error(Language.NoUnicornDeclared);
            }
            catch (DatabaseException de)
            {
                Log.Error(Language.DatabaseError);
                Log.Error(de);
            }
            catch (Exception e)
            {
                Log.Error(Language.Exception);
                Log.Error(e);
            }
        }

        /// <summary>
        /// Records exitCode as the service's ExitCode and then ends the process with that same
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExitEnvironment(DeletionService deletionService, int exitCode = 0)
        {
            deletionService.ExitCode = exitCode;
            ExitEnvironment(exitCode);
        }

        /// <summary>
        /// Environment.Exit ends the whole process, including all timers and threads, with the
        /// given code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExitEnvironment(int exitCode = 0)
        {
            Environment.Exit(exitCode);
        }

        /// <summary>
        /// Environment.FailFast ends the process at once with exitMessage and does not run pending
        /// finally blocks or finalizers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExitEnvironment(string exitMessage)
        {
            Environment.FailFast(exitMessage);
        }
    }
}
