using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Artemis.DataStore;
using Garsalin;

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
      // Marking the timed task complete stops timing, when the options say so.
      App.TaskInterlocker.RegisterParticipant(onUpdate: tasks =>
      {
        if (App.Config.StopTimingWhenTimedTaskMarkedComplete && tasks.Any(t => t.Id == ActiveTaskId && t.Complete.HasValue))
          Stop();
      }, onDelete: ids => LetGo(ids.Contains(ActiveTaskId ?? Guid.Empty)));
      // The running entry follows what others store of it (notes, start, a move to another
      // task), and timing ends when the entry is deleted. Both run after the interlocker lets go,
      // as timing takes its lock before the interlocker's.
      App.TimeInterlocker.RegisterParticipant(onDelete: ids => LetGo(ids.Contains(ActiveTimeId ?? Guid.Empty)), onUpdate: times =>
      {
        var time = times.FirstOrDefault(t => t.Id == ActiveTimeId && t != ActiveTime);
        if (time != null)
          Garsalin.Threading.Split(() => Follow(time));
      });
    }

    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    private readonly object Lock = new object();
    private Time ActiveTime = null;
    private Rate ActiveRate = null;
    /// <summary>
    /// The day the date range was last set on.
    /// </summary>
    private DateTime RangeDay = DateTime.Today;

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
      Task task;
      bool switched;
      lock (Lock)
      {
        IsActive = true;
        switched = ActiveTime != null;
        EndActiveTime(quiet);

        task = App.TaskInterlocker.Retrieve("a.Id = @id", new Dictionary<string, object> { { "@id", taskId } }).First();
        var now = DateTime.Now.ApplyGranularity(TemporalGranularity.Second);
        time = timeId.HasValue
          ? App.TimeInterlocker.Retrieve("i.Id = @id", new Dictionary<string, object> { { "@id", timeId.Value } }).FirstOrDefault()
          : null;
        if (time == null)
        {
          time = timeId.HasValue ? new Time(timeId.Value) : new Time();
          time.TaskId = taskId;
          time.TaskName = task.Name;
          time.Start = now;
          time.End = now;
          App.TimeInterlocker.Insert(new[] { time });
        }
        else
        {
          time.TaskId = taskId;
          time.TaskName = task.Name;
          time.End = now;
          App.TimeInterlocker.Update(new[] { time });
        }
        ActiveTime = time;
        ActiveRate = task.Rate;
        ActiveTaskId = taskId;
        ActiveTimeId = time.Id;
      }
      Achievement.Award(switched ? Achievements.TimingSwitch : Achievements.FirstTimingStart);
      if (App.Config.ShowStopwatchWhileTiming)
        App.ShowSingleWindow<Stopwatch>();
      // Timing a complete task makes it incomplete again, when the options say so.
      if (App.Config.MarkTimedTaskIncompleteWhenTimingStarts && task.Complete.HasValue)
      {
        task.Complete = null;
        App.TaskInterlocker.Update(new[] { task });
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
      Charge(time);
      time.StopwatchDuration = null;
      App.TimeInterlocker.Update(new[] { time });
      ActiveTime = null;
      ActiveTimeId = null;
      ActiveTaskId = null;
      if (!quiet && (App.Config.TimeNotePrompt == TimeNotePrompt.StopTiming || App.Config.TimeNotePrompt == TimeNotePrompt.StartOrStopTiming))
        Garsalin.Threading.Split(() => TimeNotesPrompt.Present(null, time, false));
    }

    /// <summary>
    /// Takes on what a stored copy of the running entry holds, so the next tick keeps it.
    /// </summary>
    private void Follow(Time time)
    {
      lock (Lock)
      {
        if (time.Id != ActiveTimeId)
          return;
        if (time.TaskId != ActiveTaskId)
          ActiveRate = App.TaskInterlocker.Retrieve("a.Id = @id", new Dictionary<string, object> { { "@id", time.TaskId } }).First().Rate;
        ActiveTime.Emulate(time);
        ActiveTaskId = time.TaskId;
      }
    }

    /// <summary>
    /// Ends timing without storing the entry, which is gone (when gone is set).
    /// </summary>
    private void LetGo(bool gone)
    {
      var timeId = ActiveTimeId;
      if (gone)
        Garsalin.Threading.Split(() =>
        {
          lock (Lock)
          {
            if (ActiveTimeId != timeId)
              return;
            IsActive = false;
            ActiveTime = null;
            ActiveTimeId = null;
            ActiveTaskId = null;
          }
        });
    }

    /// <summary>
    /// Moves the running entry's End to the current second.
    /// </summary>
    protected override void Tick()
    {
      // The default date range moves on at the change of day, when the options say so.
      if (DateTime.Today != RangeDay)
      {
        RangeDay = DateTime.Today;
        if (App.Config.DefaultDateSelectionAutoRefresh)
          ResetDateRange();
      }
      Time time;
      lock (Lock)
      {
        time = ActiveTime;
        if (time == null)
          return;
        var now = DateTime.Now.ApplyGranularity(TemporalGranularity.Second);
        if (time.End == now)
          return;
        time.End = now;
        Charge(time);
      }
      // Outside the lock: the stored entry's listeners wait on the UI thread, which may be
      // waiting on this lock to start or stop.
      time.StopwatchDuration = StopwatchAmount(time);
      App.TimeInterlocker.Update(new[] { time });
    }

    /// <summary>
    /// Brings the running entry's charge up to its duration at its task's rate.
    /// </summary>
    private void Charge(Time time)
    {
      if (ActiveRate != null)
        Database.Charge(ActiveRate, time.Duration.Value, (charge, duration) => { time.Charge = charge; time.ChargeDuration = duration; });
    }

    /// <summary>
    /// The amount the stopwatch shows while the entry is timed, as the options choose it: the
    /// entry itself, its task's time today or in all, all time today, what is left of the task's
    /// estimate, or what is left of the day's workaholic limit. Null when it shows none.
    /// </summary>
    private HourSpan? StopwatchAmount(Time active)
    {
      var today = DateTime.Today;
      var tomorrow = today.AddDays(1);
      // The running entry is counted as it stands here, not as last stored.
      Func<string, Dictionary<string, object>, bool, HourSpan> total = (predicate, parameters, todayOnly) =>
        App.TimeInterlocker.Retrieve(predicate, parameters)
          .Where(t => t.Id != active.Id)
          .Concat(new[] { active })
          .Select(t => (HourSpan)(todayOnly
            ? (t.End.Value < tomorrow ? t.End.Value : tomorrow) - (t.Start.Value > today ? t.Start.Value : today)
            : t.End.Value - t.Start.Value))
          .Aggregate(HourSpan.Zero, (sum, d) => sum + d);
      Func<HourSpan> taskTotal = () => total("i.TaskId = @taskId", new Dictionary<string, object> { { "@taskId", active.TaskId } }, false);
      Func<HourSpan> allToday = () => total("i.[End] > @from AND i.[Start] < @to", new Dictionary<string, object> { { "@from", today }, { "@to", tomorrow } }, true);
      switch (App.Config.StopwatchDisplay)
      {
        case StopwatchDisplay.CurrentTimeSegment:
          return active.Duration;
        case StopwatchDisplay.CurrentTaskToday:
          return total("i.TaskId = @taskId AND i.[End] > @from AND i.[Start] < @to",
            new Dictionary<string, object> { { "@taskId", active.TaskId }, { "@from", today }, { "@to", tomorrow } }, true);
        case StopwatchDisplay.CurrentTaskTotal:
          return taskTotal();
        case StopwatchDisplay.AllTasksToday:
          return allToday();
        case StopwatchDisplay.CurrentTaskEstimateRemaining:
          var task = App.TaskInterlocker.Retrieve("a.Id = @taskId", new Dictionary<string, object> { { "@taskId", active.TaskId } }).First();
          return (task.Estimate ?? HourSpan.Zero) - taskTotal();
        case StopwatchDisplay.WorkaholicDeterrentRemaining:
          return HourSpan.FromSeconds(App.Config.Workaholic) - allToday();
        default:
          return null;
      }
    }

    /// <summary>
    /// Sets the shared date range back to the default the options give: from the configured
    /// length of time before today, up to today. The selected tasks stay as they are.
    /// </summary>
    public void ResetDateRange()
    {
      var today = DateTime.Today;
      RangeDay = today;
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
