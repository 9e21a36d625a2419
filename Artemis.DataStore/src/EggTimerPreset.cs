using System;

namespace Artemis.DataStore
{
  /// <summary>
  /// Simple named store for egg timer countdowns.
  /// </summary>
  [Serializable, System.Xml.Serialization.XmlType("eggTimerPreset")]
  public class EggTimerPreset : ICloneable
  {
    /// <summary>
    /// Gets or sets the name of the stored egg timer setting.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("name")]
    public string Name
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the path of the alert that will play when the countdown expires.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("alert")]
    public string Alert
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the duration in seconds of the countdown.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("duration")]
    public double Duration
    {
      get; set;
    }

    /// <summary>
    /// Makes a copy of this instance.
    /// </summary>
    /// <returns>A copy of the object.</returns>
    public object Clone()
    {
      // MemberwiseClone copies fields shallowly. That still gives an independent copy here, since
      // the only fields are immutable strings and a double. A reference-type field added later
      // would be shared.
      return MemberwiseClone();
    }
  }
}
