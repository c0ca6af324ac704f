using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MTA.My;
using Xunit;

namespace MTA.Tests
{
    // The procedures' dialogs over the program as it starts, with a working folder of its own.
    public class ProceduresTests : ProgramTests
    {
        // Runs an action as MessageBoxes.Answer does, while a reference ranges window that opens
        // is handed, once, to `ranges`.
        private static List<string> Run(Action action, Action<frmReferenceRanges> ranges = null, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = null;
            WithForm(() => texts = MessageBoxes.Answer(action, answer), ranges ?? (rr => { }));
            return texts;
        }

        private static string Dec(object text) => MyProject.Forms.frmMain.Decrypt(text.ToString(), GlobModl.CryptPassword, "1");

        private static DataRow Catalogue(string column, string value)
        {
            var ds = new DataSet();
            ds.ReadXml(GlobModl.TempDir + "\\MTA000.dat");
            foreach (DataRow row in ds.Tables[0].Rows)
                if (row[column].ToString() == value)
                    return row;
            return null;
        }

        // Adds a procedure in the Chemistry panel through the dialog; ranges (age to, sex, smoker,
        // low, high), when given, are entered through its reference ranges window.
        private static frmNewTestProcedure AddProcedure(string name, List<string> shown = null, string unit = null, params string[][] ranges)
        {
            var form = new frmNewTestProcedure();
            form.PanelID = "1_3";
            form.PanelName = "Chemistry Panel";
            var texts = Run(() =>
            {
                form.Show();
                form.txbxName.Text = name;
                if (unit != null)
                    form.btnReferenceRanges.PerformClick();
                form.btnOk.PerformClick();
            }, rr =>
            {
                rr.cmbUnits.Text = unit;
                foreach (string[] r in ranges)
                    rr.Ranges.Rows.Add("", r[0], r[1], r[2], r[3], r[4], "", "");
                rr.btnOk.PerformClick();
            });
            shown?.AddRange(texts);
            return form;
        }

        [Fact]
        public void AProcedureOfOnesOwnWithUnitAndLimitsFlagsValuesAndKeepsItsRangesWhenRebuilt()
        {
            Start();
            var main = MyProject.Forms.frmMain;
            var form = AddProcedure("Vitamin Q", null, "ng/mL", new[] { "", "", "Yes", "2", "8" }, new[] { "", "", "No", "1", "4" });
            Assert.True(form.Ok);
            DataRow row = Catalogue("SID", form.newSID);
            Assert.Equal("Vitamin Q", Dec(row["F6"]));
            Assert.Equal("ng/mL", Dec(row["F9"]));
            Assert.Equal(1, main.ParameterValueState(form.newID, "9", Born(30), "M", "Yes"));
            Assert.Equal(0, main.ParameterValueState(form.newID, "3", Born(30), "M", "Yes"));
            Assert.Equal(-1, main.ParameterValueState(form.newID, "0.5", Born(30), "M", "No"));

            var picker = new frmProcedures();
            picker.Show();
            Assert.NotNull(picker.ListBox1.FindItemWithText("Vitamin Q"));
            picker.Close();

            // Apply Default Settings rebuilds the ranges from the catalogue: the first range
            // keeps its smoking status.
            Run(() => main.ApplyDefaultSettingsToolStripMenuItem_Click(null, EventArgs.Empty), answer: DialogResult.Yes);
            Assert.Equal("Yes", main.RefRangesTable(form.newID).Rows[0]["F4"]);
        }

        [Fact]
        public void ANameChangedAfterACancelledRangesWindowIsSaved()
        {
            Start();
            var form = new frmNewTestProcedure();
            form.PanelID = "1_3";
            form.PanelName = "Chemistry Panel";
            Run(() =>
            {
                form.Show();
                form.txbxName.Text = "Vitamin S";
                form.btnReferenceRanges.PerformClick();
                form.txbxName.Text = "Vitamin T";
                form.btnOk.PerformClick();
            }, rr => rr.btnCancel.PerformClick());
            Assert.Equal("Vitamin T", Dec(Catalogue("SID", form.newSID)["F6"]));
        }

        [Fact]
        public void PickerListsAPanelsProceduresFindsByWordAndReturnsTheCheckedOnesJoined()
        {
            Start();
            var picker = new frmProcedures();
            picker.Procedure = "";
            picker.Show();
            int all = picker.ListBox1.Items.Count;
            picker.ComboBox1.SelectedIndex = 1;
            Assert.InRange(picker.ListBox1.Items.Count, 1, all - 1);
            picker.TextBox1.Text = "GLU";
            Assert.All(picker.ListBox1.Items.Cast<ListViewItem>(), i => Assert.Contains("glu", i.Text.ToLower()));
            picker.TextBox1.Text = "";
            Assert.Equal(all, picker.ListBox1.Items.Count);
            picker.ListBox1.Items[0].Checked = true;
            picker.ListBox1.Items[1].Checked = true;
            picker.btnOk.PerformClick();
            Assert.Equal(picker.ListBox1.Items[0].Text + "|" + picker.ListBox1.Items[1].Text, picker.Procedure);
        }

        [Fact]
        public void EditedRangesAreSavedAndFlagWithTheirSIUnits()
        {
            Start();
            var main = MyProject.Forms.frmMain;
            var form = new frmReferenceRanges();
            form.SID = "1.3.1";
            form.Show();
            Assert.Equal("Glucose", form.lbl.Text);
            Assert.Equal("mg/dL", form.cmbUnits.Text);
            form.Ranges.Rows[0]["Low"] = "60";
            form.Ranges.Rows.Add("0", "12", "", "", "50", "100", "", "");
            // A row left blank is no range.
            form.Ranges.Rows.Add("", "", "", "", "", "", "", "");
            GlobModl.UnitsTypeConventional = false;
            form.btnOk.PerformClick();
            Assert.True(form.Changed);
            Assert.Equal("mmol/L", form.UnitName);

            var ds = new DataSet();
            ds.ReadXml(GlobModl.TempDir + "\\Settings.dat");
            main.ReferenceRangesTable = ds.Tables[0];
            DataTable ranges = main.RefRangesTable("53");
            Assert.Equal(2, ranges.Rows.Count);
            Assert.Equal("3.33", ranges.Rows[0]["F8"]);
            Assert.Equal("mmol/L", ranges.Rows[0]["F10"]);
            Assert.Equal(-1, main.ParameterValueState("53", "55", Born(40), "F", ""));

            // Another unit takes its SI unit from the Units resource, not the catalogue's.
            form = new frmReferenceRanges();
            form.SID = "1.3.1";
            form.Show();
            Assert.Equal("SI units: mmol/L   Factor: 0.0555", form.lblSI.Text);
            form.cmbUnits.Text = "mmol/L";
            Assert.Equal("SI units: mmol/L   Factor: 1", form.lblSI.Text);
            form.Close();
        }

        [Fact]
        public void DeletingAProcedureRemovesItsRangesAndItsColumnFromThePatientsFiles()
        {
            Start();
            var main = MyProject.Forms.frmMain;
            var added = AddProcedure("Vitamin R", null, "ng/mL", new[] { "", "", "", "1", "2" });
            File.WriteAllText(GlobModl.TempDir + "\\Patients.xml", "<NewDataSet><Table1><ID>1</ID></Table1></NewDataSet>");
            File.WriteAllText(GlobModl.TempDir + "\\1.xml", "<NewDataSet><Table1><Date>1/2/2020</Date><_" + added.newID + ">5</_" + added.newID + "></Table1></NewDataSet>");

            var form = new frmNewTestProcedure();
            form.AddNew = false;
            form.SID = added.newSID;
            form.PanelName = "Chemistry Panel";
            Run(() => form.Show());
            Assert.Equal("Vitamin R", form.txbxName.Text);
            Run(() => form.btnDelete.PerformClick(), answer: DialogResult.Yes);
            Assert.True(form.Deleted);
            Assert.Null(Catalogue("SID", added.newSID));
            Assert.Equal(0, main.RefRangesTable(added.newID).Rows.Count);
            var patient = new DataSet();
            patient.ReadXml(GlobModl.TempDir + "\\1.xml");
            Assert.False(patient.Tables[0].Columns.Contains("_" + added.newID));
        }

        [Fact]
        public void AStandardProcedureKeepsItsNameAndSetDefaultRestoresItsDescriptions()
        {
            Start();
            string original = Catalogue("SID", "1.2.3")["F10"].ToString();
            Func<frmNewTestProcedure> open = () =>
            {
                var f = new frmNewTestProcedure();
                f.AddNew = false;
                f.StandardTest = true;
                f.SID = "1.2.3";
                f.PanelName = "CBC Panel";
                Run(() => f.Show());
                return f;
            };
            var form = open();
            Assert.False(form.txbxName.Enabled);
            Assert.Equal("Insert your description...", form.txbxLowRange.Text);
            form.txbxLowRange.Text = "Eat something sweet.";
            form.btnOk.PerformClick();
            Assert.Equal("Eat something sweet.", Dec(Catalogue("SID", "1.2.3")["F10"]));

            form = open();
            Assert.Equal("Eat something sweet.", form.txbxLowRange.Text);
            var shown = Run(() => form.btnDelete.PerformClick());
            Assert.Contains("restored", shown.Single());
            Assert.Equal(original, Catalogue("SID", "1.2.3")["F10"].ToString());
        }

        [Fact]
        public void UnitsDescriptionListsTheUnitsResource()
        {
            Start();
            int nodes = -1;
            Run(() => MyProject.Forms.frmReferenceRanges.ShowUnitsDescription(), rr =>
            {
                nodes = rr.tvUnits.Nodes.Count;
                rr.Close();
            });
            Assert.Equal(MyProject.Forms.frmMain.UnitsTable("").Rows.Count, nodes);
            Assert.True(nodes > 0);
            MyProject.Forms.frmReferenceRanges = null;
        }

        [Fact]
        public void AnEmptyNameIsRefusedAndNothingIsSaved()
        {
            Start();
            string catalogue = File.ReadAllText(GlobModl.TempDir + "\\MTA000.dat");
            var shown = new List<string>();
            var form = AddProcedure("", shown);
            Assert.StartsWith("Procedure Name is Empty", shown.Single());
            Assert.False(form.Ok);
            Assert.Equal(catalogue, File.ReadAllText(GlobModl.TempDir + "\\MTA000.dat"));
        }

        private static DataRow Range(DataTable table, string from, string to, string sex, string smoker, string low, string high)
        {
            var main = MyProject.Forms.frmMain;
            DataRow row = table.NewRow();
            row["ID"] = "900";
            row["F1"] = from;
            row["F2"] = to;
            row["F3"] = sex;
            row["F4"] = smoker;
            row["F5"] = main.Encrypt(low, GlobModl.CryptPassword, "1");
            row["F6"] = main.Encrypt(high, GlobModl.CryptPassword, "1");
            foreach (string column in new[] { "F7", "F8", "F9", "F10" })
                row[column] = main.Encrypt("", GlobModl.CryptPassword, "1");
            row["F11"] = "1";
            table.Rows.Add(row);
            return row;
        }

        private static DataTable RangesTable()
        {
            var table = new DataTable("Settings");
            table.Columns.Add("ID");
            for (int i = 1; i <= 11; i++)
                table.Columns.Add("F" + i);
            return table;
        }

        private static DateTime Born(int years) => DateTime.Today.AddYears(-years).AddDays(-40);

        [Fact]
        public void TheFirstRangeMatchingAgeSexAndSmokingDecides()
        {
            var main = MyProject.Forms.frmMain;
            DataTable saved = main.ReferenceRangesTable;
            try
            {
                var table = RangesTable();
                Range(table, "0", "18", "", "", "1", "5");
                Range(table, "18", "120", "F", "", "10", "20");
                Range(table, "18", "120", "M", "Yes", "30", "40");
                Range(table, "18", "120", "M", "No", "50", "60");
                main.ReferenceRangesTable = table;

                Assert.Equal(1, main.ParameterValueState("900", "6", Born(10), "M", "Yes"));
                Assert.Equal(0, main.ParameterValueState("900", "3", Born(18), "F", ""));
                Assert.Equal(0, main.ParameterValueState("900", "15", Born(30), "F", "Yes"));
                Assert.Equal(-1, main.ParameterValueState("900", "35", Born(30), "M", "No"));
                Assert.Equal(1, main.ParameterValueState("900", "45", Born(30), "M", "Yes"));
                // A blank smoking status reads as "No".
                Assert.Equal(0, main.ParameterValueState("900", "55", Born(30), "M", ""));
                Assert.Equal("50 - 60", GlobModl.ReferenceRange);
                // No rule for the procedure: nothing is flagged.
                Assert.Equal(0, main.ParameterValueState("901", "1000", Born(30), "M", ""));
            }
            finally
            {
                main.ReferenceRangesTable = saved;
            }
        }

        [Fact]
        public void ASingleRangeHoldsForEveryPatientAndTextValuesCompareAsWords()
        {
            var main = MyProject.Forms.frmMain;
            DataTable saved = main.ReferenceRangesTable;
            try
            {
                var table = RangesTable();
                DataRow only = Range(table, "18", "40", "F", "Yes", "10", "20");
                main.ReferenceRangesTable = table;
                Assert.Equal(1, main.ParameterValueState("900", "25", Born(70), "M", "No"));
                Assert.Equal(-1, main.ParameterValueState("900", "5", Born(70), "M", "No"));

                only["F5"] = main.Encrypt("Negative", GlobModl.CryptPassword, "1");
                only["F6"] = main.Encrypt("Positive", GlobModl.CryptPassword, "1");
                Assert.Equal(1, main.ParameterValueState("900", "Positive", Born(30), "F", ""));
                Assert.Equal(0, main.ParameterValueState("900", "Negative", Born(30), "F", ""));
                Assert.Equal("", GlobModl.ReferenceRange);
            }
            finally
            {
                main.ReferenceRangesTable = saved;
            }
        }
    }
}
