using System;
using System.Globalization;
using System.Windows.Data;

namespace Artemis.Converters {
    /// <summary>
    /// Converts a control's height into a proper font size for its StopwatchDisplay.
    /// </summary>
    public class StopwatchFontSizeConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Font size is ten twenty-firsts of the height, e.g. a height of 42 gives 20.
            return (double)value / 21 * 10;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
