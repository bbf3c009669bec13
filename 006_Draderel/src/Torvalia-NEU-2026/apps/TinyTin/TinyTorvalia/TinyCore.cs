using System;
using System.Collections.Generic;
using System.Timers;
using System.Threading;
using Draderel.Common.Logging;
using Draderel.Common.Utils;
using Draderel.Helpers;
using Draderel.Torvalia;
using Draderel.Scheduler.Executor;
using Log = Draderel.Common.Logging.Log;
using Timer = System.Timers.Timer;

namespace Draderel.Torvalia
{
  /// <summary>
  /// Hauptklasse der TinyTaskFramework Anwendung
  /// </summary>
  public class TinyCore
  {
    /// <summary>
    /// der Task Executor für die Torvalia-Task
    /// </summary>
    private TinyTaskExecutor executorTorvalia;

    /// <summary>
    /// Timers
    /// </summary>
    private readonly List<Timer> timers;

    /// <summary>
    /// bereits gestartet?
    /// </summary>
    private bool started;

    public TinyCore()
    {
      this.timers = new List<Timer>();
    }

    /// <summary>
    /// Anwendung starten
    /// </summary>
    public void Start()
    {
      // Set first, so Stop attempts shutdown once Start has begun, even if a later step throws.
      this.started = true;
      // A failure here is only logged; start continues without it.
      this.CreateExportVorlage();
      // The random suffix gives each started executor a different name; the 1 is passed through
      // unchanged.
      this.executorTorvalia = new TinyTaskExecutor("TinyTin.TORVALIA." + new Random().Next(), 1);
      this.executorTorvalia.StartUp();
      // Queues a new check task every 1000 ms, whether or not earlier tasks have finished.
      this.AddTimer(1000, this.Torvalia);
    }

    /// <summary>
    /// Tasks abarbeiten
    /// </summary>
    private void Torvalia()
    {
      this.executorTorvalia.AddTask(new TaskCheckTorvalia());
    }

    /// <summary>
    /// Export-Vorlagen erzeugen/prüfen
    /// </summary>
    private void CreateExportVorlage()
    {
      try
      {
        TaskCheckTorvalia.SetExportForWorkplace();
      }
      catch (Exception e)
      {
        Log.Error("Fehler im torvalia.xml");
        Log.Error(e);
      }
    }

    /// <summary>
    /// Programm stoppen
    /// </summary>
    public void Stop()
    {
      // Stop before Start does nothing; started is never reset, so a repeated Stop runs shutdown
      // again.
      if (!this.started)
      {
        return;
      }

      try
      {
        this.executorTorvalia.Shutdown();

        foreach (Timer timer in this.timers)
        {
          // Each call is wrapped on its own, so a failing Stop still lets Close and Dispose run,
          // and the remaining timers are still handled.
          ExceptionUtils.DoCatched(() => timer.Stop(), false, Log.LogLevel.Error);
          ExceptionUtils.DoCatched(() => timer.Close(), false, Log.LogLevel.Error);
          ExceptionUtils.DoCatched(() => timer.Dispose(), false, Log.LogLevel.Error);
        }
      }
      catch
      {
        // nothing
      }
    }

    /// <summary>
    /// einen Timer anlegen und starten
    /// </summary>
    private void AddTimer(int intervall, Action action, bool executeNow = false)
    {
      // A non-positive interval creates no timer and ignores executeNow.
      if (intervall <= 0)
      {
        return;
      }
      // Timer erstellen
      Timer timer = new Timer(intervall) { AutoReset = true };
      // Aktion bei Ablauf registrieren
      timer.Elapsed += (sender, args) => action.Invoke();
      // Timer zur Liste hinzufügen
      this.timers.Add(timer);
      // Timer starten
      timer.Start();

      // immer sofort beim Start einmalig ausführen? -> in separatem Thread
      if (executeNow)
      {
        // This immediate run may overlap the first timer tick.
        new Thread(() => action.Invoke()).Start();
      }
    }
  }
}
