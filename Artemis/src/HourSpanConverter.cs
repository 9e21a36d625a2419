using System;
using System.ComponentModel;
using System.Globalization;

namespace Artemis
{
  /// <summary>
  /// Converts between <see cref="HourSpan"/> and its text, as bindings and grids read and write
  /// it: text is read with <see cref="HourSpan.Parse"/> and written with
  /// <see cref="HourSpan.ToString()"/>.
  /// </summary>
  public class HourSpanConverter : TypeConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      // Strings and TimeSpan values are accepted as sources; any other type is left to the base
      // converter.
      return sourceType == typeof(string) || sourceType == typeof(TimeSpan) || base.CanConvertFrom(context, sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return destinationType == typeof(string) || destinationType == typeof(TimeSpan) || base.CanConvertTo(context, destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      if (value is string)
        return HourSpan.Parse(((string)value).Trim());
      if (value is TimeSpan)
        return new HourSpan((TimeSpan)value);
      return base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      // Both branches need an HourSpan value; anything else, including null, falls through to the
      // base converter.
      if (value is HourSpan && destinationType == typeof(string))
        return ((HourSpan)value).ToString();
      if (value is HourSpan && destinationType == typeof(TimeSpan))
        return (TimeSpan)(HourSpan)value;
      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
