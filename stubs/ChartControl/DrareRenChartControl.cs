// Stand-ins for the DrareRen chart control that ObdarenChrtPrinting prints, and the options it
// prints with: a control holding a chart whose series GetImage draws as lines into a bitmap.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public enum ObdarenChrtPrintOptions
{
    NoDialogs,
    ShowPrinterSelectDialog,
    ShowPrintPreviewDialog
}

public class DrareRenChartControl : Control
{
    private readonly DrareRenChart chart = new DrareRenChart();

    public DrareRenChart Chart
    {
        get { return chart; }
    }
}

public class DrareRenChart
{
    private static readonly Color[] colors = { Color.RoyalBlue, Color.Firebrick, Color.ForestGreen };
    private readonly List<double[]> series = new List<double[]>();

    // Each series is its values, drawn at even steps from left to right.
    public List<double[]> Series
    {
        get { return series; }
    }

    // The series drawn as lines between the smallest and largest value, inside a framed plot.
    public Image GetImage(int width, int height)
    {
        Bitmap image = new Bitmap(width, height);
        double min = double.MaxValue, max = double.MinValue;
        foreach (double[] values in series)
        {
            foreach (double v in values)
            {
                if (v < min) min = v;
                if (v > max) max = v;
            }
        }
        using (Graphics g = Graphics.FromImage(image))
        {
            g.Clear(Color.White);
            g.DrawRectangle(Pens.Black, 0, 0, width - 1, height - 1);
            double range = max > min ? max - min : 1;
            for (int s = 0; s < series.Count; s++)
            {
                double[] values = series[s];
                if (values.Length < 2) continue;
                PointF[] points = new PointF[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    points[i] = new PointF((float)(i * (width - 1.0) / (values.Length - 1)),
                        (float)((height - 1) * (1 - (values[i] - min) / range)));
                }
                using (Pen pen = new Pen(colors[s % colors.Length], 2))
                {
                    g.DrawLines(pen, points);
                }
            }
        }
        return image;
    }
}
