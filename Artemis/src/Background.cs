using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Garsalin;

namespace Artemis
{
  /// <summary>
  /// Base of the program's scheduled jobs. Each job type has one shared instance, made and
  /// activated by the first GetInstance call. An active job ticks on a pool thread FirstTick after
  /// activation, then every RepeatEvery; a null FirstTick keeps it from ticking at all. Ticks of
  /// one job never overlap.
  /// </summary>
  public abstract class Background
  {
    static readonly Dictionary<Type, Background> Instances = new Dictionary<Type, Background>();
    static bool Suspended = false;

    /// <summary>
    /// Gets the shared instance of a job, making and activating it on first use.
    /// </summary>
    public static T GetInstance<T>() where T : Background, new()
    {
      lock (Instances)
      {
        Background instance;
        if (!Instances.TryGetValue(typeof(T), out instance))
        {
          instance = new T();
          Instances.Add(typeof(T), instance);
          if (!Suspended)
            instance.Activate();
        }
        return (T)instance;
      }
    }

    /// <summary>
    /// Stops every job's schedule, waiting for ticks under way to finish.
    /// </summary>
    public static void SuspendAll()
    {
      Background[] instances;
      lock (Instances)
      {
        Suspended = true;
        instances = Instances.Values.ToArray();
      }
      // Outside the lock, so a tick under way can still get an instance while it finishes.
      instances.Each(b => b.Deactivate());
    }

    /// <summary>
    /// Activates every job again, so each reads its settings anew.
    /// </summary>
    public static void ResumeAll()
    {
      Background[] instances;
      lock (Instances)
      {
        Suspended = false;
        instances = Instances.Values.ToArray();
      }
      instances.Each(b => b.Activate());
    }

    /// <summary>
    /// Gets or sets the delay from activation to the first tick; null means no ticks.
    /// </summary>
    protected TimeSpan? FirstTick { get; set; }
    /// <summary>
    /// Gets or sets the delay between ticks; null means only the first tick runs.
    /// </summary>
    protected TimeSpan? RepeatEvery { get; set; }
    /// <summary>
    /// Gets or sets whether ticks run in the culture the program started with, for formatting
    /// and language alike, rather than in the language chosen for the user interface.
    /// </summary>
    protected bool UseSystemCulture { get; set; }

    private Timer Schedule = null;
    private readonly object TickLock = new object();

    /// <summary>
    /// Starts the schedule from FirstTick and RepeatEvery, replacing any schedule already running.
    /// </summary>
    protected virtual void Activate()
    {
      lock (TickLock)
      {
        if (Schedule != null)
          Schedule.Dispose();
        Schedule = FirstTick.HasValue
          ? new Timer(state => RunTick(), null, FirstTick.Value, RepeatEvery ?? Timeout.InfiniteTimeSpan)
          : null;
      }
    }

    /// <summary>
    /// Stops the schedule; a tick under way finishes first.
    /// </summary>
    protected virtual void Deactivate()
    {
      lock (TickLock)
      {
        if (Schedule != null)
          Schedule.Dispose();
        Schedule = null;
      }
    }

    /// <summary>
    /// The job's work, run on each tick.
    /// </summary>
    protected abstract void Tick();

    private void RunTick()
    {
      // A tick that comes while the last one still runs is skipped.
      if (!Monitor.TryEnter(TickLock))
        return;
      try
      {
        if (Schedule == null)
          return;
        if (UseSystemCulture)
          Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = App.StartupCulture;
        else
        {
          // Pool threads are shared: a job before may have left the start-up culture here.
          Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture ?? App.StartupCulture;
          if (Strings.Culture != null)
            Thread.CurrentThread.CurrentUICulture = Strings.Culture;
        }
        Tick();
      }
      catch (Exception e)
      {
        if (Garsalin.Threading.OnSplitException != null)
          Garsalin.Threading.OnSplitException(e);
        else
          throw;
      }
      finally
      {
        Monitor.Exit(TickLock);
      }
    }
  }
}
