using System;
using System.ComponentModel;
using System.Globalization;

namespace Artemis
{
  /// <summary>
  /// A billing rate: a charge per hour (or a fixed charge), in the currency of its culture.
  /// </summary>
  public class Rate : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    public Guid Id { get; private set; }

    public Rate()
    {
      Id = Guid.NewGuid();
    }

    public Rate(Guid id)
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

    private decimal _Charge;
    /// <summary>
    /// Gets or sets the charge per hour, or the whole charge when the rate is fixed.
    /// </summary>
    public decimal Charge
    {
      get { return _Charge; }
      set
      {
        _Charge = value;
        OnPropertyChanged("Charge");
      }
    }

    private CultureInfo _Culture = CultureInfo.CurrentCulture;
    /// <summary>
    /// Gets or sets the culture whose currency the charge is in.
    /// </summary>
    public CultureInfo Culture
    {
      get { return _Culture; }
      set
      {
        _Culture = value;
        OnPropertyChanged("Culture");
        OnPropertyChanged("Currency");
      }
    }

    /// <summary>
    /// Gets the symbol of the culture's currency.
    /// </summary>
    public string Currency
    {
      get { return Culture.NumberFormat.CurrencySymbol; }
    }

    private bool _Fixed;
    /// <summary>
    /// Gets or sets whether the charge is a fixed amount rather than a charge per hour.
    /// </summary>
    public bool Fixed
    {
      get { return _Fixed; }
      set
      {
        _Fixed = value;
        OnPropertyChanged("Fixed");
      }
    }

    private int? _Blocks;
    /// <summary>
    /// Gets or sets the number of blocks per hour that billed time is rounded up to, or null to
    /// bill the exact time.
    /// </summary>
    public int? Blocks
    {
      get { return _Blocks; }
      set
      {
        _Blocks = value;
        OnPropertyChanged("Blocks");
      }
    }
  }
}
