// Stand-in for Gorgo.Client.Synchronization.TimeTranslation: how the sync contract carries dates and durations.
// A date travels as round-trip ISO 8601 text, so that it comes back to the same tick; a duration as
// whole seconds.
using System;
using System.Globalization;

namespace Gorgo.Client.Synchronization
{
    public static class TimeTranslation
    {
        public static string GetDateTimeString(DateTime? value)
        {
            return value.HasValue ? value.Value.ToString("o", CultureInfo.InvariantCulture) : null;
        }

        public static DateTime? GetDateTime(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        public static long? GetTimeSpanLong(TimeSpan? value)
        {
            return value.HasValue ? (long)value.Value.TotalSeconds : (long?)null;
        }

        public static TimeSpan? GetTimeSpan(long? seconds)
        {
            return seconds.HasValue ? TimeSpan.FromSeconds(seconds.Value) : (TimeSpan?)null;
        }
    }
}
