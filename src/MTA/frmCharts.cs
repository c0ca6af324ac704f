using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MTA.My;

namespace MTA
{
    /// <summary>
    /// Charts the numeric values of the patient ID over the test dates, one procedure at a time
    /// (picked from the list), with the patient's reference range as a band when ChartHiLitRefRgs
    /// is set. Drawn here, as Mono's DataVisualization chart is not implemented. ChartType
    /// ("Bar", "Column", "Point", else a line), ChartStyle (a gradient direction for the two fill
    /// colours, else a plain fill), ChartTextColor and the fill colours style it; the window
    /// opens and is kept where ChartWindowTop/Left/Width/Height say.
    /// </summary>
    public partial class frmCharts : Form
    {
        public string ID = "";

        internal ListBox lstProcedures;

        internal PictureBox ptbxChart;

        internal List<ChartData> Charts = new List<ChartData>();

        internal sealed class ChartData
        {
            public string Name = "";
            public string Units = "";
            public List<DateTime> Dates = new List<DateTime>();
            public List<double> Values = new List<double>();
            public double Low = double.NaN;
            public double High = double.NaN;
        }

        public frmCharts()
        {
            lstProcedures = new ListBox();
            lstProcedures.Dock = DockStyle.Left;
            lstProcedures.Width = 200;
            lstProcedures.IntegralHeight = false;
            ptbxChart = new PictureBox();
            ptbxChart.Dock = DockStyle.Fill;
            Controls.Add(ptbxChart);
            Controls.Add(lstProcedures);
            Text = "Charts";
            ClientSize = new Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmCharts_Load;
            FormClosing += frmCharts_FormClosing;
            lstProcedures.SelectedIndexChanged += (s, e) => ptbxChart.Invalidate();
            ptbxChart.Paint += ptbxChart_Paint;
            ptbxChart.Resize += (s, e) => ptbxChart.Invalidate();
        }

        private void frmCharts_Load(object sender, EventArgs e)
        {
            if (GlobModl.ChartWindowWidth > 0 & GlobModl.ChartWindowHeight > 0)
            {
                StartPosition = FormStartPosition.Manual;
                Bounds = new Rectangle(GlobModl.ChartWindowLeft, GlobModl.ChartWindowTop, GlobModl.ChartWindowWidth, GlobModl.ChartWindowHeight);
            }
            try
            {
                LoadCharts();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            foreach (var c in Charts)
                lstProcedures.Items.Add(c.Name);
            if (lstProcedures.Items.Count > 0)
                lstProcedures.SelectedIndex = 0;
        }

        private void frmCharts_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                GlobModl.ChartWindowTop = Top;
                GlobModl.ChartWindowLeft = Left;
                GlobModl.ChartWindowWidth = Width;
                GlobModl.ChartWindowHeight = Height;
            }
        }

        private void LoadCharts()
        {
            var frmMain = MyProject.Forms.frmMain;
            DateTime dob = default;
            string sex = string.Empty, smoker = string.Empty;
            var dsPatient = new DataSet();
            dsPatient.ReadXml(GlobModl.TempDir + @"\Patients.xml");
            foreach (DataRow dr in dsPatient.Tables[0].Rows)
            {
                if (dr["ID"].ToString().Trim() == ID)
                {
                    Text = "Charts: " + dr["LastName"].ToString() + ", " + dr["FirstName"].ToString();
                    sex = dr["Sex"].ToString().Trim();
                    smoker = dr["Smoker"].ToString().Trim();
                    try
                    {
                        dob = frmMain.ConvertDateTimeByCulture(dr["DOB"].ToString().Trim());
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            var names = new Dictionary<string, string>();
            var dsPar = new DataSet();
            dsPar.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
            foreach (DataRow dr in dsPar.Tables[0].Rows)
            {
                if (dr["SID"].ToString().Trim() != "" & dr["ID"].ToString().Trim() != "" && !names.ContainsKey(dr["ID"].ToString().Trim()))
                    names[dr["ID"].ToString().Trim()] = frmMain.Decrypt(dr[5].ToString(), GlobModl.CryptPassword, "1");
            }

            var dsTests = new DataSet();
            dsTests.ReadXml(GlobModl.TempDir + @"\" + ID + ".xml");
            var view = dsTests.Tables[0].Copy();
            foreach (DataColumn dc in view.Columns)
            {
                string pid = Strings.Mid(dc.ColumnName, 2);
                if (dc.ColumnName == "Date" || !names.ContainsKey(pid))
                    continue;
                var refTable = frmMain.RefRangesTable(pid);
                string units = refTable != null && refTable.Rows.Count > 0 ? refTable.Rows[0]["F7"].ToString() : string.Empty;
                if (units == "Boolean" | units == "Combo" | units == "Value")
                    continue;
                var chart = new ChartData();
                chart.Name = names[pid];
                chart.Units = units;
                var points = new SortedList<DateTime, double>();
                foreach (DataRow dr in view.Rows)
                {
                    string value = dr[dc].ToString().Trim();
                    if (Strings.InStr(value, "|", CompareMethod.Binary) > 0)
                        value = Strings.Mid(value, 1, Strings.InStr(value, "|", CompareMethod.Binary) - 1);
                    double v;
                    if (value == "" | value == "0" || !double.TryParse(value, out v))
                        continue;
                    try
                    {
                        points[frmMain.ConvertDateTimeByCulture(dr["Date"].ToString().Trim())] = v;
                    }
                    catch (Exception ex)
                    {
                    }
                    // The patient's range, as the rules that flag the value choose it.
                    GlobModl.ReferenceRange = string.Empty;
                    frmMain.ParameterValueState(pid, value, dob, sex, smoker);
                    string[] range = Strings.Split(GlobModl.ReferenceRange, " - ");
                    if (range.Length == 2 && double.TryParse(range[0], out chart.Low))
                        double.TryParse(range[1], out chart.High);
                }
                if (points.Count == 0)
                    continue;
                chart.Dates.AddRange(points.Keys);
                chart.Values.AddRange(points.Values);
                Charts.Add(chart);
            }
        }

        private static Color ColorOf(int value, Color unset)
        {
            return value == 0 ? unset : Color.FromArgb(255, Color.FromArgb(value));
        }

        private void ptbxChart_Paint(object sender, PaintEventArgs e)
        {
            if (lstProcedures.SelectedIndex < 0 || lstProcedures.SelectedIndex >= Charts.Count)
                return;
            DrawChart(e.Graphics, ptbxChart.ClientRectangle, Charts[lstProcedures.SelectedIndex]);
        }

        internal void DrawChart(Graphics g, Rectangle bounds, ChartData chart)
        {
            if (bounds.Width < 120 | bounds.Height < 100)
                return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color main = ColorOf(GlobModl.FillStyleMainColor, Color.White);
            Color second = ColorOf(GlobModl.FillStyleSecondColor, main);
            Color textColor = ColorOf(GlobModl.ChartTextColor, Color.Black);
            LinearGradientMode mode;
            if (Enum.TryParse(GlobModl.ChartStyle, true, out mode))
            {
                using (var b = new LinearGradientBrush(bounds, main, second, mode))
                    g.FillRectangle(b, bounds);
            }
            else
            {
                using (var b = new SolidBrush(main))
                    g.FillRectangle(b, bounds);
            }

            var font = Font;
            var text = new SolidBrush(textColor);
            var plot = Rectangle.FromLTRB(bounds.Left + 70, bounds.Top + 40, bounds.Right - 30, bounds.Bottom - 50);
            g.DrawString(chart.Name + (chart.Units != "" ? " (" + chart.Units + ")" : ""), new Font(font, FontStyle.Bold), text, bounds.Left + 10, bounds.Top + 10);

            bool band = GlobModl.ChartHiLitRefRgs & !double.IsNaN(chart.Low) & !double.IsNaN(chart.High);
            double min = double.MaxValue, max = double.MinValue;
            foreach (double v in chart.Values)
            {
                min = Math.Min(min, v);
                max = Math.Max(max, v);
            }
            if (band)
            {
                min = Math.Min(min, chart.Low);
                max = Math.Max(max, chart.High);
            }
            double pad = max > min ? (max - min) * 0.1 : Math.Max(Math.Abs(max) * 0.1, 1);
            min -= pad;
            max += pad;
            long first = chart.Dates[0].Ticks, last = chart.Dates[chart.Dates.Count - 1].Ticks;
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            Func<DateTime, float> x = d => last > first ? (float)(plot.Left + 20 + (double)(d.Ticks - first) / (last - first) * (plot.Width - 40)) : plot.Left + plot.Width / 2f;

            if (band)
            {
                using (var b = new SolidBrush(Color.FromArgb(70, Color.LimeGreen)))
                    g.FillRectangle(b, plot.Left, y(chart.High), plot.Width, y(chart.Low) - y(chart.High));
                g.DrawString("Reference range " + chart.Low + " - " + chart.High, font, text, plot.Right - 220, bounds.Top + 10);
            }
            using (var pen = new Pen(textColor))
            {
                g.DrawRectangle(pen, plot);
                for (int i = 0; i <= 4; i++)
                {
                    double v = min + (max - min) * i / 4;
                    g.DrawLine(pen, plot.Left - 4, y(v), plot.Left, y(v));
                    g.DrawString(Math.Round(v, 2).ToString(), font, text, bounds.Left + 5, y(v) - 7);
                }
                foreach (var d in chart.Dates)
                {
                    g.DrawLine(pen, x(d), plot.Bottom, x(d), plot.Bottom + 4);
                    g.DrawString(d.ToShortDateString(), font, text, x(d) - 30, plot.Bottom + 8);
                }
            }

            var points = new PointF[chart.Values.Count];
            for (int i = 0; i < points.Length; i++)
                points[i] = new PointF(x(chart.Dates[i]), y(chart.Values[i]));
            using (var pen = new Pen(Color.Navy, 2))
            using (var b = new SolidBrush(Color.Navy))
            {
                if (Strings.InStr(GlobModl.ChartType, "Bar", CompareMethod.Text) > 0 | Strings.InStr(GlobModl.ChartType, "Column", CompareMethod.Text) > 0)
                {
                    foreach (var p in points)
                        g.FillRectangle(b, p.X - 8, p.Y, 16, plot.Bottom - p.Y);
                }
                else if (Strings.InStr(GlobModl.ChartType, "Point", CompareMethod.Text) == 0 & points.Length > 1)
                {
                    g.DrawLines(pen, points);
                }
                for (int i = 0; i < points.Length; i++)
                {
                    bool outside = band && (chart.Values[i] < chart.Low | chart.Values[i] > chart.High);
                    g.FillEllipse(outside ? Brushes.Red : b, points[i].X - 4, points[i].Y - 4, 8, 8);
                    g.DrawString(chart.Values[i].ToString(), font, text, points[i].X + 5, points[i].Y - 18);
                }
            }
            text.Dispose();
        }
    }
}
