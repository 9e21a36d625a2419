using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Artemis;
using Telerik.Windows.Data;
using Xunit;

public class ModelTests
{
    [Fact]
    public void TimeDurationRunsFromStartToEnd()
    {
        var time = new Time { Start = new DateTime(2026, 12, 1, 9, 0, 0, 700) };
        Assert.Null(time.Duration);

        // Setting the duration moves End; TruncateToSeconds drops the fractions of a second from both ends.
        time.Duration = HourSpan.FromMinutes(90);
        Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0, 700), time.End);
        time.TruncateToSeconds();
        Assert.Equal(new DateTime(2026, 12, 1, 9, 0, 0), time.Start);
        Assert.Equal(HourSpan.FromMinutes(90), time.Duration);
    }

    [Fact]
    public void GapsLieOnTheChosenDaysWithinTheHoursAndPassTheFilter()
    {
        var saturday = new DateTime(2026, 12, 5);
        var monday = saturday.AddDays(2);
        var times = new List<Time>
        {
            new Time { Start = saturday.AddHours(10), End = saturday.AddHours(11) },
            new Time { Start = monday.AddHours(10), End = monday.AddHours(12) },
            new Time { Start = monday.AddHours(12.5), End = monday.AddHours(13) },
        };
        var all = new CompositeFilterDescriptor();
        Func<List<Time>, string> text = gaps => string.Join(", ", gaps.Select(g =>
            g.Start.Value.ToString("ddd HH:mm", CultureInfo.InvariantCulture) + "-" + g.End.Value.ToString("HH:mm", CultureInfo.InvariantCulture)));

        // The hours bound the first and last gap of each chosen day; the weekend is not chosen.
        Assert.Equal("Mon 09:00-10:00, Mon 12:00-12:30, Mon 13:00-17:00",
            text(Time.FindGaps(times, saturday, monday.AddDays(1), Artemis.DataStore.DayOfWeek.Weekdays, 9, 17, all)));
        // Without hours the gaps lie between a day's entries only.
        Assert.Equal("Mon 12:00-12:30",
            text(Time.FindGaps(times, saturday, monday.AddDays(1), Artemis.DataStore.DayOfWeek.Weekdays | Artemis.DataStore.DayOfWeek.Saturday, null, null, all)));
        // The gaps end where the search ends (now) and pass the filter on their duration.
        Assert.Equal("Mon 09:00-10:00, Mon 13:00-15:00",
            text(Time.FindGaps(times, saturday, monday.AddHours(15), Artemis.DataStore.DayOfWeek.Weekdays, 9, 17,
                new FilterDescriptor("Duration", FilterOperator.IsGreaterThanOrEqualTo, HourSpan.FromHours(1)))));
    }

    [Fact]
    public void TaskCountsWholeSecondsSinceCompleteAndUntilDue()
    {
        var when = new DateTime(2026, 12, 1, 12, 0, 0);
        var task = new Task { Complete = when.AddMilliseconds(-90 * 60 * 1000 - 300) };
        task.UpdateTemporalProperties(when);
        Assert.Equal(HourSpan.FromMinutes(90), task.TimeSinceComplete);
        Assert.Null(task.TimeUntilDue);

        // Overdue is negative; the time until due counts from now.
        task.Due = DateTime.Now.AddHours(-2);
        task.UpdateTemporalProperties(when);
        Assert.InRange(task.TimeUntilDue.Value.TotalSeconds, -7200, -7199);
        Assert.Equal(0, task.TimeUntilDue.Value.Milliseconds);
    }
}
