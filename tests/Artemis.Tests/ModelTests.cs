using System;
using Artemis;
using Xunit;

public class ModelTests
{
    [Fact]
    public void TimeDurationRunsFromStartToEnd()
    {
        var time = new Time { Start = new DateTime(2026, 12, 1, 9, 0, 0, 700) };
        Assert.Null(time.Duration);

        // Setting the duration moves End; Defigit drops the fractions of a second from both ends.
        time.Duration = HourSpan.FromMinutes(90);
        Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0, 700), time.End);
        time.Defigit();
        Assert.Equal(new DateTime(2026, 12, 1, 9, 0, 0), time.Start);
        Assert.Equal(HourSpan.FromMinutes(90), time.Duration);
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
