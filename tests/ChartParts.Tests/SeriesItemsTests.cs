using System.Linq;
using DorveLor;
using Xunit;

public class SeriesItemsTests
{
    private static ChartSeries Series(params ChartSeriesItem[] items)
    {
        ChartSeries series = new ChartSeries { Chart = new Chart() };
        series.Items.AddRange(items);
        return series;
    }

    private static ChartSeriesItem Item(double x, double y)
    {
        return new ChartSeriesItem { XValue = x, YValue = y };
    }

    [Fact]
    public void ItemsAreSortedFilledInAndFiltered()
    {
        ChartSeries series = Series(Item(3, 7.5), Item(1, -2), new ChartSeriesItem { XValue = 4, Empty = true }, Item(2, 4));
        ChartSeriesItemsCollection items = series.Items;
        items.Add(Item(5, 1));

        items.Sort();
        Assert.Equal(new double[] { 1, 2, 3, 4, 5 }, items.Select(i => i.XValue));
        items.DefineLabelText(series);
        Assert.Equal(4.25, items[3].YValue);
        Assert.Equal("4.25", items[3].chartSeriesItemLabel.Text);
        items.Filter(ChartAxisVisibleValues.Positive);
        Assert.Equal(new double[] { 2, 3, 5 }, items.Select(i => i.XValue));
        Assert.All(items, i => Assert.Same(series, i.Parent));
    }

    [Fact]
    public void TheParentReachesEveryItem()
    {
        ChartSeriesItemsCollection items = new ChartSeriesItemsCollection();
        ChartSeriesItem first = Item(1, 1);
        items.AddRange(first, Item(2, 2));
        ChartSeries series = Series();

        items.Parent = series;
        items[1] = Item(3, 3);
        items.Add(Item(4, 4));

        Assert.All(items, i => Assert.Same(series, i.Parent));
        Assert.Same(series.Chart, first.chartSeriesItemLabel.Marker.Appearance.styleChart);
    }

    [Fact]
    public void EveryValueOfAnEmptyCandleIsFilledIn()
    {
        ChartSeries candles = Series(new ChartSeriesItem { Empty = true },
            new ChartSeriesItem { YValue = 2, YValue2 = 4, YValue3 = 6, YValue4 = 8, XValue = 10, XValue2 = 12 });
        candles.Type = ChartSeriesType.CandleStick;

        candles.Items.DefineLabelText(candles);
        ChartSeriesItem first = candles.Items[0];
        Assert.Equal(new double[] { 2, 4, 6, 8, 10, 12 },
            new[] { first.YValue, first.YValue2, first.YValue3, first.YValue4, first.XValue, first.XValue2 });
    }

    [Fact]
    public void FilterDropsEmptyPointsAndKeepsZeroBothWays()
    {
        ChartSeries series = Series(Item(1, -3), Item(2, 0), Item(3, 5), new ChartSeriesItem { XValue = 4, YValue = 1, Empty = true });

        series.Items.Filter(ChartAxisVisibleValues.Negative);
        Assert.Equal(new double[] { 1, 2 }, series.Items.Select(i => i.XValue));

        series.Items.Add(new ChartSeriesItem { XValue = 5, Empty = true });
        series.Items.Filter(ChartAxisVisibleValues.All);
        Assert.Equal(new double[] { 1, 2 }, series.Items.Select(i => i.XValue));
    }
}
