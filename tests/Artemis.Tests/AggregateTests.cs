using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Artemis;
using Artemis.AggregateFunctions;
using Xunit;

public class AggregateTests
{
    public class Row
    {
        public HourSpan Total { get; set; }
        public HourSpan? Estimate { get; set; }
        public string Value { get; set; }
    }

    static readonly List<Row> Rows = new List<Row>
    {
        new Row { Total = HourSpan.FromHours(2), Estimate = HourSpan.FromHours(2), Value = "3" },
        new Row { Total = HourSpan.FromHours(1), Estimate = null, Value = " " },
        new Row { Total = HourSpan.FromHours(6), Estimate = HourSpan.FromHours(4), Value = "x" },
        new Row { Total = HourSpan.FromHours(3), Estimate = null, Value = "3" },
    };

    static string Calculate(Telerik.Windows.Data.AggregateFunction function, string member)
    {
        return function.Calculate(Rows, typeof(Row), member);
    }

    [Fact]
    public void HourSpanAggregatesSkipMissingValues()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.Equal("12:00:00", Calculate(new HourSpanSumFunction(), "Total"));
        Assert.Equal("6:00:00", Calculate(new HourSpanSumFunction(), "Estimate"));
        Assert.Equal("3:00:00", Calculate(new HourSpanAverageFunction(), "Total"));
        Assert.Equal("3:00:00", Calculate(new HourSpanAverageFunction(), "Estimate"));
        Assert.Equal("6:00:00", Calculate(new HourSpanMaxFunction(), "Total"));
        Assert.Equal("1:00:00", Calculate(new HourSpanMinFunction(), "Total"));
        Assert.Equal("2:00:00", Calculate(new HourSpanMinFunction(), "Estimate"));
    }

    [Fact]
    public void ValueAggregatesCountAndParseText()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        // Blank text is no value; "x" is a value but no number.
        Assert.Equal("3", Calculate(new CountValuesFunction(), "Value"));
        Assert.Equal("2", Calculate(new CountDistinctValuesFunction(), "Value"));
        Assert.Equal("6", Calculate(new SumNumbersFunction(), "Value"));
        Assert.Equal("3", Calculate(new AverageNumbersFunction(), "Value"));
        Assert.Equal("3", Calculate(new MaxNumberFunction(), "Value"));
        Assert.Equal("3", Calculate(new FirstMemberFunction(), "Value"));
        Assert.Equal("3", Calculate(new LastMemberFunction(), "Value"));
    }
}
