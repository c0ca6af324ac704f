using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using Xunit;

public class PrintingTests
{
    // Mono prints nothing without an installed printer (Print throws "No printers are installed"),
    // so the page is printed as PrintDocument.Print does it: its PrintPage into a bitmap.
    private static Bitmap PrintPage(ObdarenChrtPrinting printing, Rectangle margins)
    {
        Bitmap sheet = new Bitmap(margins.Right + 50, margins.Bottom + 50);
        using (Graphics g = Graphics.FromImage(sheet))
        {
            g.Clear(Color.White);
            PrintPageEventArgs page = new PrintPageEventArgs(g, margins, new Rectangle(Point.Empty, sheet.Size),
                printing.PrintDocument.DefaultPageSettings);
            typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(printing.PrintDocument, new object[] { page });
        }
        return sheet;
    }

    // The smallest rectangle holding every pixel that is not white.
    private static Rectangle Drawn(Bitmap sheet)
    {
        int left = sheet.Width, top = sheet.Height, right = -1, bottom = -1;
        for (int y = 0; y < sheet.Height; y++)
        {
            for (int x = 0; x < sheet.Width; x++)
            {
                if (sheet.GetPixel(x, y).ToArgb() == Color.White.ToArgb()) continue;
                if (x < left) left = x;
                if (y < top) top = y;
                if (x > right) right = x;
                if (y > bottom) bottom = y;
            }
        }
        return Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
    }

    private static ObdarenChrtPrinting Printing(DrareRenChartControl control)
    {
        control.Chart.Series.Add(new[] { 3.0, 5, 4, 8 });
        return new ObdarenChrtPrinting(control);
    }

    [Fact]
    public void TheChartIsPrintedIntoThePageMargins()
    {
        DrareRenChartControl control = new DrareRenChartControl { Width = 400, Height = 200 };

        Bitmap sheet = PrintPage(Printing(control), new Rectangle(50, 60, 800, 600));

        Assert.Equal(new Rectangle(50, 60, 800, 400), Drawn(sheet));
        Assert.Equal(new Size(400, 200), control.Size);
    }

    [Fact]
    public void TheSmallerRatioScalesTheChart()
    {
        DrareRenChartControl control = new DrareRenChartControl { Width = 100, Height = 300 };

        Assert.Equal(new Rectangle(10, 10, 200, 600), Drawn(PrintPage(Printing(control), new Rectangle(10, 10, 800, 600))));
        Assert.Equal(new Rectangle(10, 10, 50, 150), Drawn(PrintPage(Printing(control), new Rectangle(10, 10, 50, 600))));
    }
}
