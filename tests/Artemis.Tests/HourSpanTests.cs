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
}
