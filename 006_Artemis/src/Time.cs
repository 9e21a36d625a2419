using System;
using System.ComponentModel;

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
    public void Defigit()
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
  }
}
