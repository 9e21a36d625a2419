using System;
using System.ComponentModel;

namespace Artemis
{
  /// <summary>
  /// A user-defined field whose values tasks carry. MatchPattern and FormatPattern let advanced
  /// data entry fill the value from the text typed as a task's name.
  /// </summary>
  public class CustomField : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    public Guid Id { get; private set; }

    public CustomField()
    {
      Id = Guid.NewGuid();
    }

    public CustomField(Guid id)
    {
      Id = id;
    }

    private string _Name;
    public string Name
    {
      get { return _Name; }
      set
      {
        _Name = value;
        OnPropertyChanged("Name");
      }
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

    private string _LocalDefault;
    /// <summary>
    /// Gets or sets the value a task gets when the pattern does not match.
    /// </summary>
    public string LocalDefault
    {
      get { return _LocalDefault; }
      set
      {
        _LocalDefault = value;
        OnPropertyChanged("LocalDefault");
      }
    }

    private string _MatchPattern;
    /// <summary>
    /// Gets or sets the regular expression that finds the value in a task's name.
    /// </summary>
    public string MatchPattern
    {
      get { return _MatchPattern; }
      set
      {
        _MatchPattern = value;
        OnPropertyChanged("MatchPattern");
      }
    }

    private string _FormatPattern;
    /// <summary>
    /// Gets or sets the replacement pattern applied to the matched text.
    /// </summary>
    public string FormatPattern
    {
      get { return _FormatPattern; }
      set
      {
        _FormatPattern = value;
        OnPropertyChanged("FormatPattern");
      }
    }

    private bool _RemoveMatchFromName;
    /// <summary>
    /// Gets or sets whether the matched text is taken out of the task's name.
    /// </summary>
    public bool RemoveMatchFromName
    {
      get { return _RemoveMatchFromName; }
      set
      {
        _RemoveMatchFromName = value;
        OnPropertyChanged("RemoveMatchFromName");
      }
    }
  }
}
