/*
 * Two multi-value binding converters that compare points in time after passing them through
 * ApplyGranularity at second granularity. One turns a start and an end, each given as a date plus
 * a time of day, into an HourSpan. The other reports whether the second date is later than the
 * first. Neither supports ConvertBack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;

namespace Artemis.Converters
{
    public class MultiDateTimeHourSpanConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Expects, in order: start date, start time, end date, end time. If any slot holds
            // another type or null, the result is null.
            if (values[0] is DateTime? && values[1] is TimeSpan? && values[2] is DateTime? && values[3] is TimeSpan?)
            {
                DateTime? endDate = values[2] as DateTime?;

                // The result is end minus start in seconds, so start 08:00:00 and end 09:30:00
                // give 5400. Math.Ceiling rounds any remaining fraction up to a whole second.
                double totalSeconds = ((Extensions.ApplyGranularity(endDate.Value + (values[3] as TimeSpan?).Value, TemporalGranularity.Second)) - (Extensions.ApplyGranularity((values[0] as DateTime?).Value + (values[1] as TimeSpan?).Value, TemporalGranularity.Second))).TotalSeconds;

                return HourSpan.FromSeconds(Math.Ceiling(totalSeconds));


            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    public class MultiDateTimeDifferencePositiveConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Cast fails when enumerated if a value is neither a DateTime nor null; a null value
            // makes the result false.
            IEnumerable<DateTime?> dates = values.Cast<DateTime?>();
            if (dates.All(dt => dt.HasValue))
            {
                DateTime[] valuesApplied =
                    (from ndt in dates
                     select ndt.Value.ApplyGranularity(TemporalGranularity.Second)).ToArray();

                // Only the first two values are compared; the result is true when the second is
                // strictly later than the first.
                return valuesApplied[1] - valuesApplied[0] > TimeSpan.Zero;
            }
            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

}
