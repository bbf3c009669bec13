/*
 * Runs a Windows service that regularly queues order sync tasks for each configured shop, checks
 * its licence and can restart itself. OnStart first tears down timers and threads left from an
 * earlier start. It then loads application settings, creates three TaskExecutor instances and
 * builds and starts eight threads; each thread registers one repeating System.Timers.Timer through
 * AddTimer and ends, so the recurring work runs in timer callbacks. Those callbacks share the
 * volatile stop and licenceActive flags: stop makes them stand down, and licenceActive, kept by
 * the licence tick, decides whether ForEachShop callbacks queue tasks. OnStop disposes the timers
 * and joins and aborts the threads; the licence, restart and modify-worker ticks can call OnStop
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using Newtonsoft.Json;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Licence;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Scheduler.Executor;
using Draderel.Scheduler.Tasks;
using Draderel.Utils;

namespace OrderService
{
	public class OrderService
		: ServiceBase
	{
		/// <summary>
		/// Entry point: runs the two connection calls, then hands a new instance to the service
		/// controller.
		/// </summary>
		public static void Main()
		{
			#region
			ApplicationSettings applicationSettings = null;
			try
			{
				// Both DoWith calls pass empty bodies; an exception from the first is logged as a
				// warning, one from the second is dropped, and startup goes on either way.
				DatabaseConnector.DoWith(unicorn =>
				{
				}, new UnicornLogin());
			}
			catch (Exception e)
			{
				#region
				Log.Warning(e);
				#endregion
			}
			try
			{
				DatabaseConnector.DoWith(licence =>
				{
				}, new LicenceLogin());
			}
			catch
			{
				#region
				#endregion
			}
			#endregion
			#region
			AppDomain.CurrentDomain.UnhandledException +=
				(sender, args) =>
				{
				};
			#endregion
			#region
			Log.Method();
			#endregion
			#region
			try
			{
				#region
				Log.Info(".ctor()");
				#endregion
				#region
				// ServiceBase.Run hands the instance to the service control manager and blocks
				// until the service ends; the constructor runs before it, so constructor failures
				// also reach the catch blocks below.
				Run(new OrderService());
				#endregion
			}
			catch (DatabaseException databaseException)
			{
				#region
				// Database errors and all other errors are logged at different levels and
				// rethrown, so the process still ends with the exception.
				Log.Error(databaseException);
				throw;
				#endregion
			}
			catch (Exception exception)
			{
				#region
				Log.Wtf(exception);
				throw;
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Holds every timer made by AddTimer, from all worker threads; OnStop stops and disposes
		/// them but leaves them listed, and the next OnStart disposes and clears whatever is left.
		/// </summary>
		private readonly List<System.Timers.Timer> timers = new List<System.Timers.Timer>();



		/// <summary>
		/// Set by OnStop and by the restart and modify-worker ticks; timer callbacks and
		/// ForEachShop check it at entry, and OnStart resets it to false.
		/// </summary>
		private volatile bool stop;

		/// <summary>
		/// Set only by the restart tick just before it calls OnStop; OnStop then launches the
		/// restart batch file.
		/// </summary>
		private volatile bool awaitingRestart;

		/// <summary>
		/// Built once in the constructor; supplies the intervals for the order-sent, order-rest,
		/// old-order, licence and restart timers.
		/// </summary>
		private volatile CoreParameter coreParameter;



		/// <summary>
		/// Starts false and is written only by the licence tick; the three order ticks queue
		/// nothing while it is false, so no orders sync before a successful check.
		/// </summary>
		private volatile bool licenceActive;


		/// <summary>
		/// Each thread field below holds a thread that logs, registers one timer through AddTimer
		/// and ends; OnStart and OnStop join each for up to 15 seconds and then abort it.
		/// </summary>
		private volatile Thread threadLicenceCheck;

		private volatile Thread threadModifyWorker;

		private volatile Thread threadOrderGet;
		private volatile Thread threadOrderSent;

		private volatile Thread threadOrderRest;

		private volatile Thread threadOrderSetOldFinished;

		private volatile Thread threadCloseDuplicateApplications;

		private volatile Thread threadRestartApplication;


		/// <summary>
		/// Static, so shared by all instances; OnStart clears it and adds the three executors
		/// again.
		/// </summary>
		private static readonly List<TaskExecutor> executors = new List<TaskExecutor>();

		private TaskExecutor executorOrdersGet;
		private TaskExecutor executorOrdersSent;
		private TaskExecutor executorOrdersRest;


		/// <summary>
		/// Loaded in OnStart; stays null if that load fails, in which case the modify-worker
		/// interval falls back to 15 seconds.
		/// </summary>
		private volatile ApplicationSettings appSettings;


		/// <summary>
		/// Set to this in the constructor so the modify-worker tick can call OnStop on it.
		/// </summary>
		private volatile OrderService core;

		/// <summary>
		/// Static and starts true; when the modify-worker tick finds it false, it stops the
		/// service.
		/// </summary>
		private static bool coreAllowedToRun = true;

		public OrderService()
		{
			#region
			Log.Method();
			Log.Info(MethodInfo.GetCurrentMethod().DeclaringType.ToString());
			// ServiceName joins the full type name, the executing assembly version and
			// UnicornInstance.UnicornInstanceUuid with underscores, in the form
			// "OrderService.OrderService_<version>_<uuid>"; the duplicate-process tick passes this
			// name to ProcessUtils.KillProcesses.
			ServiceName = MethodInfo.GetCurrentMethod().DeclaringType.ToString() + "_" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "_" + UnicornInstance.UnicornInstanceUuid.ToString();
			CoreParameterFile coreParameterFile = null;
			// The JSON parameter file is looked up in the directory of the executing assembly; if
			// the location is empty, the file is absent, or reading or deserializing throws,
			// coreParameterFile stays null and only a warning is logged.
			try
			{
				string asm_path = Assembly.GetExecutingAssembly().Location;
				if (!string.IsNullOrEmpty(asm_path))
				{
					string dir_path = Path.GetDirectoryName(asm_path);
					if (!string.IsNullOrEmpty(dir_path))
					{
						string file_path = Path.Combine(dir_path, "ğŒïšïŒïžïŻ ïŹÊšíŽ÷ê»");
						if (File.Exists(file_path))
						{
							coreParameterFile = JsonConvert.DeserializeObject<CoreParameterFile>(new StreamReader(file_path).ReadToEnd());
						}
					}
				}
			}
			catch (Exception e)
			{
				#region
				Log.Warning("ïŽ·ïŒÕïïïïŸ ïŰïïïïïïïïïïïïïšïïŽïŹïŹïŹŸ", e.Message);
				Log.Warning(e);
				#endregion
			}
			// CoreParameter is always built, from the parsed file or from null, so coreParameter
			// is set once construction finishes.
			coreParameter = new CoreParameter(coreParameterFile);
			core = this;
			Log.Info("ïŠïïïïïïïïïïïïïŹïïïïŽ");
			#endregion
		}

		protected override void OnStart(string[] args)
		{
			#region
			Log.Method(args.Select(s => (object)s).ToArray());
			#endregion

			#region init
			// Reset first so a start after an earlier stop lets the timer callbacks and
			// ForEachShop run again.
			stop = false;
			#endregion

			#region
			// Timers from an earlier run are unsubscribed, stopped and disposed one by one, each
			// step wrapped in DoCatched so one failure does not skip the rest, and then the list
			// is cleared so AddTimer starts from an empty list.
			if (timers != null && timers.Count > 0)
			{
				try
				{
					#region
					foreach (var timer in timers)
					{
						#region for .Elapsed, .Stop and .Dispose
						ExceptionUtils.DoCatched(() => timer.Elapsed -= null, false, Log.LogLevel.Warning);
						ExceptionUtils.DoCatched(() => timer.Stop(), false, Log.LogLevel.Warning);
						ExceptionUtils.DoCatched(() => timer.Dispose(), false, Log.LogLevel.Warning);
						#endregion
					}
					#region
					ExceptionUtils.DoCatched(() => timers.Clear(), false, Log.LogLevel.Warning);
					#endregion
					#endregion
				}
				catch
				{
					#region
					#endregion
				}
			}
			#endregion

			#region
			// Each leftover thread gets up to 15 seconds to finish before Abort; because these
			// threads end after registering their timer, the join usually returns at once. A
			// ThreadAbortException landing here is reset so OnStart goes on, and the field is
			// cleared for its Generate method to refill.
			if (threadCloseDuplicateApplications != null)
			{
				try
				{
					#region
					threadCloseDuplicateApplications.Join(15000);
					threadCloseDuplicateApplications.Abort();
					#endregion
				}
				catch (ThreadAbortException)
				{
					#region exceptiontion is expected while aborting and shoudn't be catched
					Thread.ResetAbort();
					#endregion
				}
				catch
				{
					#region
					#endregion
				}
				ExceptionUtils.DoCatched(() => threadCloseDuplicateApplications = null, false, Log.LogLevel.Warning);
			}
			if (threadLicenceCheck != null)
			{
				try
				{
					#region
					threadLicenceCheck.Join(15000);
					threadLicenceCheck.Abort();
					#endregion
				}
				catch (ThreadAbortException)
				{
					#region exceptiontion is expected while aborting and shoudn't be catched
					Thread.ResetAbort();
					#endregion
				}
				catch
				{
					#region
					#endregion
				}
				ExceptionUtils.DoCatched(() => threadLicenceCheck = null, false, Log.LogLevel.Warning);
			}
			if (threadModifyWorker != null)
			{
				try
				{
					#region
					threadModifyWorker.Join(15000);
					threadModifyWorker.Abort();
					#endregion
				}
				catch (ThreadAbortException)
				{
					#region exceptiontion is expected while aborting and shoudn't be catched
					Thread.ResetAbort();
					#endregion
				}
				catch
				{
					#region
					#endregion
				}
				ExceptionUtils.DoCatched(() => threadModifyWorker = null, false, Log.LogLevel.Warning);
			}
			if (threadOrderGet != null)
			{
				try
				{
					#region
					threadOrderGet.Join(15000);
					threadOrderGet.Abort();
					#endregion
				}
				catch (ThreadAbortException)
				{
					#region exceptiontion is expected while aborting and shoudn't be catched
					Thread.ResetAbort();
					#endregion
				}
				catch
				{
					#region
					#endregion
				}
				ExceptionUtils.DoCatched(() => threadOrderGet = null, false, Log.LogLevel.Warning);
			}
			if (threadOrderSent != null)
			{
				try
				{
					#region
					threadOrderSent.Join(15000);
					threadOrderSent.Abort();
					#endregion
				}
				catch (ThreadAbortException)
				{
					#region exceptiontion is expected while aborting and shoudn't be catched
					Thread.ResetAbort();
					#endregion
				}
				catch
				{
					#region
					#endregion
				}
				ExceptionUtils.DoCatched(() => threadOrderSent = null, false, Log.LogLevel.Warning);
			}
			if (threadOrderRest != null)
			{
				try
				{
					#region
					threadOrderRest.Join(15000);
					threadOrderRest.Abort();
					#endregion
				}
				catch (ThreadAbortException)
				{
					#region exceptiontion is expected while aborting and shoudn't be catched
					Thread.ResetAbort();
					#endregion
				}
				catch
				{
					#region
					#endregion
				}
				ExceptionUtils.DoCatched(() => threadOrderRest = null, false, Log.LogLevel.Warning);
			}
			if (threadOrderSetOldFinished != null)
			{
				try
				{
					#region
					threadOrderSetOldFinished.Join(15000);
					threadOrderSetOldFinished.Abort();
					#endregion
				}
				catch (ThreadAbortException)
				{
					#region exceptiontion is expected while aborting and shoudn't be catched
					Thread.ResetAbort();
					#endregion
				}
				catch
				{
					#region
					#endregion
				}
				ExceptionUtils.DoCatched(() => threadOrderSetOldFinished = null, false, Log.LogLevel.Warning);
			}
			if (threadRestartApplication != null)
			{
				try
				{
					#region
					threadRestartApplication.Join(15000);
					threadRestartApplication.Abort();
					#endregion
				}
				catch (ThreadAbortException)
				{
					#region exceptiontion is expected while aborting and shoudn't be catched
					Thread.ResetAbort();
					#endregion
				}
				catch
				{
					#region
					#endregion
				}
				ExceptionUtils.DoCatched(() => threadRestartApplication = null, false, Log.LogLevel.Warning);
			}
			#endregion

			#region
			#region
			// Executor fields and the static list are reset before new executors are made, so the
			// list holds only this run's three executors.
			executorOrdersGet = null;
			executorOrdersSent = null;
			executorOrdersRest = null;
			executors.Clear();
			#endregion
			#region
			// Stays 0 if settings cannot be loaded; each failure type is logged and startup
			// continues with the floor applied below.
			int marketplacesWithOrderSyncActive = 0;
			try
			{
				#region
				DatabaseConnector.DoWith(unicornIntern =>
				{
					#region
					// appSettings is loaded under the order service application id and this
					// instance's ServiceName; the modify-worker and licence ticks read it later.
					appSettings = ApplicationSettings.Load(unicornIntern, GlobalConstants.OrderServiceApplicationUuid, ServiceName);
					#endregion
					#region
					marketplacesWithOrderSyncActive = appSettings.MarketplacesWithOrderSyncActive;
					#endregion
				}, new UnicornLogin());
				#endregion
			}
			catch (KeyNotFoundException)
			{
				#region
				Log.Error("ïïŠïŠïŹŽïŽîïŸïïïïïïÝïïŰïÙïñïïïïïïïïïšïïŽïïïïŽïĄïŠ");
				#endregion
			}
			catch (DatabaseException e)
			{
				#region
				Log.Error("ïïïïïżïšïïïïïïïïïïïïïïÙïĪïïíŽ");
				Log.Error(e);
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Error("ïïïïïżïïïÝïïïïïïïïïïïïïïïïïïïïïŸïïŻïïïïïïïïïïïŠïš");
				Log.Error(e);
				#endregion
			}
			#endregion
			#region
			// Floor of 3: a stored value of 0, 1 or 2, or a failed load, gives 3, while 5 stays 5.
			// The result is the second argument to all three executors.
			if (marketplacesWithOrderSyncActive < 3)
			{
				#region
				marketplacesWithOrderSyncActive = 3;
				#endregion
			}
			#endregion
			#region
			// Each executor is registered in executors and started before any thread that queues
			// tasks into it is created.
			executorOrdersGet = new TaskExecutor("ïïïïïïŠïŠïŹïŽîïïïïïïÝïïŰïïÙïñïïïïïïïïÙïŽ·ïïïŸŹïïïïïŽ", marketplacesWithOrderSyncActive, false);
			executors.Add(executorOrdersGet);
			executorOrdersGet.StartUp();
			executorOrdersSent = new TaskExecutor("ïïïïïïŠïŠïŹïŽîïïïïïïÝïïŰïïÙïñïïïïïïïïųŹïŻïïŻ°", marketplacesWithOrderSyncActive, false);
			executors.Add(executorOrdersSent);
			executorOrdersSent.StartUp();
			executorOrdersRest = new TaskExecutor("ïïïïïïŠïŠïŹïŽîïïïïïïÝïïŰïïÙïñïïïïïïïïÝïïïïŽ·ïïïŸ", marketplacesWithOrderSyncActive, false);
			executors.Add(executorOrdersRest);
			executorOrdersRest.StartUp();
			#endregion
			#endregion

			#region
			#region
			// The licence thread starts first and its timer runs the check at once; the two-second
			// sleep below gives that first check time before the order threads start, since
			// licenceActive decides whether they queue tasks.
			GenerateThreadLicenceCheck();
			if (threadLicenceCheck != null)
			{
				#region
				Log.Info("ïïïïïŸïïïïïŰïïïïïïïïïïïïïŸïïïïïïïïïïïïŸïïïïïïïïïïïïŸïïïïïïïïïïïïŸĄ");
				threadLicenceCheck.Start();
				#endregion
			}
			#endregion
			#region
			Thread.Sleep(2000);
			#endregion
			#region
			// Each Generate method leaves its field null if building the thread throws, so every
			// Start is guarded by a null check.
			GenerateThreadCloseDuplicateApplications();
			if (threadCloseDuplicateApplications != null)
			{
				#region
				Log.Info("ïïïïïïŸïïïïïŰïïïïïïïïïïïïïšïïïïïïïïïïïïïïïïïïïïïïïïŸïïïïïïïïïĄ");
				threadCloseDuplicateApplications.Start();
				#endregion
			}
			#endregion
			#region
			GenerateThreadModifyWorker();
			if (threadModifyWorker != null)
			{
				#region
				Log.Info("ïïïïïŸïïïïïŰïïïïïïïïïïïïïŹïïïïïïïïïïïïïïïïïïïïïïïïŸïŽ·ïïïŸŹĄ");
				threadModifyWorker.Start();
				#endregion
			}
			#endregion
			#region
			GenerateThreadOrderGet();
			if (threadOrderGet != null)
			{
				Log.Info("ïïïïïŸïïïïïŸïïïïïïïïïïïïïŻïïïïïïïïïïïïïïïïïïïïïïïïŸŻïïŻïĄ");
				threadOrderGet.Start();
			}
			#endregion
			#region
			GenerateThreadOrderSent();
			if (threadOrderSent != null)
			{
				Log.Info("ïïïïïŸïïïïïŸïïïïïïïïïïïïïŻïïïïïïïïïïïïïïïïïïïïïïïïŰŽïïïïŽŻïŸĄ");
				threadOrderSent.Start();
			}
			#endregion
			#region
			GenerateThreadOrderRest();
			if (threadOrderRest != null)
			{
				Log.Info("ïïïïïŸïïïïïŸïïïïïïïïïïïïïĄïïïïïïïïïïïïïïïïïïïïïïïïŸĄ");
				threadOrderRest.Start();
			}
			#endregion
			#region
			GenerateThreadSetOldOrderFinished();
			if (threadOrderSetOldFinished != null)
			{
				#region
				Log.Info("ïïïïïŸïïïïïŰïïïïïïïïïïïïïŽïïïïïïïïïïïïïïïïïïïïïïïïŸŸïïŸŽ¹ïïŸĄ");
				threadOrderSetOldFinished.Start();
				#endregion
			}
			#endregion
			#region
			GenerateThreadRestartApplication();
			if (threadRestartApplication != null)
			{
				#region
				Log.Info("ïïïïïŸïïïïïŰïïïïïïïïïïïïïŰïïïïïïïïïïïïïïïïïïïïïïïïŸŹïïïïïŸĄ");
				threadRestartApplication.Start();
				#endregion
			}
			#endregion
			#endregion

			#region
			// Each of the four proxy steps has its own empty catch: install if missing, then start
			// if not running, for WawiServiceProxy and RessourcesServiceProxy; a failure in one
			// does not stop the others or OnStart.
			try
			{
				if (!WawiServiceProxy.IsInstalled())
				{
					WawiServiceProxy.Install();
				}
			}
			catch
			{
			}
			#endregion
			#region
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
			#endregion
			#region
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
			#endregion
			#region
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
			#endregion
		}
		protected override void OnStop()
		{
			Log.Info("ïœïŸïŸïŸïŽïïïïïïïïïïúóåśško");

			Log.Method();

			// Setting stop first makes any tick that still fires before disposal take its stop
			// branch or return early from ForEachShop.
			ExceptionUtils.DoCatched(() => stop = true, false, Log.LogLevel.Warning);


			#region
			try
			{
				Log.Info("ïœïŸïŸïŸïŽ·ïïïïïïïïïïïïïïïïïïïÙïùïźŸïŻ");
				#region foreach
				// Timers are stopped and disposed but stay in the list; OnStart clears them on the
				// next start.
				foreach (var timer in timers)
				{
					#region for .Elapsed, .Stop and .Dispose
					ExceptionUtils.DoCatched(() => timer.Elapsed -= null, false, Log.LogLevel.Warning);
					ExceptionUtils.DoCatched(() => timer.Stop(), false, Log.LogLevel.Warning);
					ExceptionUtils.DoCatched(() => timer.Dispose(), false, Log.LogLevel.Warning);
					#endregion
				}
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Warning(e);
				#endregion
			}
			#endregion
			#region
			try
			{
				// Each thread gets up to 15 seconds through Join and is then aborted; a
				// ThreadAbortException caught here is reset so the remaining threads are still
				// handled, and other exceptions go to Log.Wtf. Unlike OnStart, OnStop leaves the
				// fields set.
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
				#region exception is expected while aborting and shoudn't be catched
				Thread.ResetAbort();
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Wtf(e);
				#endregion
			}
			#endregion
			#region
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
				#region exception is expected while aborting and shoudn't be catched
				Thread.ResetAbort();
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Wtf(e);
				#endregion
			}
			#endregion
			#region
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
				#region exception is expected while aborting and shoudn't be catched
				Thread.ResetAbort();
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Wtf(e);
				#endregion
			}
			#endregion
			#region
			try
			{
				if (threadOrderGet != null)
				{
					threadOrderGet.Join(15000);
				}

				if (threadOrderGet != null)
				{
					threadOrderGet.Abort();
				}
			}
			catch (ThreadAbortException)
			{
				#region exception is expected while aborting and shoudn't be catched
				Thread.ResetAbort();
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Wtf(e);
				#endregion
			}
			#endregion
			#region
			try
			{
				if (threadOrderSent != null)
				{
					threadOrderSent.Join(15000);
				}

				if (threadOrderSent != null)
				{
					threadOrderSent.Abort();
				}
			}
			catch (ThreadAbortException)
			{
				#region exception is expected while aborting and shoudn't be catched
				Thread.ResetAbort();
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Wtf(e);
				#endregion
			}
			#endregion
			#region
			try
			{
				if (threadOrderRest != null)
				{
					threadOrderRest.Join(15000);
				}

				if (threadOrderRest != null)
				{
					threadOrderRest.Abort();
				}
			}
			catch (ThreadAbortException)
			{
				#region exception is expected while aborting and shoudn't be catched
				Thread.ResetAbort();
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Wtf(e);
				#endregion
			}
			#endregion
			#region
			try
			{
				if (threadOrderSetOldFinished != null)
				{
					threadOrderSetOldFinished.Join(15000);
				}

				if (threadOrderSetOldFinished != null)
				{
					threadOrderSetOldFinished.Abort();
				}
			}
			catch (ThreadAbortException)
			{
				#region exception is expected while aborting and shoudn't be catched
				Thread.ResetAbort();
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Wtf(e);
				#endregion
			}
			#endregion
			#region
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
				#region exception is expected while aborting and shoudn't be catched
				Thread.ResetAbort();
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Wtf(e);
				#endregion
			}
			#endregion

			Log.Info("ïïŸïïïïïïïïïïśškođïïïïïŸď­Ź");
			#region
			// The batch at ServiceUtils.RestartOrderServicePath is created when missing and
			// launched as a separate process that OnStop does not wait for.
			if (awaitingRestart)
			{
				Log.Info(string.Format("ïïŸïïïïïïïïśškoûïïïïïŸď­ŻŰöć ïőőõ ïăúóåśŰ õżňŽídüĘ", UnicornInstance.InstanceName));
				if (!File.Exists(ServiceUtils.RestartOrderServicePath))
				{
					ServiceUtils.CreateRestartOrderServiceBatch();
				}
				var runService = new Process();
				var runServiceInfo = new ProcessStartInfo
				{
					CreateNoWindow = false,
					FileName = ServiceUtils.RestartOrderServicePath,
					LoadUserProfile = false,
					UseShellExecute = false,
					WindowStyle = ProcessWindowStyle.Hidden,
					Verb = "runas"
				};
				runService.StartInfo = runServiceInfo;
				runService.Start();
			}
			#endregion
		}




		/// <summary>
		/// Runs the start path outside the service controller with an empty argument array.
		/// </summary>
		public void TestStart()
		{
			OnStart(new string[0]);
		}

		/// <summary>
		/// Counterpart to TestStart for running the stop path directly.
		/// </summary>
		public void TestStop()
		{
			OnStop();
		}





		/// <summary>
		/// Creates a repeating timer that calls action every intervall milliseconds and records it
		/// in timers; a value of 0 or less creates nothing and, even with executeNow, never runs
		/// the action. With executeNow the action also runs once right away on a new thread, so
		/// that run can overlap the first tick. System.Timers.Timer callbacks run on thread-pool
		/// threads, not on the thread that called AddTimer.
		/// </summary>
		private void AddTimer(Int32 intervall, Action action, Boolean executeNow = false)
		{
			#region
			if (intervall > 0)
			{
				var timer = new System.Timers.Timer
				{
					AutoReset = true,
					Interval = intervall
				};
				timer.Elapsed += (sender, args) =>
				{
					#region
					action();
					#endregion
				};
				timers.Add(timer);
				timer.Start();
				if (executeNow)
				{
					#region
					new Thread(() =>
					{
						#region
						action();
						#endregion
					}).Start();
					#endregion
				}
			}
			#endregion
		}
		#region generate worker
		private void GenerateThreadOrderGet()
		{
			#region
			try
			{
				#region
				// Every 60000 ms, starting at once, queues a TaskSyncBestellungGet into
				// executorOrdersGet for each shop whose settings have ShopAktiv and
				// SyncBestellungen set. This happens only while licenceActive is true and the
				// current time falls inside the shop's OrderTimeSpans; shops outside that window
				// are logged at verbose level and tried again on a later tick.
				threadOrderGet = new Thread(() =>
				{
					#region
					Log.Info("ïïïïïŸÝïïñïïïïïïïœŸïïïïïïïïïïïïïïïïïïïïŸďź„ïŰïïïïïïąŠŹŹŹÝīÝŹŹļŹţź„ďź´ïźŸ");
					AddTimer(60000, () =>
					{
						#region
						if (stop)
						{
							#region
							threadOrderGet.Abort();
							#endregion
						}

						try
						{
							#region
							ForEachShop("ŽŻťśŹÝňŸ", (unicorn, shop, shopSettings) =>
							{
								#region
								if (licenceActive && shopSettings.ShopAktiv && shopSettings.SyncBestellungen)
								{
									if (!TimeUtils.IsInRange(shopSettings.OrderTimeSpans))
									{
										Log.Verbose("shop {0} skipped, outside of order time spans", shop.Name);
										return;
									}
									var taskSyncBestellungGet = new TaskSyncBestellungGet(shop, shopSettings);

									executorOrdersGet.AddTask(taskSyncBestellungGet);
								}
								#endregion
							});
							#endregion
						}
						catch (Exception e)
						{
							#region
							Log.Warning(e);
							#endregion
						}
						#endregion
					}, true);
					#endregion
				});
				#endregion
			}
			catch (Exception e)
			{
				#region
				// Only failures while constructing the Thread object land here; exceptions inside
				// the tick are logged by the tick itself.
				Log.Warning("generateThreadBestellungRead");
				Log.Warning(e);
				#endregion
			}
			#endregion
		}
		private void GenerateThreadOrderSent()
		{
			#region
			try
			{
				#region
				// Uses the same shop filter as the order-get thread, but queues
				// TaskSyncBestellungSent into executorOrdersSent every
				// coreParameter.BestellungIntervall milliseconds without an immediate run, so the
				// first pass waits one full interval.
				threadOrderSent = new Thread(() =>
				{
					#region
					Log.Info("ïïïïïäïïïïïŸÝïïñïïïïïïïœŸïïïïïïïïïïïïïïïïïïïŸďź„ïŰïïïïïïąŠŹŹŹÝľŰŹŹŹļŹŻ");
					AddTimer(coreParameter.BestellungIntervall, () =>
					{
						#region
						if (stop)
						{
							#region
							threadOrderSent.Abort();
							#endregion
						}

						try
						{
							#region
							ForEachShop("ŽŻťśŹÝňŸ", (unicorn, shop, shopSettings) =>
							{
								#region
								if (licenceActive && shopSettings.ShopAktiv && shopSettings.SyncBestellungen)
								{
									if (!TimeUtils.IsInRange(shopSettings.OrderTimeSpans))
									{
										Log.Verbose("shop {0} skipped, outside of order time spans", shop.Name);
										return;
									}
									var taskSyncBestellungSent = new TaskSyncBestellungSent(shop, shopSettings);

									executorOrdersSent.AddTask(taskSyncBestellungSent);
								}
								#endregion
							});
							#endregion
						}
						catch (Exception e)
						{
							#region
							Log.Warning(e);
							#endregion
						}
						#endregion
					});
					#endregion
				});
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Warning("generateThreadBestellungSet");
				Log.Warning(e);
				#endregion
			}
			#endregion
		}

		private void GenerateThreadRestartApplication()
		{
			#region
			try
			{
				#region
				// Every ServicesRestartIntervall milliseconds, unless stop is already set, sets
				// stop and awaitingRestart and calls OnStop, which disposes the timers and then
				// launches the restart batch. A non-positive interval creates no timer, so no
				// self-restart happens.
				threadRestartApplication = new Thread(() =>
				{
					#region
					Log.Info("ïïïïïäïïïïïŸÝïïñïïïïïïïœŸïïïïïïïïïïïïïïïïïïïŸďź„ïŰïïïïïïąŠŹŹŹÝïïŹïŹŹļŸŹĄ");
					AddTimer(coreParameter.ServicesRestartIntervall, () =>
					{
						#region
						if (stop)
						{
							#region
							return;
							#endregion
						}
						try
						{
							#region
							Log.Info("ïœïõéŸżïłŸżŰ");
							#region
							stop = true;
							awaitingRestart = true;
							#endregion
							#region
							OnStop();
							#endregion
							#endregion
						}
						catch
						{
							#region
							#endregion
						}
						#endregion
					});
					#endregion
				});
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Warning("generateThreadApplicationRestart");
				Log.Warning(e);
				#endregion
			}
			#endregion
		}

		private void GenerateThreadSetOldOrderFinished()
		{
			#region
			try
			{
				#region
				// Each tick, starting at once and repeating every BestellungIntervall
				// milliseconds, calls UBestellung.DeleteOldDuplicates and then
				// UBestellung.SetAllOldFinished through DatabaseConnector.DoWithUnicorn.
				threadOrderSetOldFinished = new Thread(() =>
				{
					#region
					Log.Info("ïïïïïäïïïïïŸÝïïñïïïïïïïœŸïïïïïïïïïïïïïïïïïïïŸďź„ïŰïïïïïïąŠŹŹŹÝňųŹŹļŽŽĄ");
					AddTimer(coreParameter.BestellungIntervall, () =>
					{
						#region
						if (stop)
						{
							#region
							threadOrderSetOldFinished.Abort();
							#endregion
						}
						try
						{
							#region delete old duplicates
							DatabaseConnector.DoWithUnicorn(UBestellung.DeleteOldDuplicates);
							#endregion
						}
						catch (Exception e)
						{
							#region
							Log.Warning(e);
							#endregion
						}
						// A separate try so a failure in the duplicate deletion still lets this
						// second call run.
						try
						{
							#region
							DatabaseConnector.DoWithUnicorn(UBestellung.SetAllOldFinished);
							#endregion
						}
						catch (Exception e)
						{
							#region
							Log.Warning(e);
							#endregion
						}
						#endregion
					}, true);
					#endregion
				});
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Warning("generateThreadOrderSetOldOrderFinished");
				Log.Warning(e);
				#endregion
			}
			#endregion
		}

		private void GenerateThreadOrderRest()
		{
			#region
			try
			{
				#region
				// Same pattern as the order-sent thread, queuing TaskSyncBestellungRest into
				// executorOrdersRest every BestellungIntervall milliseconds with no immediate run.
				threadOrderRest = new Thread(() =>
				{
					#region
					Log.Info("ïïïïïäïïïïïŸÝïïñïïïïïïïœŸïïïïïïïïïïïïïïïïïïïŸďź„ïŰïïïïïïąŠŹŹŹÝňıŹŹŹļŽŻ");
					AddTimer(coreParameter.BestellungIntervall, () =>
					{
						#region
						if (stop)
						{
							#region
							threadOrderRest.Abort();
							#endregion
						}

						try
						{
							#region
							ForEachShop("ŽŻťśŹÝňŸ", (unicorn, shop, shopSettings) =>
							{
								#region
								if (licenceActive && shopSettings.ShopAktiv && shopSettings.SyncBestellungen)
								{
									if (!TimeUtils.IsInRange(shopSettings.OrderTimeSpans))
									{
										Log.Verbose("shop {0} skipped, outside of order time spans", shop.Name);
										return;
									}
									var taskSyncBestellungRest = new TaskSyncBestellungRest(shop, shopSettings);

									executorOrdersRest.AddTask(taskSyncBestellungRest);
								}
								#endregion
							});
							#endregion
						}
						catch (Exception e)
						{
							#region
							Log.Warning(e);
							#endregion
						}
						#endregion
					});
					#endregion
				});
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Warning("generateThreadBestellungRest");
				Log.Warning(e);
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// if the licence check fails the service gets stopped
		/// </summary>
		private void GenerateThreadLicenceCheck()
		{
			#region
			try
			{
				#region
				// Every LizenzIntervall milliseconds, starting at once, opens a connection with
				// UnicornLogin and, inside it, one with LicenceLogin, then reads the first
				// ULicence row.
				threadLicenceCheck = new Thread(() =>
				{
					#region
					Log.Info("ïïïïïäïïïïïŹÝïïñïïïïïïïœŸïïïïïïïïïïïïïïïïïŰïïŰïïÝïïñïïïïïïïïïŸďź„ïŰïïïïïïąŠŹŹŹÝľŹŹŹļŻŹ");
					AddTimer(coreParameter.LizenzIntervall, () =>
					{
						#region
						if (stop)
						{
							#region
							threadLicenceCheck.Abort();
							#endregion
						}
						try
						{
							#region
							DatabaseConnector.DoWith(unicorn =>
							{
								#region
								DatabaseConnector.DoWith(licence =>
								{
									#region
									try
									{
										try
										{
											#region
											ULicence licence_db = licence.Select<ULicence>().ExecuteFirst();
											// No licence row clears the flag, writes it back
											// through appSettings.SetLicenceActive with any error
											// there swallowed, and then stops the service.
											if (licence_db == null)
											{
												#region
												licenceActive = false;
												Log.Error("ïïïïïïïïïïïŹïïïŰïùïŸïïïïïïïïïšïïŽïïïïïŽïĄïŠ");
												try
												{
													#region
													DatabaseConnector.DoWithUnicorn(_unicorn =>
													{
														appSettings.SetLicenceActive(_unicorn, licenceActive);
													});
													#endregion
												}
												catch
												{
													#region
													#endregion
												}
												OnStop();
												#endregion
											}
											else if (!Crypter.Decrypt(licence_db.Active).Equals("ŠïŽïïŽ¶ŠïŰïŸïŸ"))
											{
												#region
												// A row whose decrypted Active value differs from
												// the expected constant only clears the flag and
												// logs warnings; the service keeps running, but the
												// order ticks queue nothing until a later check sets
												// the flag again.
												licenceActive = false;
												Log.Warning("ïïïïïïïïïïïŹÝïïšïïïïïïïïïïïïïïššïïïšïïß");
												Log.Warning("ïÝïïïïïïïïïïïŹÜïďªïïïïïïïïïâÜŸşŸżŸŸš");
												Log.Warning("ïïïïïïïïïïïŹÝïïšïïïïïïïïïïïïïïššïïïšïïß");
												#endregion
											}
											else
											{
												// This is the only branch that sets the flag to
												// true.
												licenceActive = true;
											}
											#endregion
										}
										catch (Exception e)
										{
											#region
											// A failure while reading or decrypting takes the same
											// path as a missing row: the flag is cleared and
											// persisted, and OnStop runs.
											licenceActive = false;
											Log.Error(e);
											Log.Error("ïïïïïïïïïïïŹïïïŰïùïŸïïïïïïïïïšïïŽïïïïïŽïĄïŠ");
											try
											{
												#region
												DatabaseConnector.DoWithUnicorn(_unicorn =>
												{
													appSettings.SetLicenceActive(_unicorn, licenceActive);
												});
												#endregion
											}
											catch
											{
												#region
												#endregion
											}
											OnStop();
											#endregion
										}
									}
									catch (DatabaseException e)
									{
										#region
										licenceActive = false;
										Log.Error("licence database check failed");
										Log.Error(e);
										try
										{
											#region
											DatabaseConnector.DoWithUnicorn(_unicorn =>
											{
												appSettings.SetLicenceActive(_unicorn, licenceActive);
											});
											#endregion
										}
										catch
										{
											#region
											#endregion
										}
										OnStop();
										#endregion
									}
									catch (Exception e)
									{
										#region
										licenceActive = false;
										Log.Error("licence database check failed");
										Log.Wtf(e);
										try
										{
											#region
											DatabaseConnector.DoWithUnicorn(_unicorn =>
											{
												appSettings.SetLicenceActive(_unicorn, licenceActive);
											});
											#endregion
										}
										catch
										{
											#region
											#endregion
										}
										OnStop();
										#endregion
									}
									#endregion
								}, new LicenceLogin());
								#endregion
							}, new UnicornLogin());
							#endregion
						}
						catch (ThreadAbortException)
						{
							#region exceptiontion is expected while aborting and shoudn't be catched
							// A ThreadAbortException in the tick is reset so it does not keep
							// propagating on the timer's pool thread.
							Thread.ResetAbort();
							#endregion
						}
						catch (DatabaseException e)
						{
							#region
							// Failures opening either connection also count as an inactive licence
							// and stop the service, so a database outage ends order sync too.
							licenceActive = false;
							Log.Error("ïïŸïïïïïïïïïïïŹÝïóķŦķïñïŽŻïŪñŸļŽ ïŹŧājunkajĮķðáļļőķńņïõķė");
							Log.Error(e);
							try
							{
								#region
								DatabaseConnector.DoWithUnicorn(unicornIntern =>
								{
									#region
									appSettings.SetLicenceActive(unicornIntern, licenceActive);
									#endregion
								});
								#endregion
							}
							catch
							{
								#region
								#endregion
							}
							OnStop();
							#endregion
						}
						catch (Exception e)
						{
							#region
							licenceActive = false;
							Log.Wtf("ïïŸïïïïïïïïïïïŹÝïóķŦķïñïŽŻïŪñŸļŽ ïŹŧājunkajĮķðáļļőķńņïõķė");
							Log.Wtf(e);
							try
							{
								#region
								DatabaseConnector.DoWithUnicorn(unicornIntern =>
								{
									#region
									appSettings.SetLicenceActive(unicornIntern, licenceActive);
									#endregion
								});
								#endregion
							}
							catch
							{
								#region
								#endregion
							}
							OnStop();
							#endregion
						}
						#endregion
					}, true);
					#endregion
				});
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Warning("generateThreadLicenceCheck");
				Log.Warning(e);
				#endregion
			}
			#endregion
		}

		private void GenerateThreadCloseDuplicateApplications()
		{
			#region
			try
			{
				#region
				threadCloseDuplicateApplications = new Thread(() =>
				{
					#region
					// Every CoreParameter.Minutes(5) milliseconds, starting at once, the tick
					// waits a random whole number of seconds and then calls
					// ProcessUtils.KillProcesses with ServiceName and a list holding the current
					// process id.
					AddTimer(CoreParameter.Minutes(5), () =>
					{
						#region
						if (stop)
						{
							#region
							threadCloseDuplicateApplications.Abort();
							#endregion
						}
						try
						{
							#region
							// Random.Next(1, 120) excludes its upper bound, so the wait is 1 to
							// 119 seconds (1000 to 119000 ms), during which the pool thread is
							// blocked.
							Thread.Sleep(new Random().Next(1, 120) * 1000);
							try
							{
								#region
								Process p = Process.GetCurrentProcess();
								if (p.Id > 0)
								{
									ProcessUtils.KillProcesses(ServiceName, new List<Int32> { p.Id });
								}
								#endregion
							}
							catch
							{
								#region
								#endregion
							}
							#endregion
						}
						catch (Exception e)
						{
							#region
							Log.Warning(e);
							#endregion
						}
						#endregion
					}, true);
					#endregion
				});
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Warning("generateThreadCloseDuplicateApplications");
				Log.Warning(e);
				#endregion
			}
			#endregion
		}

		private void GenerateThreadModifyWorker()
		{
			#region
			try
			{
				#region
				threadModifyWorker = new Thread(() =>
				{
					#region
					Log.Info("ïïïïïäïïïïïŸÝïïñïïïïïïïœŸïïïïïïïïïïïïïïïïïïīŸďź„ïŰïïïïïïąŠŹŹŹÝŰŅŹŹļŽ·ïïïŸŹĄ");
					// The interval is CheckProcessIntervallInSeconds times 1000 computed as long,
					// so 30 seconds gives 30000 ms, and 15000 ms is used when appSettings is null;
					// Convert.ToInt32 throws OverflowException above int.MaxValue, about 2147483
					// seconds. It is read when the thread runs, after OnStart has loaded
					// appSettings.
					AddTimer(Convert.ToInt32(appSettings != null ? appSettings.CheckProcessIntervallInSeconds * 1000L : 15000L), () =>
					{
						#region
						if (stop)
						{
							#region
							threadModifyWorker.Abort();
							#endregion
						}
						try
						{
							#region
							try
							{
								#region
								// After ModifyWorkerCount, a false coreAllowedToRun sets stop and
								// calls OnStop on core, each step inside DoCatched.
								ModifyWorkerCount();
								if (!coreAllowedToRun)
								{
									#region
									Log.Info("ïœíspïïŽïŸïŸïŽ·ïïïïïïĄŠķļŦïŦÑĸŧŧŦïĨâµŦżĮņÛšįåÕŧĮäąŧÛÚŦĮäŦŧĮðŧîŧîŽŧŰŧîÜîŦĮóŽŧŦíŦŧ¸ďŸïïïŸŽŹ");
									ExceptionUtils.DoCatched(() => stop = true, false, Log.LogLevel.Warning);
									if (core != null)
									{
										ExceptionUtils.DoCatched(() => core.OnStop(), false, Log.LogLevel.Warning);
									}
									#endregion
								}
								#endregion
							}
							catch (ThreadAbortException)
							{
								#region exceptiontion is expected while aborting and shoudn't be catched
								Thread.ResetAbort();
								#endregion
							}
							#endregion
						}
						catch (Exception e)
						{
							#region
							Log.Error("ïïïïïżïïïÝïïïïïïïïïïïïïïïïïïïïïŸïïŻïïïïïïïïïïïŠïš");
							Log.Error(e);
							#endregion
						}
						#endregion
					}, true);
					#endregion
				});
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Warning("generateThreadModifyWorker");
				Log.Warning(e);
				#endregion
			}
			#endregion
		}





		/// <summary>
		/// Starts at DateTime.MinValue, so the first ModifyWorkerCount call always passes the check
		/// below.
		/// </summary>
		private static DateTime lastModifyWorkerCountLoad;

		public static void ModifyWorkerCount()
		{
			#region
			try
			{
				#region
				// Throttles to one database call per five seconds: after a load at time t, a call
				// at t+3 s is skipped and one at t+6 s runs. The timestamp is updated even when
				// the call fails, so a failing database is tried no sooner than five seconds
				// later.
				if (lastModifyWorkerCountLoad < DateTime.Now.AddSeconds(-5))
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
				#endregion
			}
			catch (Exception exception)
			{
				#region
				Log.Warning(exception);
				#endregion
			}
			#endregion
		}
		#endregion


		private void ForEachShop(string type, Action<DatabaseConnector, UShop, ShopSettings> onShop)
		{
			#region
			// Returns without work when stop is set, so ticks that fire during shutdown touch no
			// database.
			if (stop)
			{
				#region
				Log.Verbose("ïóŧÚŧîŧâŦïŧòũŧåŧïŧńŽšĒŧóŧîŽŧâŧŧĮŧéŧæŦŧęŧŧ¯", type);
				#endregion
				return;
			}
			Log.Verbose("ïóŧķŧñŦŧäŧïŧðŧŧåŧŧŧäŧŧõŧŧãŧŧąŦŧŧŧîŽŧâŧŧĮŧéŧæŦŧęŧŧ¯", type);
			#endregion

			#region
			try
			{
				#region
				// Calls onShop for each UShop that has an entry in the dictionary from
				// SettingsUtils.GetShopSettings, all on one connection. A null dictionary or a
				// null shop list means no callbacks, and shops without a settings entry are
				// skipped.
				DatabaseConnector.DoWith(unicorn =>
				{
					#region
					Dictionary<UShop, ShopSettings> shopSettings = SettingsUtils.GetShopSettings(unicorn);
					#region
					if (shopSettings != null)
					{
						#region
						unicorn.Select<UShop>().Execute()?.ForEach(shop =>
						{
							#region
							if (shopSettings.ContainsKey(shop))
							{
								#region
								onShop(unicorn, shop, shopSettings[shop]);
								#endregion
							}
							#endregion
						});
						#endregion
					}
					#endregion
					#endregion
				}, new UnicornLogin());
				#endregion
			}
			catch (KeyNotFoundException)
			{
				#region
				// Exceptions that reach this method are logged by type and not rethrown, so a
				// failing tick does not affect later ticks.
				Log.Error("ïïŠïŠïŹŽïŽîïŸïïïïïïÝïïŰïÙïñïïïïïïïïïšïïŽïïïïŽïĄïŠ");
				#endregion
			}
			catch (DatabaseException e)
			{
				#region
				Log.Error("ïïïïïżïšïïïïïïïïïïïïïïÙïĪïïíŽ");
				Log.Error(e);
				#endregion
			}
			catch (Exception e)
			{
				#region
				Log.Error("ïïïïïżïïïÝïïïïïïïïïïïïïïïïïïïïïŸïïŻïïïïïïïïïïïŠïš");
				Log.Error(e);
				#endregion
			}
			#endregion
		}



		public static void ExitEnvironment(OrderService orderService, Int32 exitCode = 0)
		{
			#region
			// Records exitCode on the service's ExitCode before ending the process.
			orderService.ExitCode = exitCode;
			ExitEnvironment(exitCode);
			#endregion
		}

		public static void ExitEnvironment(Int32 exitCode = 0)
		{
			#region
			// Environment.Exit ends the process with exitCode and does not return.
			Environment.Exit(exitCode);
			#endregion
		}

		public static void ExitEnvironment(String exitMessage)
		{
			#region
			// Environment.FailFast ends the process at once, writing exitMessage to the Windows
			// event log, without running finally blocks or finalizers.
			Environment.FailFast(exitMessage);
			#endregion
		}
	}
}
