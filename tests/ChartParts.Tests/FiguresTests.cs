using DorveLor;
using DorveLor.Styles;
using Xunit;

public class FiguresTests
{
    private static Chart ChartWithFigures()
    {
        Chart chart = new Chart();
        chart.CustomFigures.AddRange(new CustomFigure("Arrow", "0,0,10,10:0,3:6,3:6,0:10,5:6,10:6,7:0,7:"),
            new CustomFigure("Flag", "0,0,4,2:0,0:4,0:4,2:0,2:"));
        return chart;
    }

    [Fact]
    public void FiguresAreFoundByNameWhateverTheCase()
    {
        Chart chart = ChartWithFigures();

        Assert.Equal(new[] { "Rectangle", "Ellipse", "Triangle", "Diamond", "Arrow", "Flag" },
            new FiguresCollection(chart).Figures);
        Assert.Equal(1, chart.CustomFigures.IndexOf("FLAG"));
        Assert.Equal("Flag", chart.CustomFigures.GetFigure("flag").Name);
        // The flag's 4x2 outline is scaled into the 10x10 box.
        Assert.Equal(new System.Drawing.RectangleF(0, 0, 10, 10), FiguresCollection.GetPath("flag", chart).GetBounds());
        chart.CustomFigures.Remove("arrow");
        Assert.False(chart.CustomFigures.Contains("Arrow"));
        Assert.Equal(0, chart.CustomFigures.IndexOf("Flag"));
    }

    [Fact]
    public void AMissingNameIsNotFound()
    {
        Chart chart = ChartWithFigures();

        Assert.False(chart.CustomFigures.Contains("Star"));
        Assert.Equal(-1, chart.CustomFigures.IndexOf("Star"));
        Assert.Null(FiguresCollection.GetPath("Star", chart));
        ChartException error = Assert.Throws<ChartException>(() => chart.CustomFigures.GetFigure("Star"));
        Assert.Contains("'Star'", error.Message);
        chart.CustomFigures.Remove("Star");
        Assert.Equal(2, chart.CustomFigures.Count);
    }

    [Fact]
    public void AddNamesAFigureWithoutNameAndDropsABlankOne()
    {
        Chart chart = ChartWithFigures();

        chart.CustomFigures.Add(new CustomFigure("", ""));
        chart.CustomFigures.Add(new CustomFigure("", "0,0,2,2:1,0:2,2:0,2:"));
        chart.CustomFigures.AddRange(new CustomFigure("", "0,0,2,2:0,0:2,0:1,2:"));

        Assert.Equal(4, chart.CustomFigures.Count);
        Assert.Equal("Figure2", chart.CustomFigures.GetFigure(2).Name);
        Assert.Equal("", chart.CustomFigures.GetFigure(3).Name);
    }
}
