using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

using Artemis.DataStore;
using Garsalin;
using System.Text.RegularExpressions;

namespace Artemis
{
  public class Task : INotifyPropertyChanged, IEquatable<Task>
  {
    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string propertyName)
    {
      OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }
    protected void OnPropertyChanged(PropertyChangedEventArgs e)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, e);
    }

    public Guid Id { get; private set; }

    private string _Name = null;
    /// <summary>
    /// Gets or sets the name of the task.
    /// </summary>
    public string Name
    {
      get { return _Name; }
      set
      {
        _Name = value;
        OnPropertyChanged("Name");
      }
    }

    private string _Notes = null;
    /// <summary>
    /// Gets or sets the notes for the task.
    /// </summary>
    public string Notes
    {
      get { return _Notes; }
      set
      {
        _Notes = value;
        OnPropertyChanged("Notes");
      }
    }

    private HourSpan? _Estimate = null;
    /// <summary>
    /// Gets or sets the estimate for the task.
    /// </summary>
    public HourSpan? Estimate
    {
      get { return _Estimate; }
      set
      {
        _Estimate = value;
        OnPropertyChanged("Estimate");
      }
    }

    private DateTime? _Due = null;
    /// <summary>
    /// Gets or sets the date the task is due.
    /// </summary>
    public DateTime? Due
    {
      get { return _Due; }
      set
      {
        _Due = value;
        OnPropertyChanged("Due");
      }
    }

    private DateTime? _Complete = null;
    /// <summary>
    /// Gets or sets the date the task was complete.
    /// </summary>
    public DateTime? Complete
    {
      get { return _Complete; }
      set
      {
        _Complete = value;
        OnPropertyChanged("Complete");
      }
    }

    private Guid? _RateId = null;
    /// <summary>
    /// Gets or sets the identifier of the prefered Rate for the task.
    /// </summary>
    public Guid? RateId
    {
      get { return _RateId; }
      set
      {
        _RateId = value;
        // RateName is refreshed before the notifications fire, so a handler sees the new name.
        // Because Rate falls back to the default rate, RateName can be set even when RateId is
        // null.
        if (Rate != null)
          RateName = Rate.Name;
        else
          RateName = null;
        OnPropertyChanged("RateId");
        OnPropertyChanged("Rate");
      }
    }

    private bool _TaskForceIgnoreUnsubmitted = false;
    public bool TaskForceIgnoreUnsubmitted
    {
      get { return _TaskForceIgnoreUnsubmitted; }
      set
      {
        _TaskForceIgnoreUnsubmitted = value;
        OnPropertyChanged("TaskForceIgnoreUnsubmitted");
      }
    }

    /// <summary>
    /// Gets the prefered Rate for the task.
    /// </summary>
    public Rate Rate
    {
      get
      {
        // First throws if the id is not in the rate cache.
        if (_RateId.HasValue)
          return App.RateInterlocker
                    .RetrieveFromCache(r => r.Id == _RateId)
                    .First();
        else if (App.DefaultRateId.HasValue)
          return App.RateInterlocker
                    .RetrieveFromCache(r => r.Id == App.DefaultRateId)
                    .First();

        return null;
      }
    }

    /// <summary>
    /// Gets the task's custom field values.
    /// </summary>
    public ObservableDictionary<Guid, string> CustomValues { get; private set; }
    /// <summary>
    /// Gets the task's custom field values bound using <see cref="CustomField.Id"/>.
    /// </summary>
    public BindingDictionary<Guid, string> BindingCustomValues { get; private set; }

    /// <summary>
    /// Initializes an instance of the <see cref="Task"/> class.
    /// </summary>
    public Task()
    {
      Id = Guid.NewGuid();

      CustomValues = new ObservableDictionary<Guid, string>();
      CustomValues.CollectionChanged += CustomValues_CollectionChanged;
      // Keys arriving through the binding are strings parsed with Guid.Parse, so a key that is not
      // a GUID throws FormatException.
      BindingCustomValues = new BindingDictionary<Guid, string>(CustomValues, k => Guid.Parse(k));
      BindingCustomValues.CollectionChanged += BindingCustomValues_CollectionChanged;
    }

    void BindingCustomValues_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      OnPropertyChanged("BindingCustomValues");
    }

    void CustomValues_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      OnPropertyChanged("CustomValues");
    }

    /// <summary>
    /// Initializes an instance of the <see cref="Task"/> class with the specified Id.
    /// </summary>
    /// <param name="id">The Id for the <see cref="Task"/>.</param>
    public Task(Guid id)
    {
      Id = id;

      CustomValues = new ObservableDictionary<Guid, string>();
      CustomValues.CollectionChanged += CustomValues_CollectionChanged;
      BindingCustomValues = new BindingDictionary<Guid, string>(CustomValues, k => Guid.Parse(k));
      BindingCustomValues.CollectionChanged += BindingCustomValues_CollectionChanged;
    }

    private HourSpan _TotalTime;
    /// <summary>
    /// Gets the total time associated with the task.
    /// In Campaign Mode, this is the total time billed.
    /// </summary>
    public HourSpan TotalTime
    {
      get { return _TotalTime; }
      set
      {
        _TotalTime = value;
        OnPropertyChanged("TotalTime");
      }
    }

    private HourSpan? _TimeSinceComplete;
    /// <summary>
    /// Gets the total time that has passed since the completion of the task.
    /// </summary>
    public HourSpan? TimeSinceComplete
    {
      get { return _TimeSinceComplete; }
      set
      {
        _TimeSinceComplete = value;
        OnPropertyChanged("TimeSinceComplete");
      }
    }

    private HourSpan? _TimeUntilDue;
    /// <summary>
    /// Gets the total time that remains (hours:minutes) before the task is due (could be negative).
    /// </summary>
    public HourSpan? TimeUntilDue
    {
      get { return _TimeUntilDue; }
      set
      {
        _TimeUntilDue = value;
        OnPropertyChanged("TimeUntilDue");
      }
    }

    private DateTime? _EarliestTimeStart;
    /// <summary>
    /// Gets the earliest <see cref="Time.Start"/> time that is grouped under the task.
    /// </summary>
    public DateTime? EarliestTimeStart
    {
      get { return _EarliestTimeStart; }
      set
      {
        _EarliestTimeStart = value;
        OnPropertyChanged("EarliestTimeStart");
      }
    }

    private DateTime? _LatestTimeEnd;
    /// <summary>
    /// Gets the latest <see cref="Time.End"/> time that is grouped under the task.
    /// </summary>
    public DateTime? LatestTimeEnd
    {
      get { return _LatestTimeEnd; }
      set
      {
        _LatestTimeEnd = value;
        OnPropertyChanged("LatestTimeEnd");
      }
    }

    private decimal? _TotalCharge;
    /// <summary>
    /// Gets the total charge associated with the task.
    /// In Campaign Mode, this is the billable charge.
    /// </summary>
    public decimal? TotalCharge
    {
      get { return _TotalCharge; }
      set
      {
        _TotalCharge = value;
        OnPropertyChanged("TotalCharge");
      }
    }

    private HourSpan _TotalChargeDuration;
    public HourSpan TotalChargeDuration
    {
      get { return _TotalChargeDuration; }
      set
      {
        // Unlike most properties here, setting this raises no PropertyChanged event.
        _TotalChargeDuration = value;
      }
    }

    private string _RateName;
    /// <summary>
    /// Gets the name of the prefered <see cref="Rate"/> to be used on this task.
    /// </summary>
    public string RateName
    {
      get { return _RateName; }
      set
      {
        _RateName = value;
        OnPropertyChanged("RateName");
      }
    }

    private bool _TickTock = false;
    public bool TickTock
    {
      get { return _TickTock; }
      set
      {
        // Setting this raises no PropertyChanged event.
        _TickTock = value;
      }
    }

    public string CustomValuesTogether
    {
      get
      {
        // Values are joined with no separator, in dictionary order.
        return string.Join(string.Empty, from cv in CustomValues
                                         select cv.Value);
      }
    }

    public IEnumerable<KeyValuePair<string, string>> OrderedCustomValues
    {
      get
      {
        var customFields = App.CustomFieldInterlocker.RetrieveFromCache();
        // The query runs on each enumeration and sorts by field name. It throws if a value's key
        // has no cached custom field.
        return from cv in CustomValues
               let cf = customFields.First(f => f.Id == cv.Key)
               let kv = new KeyValuePair<string, string>(cf.Name, cv.Value)
               orderby kv.Key
               select kv;
      }
    }

    public string AutoCompleteSearch
    {
      get
      {
        // A null Name or Notes adds nothing to the result.
        return Name + CustomValuesTogether + Notes;
      }
    }

    public void Emulate(Task t)
    {
      Complete = t.Complete;
      Due = t.Due;
      Estimate = t.Estimate;
      Name = t.Name;
      Notes = t.Notes;
      RateId = t.RateId;
      TimeSinceComplete = t.TimeSinceComplete;
      TimeUntilDue = t.TimeUntilDue;
      TotalTime = t.TotalTime;

      EarliestTimeStart = t.EarliestTimeStart;
      LatestTimeEnd = t.LatestTimeEnd;
      TotalCharge = t.TotalCharge;
      TotalChargeDuration = t.TotalChargeDuration;

      RateName = t.RateName;
      TaskForceIgnoreUnsubmitted = t.TaskForceIgnoreUnsubmitted;

      //Emulate the CustomValues
      (from cv in CustomValues
       group cv by t.CustomValues.ContainsKey(cv.Key))
      .ToArray()
      .Each(g =>
      {
        // The groups were copied with ToArray before this loop, so overwriting or removing keys
        // here does not disturb enumeration of CustomValues. Shared keys take the other task's
        // value and keys it lacks are dropped. Keys only the other task has are added afterwards,
        // leaving both dictionaries with the same keys.
        if (g.Key)
          g.Each(cv => CustomValues[cv.Key] = t.CustomValues[cv.Key]);
        else
          g.Each(cv => CustomValues.Remove(cv.Key));
      });
      (from cv in t.CustomValues
       where !CustomValues.ContainsKey(cv.Key)
       select cv)
      .ToArray()
      .Each(cv => CustomValues.Add(cv.Key, cv.Value));
    }

    #region IEquatable Implementation

    public bool Equals(Task other)
    {
      try {
        // Only identity and user-editable values are compared. Totals and computed times are left
        // out, so a task and its refreshed copy still compare equal. CustomValues are compared
        // pair by pair in enumeration order.
        return
          other != null &&
          Complete == other.Complete &&
          Due == other.Due &&
          Estimate == other.Estimate &&
          Name == other.Name &&
          Notes == other.Notes &&
          RateId == other.RateId &&
          Id == other.Id &&
          RateName == other.RateName &&
          TaskForceIgnoreUnsubmitted == other.TaskForceIgnoreUnsubmitted &&
          CustomValues.SequenceEqual(other.CustomValues);
      }
      catch (InvalidOperationException)
      {
        // This exception can occur during the analysis phase. When we enumerate these dictionaries,
        // a concurrency error can occur resulting in an InvalidOperationException.
        // When this happens, we return false because we assume they're not equal.
        return false;
      }
    }

    public override bool Equals(object obj)
    {
      return Equals(obj as Task);
    }

    public override int GetHashCode()
    {
      // Equals requires matching Ids, so hashing on Id alone keeps equal tasks in the same bucket.
      return Id.GetHashCode();
    }

    public override string ToString()
    {
      return Name;
    }

    #endregion

    /// <summary>
    /// Handles parsing the text entered into advanced data entry field templates.
    /// </summary>
    /// <param name="text">The string to parse for data entry information.</param>
    public void ParseAdvancedDataEntry(string text)
    {
      // Values from any earlier parse are dropped, so only fields that match or have a default
      // remain.
      CustomValues.Clear();

      //  Get all the CustomFields...
      var customFields = App.CustomFieldInterlocker.RetrieveFromCache();
      customFields.Each(cf =>
      {
        // If the pattern is blank, does not match, or is not a valid regex (the ArgumentException
        // is swallowed), the field keeps LocalDefault.
        string value = cf.LocalDefault;
        if (cf.MatchPattern != null && cf.MatchPattern.Trim() != string.Empty)
        {
          try
          {
            // The pattern is wrapped in a capture group with optional whitespace around it, so
            // Groups[1] holds the match without that whitespace. For example, "Fix bug #42" with
            // pattern "#\d+" gives "#42".
            var fieldMatch = Regex.Match(text, @"\s*(" + cf.MatchPattern + @")\s*", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (fieldMatch.Success)
            {
              value = (fieldMatch.Groups[1].Value);
              if (cf.FormatPattern != null && cf.FormatPattern.Trim().Length > 0)
              {
                // FormatPattern is applied to the captured text alone, using MatchPattern again,
                // so it can refer to the pattern's own groups.
                value = Regex.Replace(
                  value,
                  cf.MatchPattern,
                  cf.FormatPattern,
                  RegexOptions.IgnoreCase | RegexOptions.Singleline);
              }
              if (cf.RemoveMatchFromName)
              {
                // This removes every occurrence, along with the whitespace around it, so fields
                // later in the list match against the reduced text. In the example above, Name
                // becomes "Fix bug".
                text = Regex.Replace(
                  text,
                  @"\s*(" + cf.MatchPattern + @")\s*",
                  string.Empty,
                  RegexOptions.IgnoreCase | RegexOptions.Singleline);
              }
              Achievement.Award(Achievements.TriggerAdvancedDataEntry);
            }
          }
          catch (ArgumentException)
          {
          }
        }

        //Only add the CustomValue if
        //we found it OR we have a LocalDefault
        if (value != null && value.Trim() != string.Empty)
          CustomValues.Add(cf.Id, value);
      });

      // The name is the raw text that was entered. Therefore,
      // set the name last in case we modified any parameters above.
      Name = text;
    }

    /// <summary>
    /// Gets the task's name and custom values in a descriptive format suitable for an annotation (when praticing).
    /// </summary>
    /// <returns>A string with the task's values.</returns>
    public string GetDescriptiveText()
    {
      List<string> entries = new List<string>();
      entries.Add(string.Format("{0} {1}", Strings.Label_Name, Name));
      var customFields = App.CustomFieldInterlocker.RetrieveFromCache();
      // Each custom value goes on its own line after the name. This throws if a key has no cached
      // custom field.
      entries.AddRange(from cv in CustomValues
                       select string.Format("{0}: {1}", customFields.First(cf => cf.Id == cv.Key).Name, cv.Value));
      return string.Join("\n", entries);
    }

    public void UpdateTemporalProperties(DateTime completeSinceWhen)
    {
      HourSpan? timeSinceComplete = null;

      if (Complete != null)
        timeSinceComplete = completeSinceWhen.Subtract(Complete.Value);

      HourSpan? timeUntilDue = null;

      if (Due != null)
        timeUntilDue = Due.Value.Subtract(DateTime.Now);

      // Rounding to whole seconds means calls within the same second produce equal values and
      // raise no change notifications.
      if (timeSinceComplete != null)
        timeSinceComplete = timeSinceComplete.Value.ApplyGranularity(TemporalGranularity.Second);

      if (timeUntilDue != null)
        timeUntilDue = timeUntilDue.Value.ApplyGranularity(TemporalGranularity.Second);

      bool timeSinceCompleteDirty = TimeSinceComplete != timeSinceComplete;
      bool timeUntilDueDirty = TimeUntilDue != timeUntilDue;

      // Both properties are reassigned together whenever either one differs, so a single change
      // notifies both.
      if (timeSinceCompleteDirty || timeUntilDueDirty)
      {
        TimeSinceComplete = timeSinceComplete;
        TimeUntilDue = timeUntilDue;
      }
    }
  }
}
