/*
 * Runs a Windows service that repeatedly runs stock modules for each configured shop and manages
 * its own lifetime. OnStart loads application settings and applies proxy and HTTP request
 * settings. It adjusts picture data in each shop's Wawi database to match that shop's image-sync
 * mode, then creates two task executors. It then starts six threads, and each thread only
 * registers a repeating timer through AddTimer. These timers drive the licence check, the
 * duplicate-process check, worker rebalancing, the two queued stock-module passes through
 * ForEachShop, and a scheduled restart. The timers share the volatile stop flag raised by OnStop,
 * which the timers themselves can also call; awaitingRestart then makes OnStop launch a restart
 * batch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using Newtonsoft.Json.Linq;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Licence;
using Draderel.Common.Database.Stock;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Licence;
using Draderel.Scheduler.Executor;
using Draderel.Utils;
using Log = Draderel.Common.Logging.Log;
using TimerInt = System.Int32;

namespace StockService
{
    public class StockService : ServiceBase
    {
        /// <summary>
        /// Holds every timer AddTimer creates, so OnStop and the next OnStart can stop and dispose
        /// them. OnStop leaves the list filled and OnStart empties it.
        /// </summary>
        private readonly List<System.Timers.Timer> timers;
        /// <summary>
        /// Raised by OnStop, the restart timer and the worker timer, and reset to false by OnStart.
        /// Timer callbacks and both ForEachShop overloads read it to skip work once shutdown has
        /// begun.
        /// </summary>
        private volatile bool stop;
        /// <summary>
        /// Set only by the restart timer. When it is true at the end of OnStop, the restart batch
        /// is launched.
        /// </summary>
        private volatile bool awaitingRestart;
        /// <summary>
        /// Built once in the constructor from the optional StockServiceParameter file. It supplies
        /// the intervals for the licence, quick, quick-priority and restart timers.
        /// </summary>
        private volatile CoreParameter coreParameter;
        /// <summary>
        /// Result of the most recent licence check, written from the licence timer callback.
        /// </summary>
        private volatile bool licenceActive;
        /// <summary>
        /// Each of these threads ends as soon as it has registered its timer. OnStart and OnStop
        /// join each one for up to 15 seconds and then abort it.
        /// </summary>
        private volatile Thread threadLicenceCheck;
        private volatile Thread threadModifyWorker;
        private volatile Thread threadModQuickPrio;
        private volatile Thread threadModQuick;
        private volatile Thread threadCloseDuplicateApplications;
        private volatile Thread threadRestartApplication;
        /// <summary>
        /// Shop-to-modulo maps passed to ForEachShop. A non-empty map limits a pass to the shops
        /// among its keys, and the map is also part of the duplicate-run hash; an empty map means
        /// all shops.
        /// </summary>
        private readonly Dictionary<UShop, int> quickPrioShopModulo;
        private readonly Dictionary<UShop, int> quickShopModulo;
        /// <summary>
        /// Static executor lists. ModifyWorkerCount divides threadCount across syncExecutors.
        /// OnStart clears both lists before it adds the two executors again.
        /// </summary>
        private static readonly List<TaskExecutor> executors = new List<TaskExecutor>();
        private static readonly List<TaskExecutor> syncExecutors = new List<TaskExecutor>();
        private TaskExecutor executorQuickPrio;
        private TaskExecutor executorQuick;
        /// <summary>
        /// Loaded in OnStart. It supplies the proxy, the HTTP request options and the worker-check
        /// interval, and is saved back at the end of the settings session.
        /// </summary>
        private volatile ApplicationSettings appSettings;
        /// <summary>
        /// Refers to this instance so the worker timer can call OnStop on it.
        /// </summary>
        private volatile StockService core;
        /// <summary>
        /// Time of the last database step in ModifyWorkerCount, used to run that step at most once
        /// every five seconds.
        /// </summary>
        private static DateTime lastModifyWorkerCountLoad;
        /// <summary>
        /// Total number of worker threads that ModifyWorkerCount spreads evenly over syncExecutors.
        /// </summary>
        private static int threadCount = 12;
        private static ThrottleType throttleAction;
        /// <summary>
        /// Checked by the worker timer after each rebalance. When it is false, the service stops
        /// itself.
        /// </summary>
        private static bool coreAllowedToRun = true;
        /// <summary>
        /// Guards alreadyRunningForEachShops and alreadyRunningLastClear, which ForEachShop reads
        /// and writes from several timer threads at once.
        /// </summary>
        public static object alreadyRunningLocker = new object();
        /// <summary>
        /// Maps the duplicate-run hash of a ForEachShop pass to its start time. An entry younger
        /// than five minutes blocks another identical pass.
        /// </summary>
        public static Dictionary<int, DateTime> alreadyRunningForEachShops = new Dictionary<int, DateTime>();
        /// <summary>
        /// Time the dictionary above was last wiped; it stays null until the first ForEachShop
        /// pass.
        /// </summary>
        public static DateTime? alreadyRunningLastClear;

        /// <summary>
        /// Process entry point. It first probes both databases, then hands a new StockService to
        /// ServiceBase.Run, which blocks for the lifetime of the service.
        /// </summary>
        public static void Main()
        {
            ApplicationSettings applicationSettings = null;
            try
            {
                // Both probes pass an empty callback and swallow any exception, so an unreachable
                // database does not stop the service from being started.
                DatabaseConnector.DoWith(unicorn =>
                {
                }, new UnicornLogin());
            }
            catch
            {
            }
            try
            {
                DatabaseConnector.DoWith(licence =>
                {
                }, new LicenceLogin());
            }
            catch
            {
            }
            // The handler body is empty, so this registration logs nothing about unhandled
            // exceptions.
            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
            {
            };
            Log.Method();
            try
            {
                Log.Info("GO");
                // Exceptions escaping Run are logged by their type and rethrown, so the process
                // still ends with the failure.
                Run(new StockService());
            }
            catch (DatabaseException dbe)
            {
                Log.Error(dbe);
                throw;
            }
            catch (Exception exception)
            {
                Log.Wtf(exception);
                throw;
            }
        }

        #region StockService

        /// <summary>
        /// Creates the collections, names the service and reads optional parameter overrides.
        /// Threads, timers and executors are created only later, in OnStart.
        /// </summary>
        public StockService()
        {
            timers = new List<System.Timers.Timer>();
            quickPrioShopModulo = new Dictionary<UShop, int>();
            quickShopModulo = new Dictionary<UShop, int>();
            Log.Method();
            Log.Info("StockService has been startet");
            ServiceName = "StockService";

            CoreParameterFile coreParameterFile = null;
            try
            {
                // The override file is looked for as StockServiceParameter in the executing
                // assembly's directory. An empty path or directory, or a missing file, skips the
                // read and leaves coreParameterFile null.
                var coreParframeterFilePath = Assembly.GetExecutingAssembly().Location;
                if (!String.IsNullOrEmpty(coreParframeterFilePath))
                {
                    var coreParframeterFileDirectory = Path.GetDirectoryName(coreParframeterFilePath);
                    if (!String.IsNullOrEmpty(coreParframeterFileDirectory))
                    {
                        var coreParframeterFilepath = Path.Combine(coreParframeterFileDirectory, "StockServiceParameter");
                        if (File.Exists(coreParframeterFilepath))
                        {
                            // The file content is deserialized as JSON into CoreParameterFile. A
                            // read or parse failure is caught below and logged as two warnings.
                            coreParameterFile = Newtonsoft.Json.JsonConvert.DeserializeObject<CoreParameterFile>(new StreamReader(coreParframeterFilepath).ReadToEnd());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Warning("GErade ist ein Fehler beim Laden der Dateiüberschriebenen Eigenschaften im StockService aufgetreten.", new []{exception.Message});
                Log.Warning(exception);
            }
            // CoreParameter is built even when no file was read, in which case it receives null.
            coreParameter = new CoreParameter(coreParameterFile);

            core = this;
            Log.Info("GO");
        }

        /// <summary>
        /// Can run again after OnStop or through TestStart, so it first tears down anything an
        /// earlier start left behind: timers are stopped and disposed, threads are joined and
        /// aborted, and the executor lists are cleared. Settings, executors and threads are created
        /// only after that.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            Log.Method(args.Select(x => (object)x).ToArray());
            stop = false;
            // Stop, detach and dispose each have their own catch, so one failing timer does not
            // keep the other timers from being shut down. The list is cleared last.
            if (timers != null && timers.Count > 0)
            {
                try
                {
                    foreach (var timer in timers)
                    {
                        ExceptionUtils.DoCatched(() =>
                        {
                            timer.Stop();
                        }, false, Log.LogLevel.RELEASE);
                        ExceptionUtils.DoCatched(() =>
                        {
                            timer.Elapsed -= null;
                        }, false, Log.LogLevel.RELEASE);
                        ExceptionUtils.DoCatched(() =>
                        {
                            timer.Dispose();
                        }, false, Log.LogLevel.RELEASE);
                    }
                    ExceptionUtils.DoCatched(() =>
                    {
                        timers.Clear();
                    }, false, Log.LogLevel.RELEASE);
                }
                catch
                {
                }
            }
            if (threadCloseDuplicateApplications != null)
            {
                try
                {
                    // Join waits up to 15 seconds for the thread to end, and Abort then ends it if
                    // it is still alive. A ThreadAbortException that reaches this thread is reset
                    // so OnStart can continue, and the field is set to null afterwards.
                    threadCloseDuplicateApplications.Join(15000);
                    threadCloseDuplicateApplications.Abort();
                }
                catch (ThreadAbortException exception)
                {
                    Thread.ResetAbort();
                }
                catch
                {
                }
                ExceptionUtils.DoCatched(() =>
                {
                    threadCloseDuplicateApplications = null;
                }, false, Log.LogLevel.RELEASE);
            }
            if (threadLicenceCheck != null)
            {
                try
                {
                    threadLicenceCheck.Join(15000);
                    threadLicenceCheck.Abort();
                }
                catch (ThreadAbortException exception)
                {
                    Thread.ResetAbort();
                }
                catch
                {
                }
                ExceptionUtils.DoCatched(() =>
                {
                    threadLicenceCheck = null;
                }, false, Log.LogLevel.RELEASE);
            }
            if (threadModifyWorker != null)
            {
                try
                {
                    threadModifyWorker.Join(15000);
                    threadModifyWorker.Abort();
                }
                catch (ThreadAbortException exception)
                {
                    Thread.ResetAbort();
                }
                catch
                {
                }
                ExceptionUtils.DoCatched(() =>
                {
                    threadModifyWorker = null;
                }, false, Log.LogLevel.RELEASE);
            }
            if (threadModQuickPrio != null)
            {
                try
                {
                    threadModQuickPrio.Join(15000);
                    threadModQuickPrio.Abort();
                }
                catch (ThreadAbortException exception)
                {
                    Thread.ResetAbort();
                }
                catch
                {
                }
                ExceptionUtils.DoCatched(() =>
                {
                    threadModQuickPrio = null;
                }, false, Log.LogLevel.RELEASE);
            }
            if (threadModQuick != null)
            {
                try
                {
                    threadModQuick.Join(15000);
                    threadModQuick.Abort();
                }
                catch (ThreadAbortException exception)
                {
                    Thread.ResetAbort();
                }
                catch
                {
                }
                ExceptionUtils.DoCatched(() =>
                {
                    threadModQuick = null;
                }, false, Log.LogLevel.RELEASE);
            }
            if (threadRestartApplication != null)
            {
                try
                {
                    threadRestartApplication.Join(15000);
                    threadRestartApplication.Abort();
                }
                catch (ThreadAbortException exception)
                {
                    Thread.ResetAbort();
                }
                catch
                {
                }
                ExceptionUtils.DoCatched(() =>
                {
                    threadRestartApplication = null;
                }, false, Log.LogLevel.RELEASE);
            }

            // Old executors are dropped and both static lists emptied first, so the Add calls
            // further down do not pile up duplicates across restarts.
            executorQuickPrio = null;
            executorQuick = null;
            executors.Clear();
            syncExecutors.Clear();
            try
            {
                // Settings and the per-shop picture adjustments share one connection session. If
                // no database is available, the KeyNotFoundException and DatabaseException
                // handlers log it, and startup still goes on to the executors and threads.
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    ExceptionUtils.DoCatched(() =>
                    {
                        // A failed load is logged, and appSettings keeps its previous value, which
                        // is null on a first start.
                        appSettings = SettingsConnector.LoadSettings(unicorn, new ApplicationSettings());
                    }, false, Log.LogLevel.RELEASE);
                    try
                    {
                        // Proxy errors are swallowed silently. Host and port are logged only when
                        // a proxy host results.
                        ProxyUtils.DefaultProxy = appSettings.Proxy;
                        if (ProxyUtils.Host != null)
                        {
                            Log.Info("Proxy gesetzt.", new object[] { ProxyUtils.Host, ProxyUtils.Port });
                        }
                    }
                    catch (Exception)
                    {
                    }
                    ExceptionUtils.DoCatched(() =>
                    {
                        // Each ApiRequest option sits in its own catch block so one bad value does
                        // not skip the others. Timeout and ParallelConnection are converted to int
                        // here.
                        ApiRequest.Timeout = Convert.ToInt32(appSettings.Timeout);
                    }, false, Log.LogLevel.RELEASE);
                    ExceptionUtils.DoCatched(() =>
                    {
                        ApiRequest.ParallelConnectionLimit = Convert.ToInt32(appSettings.ParallelConnection);
                    }, false, Log.LogLevel.RELEASE);
                    ExceptionUtils.DoCatched(() =>
                    {
                        ApiRequest.UseNagleAlgorithm = appSettings.UseNagleAlgorithm;
                    }, false, Log.LogLevel.RELEASE);
                    ExceptionUtils.DoCatched(() =>
                    {
	                    ApiRequest.Expect100Continue = appSettings.Expect100Continue;
                    }, false, Log.LogLevel.RELEASE);
	                // For every shop, its settings and Wawi database are loaded, and the picture
	                // data is brought in line with the shop's image-sync mode.
	                var shops = UShop.GetShops(unicorn, false);
                    foreach (var shop in shops)
                    {
                        var shopSettings = SettingsConnector.LoadSettings(unicorn, shop, false);
                        DatabaseConnector.DoWithWawi(unicorn, shop, wawi =>
                        {
                            var wawiVersion = DatabaseConnector.GetDatabaseVersion(wawi.ConnectionString);
                            // The version string is split on dots and its third part is compared
                            // with the threshold. For example, '1.2.3100' gives 3100 and passes,
                            // while '1.2.3000', or a version with fewer than three parts, skips
                            // all picture updates for that shop.
                            var wawiVersionSplit = wawiVersion.Split('.');
                            if (wawiVersionSplit != null && wawiVersionSplit.Length > 2 && Convert.ToInt32(wawiVersionSplit[2]) >= 3092)
                            {
                                // Automatic mode, in three steps. Empty import keys become NULL.
                                // Property sub-values of pictures without an import key are
                                // cleared. Then the property named by @MDPROPERTYWAWIPICTURE takes
                                // the mdproperty text of the property named by
                                // @MDPROPERTYUNICORNPICTURE wherever they differ. The first step
                                // has to come first so the second also matches pictures whose key
                                // was empty.
                                if (shopSettings != null && shopSettings.SyncImageModeMain == SettingsConnector.SYNC_IMAGE_MODE_MAIN_AUTOMATIC)
                                {
                                    wawi.Execute("update picture set importkey = NULL where importkey = '';");
                                    wawi.Execute(
                                        @"update
	                                            mdpropertysubvalue 
                                            inner join
	                                            picture on picture.mdpropertysubvaluekey = mdpropertysubvalue.mdpropertysubvaluekey
                                            set
	                                            mdpropertysubvalue.value = NULL
                                            where
	                                            picture.importkey is null
                                            and
	                                            mdpropertysubvalue.value is not null
                                            and
                                                mdpropertysubvalue.value <> '';");
                                    wawi.Execute(
                                        @"update 
                                                mdproperty 
                                            inner join 
                                                mdproperty as mdpropertyImage on mdpropertyImage.mdpropertykey = @MDPROPERTYUNICORNPICTURE
                                            set 
                                                mdproperty.mdproperty = mdpropertyImage.mdproperty
                                            where
	                                            mdproperty.mdpropertykey = @MDPROPERTYWAWIPICTURE
                                            and
	                                            mdpropertyImage.mdpropertykey = @MDPROPERTYUNICORNPICTURE
                                            and
	                                            mdproperty.mdproperty <> mdpropertyImage.mdproperty;");
                                }
                                else if (shopSettings != null &&
                                         shopSettings.SyncImageModeMain ==
                                         SettingsConnector.SYNC_IMAGE_MODE_MAIN_SELECTED_PROPERTY)
                                {
                                    // Selected-property mode reads the property id from the JSON
                                    // in SyncImageMainValue; for example {"id":"42"} gives 42. A
                                    // missing id, invalid JSON or a non-numeric value leaves
                                    // PROPERTY_ID null, and no update runs for this shop.
                                    int? PROPERTY_ID = null;
                                    try
                                    {
                                        var json = Newtonsoft.Json.Linq.JToken.Parse(shopSettings.SyncImageMainValue);
                                        var propertyId = json["id"];
                                        if (propertyId != null)
                                        {
                                            PROPERTY_ID = Convert.ToInt32(propertyId.Value<string>());
                                        }
                                    }
                                    catch
                                    {
                                        PROPERTY_ID = null;
                                    }
                                    if (PROPERTY_ID != null)
                                    {
                                        wawi.Execute(
                                        @"update picture set importkey = NULL where importkey = '';");
                                        // The chosen id is concatenated into the SQL as an int and
                                        // takes the place of @MDPROPERTYUNICORNPICTURE as the
                                        // source of the mdproperty text. In this branch the
                                        // sub-values are cleared after the rename, not before it.
                                        wawi.Execute(
                                            @"
                                            update 
                                                mdproperty 
                                            inner join 
                                                mdproperty as mdpropertyImage on mdpropertyImage.mdpropertykey = " + PROPERTY_ID + @"
                                            set 
                                                mdproperty.mdproperty = mdpropertyImage.mdproperty
                                            where
	                                            mdproperty.mdpropertykey = @MDPROPERTYWAWIPICTURE
                                            and
	                                            mdpropertyImage.mdpropertykey = " + PROPERTY_ID + @";");
                                        wawi.Execute(
                                            @"update
	                                            mdpropertysubvalue 
                                            inner join
	                                            picture on picture.mdpropertysubvaluekey = mdpropertysubvalue.mdpropertysubvaluekey
                                            set
	                                            mdpropertysubvalue.value = NULL
                                            where
	                                            picture.importkey is null
                                            AND
	                                            mdpropertysubvalue.value is not null
                                            and
                                                mdpropertysubvalue.value <> '';");
                                    }
                                }
                                else
                                {
                                    // Any other mode, and missing shop settings, only turn empty
                                    // import keys into NULL.
                                    wawi.Execute("update picture set importkey = NULL where importkey = '';");
                                }
                            }
                        });
                    }
                    // The application settings are written back under the calling assembly's name
                    // before the session ends.
                    SettingsConnector.SaveSettings(unicorn, Assembly.GetCallingAssembly().GetName().Name, appSettings, false);
                });
            }
            catch (KeyNotFoundException)
            {
                Log.Error("Keine Datenbank Verfügbar/Falschedaten aus appsettings.json !!!");
            }
            catch (DatabaseException exception)
            {
                Log.Error("Keine Datenbank Verfügbar!!!");
                Log.Error(exception);
            }
            
            // CoreServiceProxy.ThreadCount / 2 is integer division done before the double
            // conversion, so 12 gives 6 workers and 13 also gives 6. The quick executor below gets
            // a third, which is 4 for 12.
            executorQuickPrio = new TaskExecutor("QPriority", Convert.ToInt32(Convert.ToDouble(CoreServiceProxy.ThreadCount / 2)), false);
            executors.Add(executorQuickPrio);
            // Both executors go into syncExecutors, so ModifyWorkerCount later rebalances them by
            // threadCount.
            syncExecutors.Add(executorQuickPrio);
            executorQuickPrio.StartUp();


            executorQuick = new TaskExecutor("Q", Convert.ToInt32(Convert.ToDouble(CoreServiceProxy.ThreadCount / 3)), false);
            executors.Add(executorQuick);
            syncExecutors.Add(executorQuick);
            executorQuick.StartUp();



            // Threads start in a fixed order: the licence check first, then a two-second pause,
            // then the duplicate-process check and the other timers. Each field was set to null
            // during teardown, so the null checks skip any thread whose Generate method failed to
            // create it.
            GenerateThreadLicenceCheck();
            if (threadLicenceCheck != null)
            {
                Log.Info("Lizenzprüfung gestartet");
                threadLicenceCheck.Start();
            }
            Thread.Sleep(2000);
            GenerateThreadCloseDuplicateApplications();
            if (threadCloseDuplicateApplications != null)
            {
                Log.Info("Close Duplicate Applications gestartet");
                threadCloseDuplicateApplications.Start();
            }
            GenerateThreadModifyWorker();
            if (threadModifyWorker != null)
            {
                Log.Info("Worker gestartet");
                threadModifyWorker.Start();
            }
            GenerateThreadModQuick();
            if (threadModQuick != null)
            {
                Log.Info("Queued Prozess gestartet");
                threadModQuick.Start();
            }
            GenerateThreadModQuickPrio();
            if (threadModQuickPrio != null)
            {
                Log.Info("Priority Queued Prozess gestartet");
                threadModQuickPrio.Start();
            }
            GenerateThreadRestartApplication();
            if (threadRestartApplication != null)
            {
                Log.Info("Neustart StockService gestartet");
                threadRestartApplication.Start();
            }
            try
            {
                // Companion services are installed when missing and started when not running. Each
                // failure is ignored so that it cannot end OnStart.
                if (!WawiServiceProxy.IsInstalled())
                {
                    WawiServiceProxy.Install();
                }
            }
            catch
            {
            }
            try
            {
                if (!WawiServiceProxy.IsRunning())
                {
                    WawiServiceProxy.Start();
                }
            }
            catch
            {
            }
            try
            {
                if (!RessourcesServiceProxy.IsInstalled())
                {
                    RessourcesServiceProxy.Install();
                }
            }
            catch
            {
            }
            try
            {
                if (!RessourcesServiceProxy.IsRunning())
                {
                    RessourcesServiceProxy.Start();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called by the service control manager, and also directly by the restart, licence and
        /// worker timers. It raises stop first so running callbacks and ForEachShop skip further
        /// work. It then shuts down the timers and threads, and finally launches the restart batch
        /// if awaitingRestart was set.
        /// </summary>
        protected override void OnStop()
        {
            Log.Info("OnStop");
            Log.Method();
            ExceptionUtils.DoCatched(() =>
            {
                stop = true;
            }, false, Log.LogLevel.RELEASE);

            try
            {
                Log.Info("Timers");
                // Timers are stopped and disposed here but stay in the list; the next OnStart
                // empties it.
                foreach (var timer in timers)
                {
                    ExceptionUtils.DoCatched(() =>
                    {
                        timer.Stop();
                    }, false, Log.LogLevel.RELEASE);

                    ExceptionUtils.DoCatched(() => 
                    {
                    	timer.Elapsed -= null;
                    }, false, Log.LogLevel.RELEASE);
                    ExceptionUtils.DoCatched(() => 
                    {
                    	timer.Dispose();
                    }, false, Log.LogLevel.RELEASE);
                }
            }
            catch (Exception exception)
            {
                Log.Warning(exception);
            }

            try
            {
                // Each of these threads ends once AddTimer returns, so after startup Join returns
                // without waiting. Abort and the ThreadAbortException handler cover a thread that
                // is still running.
                if (threadLicenceCheck != null)
                {
                    threadLicenceCheck.Join(15000);
                }
                if (threadLicenceCheck != null)
                {
                    threadLicenceCheck.Abort();
                }
            }
            catch (ThreadAbortException exception)
            {
                Thread.ResetAbort();
            }
            catch (Exception exception)
            {
                Log.Wtf(exception);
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
            catch (ThreadAbortException exception)
            {
                Thread.ResetAbort();
            }
            catch (Exception exception)
            {
                Log.Wtf(exception);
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
            catch (ThreadAbortException exception)
            {
                Thread.ResetAbort();
            }
            catch (Exception exception)
            {
                Log.Wtf(exception);
            }
            try
            {
                if (threadModQuickPrio != null)
                {
                    threadModQuickPrio.Join(15000);
                }
                if (threadModQuickPrio != null)
                {
                    threadModQuickPrio.Abort();
                }
            }
            catch (ThreadAbortException exception)
            {
                Thread.ResetAbort();
            }
            catch (Exception exception)
            {
                Log.Wtf(exception);
            }
            try
            {
                if (threadModQuick != null)
                {
                    threadModQuick.Join(15000);
                }
                if (threadModQuick != null)
                {
                    threadModQuick.Abort();
                }
            }
            catch (ThreadAbortException exception)
            {
                Thread.ResetAbort();
            }
            catch (Exception exception)
            {
                Log.Wtf(exception);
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
            catch (ThreadAbortException exception)
            {
                Thread.ResetAbort();
            }
            catch (Exception exception)
            {
                Log.Wtf(exception);
            }

            Log.Info("Ende");
            // awaitingRestart is set only by the restart timer. The batch file at
            // ServiceUtils.RestartStockServicePath is created if it does not exist yet, then
            // started as a hidden process without shell execution.
            if (awaitingRestart)
            {
                Log.Info($"Neustart '{UnicornInstance.InstanceName}'");
            	if(!File.Exists(ServiceUtils.RestartStockServicePath))
					ServiceUtils.CreateRestartStockServiceBatch();

                var restartProcess = new System.Diagnostics.Process();
                var restartProcessStartInfo = new System.Diagnostics.ProcessStartInfo();
                restartProcessStartInfo.CreateNoWindow = false;
                restartProcessStartInfo.FileName = ServiceUtils.RestartStockServicePath;
                restartProcessStartInfo.LoadUserProfile = false;
                restartProcessStartInfo.UseShellExecute = false;
                restartProcessStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                restartProcessStartInfo.Verb = "runas";
                restartProcess.StartInfo = restartProcessStartInfo;
                restartProcess.Start();
            }
        }

        /// <summary>
        /// TestStart and TestStop let a console or test host drive the same start and stop logic
        /// without the service control manager. TestStart passes an empty argument array.
        /// </summary>
        public void TestStart()
        {
            OnStart(new string[]{});
        }

        public void TestStop()
        {
            OnStop();
        }
        #endregion
        #region StockService-Methods

        /// <summary>
        /// Creates a repeating timer of intervall milliseconds, keeps it in timers and starts it. A
        /// zero or negative interval creates nothing, and action then does not run at all, even
        /// with executeNow. With executeNow the action also runs once straight away on a new
        /// thread, separately from the timer.
        /// </summary>
        private void AddTimer(TimerInt intervall, Action action, bool executeNow = false)
        {
            if (intervall > 0)
            {
                var timer = new System.Timers.Timer(intervall);
                timer.AutoReset = true;
                // The handler stops its own timer while action runs, so this timer raises no
                // further ticks until it is restarted afterwards. As a result the next tick comes
                // a full interval after the action ends. An exception leaving action skips the
                // restart, and the timer then stays stopped.
                timer.Elapsed += (object sender, ElapsedEventArgs args) =>
                {
                    var elapsedTimer = sender as System.Timers.Timer;
                    try
                    {
                        elapsedTimer.Stop();
                    }
                    catch
                    {
                    }
                    action();
                    try
                    {
                        elapsedTimer.Start();
                    }
                    catch
                    {
                    }
                };
                timers.Add(timer);
                timer.Start();
                if (executeNow)
                {
                    var executeThread = new Thread(() =>
                    {
                        action();
                    });
                    executeThread.Start();
                }
            }
        }

        /// <summary>
        /// Builds a thread that registers the restart timer at
        /// coreParameter.ServicesRestartIntervall, without running it at once. When the timer fires
        /// and no shutdown is under way, it stops the service and marks it for restart.
        /// </summary>
        private void GenerateThreadRestartApplication()
        {
            try
            {
                threadRestartApplication = new Thread(()=>
                {
                    Log.Info("Starte Neustart Prozess.");
                    AddTimer(coreParameter.ServicesRestartIntervall, () =>
                    {
                        if(stop)
                            return;
                        try
                        {
                            Log.Info("StockService Neustart.");
                            // stop is raised so the other timers stop starting work.
                            // awaitingRestart must be set before OnStop reads it at its end, where
                            // it launches the restart batch.
                            stop = true;
                            awaitingRestart = true;
                            OnStop();
                        }
                        catch
                        {}
                    }, false);
                });
            }
            catch (Exception exception)
            {
                Log.Warning("Beim Erstellen des Start/Stopص-Thread ist ein Fehler aufgetreten, dieser kann wärend der Laufzeit NICHT verwendet werden.");
                Log.Warning(exception);
            }
        }

        /// <summary>
        /// Builds a thread that registers the quick-priority timer at
        /// coreParameter.QuickPrioIntervall. Each tick runs ForEachShop with quickPrioShopModulo
        /// and UAction.STOCK_MODQUICKPRIO, and hands the running id, connection and shop to
        /// ServiceUtils.ExecuteStockModule with true as the last argument. A failure for one shop
        /// is logged as a warning, and the remaining shops still run.
        /// </summary>
        private void GenerateThreadModQuickPrio()
        {
            try
            {
                threadModQuickPrio = new Thread(() =>
                {
                    var restTasks = new List<Task>();
                    Log.Info("Starte QPrio Modüberwachung.");
                    AddTimer(coreParameter.QuickPrioIntervall, () =>
                    {
                        try
                        {
                            ForEachShop("qPrio", quickPrioShopModulo, UAction.STOCK_MODQUICKPRIO, (id, unicorn, shop, shopSettings) =>
                            {
                                try
                                {
                                    ServiceUtils.ExecuteStockModule(id, unicorn, shop, null, false, true);
                                }
                                catch (Exception exception)
                                {
                                    Log.Warning(exception);
                                }
                            }, new Action<object>(onFinished =>
                            {
                            }));
                        }
                        catch (Exception e)
                        {
                            Log.Error("Beim Aufruf der BestandsModule (QPRIO) ist ein Fehler aufgetreten.");
                            Log.Error(e);
                        }
                    }, false);
                });
            }
            catch (Exception exception)
            {
                Log.Warning("Beim Erstellen des QPrio-Modüberwachung-Thread ist ein Fehler aufgetreten, dieser kann wärend der Laufzeit NICHT verwendet werden.");
                Log.Warning(exception);
            }
        }

        /// <summary>
        /// Same as the quick-priority thread but with coreParameter.QuickIntervall,
        /// quickShopModulo, UAction.STOCK_MODQUICK and false as the last ExecuteStockModule
        /// argument. Type and action are both part of the ForEachShop duplicate hash, so a quick
        /// pass and a quick-priority pass do not block each other.
        /// </summary>
        private void GenerateThreadModQuick()
        {
            try
            {
                threadModQuick = new Thread(() =>
                {
                    var restTasks = new List<Task>();
                    Log.Info("Starte Q Modüberwachung.");
                    AddTimer(coreParameter.QuickIntervall,() =>
                    {
                        try
                        {
                            ForEachShop("quick", quickShopModulo, UAction.STOCK_MODQUICK, (id, unicorn, shop, shopSettings) =>
                            {
                                try
                                {
                                    ServiceUtils.ExecuteStockModule(id, unicorn, shop, null, false, false);
                                }
                                catch (Exception exception)
                                {
                                    Log.Warning(exception);
                                }
                            }, new Action<object>(onFinished =>
                            {
                            }));
                        }
                        catch (Exception e)
                        {
                            Log.Error("Beim Aufruf der BestandsModule (QUICK) ist ein Fehler aufgetreten.");
                            Log.Error(e);
                        }
                    }, false);
                });
            }
            catch (Exception exception)
            {
                Log.Warning("Beim Erstellen des Q-Modüberwachung-Thread ist ein Fehler aufgetreten, dieser kann wärend der Laufzeit NICHT verwendet werden.");
                Log.Warning(exception);
            }
        }

        /// <summary>
        /// Builds a thread that registers the licence timer at coreParameter.LizenzIntervall with
        /// executeNow, so the first check runs as soon as the thread starts. Each check opens both
        /// databases and reads the first licence record.
        /// </summary>
        private void GenerateThreadLicenceCheck()
        {
            try
            {
                threadLicenceCheck = new Thread(() =>
                {
                    Log.Info("Starte Lizenzprüfung.");
                    AddTimer(coreParameter.LizenzIntervall, () =>
                    {
                        if (stop)
                            threadLicenceCheck.Abort();
                        try
                        {
                            DatabaseConnector.DoWith(unicorn =>
                            {
                                DatabaseConnector.DoWith(licence =>
                                {
                                    try
                                    {
                                        try
                                        {
                                            // A missing record, an exception while reading or
                                            // decrypting, or any database failure each set
                                            // licenceActive to false, delete the MD5 filetime list
                                            // through DoWithUnicorn and call OnStop. A decrypted
                                            // Active value other than "0" only sets licenceActive
                                            // to false and logs warnings, and the service keeps
                                            // running. The value "0" sets it to true.
                                            var license = licence.Select<ULicence>().ExecuteFirst();

                                            if (license == null)
                                            {
                                                licenceActive = false;
                                                Log.Error("Es liegen keine Lizenzinformationen vor. Bitte melden Sie sich auf http://www.service.example im Software lizenz Portal an oder kontaktieren Sie uns unter +43-0000-00000-00.");
                                                try
                                                {
                                                    // The deletion has its own catch, so a failure there
                                                    // still lets OnStop run.
                                                    DatabaseConnector.DoWithUnicorn(unicornIntern => ServiceUtils.DeleteMD5FiletimeListOnUnicornDB(unicornIntern, null));
                                                }
                                                catch {}
                                                OnStop();
                                            }
                                            else if (!Crypter.Decrypt(license.Active).Equals("0"))
                                            {
                                                licenceActive = false;
                                                Log.Warning("Minimalversion von StockPlus nicht installiert.");
                                                Log.Warning(
                                                    "Bitte melden Sie sich http://www.service.example im Software lizenz Portal an oder kontaktieren Sie uns unter eshop-service@service.example oder unter +43-0000-00000-00.");
                                                Log.Warning("Minimalversion von StockPlus nicht installiert.");
                                            }
                                            else
                                            {
                                                licenceActive = true;
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            licenceActive = false;
                                            Log.Error(e);
                                            Log.Error("Es liegen keine Lizenzinformationen vor. Bitte melden Sie sich auf http://www.service.example im Software lizenz Portal an oder kontaktieren Sie uns unter +43-0000-00000-00.");
                                            try
                                            {
                                                DatabaseConnector.DoWithUnicorn(unicornIntern => ServiceUtils.DeleteMD5FiletimeListOnUnicornDB(unicornIntern, null));
                                            }
                                            catch {}
                                            OnStop();
                                        }
                                    }
                                    catch (DatabaseException e)
                                    {
                                        licenceActive = false;
                                        Log.Error("Bei der Lizenzprüfung ist ein Fehler aufgetreten, Service wird herunter gefahren.");
                                        Log.Error(e);
                                        try
                                        {
                                            DatabaseConnector.DoWithUnicorn(unicornIntern => ServiceUtils.DeleteMD5FiletimeListOnUnicornDB(unicornIntern, null));
                                        }
                                        catch {}
                                        OnStop();
                                    }
                                    catch (Exception e)
                                    {
                                        licenceActive = false;
                                        Log.Error("Bei der Lizenzprüfung ist ein Fehler aufgetreten, Service wird herunter gefahren.");
                                        Log.Wtf(e);
                                        try
                                        {
                                            DatabaseConnector.DoWithUnicorn(unicornIntern => ServiceUtils.DeleteMD5FiletimeListOnUnicornDB(unicornIntern, null));
                                        }
                                        catch {}
                                        OnStop();
                                    }
                                }, new LicenceLogin());
                            }, new UnicornLogin());
                        }
                        catch (ThreadAbortException e)
                        {
                            // Resetting the abort lets the Elapsed handler run to its end and
                            // restart the timer.
                            Thread.ResetAbort();
                        }
                        catch (DatabaseException e)
                        {
                            licenceActive = false;
                            Log.Error("Keine Lizenzverbindung möglich, Service wird herunter gefahren.");
                            Log.Error(e);
                            try
                            {
                            	DatabaseConnector.DoWithUnicorn(unicornIntern => ServiceUtils.DeleteMD5FiletimeListOnUnicornDB(unicornIntern, null));
                            }
                            catch {}
                            OnStop();
                        }
                        catch (Exception e)
                        {
                            licenceActive = false;
                            Log.Wtf("Keine Lizenzverbindung möglich, Service wird herunter gefahren.");
                            Log.Wtf(e);
                            try
                            {
                            	DatabaseConnector.DoWithUnicorn(unicornIntern => ServiceUtils.DeleteMD5FiletimeListOnUnicornDB(unicornIntern, null));
                            }
                            catch {}
                            OnStop();
                        }
                    }, true);
                });
            }
            catch (Exception exception)
            {
                Log.Warning("Beim Erstellen des Lizenzprüfung-Thread ist ein Fehler aufgetreten, dieser kann wärend der Laufzeit NICHT verwendet werden.");
                Log.Warning(exception);
			}
        }

        /// <summary>
        /// Builds a thread that registers a timer with the interval CoreParameter.Minutes(5), which
        /// also runs once straight away. Each tick first waits a random 1 to 119 seconds, since
        /// Random.Next excludes its upper bound; for example, 45 means a 45-second wait.
        /// </summary>
        private void GenerateThreadCloseDuplicateApplications()
        {
            try
            {
                threadCloseDuplicateApplications = new Thread(() =>
                {
                    AddTimer(Draderel.Common.CoreParameter.Minutes(5), () =>
                    {
                        if (stop)
                            threadCloseDuplicateApplications.Abort();
                        try
                        {
                            System.Threading.Thread.Sleep(new Random().Next(1, 120) * 1000);
                            try
                            {
                                var process = System.Diagnostics.Process.GetCurrentProcess();
                                if(process.Id > 0)
                                {
                                    // KillProcesses receives the name StockService together with a
                                    // list that holds this process's own id, which must be above
                                    // zero.
                                    ProcessUtils.KillProcesses("StockService", new List<int>() { process.Id });
                                }
                            }
                            catch
                            {
                            }
                        }
                        catch (Exception exception)
                        {
                            Log.Warning(exception);
                        }
                    }, true);
                });
            }
            catch (Exception exception)
            {
                Log.Warning("Beim Erstellen des (Duplikat) Überprüfung-Thread ist ein Fehler aufgetreten, dieser kann wärend der Laufzeit NICHT verwendet werden.");
                Log.Warning(exception);
            }
        }

        /// <summary>
        /// Builds a thread that registers the worker-check timer, which also runs once straight
        /// away. The interval is CheckProcessIntervallInSeconds times 1000, so 30 seconds gives
        /// 30000 ms, or 15000 ms when no settings were loaded. appSettings is read when the thread
        /// starts, which is after OnStart tried to load it.
        /// </summary>
        private void GenerateThreadModifyWorker()
        {
            try
            {
                threadModifyWorker = new Thread(() =>
                {
                    Log.Info("Starte Überwachung(Modify) für Workers.");
                    AddTimer((appSettings != null)?Convert.ToInt32(appSettings.CheckProcessIntervallInSeconds * 1000):15000, () =>
                    {
                        if (stop)
                            threadModifyWorker.Abort();
                        try
                        {
                            ModifyWorkerCount();
                            // After each rebalance, a false coreAllowedToRun makes the service
                            // raise stop and shut itself down through core.OnStop. Each step has
                            // its own catch.
                            if (!coreAllowedToRun)
                            {
                                Log.Info("Da Probleme mit der Lizenz auftreten wird der StockService heruntergefahren.");
                                ExceptionUtils.DoCatched(() =>
                                {
                                    stop = true;
                                }, false, Log.LogLevel.RELEASE);
                                if (core != null)
                                {
                                    ExceptionUtils.DoCatched(() =>
                                    {
                                        core.OnStop();
                                    }, false, Log.LogLevel.RELEASE);
                                }
                            }
                        }
                        catch (ThreadAbortException exception)
                        {
                            Thread.ResetAbort();
                        }
                        catch (Exception exception)
                        {
                            Log.Error("Beim Überprüfung der Worker ist ein Fehler aufgetreten");
                            Log.Error(exception);
                        }
                    }, true);
                });
            }
            catch (Exception exception)
            {
                Log.Warning("Beim Erstellen des Überwachung-Thread (Modifiy) ist ein Fehler aufgetreten, dieser kann wärend der Laufzeit NICHT verwendet werden.");
                Log.Warning(exception);
            }
        }

        #endregion
        #region StockService-Static-Helper

        /// <summary>
        /// Spreads threadCount evenly over syncExecutors. Each executor first ends its hanging
        /// threads and then gets the new worker count along with throttleAction. The database step
        /// runs at most once every five seconds.
        /// </summary>
        public static void ModifyWorkerCount()
        {
            try
            {
                if (syncExecutors != null && syncExecutors.Count > 0)
                {
                    // lastModifyWorkerCountLoad starts at DateTime.MinValue, so the first call
                    // with executors present passes. Any later call within five seconds of the
                    // previous load skips the database step.
                    if (lastModifyWorkerCountLoad < DateTime.Now.AddSeconds(-5.00))
                    {
                        try
                        {
                            DatabaseConnector.DoWithUnicorn(unicorn =>
                            {
                            });
                        }
                        catch
                        {
                        }
                        lastModifyWorkerCountLoad = DateTime.Now;
                    }
                }
                // With 12 threads and 2 executors each executor gets 6. Convert.ToInt32 rounds to
                // the nearest integer, so 12 over 5 gives 2.4 and then 2. A result below 1 becomes
                // 1. With no executors the division gives infinity, Convert.ToInt32 throws
                // OverflowException, and the outer catch logs it.
                var remainingThreadsForExecutors = Convert.ToInt32(Convert.ToDouble((double)threadCount / (double)syncExecutors.Count));
                if(remainingThreadsForExecutors < 1)
                    remainingThreadsForExecutors = 1;
                foreach (var executor in syncExecutors)
                {
                    try
                    {
                        // Ending hanging threads and changing the worker count each have their own
                        // catch, so one failing executor does not stop the others from being
                        // adjusted.
                        executor.KillHangingThreads();
                    }
                    catch (Exception exception)
                    {
                        Log.Warning(exception);
                    }
                    try
                    {
                        executor.ModifyWorkerCount(remainingThreadsForExecutors, throttleAction);
                    }
                    catch (Exception exception)
                    {
                        Log.Warning(exception);
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Warning(exception);
            }
        }

        /// <summary>
        /// Joins each shop id, an 'F' and its modulo, in dictionary order. Shops 3→1 and 7→0 give
        /// "3F17F0", and an empty map gives the empty string.
        /// </summary>
        public static string GetHashFromShopModulo(Dictionary<UShop, int> shopModulos)
        {
            return shopModulos.Aggregate(String.Empty, (current, shopModulo) => current + shopModulo.Key.Id + "F" + shopModulo.Value);
        }

        /// <summary>
        /// Runs onShop for each shop whose package allows syncing, limited to the shops in
        /// shopModulo when that map is non-empty, then calls onFinished. A key built from type,
        /// action and the map stops the same pass from starting again while one that began less
        /// than five minutes ago is still registered.
        /// </summary>
        private void ForEachShop(string type, Dictionary<UShop, int> shopModulo, ActionValue action, Action<int, DatabaseConnector, UShop, ShopSettings> onShop, Action<object> onFinished)
        {
            int onShopWorking = 0;
            var startTime = DateTime.Now;
            if (stop)
            {
                Log.Verbose("Prozess {0} wird wegen Systemneustart nicht mehr ausgeführt.", type);
                return;
            }
            Log.Verbose("Starte Bestandsmodätze für {0}", type);

            // The MD5 of type, action and the map string is turned into the int key by
            // TextUtils.ExtractDigitsToInt. That key marks this pass in
            // alreadyRunningForEachShops.
            var checkHashInt = TextUtils.ExtractDigitsToInt(HashUtils.CalculateMd5Hash(type + action + GetHashFromShopModulo(shopModulo)));
            lock (alreadyRunningLocker)
            {
                try
                {
                    // The whole dictionary is wiped at most once every ten minutes, which drops
                    // leftover markers. On the first call alreadyRunningLastClear is null, so the
                    // wipe happens.
                    if (alreadyRunningLastClear == null || alreadyRunningLastClear < DateTime.Now.AddMinutes(-10.00))
                    {
                        alreadyRunningForEachShops.Clear();
                        alreadyRunningLastClear = DateTime.Now;
                    }
                }
                catch
                {
                }
                if (alreadyRunningForEachShops.ContainsKey(checkHashInt))
                {
                    DateTime startToking = alreadyRunningForEachShops[checkHashInt];
                    // A marker younger than five minutes means a matching pass is still running,
                    // and this call returns without calling onFinished. An older marker counts as
                    // stale and is removed. For example, a marker from 3 minutes ago blocks, while
                    // one from 6 minutes ago is replaced.
                    if (startToking > DateTime.Now.AddMinutes(-5.00))
                    {
                        Log.ReleaseVerbose("Der Prozess '{0}' läuft bereits die Aktion '{1}'", type, action);
                        return;
                    }
                    else
                    {
                        ExceptionUtils.DoCatched(() => alreadyRunningForEachShops.Remove(checkHashInt), false, Log.LogLevel.RELEASE);
                    }
                }
                try
                {
                    // If Add fails, the key is removed instead, and the pass goes on without a
                    // marker.
                    alreadyRunningForEachShops.Add(checkHashInt, DateTime.Now);
                }
                catch
                {
                    ExceptionUtils.DoCatched(() => alreadyRunningForEachShops.Remove(checkHashInt), false, Log.LogLevel.RELEASE);
                }
            }
            


            try
            {
                // The shop list and every Wawi connection come from one connection session.
                // Database errors end the shop loop early and are logged, but the wait, onFinished
                // and marker removal below still run.
                DatabaseConnector.DoWith(unicorn =>
                {
                    var id = 0;
                    var shops = UShop.GetShops(unicorn, false);
                    // A non-empty shopModulo keeps only the shops whose id appears among its keys.
                    // If the filtering throws, the unfiltered list is used.
                    if (shopModulo != null && shopModulo.Count > 0)
                    {
                        try
                        {
                            var shopIds = shopModulo.Keys.Select(input => Convert.ToInt32(input.Id)).ToList();
                            shops = shops.Where(input => shopIds.Any(shopId => shopId == input.Id)).ToList();
                        }
                        catch
                        {
                        }
                    }

                    foreach (var shop in shops)
                    {
                        // onShopWorking counts the shop in progress. Each shop is handled
                        // synchronously inside DoCatched, so the count is back to zero after the
                        // loop unless an exception leaves the loop between the increment and the
                        // decrement.
                        onShopWorking++;
                        ExceptionUtils.DoCatched(() =>
                        {
                            DatabaseConnector.DoWithWawi(unicorn, shop, wawi =>
                            {
                                ShopSettings shopSettings = SettingsConnector.LoadSettings(unicorn, shop, false);
                                // onShop runs when the package is active, or in trial with
                                // PackageTrialSync at its NO value; any other status only logs a
                                // warning. id is incremented before the call, so the first shop
                                // that qualifies gets 1.
                                if (shopSettings.PackageActive == SettingsConnector.PACKAGE_STATUS_YES 
									|| (shopSettings.PackageActive == SettingsConnector.PACKAGE_STATUS_TRIAL && shopSettings.PackageTrialSync == SettingsConnector.SETTING_SHOP_PACKAGE_TRIAL_SYNC_NO)
                                    )
                                {
                                    try
                                    {
                                        onShop.Invoke(++id, unicorn, shop, shopSettings);
                                        // stop is checked only after onShop returns. The loop then
                                        // goes on with the remaining shops and only logs that
                                        // shutdown has begun.
                                        if (stop)
                                        {
                                            Log.Warning($"Bestandsmodulprozess {type} für {action} wurde abgebrochen.");
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        Log.Error(exception);
                                    }
                                }
                                else
                                {
                                    if(shopSettings.PackageActive == SettingsConnector.PACKAGE_STATUS_YES)
                                        Log.Warning("Das Paket für den Post-Status Versand(für Weitergabe der Sendungsnummer) ist abgelaufen - Updates sind blockiert");
                                    else
                                        Log.Warning("Das Paket ist nicht mehr aktiv");
                                }
                            }, true);
                        }, true);
                        onShopWorking--;
                    }
                }, new UnicornLogin());
            }
            catch (KeyNotFoundException)
            {
                Log.Error("Keine Datenbank Verfügbar/Falschedaten aus appsettings.json !!!");
            }
            catch (DatabaseException exception)
            {
                Log.Error("Keine Datenbank Verfügbar!!!");
                Log.Error(exception);
            }
            catch (Exception exception)
            {
                Log.Error("Keine Datenbank Verfügbar!!!");
                Log.Error(exception);
            }
            // Waits in 10 ms steps while shops are still counted as working, but no longer than
            // one minute after startTime.
            while (onShopWorking > 0 && DateTime.Now < startTime.AddMinutes(1.00))
            {
                Thread.Sleep(10);
            }

            // onFinished always receives null, and it is called before the marker below is
            // released.
            onFinished(null);

            lock (alreadyRunningLocker)
            {
                try
                {
                    if (alreadyRunningForEachShops.ContainsKey(checkHashInt))
                    {
                        // The marker is first dated back one hour and then removed, so the next
                        // identical pass can start at once.
                        alreadyRunningForEachShops[checkHashInt] = DateTime.Now.AddHours(-1.00);
                    }
                    alreadyRunningForEachShops.Remove(checkHashInt);
                }
                catch (Exception exception)
                {
                    Log.Warning(exception);
                }
            }
        }

        /// <summary>
        /// A simpler variant with no duplicate guard, shop filter or completion callback. It runs
        /// onShop only for shops whose PackageActive is exactly the YES value. If the shop list
        /// cannot be read, it uses an empty list, so nothing runs.
        /// </summary>
        private void ForEachShop(string type, Action<DatabaseConnector, UShop, ShopSettings> onShop)
        {
            if (stop)
            {
                Log.Verbose("Prozess {0} wird wegen Systemneustart nicht mehr ausgeführt.", type);
                return;
            }
            Log.Verbose("Starte Bestandsmodätze für {0}", type);

            try
            {
                DatabaseConnector.DoWith(unicorn =>
                {
                    List<UShop> shops;
                    try
                    {
                        shops = UShop.GetShops(unicorn, false);
                    }
                    catch
                    {
                        shops = new List<UShop>();
                    }

                    foreach (var shop in shops)
                    {
                        ExceptionUtils.DoCatched(() =>
                        {
                            DatabaseConnector.DoWithWawi(unicorn, shop, wawi =>
                            {
                                // Settings are loaded per shop inside its Wawi session. Any
                                // exception from the session, loading or the package check is
                                // handled by the surrounding DoCatched, so the next shop is still
                                // processed.
                                ShopSettings shopSettings = SettingsConnector.LoadSettings(unicorn, shop, false);
                                if (shopSettings.PackageActive == SettingsConnector.PACKAGE_STATUS_YES)
                                {
                                    try
                                    {
                                        onShop.Invoke(unicorn, shop, shopSettings);
                                        if (stop)
                                        {
                                            Log.Warning($"Bestandsmodulprozess {type} wurde abgebrochen.");
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        Log.Error(exception);
                                    }
                                }
                            }, true);
                        }, true);
                    }
                }, new UnicornLogin());
            }
            catch (KeyNotFoundException)
            {
                Log.Error("Keine Datenbank Verfügbar/Falschedaten aus appsettings.json !!!");
            }
            catch (DatabaseException exception)
            {
                Log.Error("Keine Datenbank Verfügbar!!!");
                Log.Error(exception);
            }
            catch (Exception exception)
            {
                Log.Error("Keine Datenbank Verfügbar!!!");
                Log.Error(exception);
            }
        }


        /// <summary>
        /// Stores the exit code on the service's ExitCode property before ending the process with
        /// that same code.
        /// </summary>
        public static void ExitEnvironment(StockService stockService, int exitCode = 0)
        {
            stockService.ExitCode = exitCode;
            ExitEnvironment(exitCode);
        }

        public static void ExitEnvironment(int exitCode = 0)
        {
            // Environment.Exit ends the whole process, with its timers and executors, without
            // going through OnStop.
            Environment.Exit(exitCode);
        }

        public static void ExitEnvironment(string exitMessage)
        {
            // Environment.FailFast ends the process at once and writes the message to the Windows
            // event log, skipping finally blocks and finalizers.
            Environment.FailFast(exitMessage);
        }

        #endregion
    }
}
