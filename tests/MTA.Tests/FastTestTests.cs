using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MTA.My;
using Xunit;

namespace MTA.Tests
{
    // The quick test form (frmFastTest) as the main window opens it, over a working folder of its
    // own (MTA_TEMPDIR) holding the shipped sample patient.
    public class FastTestTests : ProgramTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            object p = parent;
            return (T)MyProject.Forms.frmFastTest.getControlByName(ref p, name);
        }

        // A new test of the sample patient in the quick form, as File > Add New Test opens it.
        private void NewTest(Action<frmFastTest> fill)
        {
            var main = Start();
            WithForm(() => main.mnItAdd_Click(null, EventArgs.Empty), fill);
        }

        // Ticks the symptoms of these names (each found through the search box) and answers OK.
        private static void PickSymptom(frmSymptoms picker, params string[] names)
        {
            foreach (string name in names)
            {
                picker.txtSearch.Text = name;
                picker.lstSymptoms.SetItemChecked(0, true);
            }
            picker.btnOk.PerformClick();
        }

        [Fact]
        public void ATestEnteredInTheQuickFormIsSavedAndShownInTheTestsGrid()
        {
            Color low = Color.Empty;
            NewTest(test =>
            {
                Find<ComboBox>(test, "cb0").Text = "Hemoglobin (Hgb)";
                Find<NumericBox>(test, "txt0").Text = "9.5";
                low = Find<NumericBox>(test, "txt0").BackColor;
                Find<ComboBox>(test, "cb1").Text = "Glucose";
                Find<NumericBox>(test, "txt1").Text = "88";
                // a letter where a number belongs is kept as typed and harms nothing
                Find<NumericBox>(test, "txtMin1").Text = "7O";
                WithForms(() => test.BindingNavigatorAddNewItem.PerformClick(), picker => PickSymptom((frmSymptoms)picker, "Fatigue", "Pale skin"));
                Assert.Equal(2, test.DataGridView1.RowCount);
                // a symptom clicked is picked again; another one is deleted
                WithForms(() => typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(test.DataGridView1, new object[] { new DataGridViewCellEventArgs(2, 0) }),
                    picker => PickSymptom((frmSymptoms)picker, "Fever"));
                test.BindingNavigator1.BindingSource.Position = 1;
                test.BindingNavigatorDeleteItem.PerformClick();
                test.btnSave.PerformClick();
                test.Close();
            });
            Assert.Equal(Color.PowderBlue, low);
            DataRow saved = Table("1.xml").Rows.Cast<DataRow>().Single(r => r["Date"].ToString() == GlobModl.TestDateTime);
            Assert.Equal("9.5|g/dL|12.1|15.1", saved["_10"]);
            Assert.Equal("88|mg/dL|7O|99", saved["_53"]);
            DataGridView grid = MyProject.Forms.frmMain.DataGridView2;
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["_10"].Value.ToString() == "9.5" && r.Cells["_10"].Style.BackColor == Color.PowderBlue);
            DataRow symptom = Table("1S.xml").Rows.Cast<DataRow>().Single(r => r["Date"].ToString() == GlobModl.TestDateTime);
            Assert.Equal("Fever", MyProject.Forms.frmMain.Decrypt(symptom["F2"].ToString(), "frmFastTest", "S"));
        }

        // The sample patient's latest test in the quick form, as the tests grid's Edit opens it.
        private void EditTest(Action<frmFastTest> edit)
        {
            var main = Start();
            main.DataGridView2.Rows[main.DataGridView2.Rows.Count - 1].Selected = true;
            WithForm(() => main.btnEdit.PerformClick(), edit);
        }

        [Fact]
        public void ClearedTestIsSavedEmptyWhenClosingAsksToSave()
        {
            List<string> asked = null;
            EditTest(test =>
            {
                Assert.NotEqual("", Find<ComboBox>(test, "cb0").Text);
                MessageBoxes.Answer(() => test.btnClear.PerformClick(), DialogResult.Yes);
                asked = MessageBoxes.Answer(() => test.Close(), DialogResult.Yes);
            });
            Assert.Contains("changed. Would you like to Save", asked.Single());
            DataRow saved = Table("1.xml").Rows.Cast<DataRow>().Single(r => r["Date"].ToString() == GlobModl.TestDateTime);
            Assert.All(saved.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "Date"), c => Assert.Equal("", saved[c].ToString()));
        }

        [Fact]
        public void PatientDetailsEditedFromTheTestReachPatientsXml()
        {
            NewTest(test =>
            {
                WithForms(() => test.btnPatient.PerformClick(), form =>
                {
                    var fields = (frmPatientFields)form;
                    Find<TextBox>(fields, "FirstName").Text = "Janet";
                    fields.btnOk.PerformClick();
                });
                Assert.EndsWith("for Janet Sample", test.Text);
                test.Close();
            });
            Assert.Equal("Janet", Table("Patients.xml").Rows[0]["FirstName"]);
            // and the main window's patients grid shows it at once
            Assert.Equal("Janet", MyProject.Forms.frmMain.DataGridView1.Rows[0].Cells["FirstName"].Value);
        }

        [Fact]
        public void ReportAnalyzeAndAllDisordersGoOnAndSwitchLeavesTheSinglePatientWindow()
        {
            frmMain main = Start();
            // the main window's switch opens the single-patient window
            WithForms(() => main.btnSwitch.PerformClick(), form =>
            {
                if (!(form is frmFastTest))
                    return;
                var test = (frmFastTest)form;
                Find<ComboBox>(test, "cb0").Text = "Prothrombin Time (PT)";
                Find<NumericBox>(test, "txt0").Text = "14";
                // the report they go on to is closed again, the analysis and the index disposed
                WithForms(() => test.btnReport.PerformClick(), report => report.Close());
                test.btnAnalyze.PerformClick();
                frmAnalyze analysis = Application.OpenForms.OfType<frmAnalyze>().Last();
                Assert.False(analysis.allDisorders);
                analysis.Dispose();
                test.btnDisorders.PerformClick();
                frmAnalyze index = Application.OpenForms.OfType<frmAnalyze>().Last();
                Assert.True(index.allDisorders);
                index.Dispose();
                test.btnSwitch.PerformClick();
            });
            Assert.Contains(Table("1.xml").Rows.Cast<DataRow>(), r => r["_1"].ToString() == "14|sec|11|13.5");
            Assert.Contains("Prothrombin Time (PT)", File.ReadAllText(Path.Combine(dir, "Report.htm")));
            Assert.False(GlobModl.SinglePatient);
            Assert.Equal("0", Interaction.GetSetting("MTA", "Options", "SinglePatient"));
            Assert.True(main.Visible);
        }

        [Fact]
        public void ADisorderAddedFromTheAnalysisIsSavedEncryptedListedAndRanked()
        {
            var main = Start();
            main.AllDisordersToolStripMenuItem_Click(null, EventArgs.Empty);
            frmAnalyze index = Application.OpenForms.OfType<frmAnalyze>().Last();
            frmFastTest editor = null;
            WithForms(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(index.buttonAddDisorder, new object[] { EventArgs.Empty }), form =>
            {
                if (!(form is frmFastTest))
                    return;
                editor = (frmFastTest)form;
                editor.txbxTitle.Text = "Bleeding Ulcer";
                editor.txbxICD10.Text = "K25.4";
                editor.txbxLink.Text = "ulcer";
                Find<ComboBox>(editor, "cb0").Text = "Hemoglobin (Hgb)";
                Find<NumericBox>(editor, "txt0").Text = "9";
                Find<PictureBox>(editor, "pbc0").Text = "10|seen after bleeding";
                WithForms(() => editor.BindingNavigatorAddNewItem.PerformClick(), picker => PickSymptom((frmSymptoms)picker, "Fatigue"));
                editor.btnSave.PerformClick();
                editor.Close();
            });
            Assert.Contains(index.tblDisorders.Rows.Cast<DataRow>(), r => r["Name"].ToString() == "Bleeding Ulcer");
            index.Dispose();
            // the analysis of the sample's test with a low hemoglobin ranks it
            DateTime taken = main.ConvertDateTimeByCulture(main.DataGridView2.Rows[1].Cells[0].Value.ToString());
            main.Analyze("1", taken.ToShortDateString() + " " + taken.ToShortTimeString());
            frmAnalyze analysis = Application.OpenForms.OfType<frmAnalyze>().Last();
            Assert.Contains(analysis.tblDisorders.Rows.Cast<DataRow>(), r => r["Name"].ToString() == "Bleeding Ulcer");
            analysis.Dispose();
            Assert.True(editor.DisorderUpdated);
            Assert.Equal("1X", editor.ID);
            DataRow disorder = Table("MTA102.dat").Rows.Cast<DataRow>().Single(r => r["F0"].ToString() == "1X");
            Assert.Equal("Bleeding Ulcer", main.Decrypt(disorder["F1"].ToString(), Strings.StrReverse(GlobModl.CryptPassword), "1X"));
            DataRow test = Table("MTA103.dat").Rows.Cast<DataRow>().Single(r => r["F0"].ToString() == "1X");
            Assert.Equal("10", test["F1"]);
            Assert.Equal("Low", main.Decrypt(test["F4"].ToString(), GlobModl.CryptPassword, "1X"));
            DataRow symptom = Table("MTA104.dat").Rows.Cast<DataRow>().Single(r => r["F0"].ToString() == "1X");
            Assert.Equal("1", symptom["F1"]);
            Assert.Equal("Fatigue", main.Decrypt(symptom["F2"].ToString(), GlobModl.CryptPassword, "1"));

            var again = new frmFastTest { Disorder = true, AddNew = false, ID = "1X" };
            again.Show();
            Assert.Equal("Edit Bleeding Ulcer Disorder", again.Text);
            Assert.Equal("K25.4", again.txbxICD10.Text);
            Assert.Equal("Hemoglobin (Hgb)", Find<ComboBox>(again, "cb0").Text);
            Assert.Equal(Color.PowderBlue, Find<NumericBox>(again, "txt0").BackColor);
            Assert.Equal("10|seen after bleeding", Find<PictureBox>(again, "pbc0").Text);
            Assert.Equal("Fatigue", again.DataGridView1.Rows[0].Cells["F2"].Value);
            again.Close();
            again.Dispose();
        }

        [Fact]
        public void AUserDisorderReopensFromItsEditIconWithAProcedureThePatientNeverHad()
        {
            var main = Start();
            main.AllDisordersToolStripMenuItem_Click(null, EventArgs.Empty);
            frmAnalyze index = Application.OpenForms.OfType<frmAnalyze>().Last();
            var click = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            WithForms(() => click.Invoke(index.buttonAddDisorder, new object[] { EventArgs.Empty }), form =>
            {
                if (!(form is frmFastTest))
                    return;
                var editor = (frmFastTest)form;
                editor.txbxTitle.Text = "Coombs Anemia";
                Find<ComboBox>(editor, "cb0").Text = "Hemoglobin (Hgb)";
                Find<NumericBox>(editor, "txt0").Text = "9";
                Find<ComboBox>(editor, "cb1").Text = "Direct Coombs Test";
                Find<ComboBox>(editor, "cmb1").SelectedItem = "Negative";
                WithForms(() => editor.BindingNavigatorAddNewItem.PerformClick(), picker => PickSymptom((frmSymptoms)picker, "Jaundice"));
                editor.btnSave.PerformClick();
                editor.Close();
            });
            // the sample patient's tests have no column for the Coombs test (ID 51)
            Assert.False(Table("1.xml").Columns.Contains("_51"));
            // its edit icon opens it whole, asks nothing, and an edit saved keeps its rows
            List<string> asked = MessageBoxes.Answer(() => WithForms(() => click.Invoke(Find<PictureBox>(index, "pbe1X"), new object[] { EventArgs.Empty }), form =>
            {
                if (!(form is frmFastTest))
                    return;
                var editor = (frmFastTest)form;
                Assert.Equal("Hemoglobin (Hgb)", Find<ComboBox>(editor, "cb0").Text);
                Assert.Equal("Direct Coombs Test", Find<ComboBox>(editor, "cb1").Text);
                Assert.Equal("Negative", Find<ComboBox>(editor, "cmb1").Text);
                Assert.Equal("Jaundice", editor.DataGridView1.Rows[0].Cells["F2"].Value);
                editor.txbxICD10.Text = "D59.1";
                editor.btnSave.PerformClick();
                editor.Close();
            }), DialogResult.No);
            index.Dispose();
            Assert.Empty(asked);
            Assert.Equal("D59.1", main.Decrypt(Table("MTA102.dat").Rows.Cast<DataRow>().Single(r => r["F0"].ToString() == "1X")["F4"].ToString(), GlobModl.CryptPassword, "1X"));
            var levels = Table("MTA103.dat").Rows.Cast<DataRow>().Where(r => r["F0"].ToString() == "1X").ToDictionary(r => r["F1"].ToString(), r => main.Decrypt(r["F4"].ToString(), GlobModl.CryptPassword, "1X"));
            Assert.Equal(new Dictionary<string, string> { { "10", "Low" }, { "51", "Negative" } }, levels);
            Assert.Single(Table("MTA104.dat").Rows.Cast<DataRow>(), r => r["F0"].ToString() == "1X");
        }

        [Fact]
        public void ValuesAreColouredAgainstTheirRowsRange()
        {
            NewTest(test =>
            {
                Find<ComboBox>(test, "cb0").Text = "hemoglobin (hgb)";
                NumericBox value = Find<NumericBox>(test, "txt0");
                Assert.Equal("12.1", Find<NumericBox>(test, "txtMin0").Text);
                Assert.Equal("15.1", Find<NumericBox>(test, "txtMax0").Text);
                value.Text = "16";
                Assert.Equal(Color.LightPink, value.BackColor);
                value.Text = "13";
                Assert.Equal(Color.White, value.BackColor);
                Find<NumericBox>(test, "txtMin0").Text = "13.5";
                Assert.Equal(Color.PowderBlue, value.BackColor);
                Find<NumericBox>(test, "txtMin0").Text = "";
                Assert.Equal(Color.White, value.BackColor);
                value.Text = "";
                Assert.Equal(Color.White, value.BackColor);
                MessageBoxes.Answer(() => test.Close(), DialogResult.No);
            });
        }

        [Fact]
        public void ARangeChangedThroughTheRowsButtonRecoloursItsValue()
        {
            NewTest(test =>
            {
                Find<ComboBox>(test, "cb0").Text = "Prothrombin Time (PT)";
                Find<NumericBox>(test, "txt0").Text = "14";
                Assert.Equal(Color.LightPink, Find<NumericBox>(test, "txt0").BackColor);
                WithForms(() => Find<Button>(test, "btnmsr0").PerformClick(), form =>
                {
                    var ranges = (frmReferenceRanges)form;
                    ranges.Ranges.Rows[0]["High"] = "15";
                    ranges.btnOk.PerformClick();
                });
                Assert.Equal("15", Find<NumericBox>(test, "txtMax0").Text);
                Assert.Equal(Color.White, Find<NumericBox>(test, "txt0").BackColor);
                MessageBoxes.Answer(() => test.Close(), DialogResult.No);
            });
        }

        [Fact]
        public void ARowEmptiedOrSwitchedDropsItsOldValue()
        {
            EditTest(test =>
            {
                var hgb = Enumerable.Range(0, 40).Select(i => Find<ComboBox>(test, "cb" + i)).First(c => c.Text == "Hemoglobin (Hgb)");
                string row = hgb.Name.Substring(2);
                // the row's delete icon clicked
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find<PictureBox>(test, "pbx" + row), new object[] { EventArgs.Empty });
                Assert.False(Find<NumericBox>(test, "txt" + row).Visible);
                Assert.Equal("", hgb.Text);
                var next = Find<ComboBox>(test, "cb" + (int.Parse(row) + 1));
                next.Text = "Prothrombin Time (PT)";
                Find<NumericBox>(test, "txt" + (int.Parse(row) + 1)).Text = "50";
                test.btnSave.PerformClick();
                test.Close();
            });
            DataRow saved = Table("1.xml").Rows.Cast<DataRow>().Single(r => r["Date"].ToString() == GlobModl.TestDateTime);
            Assert.Equal("", saved["_10"].ToString());
            Assert.StartsWith("50|", saved["_1"].ToString());
        }

        [Fact]
        public void PositiveNegativeAndTextFindingsReadBackAsSaved()
        {
            NewTest(test =>
            {
                Find<ComboBox>(test, "cb0").Text = "Red Cell Antibody Screen";
                Find<ComboBox>(test, "cmb0").SelectedItem = "Positive";
                Assert.Equal(Color.LightPink, Find<ComboBox>(test, "cmb0").BackColor);
                Find<ComboBox>(test, "cb1").Text = "Urine Nitrite";
                Find<ComboBox>(test, "cmb1").SelectedItem = "Negative";
                Find<ComboBox>(test, "cb2").Text = "Urine Color";
                Find<TextBox>(test, "txtIT2").Text = "Amber";
                test.btnSave.PerformClick();
                test.Close();
            });
            var main = MyProject.Forms.frmMain;
            main.DataGridView2.Rows[main.DataGridView2.Rows.Count - 1].Selected = true;
            WithForms(() => main.btnEdit.PerformClick(), form =>
            {
                var test = (frmFastTest)form;
                Assert.Equal("Positive", Find<ComboBox>(test, "cmb0").Text);
                Assert.Equal("Negative", Find<ComboBox>(test, "cmb1").Text);
                Assert.Equal("Amber", Find<TextBox>(test, "txtIT2").Text);
                test.Close();
            });
            DataRow saved = Table("1.xml").Rows.Cast<DataRow>().Single(r => r["Date"].ToString() == GlobModl.TestDateTime);
            Assert.Equal("1", saved["_135"]);
            Assert.Equal("-1", saved["_210"]);
            Assert.Equal("Amber", saved["_298"]);
        }

        [Fact]
        public void TheRowsSelectButtonPicksProceduresIntoEmptyRows()
        {
            NewTest(test =>
            {
                // the select button shows on the row under the mouse
                typeof(Control).GetMethod("OnMouseHover", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find<Panel>(test, "pn2"), new object[] { EventArgs.Empty });
                Assert.True(Find<Button>(test, "bP2").Visible);
                Assert.False(Find<Button>(test, "bP0").Visible);
                WithForms(() => Find<Button>(test, "bP2").PerformClick(), form =>
                {
                    var picker = (frmProcedures)form;
                    foreach (ListViewItem item in picker.ListBox1.Items)
                        item.Checked = item.Text == "INR" || item.Text == "Platelets (PLT)";
                    picker.btnOk.PerformClick();
                });
                Assert.Equal("INR", Find<ComboBox>(test, "cb2").Text);
                Assert.Equal("Platelets (PLT)", Find<ComboBox>(test, "cb0").Text);
                Assert.Equal("10^3/µL", Find<ComboBox>(test, "msrcbx0").Text);
                MessageBoxes.Answer(() => test.Close(), DialogResult.No);
            });
        }

        [Fact]
        public void GetControlByNameFindsNestedControlsAndNothingElse()
        {
            var outer = new Panel();
            var row = new Panel { Name = "pn3" };
            var box = new ComboBox { Name = "cb3" };
            row.Controls.Add(box);
            outer.Controls.Add(row);
            Assert.Same(box, Find<Control>(outer, "cb3"));
            Assert.Same(row, Find<Control>(outer, "pn3"));
            Assert.Null(Find<Control>(outer, "cb4"));
        }
    }
}
