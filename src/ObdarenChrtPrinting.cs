/*
 * Prints a chart control through one shared, lazily created PrintDocument whose PrintPage handler
 * draws the chart as an image scaled to fit the page margins. The PrintChart overloads apply
 * optional printer and page settings, then print directly, after a printer selection dialog, or
 * through a print preview. ShowPageSetupDialog edits that same document, so its settings carry
 * into later prints unless PrintChart is given its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

public class ObdarenChrtPrinting
{
    private PrintDocument printingDocument;
    private DrareRenChartControl chart;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public System.Drawing.Printing.PrintDocument PrintDocument
    {
        get
        {
            if (printingDocument == null)
            {
                printingDocument = new System.Drawing.Printing.PrintDocument();
                // The handler is attached only when the document is created here; a document
                // assigned through the setter does not get this class's PrintPage.
                printingDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPage);
            }
            return printingDocument;
        }
        set
        {
            printingDocument = value;
        }
    }

    public ObdarenChrtPrinting(DrareRenChartControl chart)
    {
        this.chart = chart;
    }
    private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs args)
    {
        Size originalSize = chart.Size;

        // Both sides are scaled by the smaller ratio to keep the aspect ratio: with margins
        // 700x900 and a 1400x600 chart, hRatio is 0.5 and vRatio is 1.5, so the image becomes
        // 700x300.
        Rectangle rect = new Rectangle(args.MarginBounds.X, args.MarginBounds.Y, chart.Width, chart.Height);
        // Get the size of the bitmap on one page.
        float hRatio = (float)args.MarginBounds.Width / rect.Width;
        float vRatio = (float)args.MarginBounds.Height / rect.Height;
        rect.Width = (int)(rect.Width * Math.Min(hRatio, vRatio));
        rect.Height = (int)(rect.Height * Math.Min(hRatio, vRatio));

        // The chart is resized so its image renders at the printed size; the original size is put
        // back after drawing.
        chart.Width = rect.Width;
        chart.Height = rect.Height;

        // Translating to the margin corner lets the image be drawn at (0,0), and restoring the
        // state leaves the page transform as it was.
        System.Drawing.Drawing2D.GraphicsState state = args.Graphics.Save();
        args.Graphics.TranslateTransform(rect.X, rect.Y);
        args.Graphics.DrawImage(chart.Chart.GetImage(chart.Width, chart.Height), new Point(0, 0));
        args.Graphics.Restore(state);

        chart.Size = originalSize;
    }
    public void PrintChart(PrinterSettings printerSettings, PageSettings pageSettings, ObdarenChrtPrintOptions options)
    {
        try
        {
            // Null arguments keep whatever settings the document already has.
            if (printerSettings != null)
            {
                PrintDocument.PrinterSettings = printerSettings;
            }
            if (pageSettings != null)
            {
                PrintDocument.DefaultPageSettings = pageSettings;
            }

            switch (options)
            {
                case ObdarenChrtPrintOptions.NoDialogs:
                    PrintDocument.Print();
                    break;

                case ObdarenChrtPrintOptions.ShowPrinterSelectDialog:
                    PrintDialog dlgPrint = new PrintDialog();
                    dlgPrint.Document = PrintDocument;
                    DialogResult PrintRst = dlgPrint.ShowDialog();
                    // Only Yes or OK prints; any other result skips printing.
                    if (PrintRst == DialogResult.Yes || PrintRst == DialogResult.OK)
                    {
                        PrintDocument.Print();
                    }
                    break;

                case ObdarenChrtPrintOptions.ShowPrintPreviewDialog:
                    PrintPreviewDialog previewDlg = new PrintPreviewDialog();
                    previewDlg.Document = PrintDocument;
                    previewDlg.ShowDialog();
                    break;

                // Unrecognized options behave like NoDialogs.
                default:
                    PrintDocument.Print();
                    break;
            }
        }
        catch (Exception ex)
        {
            // Every exception is shown in a message box and is not rethrown to the caller.
            System.Windows.Forms.MessageBox.Show("Unable to print chart. " + ex.Message);
        }

        return;

    }
    public void PrintChart()
    {
        PrintChart(null, null, ObdarenChrtPrintOptions.NoDialogs);
    }
    public void PrintChart(ObdarenChrtPrintOptions dialogOptions)
    {
        PrintChart(null, null, dialogOptions);
    }
    public void ShowPageSetupDialog()
    {
        PageSetupDialog dialog = new PageSetupDialog();
        dialog.Document = PrintDocument;
        dialog.ShowDialog();
    }

}
