using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MTA.My;
using Xunit;

namespace MTA.Tests
{
    // The analysis as frmMain.Analyze opens it, on a working folder of its own: the shipped
    // catalogue, four disorders and a patient whose test has a low hemoglobin and fatigue.
    public class AnalyzeTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mta-analyze-" + Guid.NewGuid().ToString("N"));
        private readonly string oldTempDir = GlobModl.TempDir;
        private readonly string date = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();

        public AnalyzeTests()
        {
            Directory.CreateDirectory(dir);
            GlobModl.TempDir = dir;
            GlobModl.bConsoleAppExprd = false;
            GlobModl.AnalyzeConstrictExpand = false;
            string pw = GlobModl.CryptPassword;
            // The shipped catalogue, and the reference ranges that the program builds from it.
            ProgramTests.LoadRanges();
            Write("MTA002.dat", "F0 F1 F2 F3 F4 F5",
                Disorder("1", "Anemia", "Too few red cells.", "285.9", "D64.9", "anemia.htm"),
                Disorder("2", "Diabetes", "High blood sugar.", "250", "E11", ""),
                Disorder("3", "Polycythemia", "Too many red cells.", "238.4", "D45", ""),
                Disorder("4", "Iron Deficiency", "Low iron.", "280.9", "D50.9", ""));
            Write("MTA003.dat", "F0 F1 F2 F3 F4 F5 F6",
                DisorderTest("1", "10", "Low", "Low in most anemias; the lower it is, the more severe the anemia and the more tired the patient."),
                DisorderTest("1", "53", "Normal", ""),
                DisorderTest("2", "53", "High", ""),
                DisorderTest("3", "10", "High", ""),
                DisorderTest("4", "10", "Low", ""));
            Write("MTA004.dat", "F0 F1 F2",
                new[] { "1", "7", Enc("Fatigue", pw, "1") },
                new[] { "2", "8", Enc("Thirst", pw, "1") });
            Write("Patients.xml", "ID FirstName LastName DOB Sex Smoker", new[] { "5", "Ann", "Lee", new DateTime(1980, 2, 1).ToShortDateString(), "F", "No" });
            Write("5.xml", "Date _10 _53", new[] { date, "10.2|g/dL|12.1|15.1", "" });
            string key = MyProject.Forms.frmFastTest.Name;
            Write("5S.xml", "Date F1 F2", new[] { date, Enc("7", key, "S"), Enc("Fatigue", key, "S") });
        }

        public void Dispose()
        {
            foreach (var f in Application.OpenForms.OfType<frmAnalyze>().ToList())
                f.Close();
            // The main window lets go of its patients while the folder is still there.
            MyProject.Forms.frmMain = null;
            MyProject.Forms.frmFastTest = null;
            GlobModl.TempDir = oldTempDir;
            GlobModl.bConsoleAppExprd = false;
            Environment.SetEnvironmentVariable("MTA_TEMPDIR", null);
            Directory.Delete(dir, true);
        }

        private static string Enc(string s, string pw, string salt)
        {
            return MyProject.Forms.frmMain.Encrypt(s, pw, salt);
        }

        private static string[] Disorder(string id, string name, string descr, string icd9, string icd10, string link)
        {
            string pw = GlobModl.CryptPassword, rev = Microsoft.VisualBasic.Strings.StrReverse(pw);
            return new[] { id, Enc(name, rev, id), Enc(descr, pw, id), Enc(icd9, rev, id), Enc(icd10, pw, id), Enc(link, rev, id) };
        }

        private static string[] DisorderTest(string id, string procId, string level, string comment)
        {
            string pw = GlobModl.CryptPassword;
            return new[] { id, procId, "", "", Enc(level, pw, id), "", Enc(comment, pw, id) };
        }

        private void Write(string file, string columns, params string[][] rows)
        {
            var t = new DataTable("row");
            foreach (var c in columns.Split(' '))
                t.Columns.Add(c);
            foreach (var r in rows)
                t.Rows.Add(r);
            t.WriteXml(Path.Combine(dir, file));
        }

        private frmAnalyze Analyze(string id)
        {
            MyProject.Forms.frmMain.Analyze(id, date);
            var frm = Application.OpenForms.OfType<frmAnalyze>().Last();
            Application.DoEvents();
            return frm;
        }

        private static string[] Buttons(frmAnalyze frm)
        {
            return frm.TabPage1.Controls.OfType<Button>().OrderBy(b => b.Top).Select(b => b.Text).ToArray();
        }

        private static void Click(Control ctl)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            object p = parent;
            return (T)MyProject.Forms.frmFastTest.getControlByName(ref p, name);
        }

        [Fact]
        public void TheSamplePatientsLowHemoglobinTestRanksIronDeficiencyAnemiaFirst()
        {
            // A clean working folder, from the main window, with the shipped data.
            Environment.SetEnvironmentVariable("MTA_TEMPDIR", Path.Combine(dir, "clean"));
            Microsoft.VisualBasic.Interaction.SaveSetting("MTA", "Options", "SinglePatient", "0");
            // The main window another test left behind lets go of its patients in this folder.
            GlobModl.TempDir = dir;
            MyProject.Forms.frmMain = null;
            var main = MyProject.Forms.frmMain;
            main.Show();
            Application.DoEvents();
            var tests = main.DataGridView2;
            int low = tests.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString().StartsWith("03/02/2026")).Index;
            tests.ClearSelection();
            tests.Rows[low].Selected = true;
            main.btnAnalyze.PerformClick();
            var frm = Application.OpenForms.OfType<frmAnalyze>().Last();
            Assert.Equal("Iron Deficiency Anemia", Buttons(frm)[0]);
        }

        [Fact]
        public void EachMatchingResultAndSymptomWeighsADisorderAndNoMatchLeavesItOut()
        {
            // Anemia: low hemoglobin and fatigue (2); Iron Deficiency: low hemoglobin (1);
            // Polycythemia expects it high and Diabetes a glucose the test lacks.
            var frm = Analyze("5");
            Assert.Equal(new[] { "Anemia", "Iron Deficiency" }, Buttons(frm));
            Assert.Equal(50, Find<PictureBox>(frm.TabPage1, "pcb1").Width);
            Assert.Equal(25, Find<PictureBox>(frm.TabPage1, "pcb4").Width);
        }

        [Fact]
        public void ADisorderOpensWithItsCodesTestsAndSymptoms()
        {
            var frm = Analyze("5");
            Find<Button>(frm.TabPage1, "btn1").PerformClick();
            Assert.Equal(1, frm.TabControl1.SelectedIndex);
            Assert.Equal("Anemia", frm.lblName.Text);
            Assert.Equal("ICD-9: 285.9", frm.lblICD9.Text);
            Assert.Equal("ICD-10: D64.9", frm.lblICD10.Text);
            Assert.Equal("Too few red cells.", frm.lblDescription.Text);
            Assert.True(frm.Label6.Visible);
            Assert.Equal("Low: 10.2", Find<Label>(frm.pnlTests0, "txtV1").Text);
            Assert.StartsWith("Low in most anemias;", Find<Label>(frm.pnlTests0, "txt_1").Text);
            Assert.Equal("Normal", Find<Label>(frm.pnlTests1, "txtV2").Text);
            var symptom = frm.pnlSymptoms.Controls["pnS_0"].Controls[0];
            Assert.Equal("Fatigue", symptom.Text);
            Assert.True(symptom.Font.Bold);
        }

        [Fact]
        public void ThePageArrowsGoBackToTheList()
        {
            var frm = Analyze("5");
            Find<Button>(frm.TabPage1, "btn1").PerformClick();
            frm.TabControl1.SelectTab(2);
            Click(frm.ptbxPg3Up);
            Assert.Equal(1, frm.TabControl1.SelectedIndex);
            Click(frm.ptbxPg2Down);
            Assert.Equal(0, frm.TabControl1.SelectedIndex);
        }

        [Fact]
        public void SectionsAndRowsCollapseAndExpand()
        {
            var frm = Analyze("5");
            Find<Button>(frm.TabPage1, "btn1").PerformClick();
            int open = frm.pnlTests0.Height;
            Click(Find<PictureBox>(frm.pnlTests0, "ptTestsEntered"));
            Assert.Equal(20, frm.pnlTests0.Height);
            Assert.Equal(frm.pnlDescription.Bottom + 3 + 23, frm.pnlTests1.Top);
            Click(Find<PictureBox>(frm.pnlTests0, "ptTestsEntered"));
            Assert.Equal(open, frm.pnlTests0.Height);
            var row = Find<Panel>(frm.pnlTests0, "pn1_1");
            Click(Find<PictureBox>(row, "atx_1"));
            Assert.Equal(35, row.Height);
            Click(frm.chbxConstrictExpand);
            Assert.True(GlobModl.AnalyzeConstrictExpand);
            Assert.Equal("Expand All", frm.chbxConstrictExpand.Text);
            Assert.Equal(20, frm.pnlTests0.Height);
            Assert.False(frm.pnlSymptoms.Controls["pnS_0"].Visible);
        }

        [Fact]
        public void AllDisordersListsThemByNameAndTheFilterNarrowsThem()
        {
            var frm = Analyze("All");
            Assert.Equal(new[] { "Anemia", "Diabetes", "Iron Deficiency", "Polycythemia" }, Buttons(frm));
            Assert.True(frm.TextBox1.Visible);
            frm.TextBox1.Text = "MIA";
            Assert.Equal(new[] { "Anemia", "Polycythemia" }, Buttons(frm));
        }

        [Fact]
        public void TheUsersOwnDisorderIsListedAndDeleted()
        {
            Write("MTA102.dat", "F0 F1 F2 F3 F4 F5", Disorder("1X", "Bleeding", "Blood loss.", "", "", ""));
            Write("MTA103.dat", "F0 F1 F2 F3 F4 F5 F6", DisorderTest("1X", "10", "Low", ""));
            Write("MTA104.dat", "F0 F1 F2", new[] { "0X", "", "" });
            Assert.Equal(new[] { "Anemia", "Iron Deficiency", "Bleeding" }, Buttons(Analyze("5")));
            var frm = Analyze("All");
            Assert.NotNull(Find<PictureBox>(frm.TabPage1, "pbe1X"));
            MessageBoxes.Answer(() => Click(Find<PictureBox>(frm.TabPage1, "pbx1X")), DialogResult.Yes);
            Assert.DoesNotContain("Bleeding", Buttons(frm));
            Assert.Null(Find<PictureBox>(frm.TabPage1, "pbe1X"));
            var ds = new DataSet();
            ds.ReadXml(Path.Combine(dir, "MTA103.dat"));
            Assert.Empty(ds.Tables[0].Select("F0 = '1X'"));
        }

        [Fact]
        public void TheIndexButtonPanelOpensToShareDisorders()
        {
            var frm = Analyze("All");
            Assert.False(frm.buttonShareDisorders.Visible);
            Click(frm.pxbExpander);
            Assert.True(frm.buttonShareDisorders.Visible);
            Assert.True(frm.pxbExpander.Top >= frm.buttonShareDisorders.Bottom);
            Click(frm.pxbExpander);
            Assert.False(frm.buttonShareDisorders.Visible);
        }

        // Runs the action while it answers (and closes) each dialog of type T that it opens, and
        // returns what it read from them.
        private static string Dialogs<T>(Action action, Func<T, string> read) where T : Form
        {
            string seen = string.Empty;
            ProgramTests.WithForm<T>(action, f =>
            {
                string r = read(f);
                if (r == null)
                    return;
                seen = seen + r + ";";
                f.Close();
            });
            return seen;
        }

        [Fact]
        public void TheRangesButtonAndTheDisordersLinkOpenTheirPages()
        {
            var frm = Analyze("5");
            Find<Button>(frm.TabPage1, "btn1").PerformClick();
            Assert.Equal("1.2.3;", Dialogs<frmReferenceRanges>(() => Find<Button>(frm.pnlTests0, "btnRngV1").PerformClick(), f => f.SID));
            Click(frm.lblName);
            Assert.Equal(2, frm.TabControl1.SelectedIndex);
        }

        [Fact]
        public void AnExpiredCopyOpensNeitherTheRangesNorTheDisordersPage()
        {
            var frm = Analyze("5");
            Find<Button>(frm.TabPage1, "btn1").PerformClick();
            GlobModl.bConsoleAppExprd = true;
            string opened = Dialogs<Form>(() =>
            {
                Find<Button>(frm.pnlTests0, "btnRngV1").PerformClick();
                Click(frm.lblName);
            }, f => f is frmRegister || f is frmReferenceRanges ? f.GetType().Name : null);
            Assert.Equal("frmRegister;frmRegister;", opened);
            Assert.Equal(1, frm.TabControl1.SelectedIndex);
        }

        [Fact]
        public void ADisorderTheUserAddsShowsInTheListAndOpensForEditing()
        {
            var frm = Analyze("All");
            string added = null;
            MessageBoxes.Answer(() => added = Dialogs<frmFastTest>(() => Click(frm.buttonAddDisorder), f =>
            {
                f.txbxTitle.Text = "Bleeding";
                f.Save();
                return f.Disorder + " " + f.ID;
            }), DialogResult.No);
            Assert.Equal("True 1X;", added);
            Assert.Contains("Bleeding", Buttons(frm));
            string edited = null;
            MessageBoxes.Answer(() => edited = Dialogs<frmFastTest>(() => Click(Find<PictureBox>(frm.TabPage1, "pbe1X")), f => f.AddNew + " " + f.txbxTitle.Text), DialogResult.No);
            Assert.Equal("False Bleeding;", edited);
        }

        [Theory]
        [InlineData("Low", -1, true)]
        [InlineData("Low", 0, false)]
        [InlineData("High", 1, true)]
        [InlineData("High", -1, false)]
        [InlineData("Normal", 0, true)]
        [InlineData("Positive", 1, true)]
        [InlineData("Negative", 0, true)]
        [InlineData("Negative", 1, false)]
        [InlineData("", 0, false)]
        public void AnExpectedResultMatchesTheTestsState(string level, int state, bool matches)
        {
            Assert.Equal(matches, frmMain.ResultMatches(level, state));
        }
    }
}
