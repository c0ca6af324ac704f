using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MTA.My;

namespace MTA
{
    // frmFastTest's row lookups, the save of a patient's test or of a user's disorder, the account
    // panel and the handlers the designers and the rows attach.
    public partial class frmFastTest : System.Windows.Forms.Form
    {
        /// <summary>
        /// Finds the control of this name anywhere below the parent (depth first), or returns
        /// Nothing when there is none.
        /// </summary>
        public Control getControlByName(ref object parent, string name)
        {
            foreach (Control ctl in ((Control)parent).Controls)
            {
                if (ctl.Name == name)
                    return ctl;
                object child = ctl;
                Control found = getControlByName(ref child, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// A numeric value is compared with the Min and Max Range boxes of its row: below the
        /// minimum is PowderBlue, above the maximum LightPink, else White (an empty range box sets
        /// no limit). Any other value is judged by the procedure's reference ranges for this
        /// patient, as the main window's tests grid does. Blank or unreadable values are White.
        /// </summary>
        private Color DefineColorByValue(string rowIndex, string text)
        {
            try
            {
                if (text.Trim() == "")
                    return Color.White;
                object panel = Panel1;
                object row = getControlByName(ref panel, "pn" + rowIndex);
                Control min = getControlByName(ref row, "txtMin" + rowIndex);
                Control max = getControlByName(ref row, "txtMax" + rowIndex);
                if (min != null && Information.IsNumeric(text))
                {
                    double val = Conversions.ToDouble(text);
                    if (min.Text.Trim() != "" && val < Conversions.ToDouble(min.Text))
                        return Color.PowderBlue;
                    if (max.Text.Trim() != "" && val > Conversions.ToDouble(max.Text))
                        return Color.LightPink;
                    return Color.White;
                }

                Control box = getControlByName(ref row, "cmb" + rowIndex);
                DateTime dob = DateTime.Today;
                string sex = string.Empty;
                string smoker = string.Empty;
                try
                {
                    sex = PatientRow["Sex"].ToString();
                    smoker = PatientRow["Smoker"].ToString();
                    dob = Conversions.ToDate(PatientRow["DOB"].ToString());
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                int lc = MyProject.Forms.frmMain.ParameterValueState(Conversions.ToString(box.Tag), text, dob, sex, smoker);
                if (lc < 0)
                    return Color.PowderBlue;
                if (lc > 0)
                    return Color.LightPink;
                return Color.White;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return Color.White;
            }
        }

        /// <summary>
        /// Hides every control of a row but its number, prompt, procedure combo and select button.
        /// ComboBox_ValueChanged shows again the ones the chosen procedure needs.
        /// </summary>
        private void HidePanelControls(Control panel)
        {
            string i = Strings.Mid(panel.Name, 3);
            foreach (Control ctl in panel.Controls)
            {
                if (ctl.Name != "lblN" + i && ctl.Name != "lblP" + i && ctl.Name != "cb" + i && ctl.Name != "bP" + i)
                    ctl.Visible = false;
            }
        }

        /// <summary>
        /// The shown value control of a row: its Tag is the procedure ID. Returns Nothing when the
        /// row shows none (no procedure, or the row was cleared).
        /// </summary>
        private Control RowValueControl(Control row)
        {
            string i = Strings.Mid(row.Name, 3);
            foreach (Control ctl in row.Controls)
            {
                if (ctl.Visible && ctl.Tag != null && (ctl.Name == "txt" + i || ctl.Name == "chb" + i || ctl.Name == "cmb" + i || ctl.Name == "txtIT" + i))
                    return ctl;
            }
            return null;
        }

        /// <summary>
        /// The value of a row as the test files keep it: value|units|min|max for a measured value,
        /// "1"/"-1" for Positive/Negative (a check box ticked or not: the tests grid reads any
        /// other value of a Boolean as Positive), else the text.
        /// </summary>
        private string RowValue(Control row, Control box)
        {
            string i = Strings.Mid(row.Name, 3);
            object r = row;
            if (box.Name == "txt" + i)
            {
                if (box.Text.Trim() == "")
                    return string.Empty;
                return box.Text.Trim() + "|" + getControlByName(ref r, "msrcbx" + i).Text + "|" + getControlByName(ref r, "txtMin" + i).Text + "|" + getControlByName(ref r, "txtMax" + i).Text;
            }
            if (box is CheckBox)
                return ((CheckBox)box).Checked ? "1" : "-1";
            if (box is ComboBox && box.Text == "Positive")
                return "1";
            if (box is ComboBox && box.Text == "Negative")
                return "-1";
            return box.Text;
        }

        /// <summary>
        /// Saves the form. For a patient, the rows go into the test row, the test file ID.xml is
        /// rewritten whole, and with symptoms in use ID S.xml is rebuilt as frmTest does. For a
        /// disorder, see SaveDisorder. Errors are reported; on success SetUpdated goes back to
        /// false and the test is no longer new (a later Save rewrites it).
        /// </summary>
        public void Save()
        {
            try
            {
                if (Disorder)
                {
                    SaveDisorder();
                    DisorderUpdated = true;
                    SetUpdated = false;
                    return;
                }

                // The rows hold every value of a listed procedure, so those values are emptied
                // first: a row cleared or switched to another procedure drops its old value.
                object form = this;
                ComboBox listed = (ComboBox)getControlByName(ref form, "cb0");
                foreach (DataRow procedure in dsXML.Tables[0].Rows)
                {
                    string column = "_" + procedure["ID"].ToString().Trim();
                    if (dsTests.Tables[0].Columns.Contains(column) && TestRow[column].ToString() != "" && listed.Items.Contains(MyProject.Forms.frmMain.Decrypt(procedure[5].ToString(), GlobModl.CryptPassword, "1").Trim()))
                        TestRow[column] = string.Empty;
                }
                foreach (Control row in Panel1.Controls)
                {
                    Control box = RowValueControl(row);
                    if (box != null)
                    {
                        if (!dsTests.Tables[0].Columns.Contains("_" + box.Tag.ToString().Trim()))
                            dsTests.Tables[0].Columns.Add("_" + box.Tag.ToString().Trim(), Type.GetType("System.String"));
                        TestRow["_" + box.Tag.ToString().Trim()] = RowValue(row, box);
                    }
                }
                TestRow["Date"] = GlobModl.TestDateTime;
                WriteTempFile(dsTests, ID + ".xml");

                if (GlobModl.SymptomsUse)
                {
                    // Grid rows first, stamped with this test's date and encrypted; then the other
                    // dates' rows as they are stored.
                    SymptomsTable = CreateSymptomsTable();
                    for (int r = 0; r <= DataGridView1.RowCount - 1; r++)
                    {
                        DataRow symptom = SymptomsTable.NewRow();
                        symptom["Date"] = GlobModl.TestDateTime;
                        symptom["F1"] = MyProject.Forms.frmMain.Encrypt(Conversions.ToString(DataGridView1.Rows[r].Cells["F1"].Value), Name, "S");
                        symptom["F2"] = MyProject.Forms.frmMain.Encrypt(Conversions.ToString(DataGridView1.Rows[r].Cells["F2"].Value), Name, "S");
                        SymptomsTable.Rows.Add(symptom);
                    }
                    foreach (DataRow stored in dsSymptoms.Tables[0].Rows)
                    {
                        if (stored["Date"].ToString() != GlobModl.TestDateTime)
                        {
                            DataRow symptom = SymptomsTable.NewRow();
                            symptom["Date"] = stored["Date"];
                            symptom["F1"] = stored["F1"];
                            symptom["F2"] = stored["F2"];
                            SymptomsTable.Rows.Add(symptom);
                        }
                    }
                    try
                    {
                        FileSystem.Kill(GlobModl.TempDir + "\\" + ID + "S.xml");
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    SymptomsTable.WriteXml(GlobModl.TempDir + "\\" + ID + "S.xml");
                    dsSymptoms = new DataSet();
                    dsSymptoms.ReadXml(GlobModl.TempDir + "\\" + ID + "S.xml");
                }
                SetUpdated = false;
                AddNew = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("Test data could not be saved: " + ex.Message, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Writes the user's disorder as the form's Load and the analysis read it back: MTA102.dat
        /// holds its title, description, ICD-9, ICD-10 and link (F1, F3 and F5 with the reversed
        /// password), MTA103.dat one row per test (F1 the procedure ID, F2 its name, F4 the
        /// expected result: Low, High, Normal, Positive, Negative or the value, F6 the comment),
        /// MTA104.dat its symptoms (F1 the symptom ID, F2 its name). Each text is
        /// encrypted with the disorder ID. A new disorder takes the next free "nX" ID; files
        /// missing yet are made with the columns of MTA002/MTA003.
        /// </summary>
        private void SaveDisorder()
        {
            DataSet disorders = ReadUserData("MTA102.dat", "MTA002.dat");
            DataTable table = disorders.Tables[0];
            if (ID.Trim() == "")
            {
                int last = 0;
                foreach (DataRow row in table.Rows)
                {
                    string num = Strings.Replace(row["F0"].ToString(), "X", "");
                    if (Information.IsNumeric(num) && Conversions.ToInteger(num) > last)
                        last = Conversions.ToInteger(num);
                }
                ID = Conversions.ToString(last + 1) + "X";
            }
            DataRow disorder = null;
            foreach (DataRow row in table.Rows)
            {
                if (row["F0"].ToString() == ID)
                    disorder = row;
            }
            if (disorder == null)
            {
                disorder = table.NewRow();
                disorder["F0"] = ID;
                table.Rows.Add(disorder);
            }
            string reversed = Strings.StrReverse(GlobModl.CryptPassword);
            disorder["F1"] = MyProject.Forms.frmMain.Encrypt(txbxTitle.Text.Trim(), reversed, ID);
            disorder["F2"] = MyProject.Forms.frmMain.Encrypt(txbxDescription.Text, GlobModl.CryptPassword, ID);
            disorder["F3"] = MyProject.Forms.frmMain.Encrypt(txbxICD9.Text.Trim(), reversed, ID);
            disorder["F4"] = MyProject.Forms.frmMain.Encrypt(txbxICD10.Text.Trim(), GlobModl.CryptPassword, ID);
            disorder["F5"] = MyProject.Forms.frmMain.Encrypt(txbxLink.Text.Trim(), reversed, ID);
            WriteTempFile(disorders, "MTA102.dat");

            DataSet tests = ReadUserData("MTA103.dat", "MTA003.dat");
            RemoveDisorderRows(tests.Tables[0]);
            foreach (Control row in Panel1.Controls)
            {
                Control box = RowValueControl(row);
                string i = Strings.Mid(row.Name, 3);
                string value = box == null ? "" : RowValue(row, box);
                if (value == "")
                    continue;
                string level = value;
                object r = row;
                if (box.Name == "txt" + i)
                {
                    Color col = DefineColorByValue(i, box.Text);
                    level = col == Color.PowderBlue ? "Low" : (col == Color.LightPink ? "High" : "Normal");
                }
                else if (value == "1")
                    level = "Positive";
                else if (value == "-1")
                    level = "Negative";
                string comment = string.Empty;
                Control pbc = getControlByName(ref r, "pbc" + i);
                if (pbc != null && Strings.InStr(pbc.Text, box.Tag.ToString().Trim() + "|") == 1)
                    comment = Strings.Mid(pbc.Text, Strings.InStr(pbc.Text, "|") + 1);
                object cb = row;
                DataRow test = tests.Tables[0].NewRow();
                test["F0"] = ID;
                test["F1"] = box.Tag.ToString().Trim();
                test["F2"] = MyProject.Forms.frmMain.Encrypt(getControlByName(ref cb, "cb" + i).Text.Trim(), GlobModl.CryptPassword, ID);
                test["F3"] = string.Empty;
                test["F4"] = MyProject.Forms.frmMain.Encrypt(level, GlobModl.CryptPassword, ID);
                test["F5"] = string.Empty;
                test["F6"] = MyProject.Forms.frmMain.Encrypt(comment, GlobModl.CryptPassword, ID);
                tests.Tables[0].Rows.Add(test);
            }
            WriteTempFile(tests, "MTA103.dat");

            if (GlobModl.SymptomsUse)
            {
                DataSet symptoms = ReadUserData("MTA104.dat", "MTA004.dat");
                RemoveDisorderRows(symptoms.Tables[0]);
                for (int s = 0; s <= DataGridView1.RowCount - 1; s++)
                {
                    DataRow symptom = symptoms.Tables[0].NewRow();
                    symptom["F0"] = ID;
                    symptom["F1"] = Conversions.ToString(DataGridView1.Rows[s].Cells["F1"].Value);
                    symptom["F2"] = MyProject.Forms.frmMain.Encrypt(Conversions.ToString(DataGridView1.Rows[s].Cells["F2"].Value), GlobModl.CryptPassword, "1");
                    symptoms.Tables[0].Rows.Add(symptom);
                }
                WriteTempFile(symptoms, "MTA104.dat");
            }
            AddNew = false;
            Text = "Edit " + txbxTitle.Text + " Disorder";
        }

        // A user data file of TempDir, or, while it is missing, an empty one with the columns of
        // the shipped file it extends (F0 to F6 at least).
        private DataSet ReadUserData(string file, string template)
        {
            DataSet ds = new DataSet();
            try
            {
                ds.ReadXml(GlobModl.TempDir + "\\" + file);
                if (ds.Tables.Count > 0)
                    return ds;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            DataSet shipped = new DataSet();
            shipped.ReadXml(GlobModl.TempDir + "\\" + template);
            ds = new DataSet(shipped.DataSetName);
            ds.Tables.Add(shipped.Tables[0].Clone());
            for (int f = 0; f <= 6; f++)
            {
                if (!ds.Tables[0].Columns.Contains("F" + f))
                    ds.Tables[0].Columns.Add("F" + f, Type.GetType("System.String"));
            }
            return ds;
        }

        // Writes a file of TempDir whole (the old one is deleted first).
        private void WriteTempFile(DataSet ds, string file)
        {
            try
            {
                FileSystem.Kill(GlobModl.TempDir + "\\" + file);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            ds.WriteXml(GlobModl.TempDir + "\\" + file);
        }

        private void RemoveDisorderRows(DataTable table)
        {
            for (int r = table.Rows.Count - 1; r >= 0; r--)
            {
                if (table.Rows[r]["F0"].ToString() == ID)
                    table.Rows.RemoveAt(r);
            }
        }

        /// <summary>
        /// Fills the account panel from the account the settings hold, and its status from the
        /// copy's licence state.
        /// </summary>
        private void ShowUserCredentials()
        {
            ShowUserCredentials(lblUserName, lblUserNameBig, lblUserInitial, lblUserInitialBig, lblUserEmail, lblStatus);
        }

        // The main window's account panel has the same labels.
        internal static void ShowUserCredentials(Label lblUserName, Label lblUserNameBig, Label lblUserInitial, Label lblUserInitialBig, Label lblUserEmail, Label lblStatus)
        {
            try
            {
                string user = GlobModl.UserAccountUserName.Trim();
                string initial = Strings.UCase(Strings.Left(user, 1));
                lblUserName.Text = user;
                lblUserNameBig.Text = user;
                lblUserInitial.Text = initial;
                lblUserInitialBig.Text = initial;
                lblUserEmail.Text = GlobModl.UserAccountEmailAddress;
                lblStatus.Text = GlobModl.bConsoleApp ? (GlobModl.bConsoleAppExprd ? "Demo" : "Evaluation") + " version" : "Licensed";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// A range box, check box or value combo changed: the test is changed, and the row is
        /// coloured again (a range box recolours the row's value box).
        /// </summary>
        private void Box_ValueChanged(object sender, EventArgs e)
        {
            SetUpdated = true;
            try
            {
                Control box = (Control)sender;
                string rowIndex = Strings.Mid(box.Parent.Name, 3);
                if (sender is CheckBox)
                    box.BackColor = ((CheckBox)sender).Checked ? Color.LightPink : Color.Transparent;
                else if (sender is ComboBox)
                    box.BackColor = DefineColorByValue(rowIndex, Conversions.ToString(((ComboBox)sender).SelectedItem));
                else if (sender is NumericBox)
                {
                    object row = box.Parent;
                    Control value = getControlByName(ref row, "txt" + rowIndex);
                    if (value != null)
                        value.BackColor = DefineColorByValue(rowIndex, value.Text);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The Reference Ranges button of a row opens the procedure's ranges (its Tag is the SID
        /// with underscores); when they changed, the row is built again with the new range and unit.
        /// </summary>
        private void btnClick(object sender, EventArgs e)
        {
            if (GlobModl.bConsoleAppExprd & GlobModl.bConsoleApp)
            {
                frmRegister fo = new frmRegister();
                fo.ShowDialog();
                return;
            }
            try
            {
                Button btn = (Button)sender;
                frmReferenceRanges tst = new frmReferenceRanges();
                tst.SID = Strings.Replace(Conversions.ToString(btn.Tag), "_", ".");
                tst.ShowDialog();
                if (tst.Changed)
                {
                    object row = btn.Parent;
                    ComboBox_ValueChanged(getControlByName(ref row, "cb" + Strings.Mid(btn.Parent.Name, 3)), e);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The comment icon of a disorder's test: frmSpecialComment edits the "ID|comment" text
        /// the icon keeps (a comment left from another procedure of the row is not offered).
        /// </summary>
        private void imgCommentClick(object sender, EventArgs e)
        {
            try
            {
                PictureBox pb = (PictureBox)sender;
                Control box = RowValueControl(pb.Parent);
                object row = pb.Parent;
                string id = box == null ? "" : box.Tag.ToString().Trim();
                frmSpecialComment frm = new frmSpecialComment();
                frm.Title = getControlByName(ref row, "cb" + Strings.Mid(pb.Parent.Name, 3)).Text;
                frm.Disorder = txbxTitle.Text;
                frm.Comment = Strings.InStr(pb.Text, id + "|") == 1 ? pb.Text : id + "|";
                frm.ShowDialog();
                pb.Text = frm.Comment;
                SetUpdated = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The delete icon of a row empties its procedure, which hides the row's controls.
        /// </summary>
        private void imgDeleteClick(object sender, EventArgs e)
        {
            try
            {
                Control row = ((Control)sender).Parent;
                object r = row;
                ComboBox cb = (ComboBox)getControlByName(ref r, "cb" + Strings.Mid(row.Name, 3));
                cb.SelectedIndex = -1;
                cb.Text = "";
                HidePanelControls(row);
                SetUpdated = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void txtbox_Changed(object sender, EventArgs e)
        {
            SetUpdated = true;
            txtbox_Leave(sender, e);
        }

        private void txtbox_Leave(object sender, EventArgs e)
        {
            try
            {
                NumericBox box = (NumericBox)sender;
                box.BackColor = DefineColorByValue(Strings.Mid(box.Parent.Name, 3), box.Text);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Text typed or set in a procedure combo selects the item it names (any case), so the row
        /// is built as when the item is picked; an emptied combo drops its selection, which hides
        /// the row and changes the test. Other text leaves the row as it is.
        /// </summary>
        private void ComboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cmb = (ComboBox)sender;
                int found = cmb.FindStringExact(cmb.Text.Trim());
                if (found != cmb.SelectedIndex && (found >= 0 || cmb.Text.Trim() == ""))
                {
                    // A procedure taken out of its row changes the test.
                    if (found < 0)
                        SetUpdated = true;
                    cmb.SelectedIndex = found;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void cbxMouseHover(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            pnlMouseHover(cmb.Parent, e);
            ToolTip1.SetToolTip(cmb, cmb.Text);
        }

        private void cbxMouseLeave(object sender, EventArgs e)
        {
            ToolTip1.Hide((Control)sender);
        }

        /// <summary>
        /// The procedure select button (▲) shows on the row under the mouse only.
        /// </summary>
        private void pnlMouseHover(object sender, EventArgs e)
        {
            foreach (Control row in Panel1.Controls)
            {
                object r = row;
                Control bp = getControlByName(ref r, "bP" + Strings.Mid(row.Name, 3));
                if (bp != null)
                    bp.Visible = ReferenceEquals(row, sender);
            }
        }

        private bool rowsAddedRaised;

        /// <summary>
        /// The navigator's Add adds a row to the symptoms' data source; the grid's RowsAdded then
        /// opens the symptom picker. Mono's grid raises no RowsAdded for such rows, so where it was
        /// not raised the picker is opened here for the new (last) row.
        /// </summary>
        private void BindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (!rowsAddedRaised && DataGridView1.RowCount > 0)
            {
                SymptomJustAdded = false;
                SymptomsJustAdded = false;
                DataGridView1_RowsAdded(DataGridView1, new DataGridViewRowsAddedEventArgs(DataGridView1.RowCount - 1, 1));
            }
            rowsAddedRaised = false;
        }

        private void txbxNewDisorder_TextChanged(object sender, EventArgs e)
        {
            SetUpdated = true;
        }

        private void frmFastTest_GotFocus(object sender, EventArgs e)
        {
            // As on Load: the main window's start button stays under this form.
            try
            {
                MyProject.Forms.frmMain.tip.TopMost = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        // The File menu (shown in the DDxHub single-patient window) does this form's own jobs.
        private void mnItSaveData_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void mnItAdd_Click(object sender, EventArgs e)
        {
            btnClear_Click(sender, e);
        }

        private void mnItEdit_Click(object sender, EventArgs e)
        {
            btnPatient_Click(sender, e);
        }

        private void ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            btnReport_Click(sender, e);
        }

        private void mnItAnalyze_Click(object sender, EventArgs e)
        {
            btnAnalyze_Click(sender, e);
        }

        private void mnItExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AllDisordersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnDisorders_Click(sender, e);
        }

        // The reserve copies, the settings and the help are the main window's, as its menus do them.
        private void mnItSaveReserve_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmMain.mnItSaveReserve_Click(sender, e);
        }

        private void mnItRestoreReserve_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmMain.mnItRestoreReserve_Click(sender, e);
        }

        private void TestEditFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmMain.TestEditFormToolStripMenuItem_Click(sender, e);
        }

        private void AnalyzeReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmMain.AnalyzeReportToolStripMenuItem_Click(sender, e);
        }

        private void LaboratorySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmMain.LaboratorySettingsToolStripMenuItem_Click(sender, e);
        }

        private void ApplyDefaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmMain.ApplyDefaultSettingsToolStripMenuItem_Click(sender, e);
        }

        private void mnItHelp_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmMain.mnItHelp_Click(sender, e);
        }

        private void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmMain.ToolStripMenuItem5_Click(sender, e);
        }

        private void DemoMenuItem4_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmMain.DemoMenuItem4_Click(sender, e);
        }

        // The account panel. Licensing, subscription and the account live with the vendor: their
        // links go to the registration dialog and the vendor's site.
        private void ptbxSubscription_Click(object sender, EventArgs e)
        {
            lblOrder_Click(sender, e);
        }

        private void lblOrder_Click(object sender, EventArgs e)
        {
            frmRegister register = new frmRegister();
            register.ShowDialog();
        }

        private void Label44_Click(object sender, EventArgs e)
        {
            mnItWeb_Click(sender, e);
        }

        /// <summary>
        /// The user's name, initial or arrow opens or closes the account panel below them.
        /// </summary>
        private void PictureBox1_Click(object sender, EventArgs e)
        {
            pnlAccount.Location = new Point(pnlUserLogo.Right - pnlAccount.Width, pnlUserLogo.Bottom);
            pnlAccount.Visible = !pnlAccount.Visible;
            if (pnlAccount.Visible)
            {
                pnlAccount.BringToFront();
                pnlAccount.Focus();
            }
        }

        private void PictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pcbxUserArrow.Image = MTA.My.Resources.Resources.a2;
        }

        private void PictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pcbxUserArrow.Image = MTA.My.Resources.Resources.a1;
        }

        private void pnlAccount_LostFocus(object sender, EventArgs e)
        {
            pnlAccount.Visible = false;
        }

    }
}
