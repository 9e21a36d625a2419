using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Artemis
{
  /// <summary>
  /// The timing engine. Timing a task records a time entry against it whose End follows the
  /// clock: each tick moves it to the current second and stores it. Only one entry is timed at
  /// once; starting another task ends the running entry first.
  /// </summary>
  public class Timing : Background, INotifyPropertyChanged
  {
    public Timing()
    {
      FirstTick = TimeSpan.FromSeconds(1);
      RepeatEvery = TimeSpan.FromSeconds(1);
    }

    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    private readonly object Lock = new object();
    private Time ActiveTime = null;

    private Guid? _ActiveTaskId = null;
    /// <summary>
    /// Gets the identifier of the task being timed, or null.
    /// </summary>
    public Guid? ActiveTaskId
    {
      get { return _ActiveTaskId; }
      private set
      {
        if (_ActiveTaskId == value)
          return;
        _ActiveTaskId = value;
        OnPropertyChanged("ActiveTaskId");
      }
    }

    private Guid? _ActiveTimeId = null;
    /// <summary>
    /// Gets the identifier of the time entry being recorded, or null.
    /// </summary>
    public Guid? ActiveTimeId
    {
      get { return _ActiveTimeId; }
      private set
      {
        if (_ActiveTimeId == value)
          return;
        _ActiveTimeId = value;
        OnPropertyChanged("ActiveTimeId");
      }
    }

    private bool _IsActive = false;
    /// <summary>
    /// Gets whether timing is on. It turns on before a start lets go of the entry it replaces, so
    /// handlers of that change can tell a switch of task from a stop.
    /// </summary>
    public bool IsActive
    {
      get { return _IsActive; }
      private set
      {
        if (_IsActive == value)
          return;
        _IsActive = value;
        OnPropertyChanged("IsActive");
      }
    }

    /// <summary>
    /// Starts timing a task. With a time id, the entry of that id is carried on (or made with that
    /// id when it is not stored). A quiet start asks for no notes.
    /// </summary>
    public void Start(Guid taskId, Guid? timeId = null, bool quiet = false)
    {
      Time time;
      lock (Lock)
      {
        IsActive = true;
        EndActiveTime(quiet);

        var now = DateTime.Now.ApplyGranularity(TemporalGranularity.Second);
        time = timeId.HasValue
          ? App.TimeInterlocker.Retrieve("i.Id = @id", new Dictionary<string, object> { { "@id", timeId.Value } }).FirstOrDefault()
          : null;
        if (time == null)
        {
          time = timeId.HasValue ? new Time(timeId.Value) : new Time();
          time.TaskId = taskId;
          time.Start = now;
          time.End = now;
          App.TimeInterlocker.Insert(new[] { time });
        }
        else
        {
          time.TaskId = taskId;
          time.End = now;
          App.TimeInterlocker.Update(new[] { time });
        }
        ActiveTime = time;
        ActiveTaskId = taskId;
        ActiveTimeId = time.Id;
      }
      if (!quiet && (App.Config.TimeNotePrompt == TimeNotePrompt.StartTiming || App.Config.TimeNotePrompt == TimeNotePrompt.StartOrStopTiming))
        Garsalin.Threading.Split(() => TimeNotesPrompt.Present(null, time, true));
    }

    /// <summary>
    /// Stops timing; the running entry ends now. A quiet stop asks for no notes.
    /// </summary>
    public void Stop(bool quiet = false)
    {
      lock (Lock)
      {
        IsActive = false;
        EndActiveTime(quiet);
      }
    }

    /// <summary>
    /// Stores the running entry with its End at the current second and lets go of it.
    /// </summary>
    private void EndActiveTime(bool quiet)
    {
      var time = ActiveTime;
      if (time == null)
        return;
      time.End = DateTime.Now.ApplyGranularity(TemporalGranularity.Second);
      App.TimeInterlocker.Update(new[] { time });
      ActiveTime = null;
      ActiveTimeId = null;
      ActiveTaskId = null;
      if (!quiet && (App.Config.TimeNotePrompt == TimeNotePrompt.StopTiming || App.Config.TimeNotePrompt == TimeNotePrompt.StartOrStopTiming))
        Garsalin.Threading.Split(() => TimeNotesPrompt.Present(null, time, false));
    }

    /// <summary>
    /// Moves the running entry's End to the current second.
    /// </summary>
    protected override void Tick()
    {
      lock (Lock)
      {
        if (ActiveTime == null)
          return;
        var now = DateTime.Now.ApplyGranularity(TemporalGranularity.Second);
        if (ActiveTime.End == now)
          return;
        ActiveTime.End = now;
        App.TimeInterlocker.Update(new[] { ActiveTime });
      }
    }

    /// <summary>
    /// Sets the shared date range back to the default the options give: from the configured
    /// length of time before today, up to today. The selected tasks stay as they are.
    /// </summary>
    public void ResetDateRange()
    {
      var today = DateTime.Today;
      var back = App.Config.DefaultDateSelectionBeginBackValue;
      DateTime start;
      switch (App.Config.DefaultDateSelectionBeginBackUnit)
      {
        case DateUnitType.Week:
          start = today.AddDays(-7 * back);
          break;
        case DateUnitType.Month:
          start = today.AddMonths(-(int)back);
          break;
        case DateUnitType.Year:
          start = today.AddYears(-(int)back);
          break;
        default:
          start = today.AddDays(-back);
          break;
      }
      App.RangeSelection.UnregisteredBroadcast(range => new Tuple<Guid[], DateTime, DateTime>(range.Item1, start.Date, today));
    }
  }
}
