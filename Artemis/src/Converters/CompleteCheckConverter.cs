using System;
using System.Globalization;
using System.Windows.Data;

namespace Artemis.Converters {
    /// <summary>
    /// Shows a task's Complete date as a check box: checked when a date is set. Checking it sets
    /// the date to now and clearing it removes the date; the task list's taskCompleteCheckBox_Click
    /// then stores the task.
    /// </summary>
    public class CompleteCheckConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return value is DateTime;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return (value as bool? ?? false) ? DateTime.Now : (DateTime?)null;
        }
    }
}
