using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MTA.My;
using Xunit;

namespace MTA.Tests
{
    // The report, its settings and the charts, on a small catalogue of their own (one panel, two
    // procedures with explanations) and a patient with two tests, in a temporary TempDir.
    public class ReportTests : IDisposable
    {
        private static readonly string Date1 = new DateTime(2024, 3, 4, 10, 0, 0).ToShortDateString() + " " + new DateTime(2024, 3, 4, 10, 0, 0).ToShortTimeString();
        private static readonly string Date2 = new DateTime(2024, 6, 5, 9, 30, 0).ToShortDateString() + " " + new DateTime(2024, 6, 5, 9, 30, 0).ToShortTimeString();
        private readonly string oldTempDir = GlobModl.TempDir;

        public ReportTests()
        {
            GlobModl.TempDir = Path.Combine(Path.GetTempPath(), "mta-report-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(GlobModl.TempDir);
            var main = MyProject.Forms.frmMain;
            Func<string, string> enc = s => main.Encrypt(s, GlobModl.CryptPassword, "1");
            var cat = new DataTable("Table1");
            foreach (var c in "SID ID F3 F4 F5 F6 Age Sex Smoker F7 F8 F9 F10 F11 F15 F16 F17".Split(' '))
                cat.Columns.Add(c);
            cat.Rows.Add("1", "", "", "", "Complete Blood Count");
            cat.Rows.Add("1.1", "1", "", "", "", enc("Hemoglobin"), "", "", "", enc("13.5"), enc("17.5"), enc("g/dL"), enc("Low hemoglobin: anemia."), enc("High hemoglobin: polycythemia."), "", enc("g/dL"), enc("1"));
            cat.Rows.Add("1.2", "2", "", "", "", enc("WBC"), "", "", "", enc("4.5"), enc("11"), enc("10^3/uL"), enc("Low WBC: leukopenia."), enc("High WBC: infection."), "", enc("10^3/uL"), enc("1"));
            WriteSet(cat, "MTA000.dat");
            var patients = new DataTable("Table1");
            foreach (var c in "ID LastName FirstName MI DOB Sex Smoker".Split(' '))
                patients.Columns.Add(c);
            patients.Rows.Add("1", "Doe", "John", "A", new DateTime(1970, 1, 2).ToShortDateString(), "Male", "No");
            WriteSet(patients, "Patients.xml");
            var tests = new DataTable("Table1");
            foreach (var c in "Date _1 _2".Split(' '))
                tests.Columns.Add(c);
            tests.Rows.Add(Date1, "9.1", "6.2");
            tests.Rows.Add(Date2, "18.2", "7.4|10^3/uL|4.5|11");
            WriteSet(tests, "1.xml");
            main.CreateMeasureSettings();
            var settings = new DataSet();
            settings.ReadXml(GlobModl.TempDir + @"\Settings.dat");
            main.ReferenceRangesTable = settings.Tables[0];
            ShowAll();
        }

        // Every part shown, and no laboratory: the settings the tests begin and end with.
        private static void ShowAll()
        {
            GlobModl.DoNotShowTestResultExplanations = GlobModl.DoNotShowReferenceRanges = GlobModl.DoNotShowPatientData = false;
            GlobModl.DoNotShowLaboratoryName = GlobModl.DoNotShowLaboratoryLogo = GlobModl.DoNotShowTestPanelName = false;
            GlobModl.strLabTitle = GlobModl.strLabLogoPath = "";
        }

        // The main window holds WinForms controls that must not be left to the finalizer.
        public void Dispose()
        {
            MyProject.Forms.frmMain = null;
            ShowAll();
            Directory.Delete(GlobModl.TempDir, true);
            GlobModl.TempDir = oldTempDir;
        }

        private static void WriteSet(DataTable table, string file)
        {
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add(table);
            ds.WriteXml(GlobModl.TempDir + @"\" + file);
        }

        // Runs Report as the Report buttons do: its window shows TempDir\Report.htm in a
        // WebBrowser (blank under Mono), and the page is read from that file.
        private static string ShowReport(string date)
        {
            string path = GlobModl.TempDir + @"\Report.htm";
            ProgramTests.WithForm<frmReport>(() => MyProject.Forms.frmMain.Report("1", date), f =>
            {
                Assert.Equal(path, f.htmlUrl);
                Assert.Contains(f.WebBrowser1, f.Controls.Cast<Control>());
                f.Close();
            });
            return File.ReadAllText(path);
        }

        [Fact]
        public void ReportOfATestWithOneLowAndOneNormalValue()
        {
            string report = ShowReport(Date1);
            Assert.Contains("<b>Complete Blood Count</b>", report);
            Assert.Contains("<tr><td>Hemoglobin</td><td>9.1</td><td>g/dL</td><td>13.5 - 17.5</td><td><font color=\"blue\">Low</font></td></tr>", report);
            Assert.Contains("<i>Low hemoglobin: anemia.</i>", report);
            Assert.Contains("<tr><td>WBC</td><td>6.2</td><td>10^3/uL</td><td>4.5 - 11</td><td>Normal</td></tr>", report);
            Assert.Contains("Doe, John A", report);
        }

        [Fact]
        public void LaboratoryTitleIsOnTheReport()
        {
            ProgramTests.WithForm<frmLabSettings>(() => MyProject.Forms.frmMain.LaboratorySettingsToolStripMenuItem_Click(null, EventArgs.Empty), f =>
            {
                f.txbx.Text = "  City Lab  ";
                f.btnOk.PerformClick();
            });
            Assert.Contains("<h1>City Lab</h1>", ShowReport(Date1));
        }

        [Fact]
        public void ChartOfAPatientWithTwoTests()
        {
            GlobModl.ChartHiLitRefRgs = true;
            GlobModl.ChartWindowLeft = 30;
            GlobModl.ChartWindowTop = 40;
            GlobModl.ChartWindowWidth = 640;
            GlobModl.ChartWindowHeight = 480;
            var charts = new frmCharts();
            charts.ID = "1";
            charts.Show();
            Assert.Equal(new System.Drawing.Rectangle(30, 40, 640, 480), charts.Bounds);
            Assert.Equal(new[] { "Hemoglobin", "WBC" }, charts.lstProcedures.Items.Cast<string>());
            var hb = charts.Charts[0];
            Assert.Equal(new[] { 9.1, 18.2 }, hb.Values);
            Assert.Equal(new[] { 13.5, 17.5 }, new[] { hb.Low, hb.High });
            Assert.Equal(new[] { 6.2, 7.4 }, charts.Charts[1].Values);
            using (var bmp = new System.Drawing.Bitmap(600, 400))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                charts.DrawChart(g, new System.Drawing.Rectangle(0, 0, 600, 400), hb);
                // Both values lie outside the range: their points are red.
                Assert.Contains(Enumerable.Range(0, 600 * 400), i => bmp.GetPixel(i % 600, i / 600).ToArgb() == System.Drawing.Color.Red.ToArgb());
            }
            charts.Width = 700;
            charts.Close();
            Assert.Equal(700, GlobModl.ChartWindowWidth);
        }

        [Fact]
        public void EachDoNotShowFlagLeavesItsPartOut()
        {
            GlobModl.strLabTitle = "City Lab";
            GlobModl.strLabLogoPath = Path.Combine(GlobModl.TempDir, "logo.png");
            string all = ShowReport(Date1);
            Action<Action<bool>, string> check = (flag, part) =>
            {
                Assert.Contains(part, all);
                flag(true);
                Assert.DoesNotContain(part, ShowReport(Date1));
                flag(false);
            };
            check(v => GlobModl.DoNotShowLaboratoryLogo = v, "<img src=\"" + GlobModl.strLabLogoPath + "\">");
            check(v => GlobModl.DoNotShowLaboratoryName = v, "City Lab");
            check(v => GlobModl.DoNotShowPatientData = v, "Doe, John A");
            check(v => GlobModl.DoNotShowTestPanelName = v, "Complete Blood Count");
            check(v => GlobModl.DoNotShowReferenceRanges = v, "13.5 - 17.5");
            check(v => GlobModl.DoNotShowTestResultExplanations = v, "Low hemoglobin: anemia.");
        }

        [Fact]
        public void ExplanationOnlyForLowOrHighValues()
        {
            string low = ShowReport(Date1), high = ShowReport(Date2);
            Assert.Contains("Low hemoglobin: anemia.", low);
            Assert.Contains("High hemoglobin: polycythemia.", high);
            Assert.DoesNotContain("High hemoglobin", low);
            Assert.DoesNotContain("Low hemoglobin", high);
            Assert.DoesNotContain("WBC:", low + high);
        }
    }
}
