using RustemSoft;
using Xunit;

public class LineChartTests
{
    [Fact]
    public void TheGroupingIsReadAndWrittenInTheChartXml()
    {
        LineChart chart = new LineChart();
        Assert.Equal(Grouping.Standard, chart.Grouping);

        chart.Grouping = Grouping.PercentStacked;

        Assert.Equal("percentStacked", (string)chart.ChartXml.Element(RustemSoftWord.c + "grouping").Attribute("val"));
        Assert.Equal(Grouping.PercentStacked, chart.Grouping);
    }
}
