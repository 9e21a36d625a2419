/*
 * Bindable holder for one custom field's id, name and value. Every setter except Notes raises
 * PropertyChanged, even when the new value equals the old one.
 */
using System;
using System.ComponentModel;

namespace Artemis
{
  public class CustomValue : INotifyPropertyChanged
  {
    #region Property Changed Events

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
      // Skips raising the event when no handler is subscribed.
      if (null != this.PropertyChanged)
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion

    public Guid CustomFieldId
    {
      get { return _CustomFieldId; }
      set { _CustomFieldId = value; OnPropertyChanged("CustomFieldId"); }
    }
    private Guid _CustomFieldId;
    public string Name
    {
      get { return _Name; }
      set { _Name = value; this.OnPropertyChanged("Name"); }
    }
    private string _Name;
    public string Value
    {
      get { return _Value; }
      set { _Value = value; this.OnPropertyChanged("Value"); }
    }
    private string _Value;
    public bool MultipleUnset
    {
      get { return _MultipleUnset; }
      set { _MultipleUnset = value; this.OnPropertyChanged("MultipleUnset"); }
    }
    private bool _MultipleUnset;

    /// <summary>
    /// Notes raises no PropertyChanged, so bindings do not refresh when Notes is changed in code.
    /// </summary>
    public string Notes
    {
      get { return _Notes; }
      set { _Notes = value; }
    }
    private string _Notes;
  }
}
