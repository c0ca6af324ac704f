using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using DorveLor;
using DorveLor.Styles;
using RustemSoft;

// Runs each chart part on made-up input and prints what it gives. With "preview" the chart goes
// to the print preview dialog (empty under Mono with no printer); else its page to chart-page.png.
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // The figures of a chart, found by name (the case is ignored).
        DorveLor.Chart chart = new DorveLor.Chart();
        chart.CustomFigures.AddRange(new CustomFigure("Arrow", "0,0,10,10:0,3:6,3:6,0:10,5:6,10:6,7:0,7:"),
            new CustomFigure("Flag", "0,0,4,4:0,0:4,0:2,2:4,4:0,4:"));
        chart.CustomFigures.Add(new CustomFigure("", "0,0,2,2:1,0:2,2:0,2:"));
        Console.WriteLine("Figures: " + string.Join(", ", new FiguresCollection(chart).Figures));
        Console.WriteLine("'flag' is at " + chart.CustomFigures.IndexOf("flag") + ", its path: "
            + FiguresCollection.GetPath("flag", chart).GetBounds());
        chart.CustomFigures.Remove("ARROW");
        Console.WriteLine("After removing 'ARROW': " + string.Join(", ", chart.CustomFigures.Select(f => f.Name)));

        // A series' items: sorted by X, the empty point filled in, then only the positive ones kept.
        ChartSeries series = new ChartSeries { Chart = chart };
        series.Items.Add(new ChartSeriesItem { XValue = 3, YValue = 7.5 });
        series.Items.AddRange(new ChartSeriesItem { XValue = 1, YValue = -2 }, new ChartSeriesItem { XValue = 4, Empty = true },
            new ChartSeriesItem { XValue = 2, YValue = 4 });
        Show("Items", series.Items);
        series.Items.Sort();
        series.Items.DefineLabelText(series);
        Show("Sorted, empty filled in", series.Items);
        series.Items.Filter(ChartAxisVisibleValues.Positive);
        Show("Positive only", series.Items);

        // A line chart's XML, before and after its grouping is set.
        LineChart lineChart = new LineChart();
        Console.WriteLine("Line chart, grouping " + lineChart.Grouping + ":\n" + lineChart.ChartXml);
        lineChart.Grouping = Grouping.PercentStacked;
        Console.WriteLine("Line chart, grouping " + lineChart.Grouping + ":\n" + lineChart.ChartXml);

        // A 400x200 chart printed scaled into the page margins.
        DrareRenChartControl control = new DrareRenChartControl { Width = 400, Height = 200 };
        control.Chart.Series.Add(new[] { 3.0, 5, 4, 8, 6, 9 });
        control.Chart.Series.Add(new[] { 1.0, 2, 2, 3, 5, 4 });
        ObdarenChrtPrinting printing = new ObdarenChrtPrinting(control);
        if (args.Contains("preview"))
        {
            printing.PrintChart(ObdarenChrtPrintOptions.ShowPrintPreviewDialog);
            return;
        }
        // Mono prints nothing with no printer installed, not even to a preview (Print throws "No
        // printers are installed"), so the page is printed as Print does it: an A4 sheet at 100
        // dots an inch with 1 inch margins, drawn into a bitmap by the document's PrintPage.
        Bitmap sheet = new Bitmap(827, 1169);
        using (Graphics g = Graphics.FromImage(sheet))
        {
            g.Clear(Color.White);
            PrintPageEventArgs page = new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969),
                new Rectangle(0, 0, 827, 1169), printing.PrintDocument.DefaultPageSettings);
            typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(printing.PrintDocument, new object[] { page });
        }
        sheet.Save("chart-page.png", ImageFormat.Png);
        Console.WriteLine("The " + control.Width + "x" + control.Height + " chart printed into the margins {100,100,627,969}: chart-page.png");
    }

    static void Show(string title, ChartSeriesItemsCollection items)
    {
        Console.WriteLine(title + ": " + string.Join("  ", items.Select(i => "(" + i.XValue + ", "
            + (i.Empty ? "empty " : "") + i.YValue + ")")));
    }
}
