/*
 * Saves a patient's test from this form and lays out labels for user-defined test procedures.
 * LabelsUserDefinedTestProcedures stacks one label on a tab page for each row of a symptom list
 * whose SID falls under that page's Tag. Closing the form decides whether to save: a new test
 * (AddNew) always saves, and an existing one asks when its date, time or SetUpdated shows a
 * change. Closing also blocks the close when another test already has the same date and time. Save
 * copies the patient fields into PatientRow and the input controls found five levels below the
 * form into TestRow as "_"+tag columns, and optionally copies the symptom grid. It then rewrites
 * each XML file in TempDir.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MTA
{
    public partial class frmTest : Form
    {
        /// <summary>
        /// Places one label per matching row of dsXML.Tables[0] on the tab page ctr, stacked 20
        /// pixels apart from a start position chosen by the page's Tag. Tags not listed below keep
        /// the default of Top 80, Left 7.
        /// </summary>
        private void LabelsUserDefinedTestProcedures(TabPage ctr, System.Data.DataSet dsXML)
        {
            IEnumerator enumerator = null;
            int Top = 80;
            int Left = 7;
            // Each branch sets the position just above the first label, and for 1_3 and 5_4 it
            // also moves Left. The first label lands 20 lower, so tag 1_2 puts its first label at
            // Top 340 and its second at 360.
            if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "1_1", false))
            {
                Top = 140;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "1_2", false))
            {
                Top = 320;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "1_3", false))
            {
                Top = 580;
                Left = 690;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "2_2", false))
            {
                Top = 140;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "2_3", false))
            {
                Top = 180;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "2_5", false))
            {
                Top = 300;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "2_6", false))
            {
                Top = 140;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "2_8", false))
            {
                Top = 200;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "2_9", false))
            {
                Top = 200;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "3_1", false))
            {
                Top = 100;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "3_3", false))
            {
                Top = 100;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "3_4", false))
            {
                Top = 140;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "3_5", false))
            {
                Top = 160;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "3_6", false))
            {
                Top = 40;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "3_7", false))
            {
                Top = 40;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "4_1", false))
            {
                Top = 60;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "4_2", false))
            {
                Top = 100;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "5_1", false))
            {
                Top = 140;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "5_2", false))
            {
                Top = 100;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "5_4", false))
            {
                Top = 303;
                Left = 500;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "5_6", false))
            {
                Top = 60;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "5_7", false))
            {
                Top = 60;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "5_8", false))
            {
                Top = 100;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "5_9", false))
            {
                Top = 60;
            }
            else if (Operators.ConditionalCompareObjectEqual(ctr.Tag, "5_10", false))
            {
                Top = 10;
            }
            try
            {
                // Rows are read in table order, so the labels stack top to bottom in that same
                // order.
                enumerator = dsXML.Tables[0].Rows.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    System.Data.DataRow rw = (System.Data.DataRow)enumerator.Current;
                    // Rows with no SID are skipped, and a DBNull SID also converts to an empty
                    // string here.
                    if (Operators.CompareString(rw["SID"].ToString(), string.Empty, false) != 0)
                    {
                        // Every dot becomes an underscore so the SID can be matched against tab
                        // tags written with underscores, for example 2.3.X1 becomes 2_3_X1.
                        string SymptomName = Strings.Replace(rw["SID"].ToString(), ".", "_", 1, -1, CompareMethod.Binary);
                        // Keeps only SIDs that begin with the page tag and contain a capital X
                        // anywhere. The prefix test is purely textual, which is why the next line
                        // is needed.
                        if ((Strings.InStr(SymptomName, Conversions.ToString(ctr.Tag), CompareMethod.Binary) == 1) & (Strings.InStr(SymptomName, "X", CompareMethod.Binary) > 0))
                        {
                            // Every SID starting with 5_10 also starts with 5_1, so without this
                            // check those symptoms would also appear on tab 5_1. IsP is false only
                            // for that pairing, so tab 5_10 itself still gets them.
                            bool IsP = Conversions.ToBoolean(Operators.NotObject(Operators.AndObject((Operators.CompareString(Strings.Mid(SymptomName, 1, 4), "5_10", false) == 0), Operators.CompareObjectEqual(ctr.Tag, "5_1", false))));
                            if (IsP)
                            {
                                Label lbl = new Label();
                                // Top is advanced before each label is placed, so no label sits at
                                // the start position itself.
                                Top = Top + 20;
                                // The label name carries the converted SID, for example lbl2_3_X1.
                                lbl.Name = "lbl" + SymptomName;
                                lbl.Top = Top;
                                lbl.Left = Left;
                                lbl.ForeColor = Color.BlueViolet;
                                // The colour and height are copied from the existing label
                                // lbl2_5_11, so the new labels match it.
                                lbl.BackColor = lbl2_5_11.BackColor;
                                lbl.Height = lbl2_5_11.Height;
                                ctr.Controls.Add(lbl);
                            }
                        }
                    }
                }
            }
            finally
            {
                if (enumerator is IDisposable disposable) disposable.Dispose();
            }
        }

        /// <summary>
        /// Decides whether closing saves the test. A date clash with another of the patient's tests
        /// cancels the close instead of saving.
        /// </summary>
        private void frmTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            IEnumerator enumerator = null;
            try
            {
                // Moving focus here lets a control that is still being edited lose focus before
                // its value is compared and read.
                txbMI.Focus();
                bool CloseSave = false;
                if (AddNew)
                {
                    CloseSave = true;
                }
                else
                {
                    // A changed date or time counts as an update even if SetUpdated was never set.
                    // Both sides are compared as short date and short time strings, so only what
                    // those formats show is compared.
                    if (((My.MyProject.Forms.frmMain.ConvertDateTimeByCulture(GlobModl.TestDateTime).ToShortTimeString() != TimePicker.Value.ToShortTimeString()) || (My.MyProject.Forms.frmMain.ConvertDateTimeByCulture(GlobModl.TestDateTime).ToShortDateString() != DatePicker.Value.ToShortDateString())))
                    {
                        SetUpdated = true;
                    }
                    if (SetUpdated)
                    {
                        // Answering No leaves CloseSave false, so the form closes without saving.
                        CloseSave = MessageBox.Show("Patient's test data have been changed. Would you like to Save the Updates?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    }
                }
                if (CloseSave)
                {
                    try
                    {
                        enumerator = dsTests.Tables[0].Rows.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            System.Data.DataRow rw = (System.Data.DataRow)enumerator.Current;
                            // The row being edited is skipped, so keeping its own date does not
                            // count as a clash.
                            if (!ReferenceEquals(TestRow, rw))
                            {
                                // The first column of each other row is read through
                                // ConvertDateTimeByCulture and compared with the pickers as a
                                // short date joined to a short time. A match blocks both the save
                                // and the close.
                                if (string.Concat(DatePicker.Value.ToShortDateString(), TimePicker.Value.ToShortTimeString()) == string.Concat(My.MyProject.Forms.frmMain.ConvertDateTimeByCulture(Conversions.ToString(rw[0])).ToShortDateString(), My.MyProject.Forms.frmMain.ConvertDateTimeByCulture(Conversions.ToString(rw[0])).ToShortTimeString()))
                                {
                                    MessageBox.Show("There is already a Test dated '" + DatePicker.Value.ToShortDateString() + " " + TimePicker.Value.ToShortTimeString() + "' for the Patient!\nPlease change Test Date or Time.", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    // Cancelling keeps the form open, and the return skips Save;
                                    // the finally below still disposes the enumerator.
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (enumerator is IDisposable disposable) disposable.Dispose();
                    }
                    // Runs only after every other row has been checked without a clash.
                    Save();
                }
                My.MyProject.Forms.frmMain.tip.TopMost = true;
            }
            catch (Exception exc)
            {
                // Any exception is cleared without a message, and this handler does not cancel the
                // close in that case.
                ProjectData.SetProjectError(exc);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Saves straight away, without the AddNew, change-detection or duplicate-date checks that
        /// closing the form performs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save(); 
        }

        /// <summary>
        /// Writes the patient row, the test readings and the symptom notes to files in TempDir.
        /// Each file is deleted and then rewritten whole. Errors are caught and reported at each
        /// stage, so a failure in the patient stage does not stop the test data from being saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Save()
        {
            // One enumerator is declared per nesting level of the loops below, and each is
            // disposed in its own finally.
            IEnumerator enumerator = null;
            IEnumerator enumerator2 = null;
            IEnumerator enumerator3 = null;
            IEnumerator enumerator4 = null;
            IEnumerator enumerator5 = null;
            IEnumerator enumerator6 = null;
            try
            {
                txbMI.Focus();

                try
                {
                    PatientRow["LastName"] = txbLastName.Text;
                    PatientRow["FirstName"] = txbFirstName.Text;
                    PatientRow["MI"] = txbMI.Text;
                    PatientRow["Address"] = txbAddress.Text;
                    PatientRow["City"] = txbCity.Text;
                    PatientRow["State"] = txbState.Text;
                    PatientRow["ZIP"] = txbZIP.Text;
                    PatientRow["PatientID"] = txbPatientID.Text;
                    PatientRow["Phone"] = txbPhone.Text;
                    // DOB is stored as text in the current culture's short date format.
                    PatientRow["DOB"] = dtpDOB.Value.ToShortDateString();
                    // With no item selected the field is saved empty.
                    PatientRow["Sex"] = Convert.ToString(cmbSex.SelectedItem);
                    PatientRow["Smoker"] = Convert.ToString(cmbSmoker.SelectedItem);
                    try
                    {
                        // Kill throws when the file does not exist. That error is ignored here, so
                        // a missing Patients.xml is simply created by WriteXml below.
                        FileSystem.Kill(GlobModl.TempDir + @"\Patients.xml");
                    }
                    catch (Exception ex1)
                    {
                        ProjectData.SetProjectError(ex1);
                        ProjectData.ClearProjectError();
                    }
                    // Writes the whole of dsPatient, including the row just filled in.
                    dsPatient.WriteXml(GlobModl.TempDir + @"\Patients.xml");
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show("Patient data could not be saved: " + ex.Message, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ProjectData.ClearProjectError();
                }

                try
                {
                    // Walks the form's controls five levels deep: the form's child, its child, the
                    // grandchild, a container inside it, and finally the input controls in that
                    // container. Only controls at that fifth level are read; inputs nested at any
                    // other depth are not saved.
                    enumerator = Controls.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        Control ctrlMain = (Control)enumerator.Current;
                        try
                        {
                            enumerator2 = ctrlMain.Controls.GetEnumerator();
                            while (enumerator2.MoveNext())
                            {
                                Control ctrl = (Control)enumerator2.Current;
                                try
                                {
                                    enumerator3 = ctrl.Controls.GetEnumerator();
                                    while (enumerator3.MoveNext())
                                    {
                                        Control ctrlSub = (Control)enumerator3.Current;
                                        // Every control below the second-level control named
                                        // TabPage37 is skipped, so none of its fields reach
                                        // TestRow.
                                        if (Operators.CompareString(ctrl.Name, "TabPage37", false) != 0)
                                        {
                                            try
                                            {
                                                enumerator5 = ctrlSub.Controls.GetEnumerator();
                                                while (enumerator5.MoveNext())
                                                {
                                                    Control ctrlPage = (Control)enumerator5.Current;
                                                    // An exception from any control ends the loop over
                                                    // that container. The catch clears it, and the walk
                                                    // resumes with the next container.
                                                    try
                                                    {
                                                        try
                                                        {
                                                            enumerator6 = ctrlPage.Controls.GetEnumerator();
                                                            while (enumerator6.MoveNext())
                                                            {
                                                                Control ctr = (Control)enumerator6.Current;
                                                                // Each tagged control gets a string column named
                                                                // underscore plus tag, so tag 2_5_11 gives column
                                                                // _2_5_11. The column is added the first time the
                                                                // tag is seen, so the assignments below have a
                                                                // column to write to.
                                                                if (!ReferenceEquals(ctr.Tag, null))
                                                                {
                                                                    if (!dsTests.Tables[0].Columns.Contains(Conversions.ToString(Operators.AddObject("_", ctr.Tag))))
                                                                    {
                                                                        dsTests.Tables[0].Columns.Add("_" + ctr.Tag.ToString().Trim(), Type.GetType("System.String"));
                                                                    }
                                                                }
                                                                // Types are matched by a substring of the full type
                                                                // name, so the order of the tests matters. The first
                                                                // of NumericBox, TextBox, CheckBox and ComboBox
                                                                // found wins, and any other control type writes
                                                                // nothing.
                                                                string controlType = ctr.GetType().ToString();
                                                                if (Strings.InStr(controlType, "NumericBox", CompareMethod.Binary) > 0)
                                                                {
                                                                    MTA.NumericBox nmr = (MTA.NumericBox)ctr;
                                                                    // The text is stored exactly as shown in the box,
                                                                    // with no numeric conversion.
                                                                    TestRow[Conversions.ToString(Operators.AddObject("_", nmr.Tag))] = nmr.Text;
                                                                }
                                                                else if (Strings.InStr(controlType, "TextBox", CompareMethod.Binary) > 0)
                                                                {
                                                                    TextBox txb = (TextBox)ctr;
                                                                    TestRow[Conversions.ToString(Operators.AddObject("_", txb.Tag))] = txb.Text;
                                                                }
                                                                else if (Strings.InStr(controlType, "CheckBox", CompareMethod.Binary) > 0)
                                                                {
                                                                    CheckBox chb = (CheckBox)ctr;
                                                                    // The checked state is stored as the text 1 or 0.
                                                                    TestRow[Conversions.ToString(Operators.AddObject("_", chb.Tag))] = RuntimeHelpers.GetObjectValue(Interaction.IIf(chb.Checked, "1", "0"));
                                                                }
                                                                else if (Strings.InStr(controlType, "ComboBox", CompareMethod.Binary) > 0)
                                                                {
                                                                    ComboBox cmb = (ComboBox)ctr;
                                                                    try
                                                                    {
                                                                        // Positive is stored as 1 and Negative as -1. Any
                                                                        // other text stores the selected item's own text
                                                                        // instead.
                                                                        if (Operators.CompareString(cmb.Text, "Positive", false) == 0)
                                                                        {
                                                                            System.Data.DataRow TestRow = this.TestRow;
                                                                            object[] Arguments = new object[] { Operators.AddObject("_", cmb.Tag), "1" };
                                                                            // LateSet on Item calls the DataRow indexer, setting
                                                                            // the column named by the first argument to the
                                                                            // second.
                                                                            NewLateBinding.LateSet(TestRow, null, "Item", Arguments, null, null);
                                                                        }
                                                                        else if (Operators.CompareString(cmb.Text, "Negative", false) == 0)
                                                                        {
                                                                            System.Data.DataRow TestRow = this.TestRow;
                                                                            object[] Arguments = new object[] { Operators.AddObject("_", cmb.Tag), "-1" };
                                                                            NewLateBinding.LateSet(TestRow, null, "Item", Arguments, null, null);
                                                                        }
                                                                        else
                                                                        {
                                                                            System.Data.DataRow TestRow = this.TestRow;
                                                                            object[] Arguments = new object[] { Operators.AddObject("_", cmb.Tag), cmb.SelectedItem.ToString() };
                                                                            NewLateBinding.LateSet(TestRow, null, "Item", Arguments, null, null);
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        // With nothing selected, SelectedItem is null and
                                                                        // ToString throws, so the field is stored empty
                                                                        // instead.
                                                                        ProjectData.SetProjectError(ex);
                                                                        System.Data.DataRow TestRow = this.TestRow;
                                                                        object[] Arguments = new object[] { Operators.AddObject("_", cmb.Tag), string.Empty };
                                                                        NewLateBinding.LateSet(TestRow, null, "Item", Arguments, null, null);
                                                                        ProjectData.ClearProjectError();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        finally
                                                        {
                                                            if (enumerator6 is IDisposable disposable6) disposable6.Dispose();
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        ProjectData.SetProjectError(ex);
                                                        ProjectData.ClearProjectError();
                                                    }
                                                }
                                            }
                                            finally
                                            {
                                                if (enumerator5 is IDisposable disposable5) disposable5.Dispose();
                                            }
                                        }
                                    }
                                }
                                finally
                                {
                                    if (enumerator3 is IDisposable disposable3) disposable3.Dispose();
                                }
                            }
                        }
                        finally
                        {
                            if (enumerator2 is IDisposable disposable2) disposable2.Dispose();
                        }
                    }
                }
                finally
                {
                    if (enumerator is IDisposable disposable) disposable.Dispose();
                }
                // The pickers are joined as short date, a space and short time. The closing
                // handler later compares the pickers against this global value, and the symptom
                // steps below file their rows under it, so it must be set first.
                GlobModl.TestDateTime = DatePicker.Value.ToShortDateString() + " " + TimePicker.Value.ToShortTimeString();
                TestRow["Date"] = GlobModl.TestDateTime;
                try
                {
                    // The tests file is named after ID. As with Patients.xml, a missing file is
                    // ignored, and dsTests is then written out including any columns added during
                    // the walk.
                    FileSystem.Kill(GlobModl.TempDir + @"\" + ID + ".xml");
                }
                catch (Exception ex2)
                {
                    ProjectData.SetProjectError(ex2);
                    ProjectData.ClearProjectError();
                }
                dsTests.WriteXml(GlobModl.TempDir + @"\" + ID + ".xml");
                // Symptom notes are saved only when SymptomsUse is set; otherwise the symptoms
                // file is left untouched.
                if (GlobModl.SymptomsUse)
                {
                    try
                    {
                        FileSystem.Kill(GlobModl.TempDir + @"\" + ID + "S.xml");
                    }
                    catch (Exception ex3)
                    {
                        ProjectData.SetProjectError(ex3);
                        ProjectData.ClearProjectError();
                    }
                    // A fresh table from frmFastTest is filled first from the grid, then with the
                    // stored rows of other dates.
                    SymptomsTable = My.MyProject.Forms.frmFastTest.CreateSymptomsTable();
                    int loopTo = DataGridView1.RowCount - 1;
                    for (int i = 0; i <= loopTo; i++)
                    {
                        // Each grid row is stamped with the current test date before the check, so
                        // the grid's notes are filed under this test.
                        DataGridView1.Rows[i].Cells["Date"].Value = GlobModl.TestDateTime;
                        if (Operators.ConditionalCompareObjectEqual(DataGridView1.Rows[i].Cells["Date"].Value, GlobModl.TestDateTime, false))
                        {
                            System.Data.DataRow SymptRow = SymptomsTable.NewRow();
                            SymptRow["Date"] = GlobModl.TestDateTime;
                            // F1 and F2 pass through frmMain.Encrypt with frmFastTest's Name and
                            // "S" before being stored. Rows copied from dsSymptoms below are taken
                            // in their stored form and are not encrypted again.
                            SymptRow["F1"] = My.MyProject.Forms.frmMain.Encrypt(Conversions.ToString(DataGridView1.Rows[i].Cells["F1"].Value), My.MyProject.Forms.frmFastTest.Name, "S");
                            SymptRow["F2"] = My.MyProject.Forms.frmMain.Encrypt(Conversions.ToString(DataGridView1.Rows[i].Cells["F2"].Value), My.MyProject.Forms.frmFastTest.Name, "S");
                            SymptomsTable.Rows.Add(SymptRow);
                        }
                    }
                    try
                    {
                        enumerator4 = dsSymptoms.Tables[0].Rows.GetEnumerator();
                        while (enumerator4.MoveNext())
                        {
                            System.Data.DataRow row = (System.Data.DataRow)enumerator4.Current;
                            // Rows already stored under this test's date are dropped, because the
                            // grid rows added above replace them. Rows of other dates are copied
                            // unchanged.
                            if (Operators.CompareString(row["Date"].ToString(), GlobModl.TestDateTime, false) != 0)
                            {
                                var SymptRow = SymptomsTable.NewRow();
                                SymptRow["Date"] = RuntimeHelpers.GetObjectValue(row["Date"]);
                                SymptRow["F1"] = RuntimeHelpers.GetObjectValue(row["F1"]);
                                SymptRow["F2"] = RuntimeHelpers.GetObjectValue(row["F2"]);
                                SymptomsTable.Rows.Add(SymptRow);
                            }
                        }
                    }
                    finally
                    {
                        if (enumerator4 is IDisposable disposable4) disposable4.Dispose();
                    }
                    SymptomsTable.WriteXml(GlobModl.TempDir + @"\" + ID + "S.xml");
                    // dsSymptoms is reloaded from the file just written, so the next save starts
                    // from what is on disk.
                    dsSymptoms = new DataSet();
                    dsSymptoms.ReadXml(GlobModl.TempDir + @"\" + ID + "S.xml");
                }
                // Reached only if no exception escaped to the outer catch. A failure there leaves
                // SetUpdated set, so the closing handler still treats the test as changed.
                SetUpdated = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // This catch covers the control walk, the tests file and the symptoms file; the
                // patient stage reports its own errors above.
                MessageBox.Show("Test data could not be saved: " + ex.Message, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }

    }
}
