using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using Artemis;
using Xunit;

public class HourSpanTests
{
    [Fact]
    public void ConverterParsesAndFormatsHourTotals()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        var converter = TypeDescriptor.GetConverter(typeof(HourSpan));
        Assert.IsType<HourSpanConverter>(converter);

        // Hours past a day stay in the hour field both ways.
        var hs = (HourSpan)converter.ConvertFromString("30:15");
        Assert.Equal(30, hs.Hours);
        Assert.Equal(15, hs.Minutes);
        Assert.Equal("30:15:00", converter.ConvertToString(hs));

        // A leading minus applies to the whole span, even with zero hours.
        Assert.Equal(HourSpan.FromMinutes(-90), converter.ConvertFromString("-1:30"));
        Assert.Equal(HourSpan.FromMinutes(-30), converter.ConvertFromString("-0:30"));
        Assert.Equal("-1:30:00", converter.ConvertToString(HourSpan.FromMinutes(-90)));

        // Text that is not hours:minutes:seconds is read as a TimeSpan.
        Assert.Equal(HourSpan.FromHours(30), converter.ConvertFromString("1.06:00:00"));
        Assert.ThrowsAny<System.FormatException>(() => converter.ConvertFromString("soon"));
    }

    [Fact]
    public void TextFollowsTheCultureBothWays()
    {
        // A culture that writes times as 30.15.00 and negative numbers in parentheses.
        var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        culture.DateTimeFormat.TimeSeparator = ".";
        culture.NumberFormat.NumberNegativePattern = 0;
        Thread.CurrentThread.CurrentCulture = culture;
        var converter = TypeDescriptor.GetConverter(typeof(HourSpan));

        Assert.Equal("30.15.00", converter.ConvertToString(new HourSpan(30, 15, 0)));
        Assert.Equal("(1.30.00)", converter.ConvertToString(HourSpan.FromMinutes(-90)));
        // A span written so is read back.
        Assert.Equal(new HourSpan(30, 15, 0), converter.ConvertFromString("30.15.00"));
    }

    [Fact]
    public void ArithmeticKeepsHourTotalsAndSign()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.Equal(30, (HourSpan.FromHours(20) + HourSpan.FromHours(10)).Hours);
        Assert.Equal(-30, (HourSpan.FromHours(1) - HourSpan.FromHours(31)).Hours);
        Assert.True(HourSpan.FromHours(2).Equals((object)TimeSpan.FromHours(2)));
        Assert.Equal("1.50", HourSpan.FromMinutes(90).ToString(Artemis.DataStore.TimeValueDisplay.HoursRoundedToHundredths));
        // Granularity cuts toward zero, never rounds.
        Assert.Equal(HourSpan.FromSeconds(-42), HourSpan.FromMilliseconds(-42700).ApplyGranularity());

        // TryParse reads TimeSpan text only: an hour total past a day is refused.
        HourSpan parsed;
        Assert.False(HourSpan.TryParse("30:15", out parsed));
        // A bare integer is hours, as Parse reads it.
        Assert.True(HourSpan.TryParse("5", out parsed));
        Assert.Equal(HourSpan.Parse("5"), parsed);
        Assert.Throws<ArgumentException>(() => HourSpan.Zero.CompareTo((object)TimeSpan.Zero));
    }
}
