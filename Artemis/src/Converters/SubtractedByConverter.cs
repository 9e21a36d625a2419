using System;
using System.Globalization;
using System.Windows.Data;

namespace Artemis.Converters {
    /// <summary>
    /// Subtracts the converter parameter from a width, e.g. 800 less 310 gives 490; the result
    /// is never below zero. The task list's quick task entry box and the task selector's take
    /// their widths from it (resource key "SubtractedByConverter").
    /// </summary>
    public class SubtractedByConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return Math.Max(0d, System.Convert.ToDouble(value, culture) - System.Convert.ToDouble(parameter, culture));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
