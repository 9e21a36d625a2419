using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Artemis
{
  /// <summary>
  /// One time entry (segment) recorded against a task.
  /// </summary>
  public class Time : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    public Guid Id { get; private set; }

    /// <summary>
    /// Initializes an instance of the <see cref="Time"/> class with a new Id.
    /// </summary>
    public Time()
    {
      Id = Guid.NewGuid();
    }

    /// <summary>
    /// Initializes an instance of the <see cref="Time"/> class with the specified Id.
    /// </summary>
    public Time(Guid id)
    {
      Id = id;
    }

    private Guid _TaskId;
    /// <summary>
    /// Gets or sets the identifier of the task the time is recorded against.
    /// </summary>
    public Guid TaskId
    {
      get { return _TaskId; }
      set
      {
        _TaskId = value;
        OnPropertyChanged("TaskId");
      }
    }

    private string _TaskName;
    /// <summary>
    /// Gets or sets the name of the task the time is recorded against.
    /// </summary>
    public string TaskName
    {
      get { return _TaskName; }
      set
      {
        _TaskName = value;
        OnPropertyChanged("TaskName");
      }
    }

    private DateTime? _Start;
    public DateTime? Start
    {
      get { return _Start; }
      set
      {
        _Start = value;
        OnPropertyChanged("Start");
        OnPropertyChanged("Duration");
      }
    }

    private DateTime? _End;
    public DateTime? End
    {
      get { return _End; }
      set
      {
        _End = value;
        OnPropertyChanged("End");
        OnPropertyChanged("Duration");
      }
    }

    /// <summary>
    /// Gets the time between Start and End, or null while either is unset. Setting it moves End
    /// so that it lies the given duration after Start.
    /// </summary>
    public HourSpan? Duration
    {
      get { return End - Start; }
      set { End = Start + value; }
    }

    private string _Notes;
    public string Notes
    {
      get { return _Notes; }
      set
      {
        _Notes = value;
        OnPropertyChanged("Notes");
      }
    }

    private decimal? _Charge;
    /// <summary>
    /// Gets or sets the charge for the time at its task's rate, or null when no rate applies.
    /// </summary>
    public decimal? Charge
    {
      get { return _Charge; }
      set
      {
        _Charge = value;
        OnPropertyChanged("Charge");
      }
    }

    private HourSpan? _ChargeDuration;
    /// <summary>
    /// Gets or sets the duration that is billed, after the rate's blocks are applied.
    /// </summary>
    public HourSpan? ChargeDuration
    {
      get { return _ChargeDuration; }
      set
      {
        _ChargeDuration = value;
        OnPropertyChanged("ChargeDuration");
      }
    }

    private HourSpan? _StopwatchDuration;
    /// <summary>
    /// Gets or sets, on the entry being timed, the amount the stopwatch shows for it as the
    /// options choose; null on other entries.
    /// </summary>
    public HourSpan? StopwatchDuration
    {
      get { return _StopwatchDuration; }
      set
      {
        _StopwatchDuration = value;
        OnPropertyChanged("StopwatchDuration");
      }
    }

    /// <summary>
    /// Drops the fractions of a second from Start and End.
    /// </summary>
    public void TruncateToSeconds()
    {
      Start = Start.ApplyGranularity(TemporalGranularity.Second);
      End = End.ApplyGranularity(TemporalGranularity.Second);
    }

    public void Emulate(Time t)
    {
      TaskId = t.TaskId;
      TaskName = t.TaskName;
      Start = t.Start;
      End = t.End;
      Notes = t.Notes;
      Charge = t.Charge;
      ChargeDuration = t.ChargeDuration;
    }

    /// <summary>
    /// The gap detector's rule: the stretches that no entry of times covers, as new entries, on
    /// each day from from until to whose flag days holds. A given startHour and endHour (hours of
    /// the day) bound the day's first and last gap, e.g. 9 to 17 with one entry 10:00-12:00 leaves
    /// 9:00-10:00 and 12:00-17:00; without them the gaps lie between the day's entries. Only the
    /// gaps whose Start, End and Duration pass filter are returned.
    /// </summary>
    public static List<Time> FindGaps(IEnumerable<Time> times, DateTime from, DateTime to, Artemis.DataStore.DayOfWeek days, double? startHour, double? endHour, Telerik.Windows.Data.IFilterDescriptor filter)
    {
      var gap = Expression.Parameter(typeof(Time));
      var passes = Expression.Lambda<Func<Time, bool>>(filter.CreateFilterExpression(gap), gap).Compile();
      var gaps = new List<Time>();
      for (var day = from.Date; day < to; day = day.AddDays(1))
      {
        // The flags go from Sunday, 1, as System.DayOfWeek counts from Sunday, 0.
        if ((days & (Artemis.DataStore.DayOfWeek)(1 << (int)day.DayOfWeek)) == 0)
          continue;
        var windowStart = day.AddHours(startHour ?? 0);
        var windowEnd = endHour.HasValue ? day.AddHours(endHour.Value) : day.AddDays(1);
        if (windowStart < from)
          windowStart = from;
        if (windowEnd > to)
          windowEnd = to;
        DateTime? reached = startHour.HasValue ? windowStart : (DateTime?)null;
        foreach (var t in times.Where(t => t.Start < windowEnd && t.End > windowStart).OrderBy(t => t.Start))
        {
          if (reached.HasValue && t.Start.Value > reached.Value)
            gaps.Add(new Time { Start = reached, End = t.Start });
          if (!reached.HasValue || t.End.Value > reached.Value)
            reached = t.End.Value;
        }
        if (endHour.HasValue && reached < windowEnd)
          gaps.Add(new Time { Start = reached, End = windowEnd });
      }
      return gaps.Where(passes).ToList();
    }
  }
}
