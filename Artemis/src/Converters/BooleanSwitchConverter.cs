/*
 * Binding converter that maps a bool to one of two objects supplied as a BooleanSwitchValues
 * converter parameter, and maps back by comparing strings.
 */
using System;
using System.Windows.Data;

namespace Artemis.Converters
{
    public class BooleanSwitchConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BooleanSwitchValues values = parameter as BooleanSwitchValues;
            return (bool)value ? values.TrueValue : values.FalseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BooleanSwitchValues values = parameter as BooleanSwitchValues;
            // Returns true only when the value's string form equals TrueValue's; anything else,
            // including FalseValue, gives false.
            return value.ToString() == values.TrueValue.ToString();
        }
    }

    public class BooleanSwitchValues
    {
        public object TrueValue { get; set; }
        public object FalseValue { get; set; }
    }
}
