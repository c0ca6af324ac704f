/*
 * Builds the form for editing one set of test results when it loads, either for a patient
 * (Disorder false) or for the tests that define a disorder (Disorder true). It lays out a bottom
 * toolbar of XPButton controls, then 40 row panels in Panel1, each with a procedure combo box
 * filled from the procedure list in MTA000.dat. Next it reads the test XML into dsTests, makes
 * sure a "_" + procedure column exists, and finds or creates TestRow, after which PopulateTestRow
 * fills the screen from it. When GlobModl.SymptomsUse is set it also rebuilds GlobModl.tblSymptoms
 * and binds a copy of SymptomsTable to DataGridView1.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    public partial class frmFastTest : Form
    {
        /// <summary>
        /// Runs as the form's Load handler, so Disorder, AddNew and the GlobModl flags it branches
        /// on must be set before the form is shown.
        /// </summary>
        private void frmFastTest_Load(object sender, EventArgs e)
        {
            // Everything sits in one try, so a failed file read anywhere skips the remaining steps
            // and ends in the catch at the bottom.
            try
            {
                // With symptoms in use the form can be resized; otherwise it is fixed at 646
                // pixels wide, and the right-anchored Report and Analyze buttons below take their
                // x positions from that width.
                if (GlobModl.SymptomsUse)
                    FormBorderStyle = FormBorderStyle.Sizable;
                else
                {
                    FormBorderStyle = FormBorderStyle.Fixed3D;
                    Width = 646;
                }
                // The main form's progress bar stays visible during loading and is refreshed
                // between slow steps, because the whole load runs on the UI thread and nothing
                // else repaints until it returns.
                MTA.My.MyProject.Forms.frmMain.prgTestOpen.Visible = true;
                MTA.My.MyProject.Forms.frmMain.prgTestOpen.Refresh();
                MTA.My.MyProject.Forms.frmMain.tip.TopMost = false;
                // Each toolbar button sits 82 pixels above the bottom edge, measured from the
                // height at this moment, and its bottom anchor keeps it there when the form
                // resizes.
                btnSave = new XPButton();
                btnClear = new XPButton();
                btnPatient = new XPButton();
                btnSwitch = new XPButton();
                btnDisorders = new XPButton();
                btnReport = new XPButton();
                btnAnalyze = new XPButton();
                btnSave.BackColor = SystemColors.Window;
                // Interaction.IIf picks the tip suffix: with Disorder true the tip reads "Save
                // Disorder", otherwise "Save Test".
                btnSave.ButtonTipText = Conversions.ToString(Operators.AddObject("Save ", Interaction.IIf(Disorder, "Disorder", "Test")));
                btnSave.DialogResult = DialogResult.None;
                btnSave.Font = new Font("Arial", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
                btnSave.Image = MTA.My.MyProject.Forms.frmMain.ImageList1.Images[1];
                btnSave.ImageAlign = XPButton.ImageAligns.Left;
                // Left-anchored buttons step along 60 pixels apart (x 20, 80, 140, 200), with a
                // wider gap before btnDisorders at x 300.
                btnSave.Location = new Point(20, Height - 82);
                btnSave.Name = "btnSave";
                btnSave.Size = new Size(50, 40);
                btnSave.TabIndex = 2;
                btnSave.Text = "";
                btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                btnSave.Enabled = true;
                btnClear.BackColor = SystemColors.Window;
                // Gives "Clear Disorder's Tests" in disorder mode and "Clear Test" otherwise.
                btnClear.ButtonTipText = Conversions.ToString(Operators.AddObject("Clear ", Interaction.IIf(Disorder, "Disorder's Tests", "Test")));
                btnClear.DialogResult = DialogResult.None;
                btnClear.Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                btnClear.Image = MTA.My.MyProject.Forms.frmMain.ImageList1.Images[7];
                btnClear.ImageAlign = XPButton.ImageAligns.Left;
                btnClear.Location = new Point(80, Height - 82);
                btnClear.Name = "btnClear";
                btnClear.Size = new Size(50, 40);
                btnClear.TabIndex = 2;
                btnClear.Text = "";
                btnClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                btnClear.Enabled = true;
                btnPatient.BackColor = SystemColors.Window;
                btnPatient.ButtonTipText = "Sex, DOB, Names";
                btnPatient.DialogResult = DialogResult.None;
                btnPatient.Font = new Font("Arial", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
                btnPatient.Image = MTA.My.Resources.Resources.demograph;
                btnPatient.ImageAlign = XPButton.ImageAligns.Left;
                btnPatient.Location = new Point(140, Height - 82);
                btnPatient.Name = "btnPatient";
                btnPatient.Size = new Size(50, 40);
                btnPatient.TabIndex = 2;
                btnPatient.Text = "";
                btnPatient.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                btnPatient.Enabled = true;
                btnSwitch.BackColor = SystemColors.Window;
                btnSwitch.ButtonTipText = "Switch to Multi-Patient Interface";
                btnSwitch.DialogResult = DialogResult.None;
                btnSwitch.Font = new Font("Arial", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
                btnSwitch.Image = MTA.My.Resources.Resources.@switch;
                btnSwitch.ImageAlign = XPButton.ImageAligns.Left;
                btnSwitch.Location = new Point(200, Height - 82);
                btnSwitch.Name = "btnSwitch";
                btnSwitch.Size = new Size(50, 40);
                btnSwitch.TabIndex = 2;
                btnSwitch.Text = "";
                btnSwitch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                btnSwitch.Enabled = true;
                btnDisorders.BackColor = SystemColors.Window;
                btnDisorders.ButtonTipText = "List of All Disorders";
                btnDisorders.DialogResult = DialogResult.None;
                btnDisorders.Font = new Font("Arial", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
                btnDisorders.Image = MTA.My.Resources.Resources.list;
                btnDisorders.ImageAlign = XPButton.ImageAligns.Left;
                btnDisorders.Location = new Point(300, Height - 82);
                btnDisorders.Name = "btnDisorders";
                btnDisorders.Size = new Size(50, 40);
                btnDisorders.TabIndex = 2;
                btnDisorders.Text = "";
                btnDisorders.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                btnDisorders.Enabled = true;
                btnReport.BackColor = SystemColors.Window;
                btnReport.ButtonTipText = "";
                btnReport.DialogResult = DialogResult.None;
                btnReport.Font = new Font("Arial", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
                btnReport.Image = MTA.My.MyProject.Forms.frmMain.ImageList1.Images[10];
                btnReport.ImageAlign = XPButton.ImageAligns.Left;
                // At the fixed width of 646 this puts Report at x 361 and Analyze (Width - 150) at
                // x 496, ending at x 608, so the two 112-pixel buttons sit side by side with 23
                // pixels between them.
                btnReport.Location = new Point(Width - 285, Height - 82);
                btnReport.Name = "btnReport";
                btnReport.Size = new Size(112, 40);
                btnReport.TabIndex = 2;
                btnReport.Text = "Report";
                btnReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnReport.Enabled = true;
                btnAnalyze.BackColor = SystemColors.Window;
                btnAnalyze.ButtonTipText = "";
                btnAnalyze.DialogResult = DialogResult.None;
                btnAnalyze.Font = new Font("Arial", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
                btnAnalyze.Image = MTA.My.MyProject.Forms.frmMain.ImageList1.Images[2];
                btnAnalyze.ImageAlign = XPButton.ImageAligns.Left;
                btnAnalyze.Location = new Point(Width - 150, Height - 82);
                btnAnalyze.Name = "btnAnalyze";
                btnAnalyze.Size = new Size(112, 40);
                btnAnalyze.TabIndex = 2;
                btnAnalyze.Text = "Analyze";
                btnAnalyze.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnAnalyze.Enabled = true;
                // The menu and the user logo start hidden and are shown only in the DDxHub
                // single-patient layout below.
                MenuStrip1.Visible = false;
                pnlUserLogo.Visible = false;
                // Save and Clear are added in both modes; disorder mode gets no other toolbar
                // buttons, so the other five instances stay unattached there.
                Controls.Add(btnSave);
                Controls.Add(btnClear);
                if (!Disorder)
                {
                    Controls.Add(btnPatient);
                    // Switch is offered only for single-patient use outside DDxHub; the DDxHub
                    // single-patient case gets the menu strip instead.
                    if (GlobModl.SinglePatient && !GlobModl.DDxHub)
                        Controls.Add(btnSwitch);
                    if (GlobModl.DDxHub && GlobModl.SinglePatient)
                    {
                        // Both panels move down to y 30 to clear the menu strip placed at y 2, and
                        // the logo panel is right-aligned 18 pixels in from the form's edge.
                        Panel1.Location = new Point(Panel1.Location.X, 30);
                        Panel2.Location = new Point(Panel2.Location.X, 30);
                        MenuStrip1.Visible = true;
                        pnlUserLogo.Visible = true;
                        MenuStrip1.Location = new Point(1, 2);
                        pnlUserLogo.Location = new Point(Width - pnlUserLogo.Width - 18, 2);
                        // Menu item icons come from ImagingVariables.StringImage applied to its
                        // stored image fields; Help uses a resource image instead.
                        ImagingVariables images = new ImagingVariables();
                        FileMenuItem.Image = images.StringImage(images.gifAssignFrom);
                        ToolsToolStripMenuItem.Image = images.StringImage(images.SchGif8);
                        LaboratorySettingsToolStripMenuItem.Image = images.StringImage(images.SchGif6);
                        AnalyzeReportToolStripMenuItem.Image = images.StringImage(images.SchGif5);
                        TestEditFormToolStripMenuItem.Image = images.StringImage(images.SchGif4);
                        ApplyDefaultSettingsToolStripMenuItem.Image = images.StringImage(images.SchGif3);
                        AllDisordersToolStripMenuItem.Image = images.StringImage(images.SchGif1);
                        HelpToolStripMenuItem.Image = MTA.My.Resources.Resources.qstn;
                    }
                    Controls.Add(btnDisorders);
                    Controls.Add(btnReport);
                    Controls.Add(btnAnalyze);
                }
                else
                {
                    // Height grows by the value disorderDescrPanelHeight holds on entry; the field
                    // is then overwritten with Panel0's height, which becomes the top of Panel1
                    // and Panel2.
                    Height += disorderDescrPanelHeight;
                    Panel0.Visible = true;
                    disorderDescrPanelHeight = Panel0.Height;
                    // Panel1 gains the 20 pixels that Panel2 loses from its left side, so Panel2's
                    // right edge stays where it was; checked makes an overflow throw, which the
                    // outer catch turns into closing the form.
                    Panel1.Width = checked(Panel1.Width + 20);
                    Panel1.Top = disorderDescrPanelHeight;
                    Panel2.Width = checked(Panel2.Width - 20);
                    Panel2.Top = disorderDescrPanelHeight;
                    Panel2.Left = checked(Panel2.Left + 20);
                    txbxTitle.Focus();
                }
                MTA.My.MyProject.Forms.frmMain.prgTestOpen.Refresh();
                // If MTA000.dat is missing from the temp folder or is not valid XML, ReadXml
                // throws and the form closes.
                dsXML.ReadXml(GlobModl.TempDir + "\\MTA000.dat");

                // This first combo is filled here and its items are later copied into the other 39
                // combos, so every row offers the same procedure list.
                ComboBox firstCombo = new ComboBox();
                firstCombo.Left = 21;
                firstCombo.Top = 11;
                firstCombo.Width = 250;
                firstCombo.Name = "cb0";
                firstCombo.Sorted = true;
                firstCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                firstCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
                // A procedure is listed only when its SID is non-blank and both column 5 and F9
                // come back non-blank from Decrypt; a name that repeats is added once.
                foreach (DataRow procedureRow in dsXML.Tables[0].Rows)
                {
                    if (procedureRow["SID"].ToString().Trim() != "")
                    {
                        string procedureName = MTA.My.MyProject.Forms.frmMain.Decrypt(procedureRow[5].ToString(), GlobModl.CryptPassword, "1").Trim();
                        if ((procedureName != "") & (MTA.My.MyProject.Forms.frmMain.Decrypt(procedureRow["F9"].ToString(), GlobModl.CryptPassword, "1").Trim() != ""))
                        {
                            if (!firstCombo.Items.Contains(procedureName))
                                firstCombo.Items.Add(procedureName);
                            try
                            {
                                // LastID ends as the largest numeric ID among the listed rows,
                                // e.g. IDs 7, 12 and "x" leave it at 12 if it started lower; a
                                // non-numeric ID makes ToInteger throw and that row is skipped.
                                if (LastID < Conversions.ToInteger(procedureRow["ID"].ToString().Trim()))
                                    LastID = Conversions.ToInteger(procedureRow["ID"].ToString().Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                // Only the first combo is wired here; the combos built in the loop get the same
                // four handlers as they are created.
                firstCombo.SelectedValueChanged += new EventHandler(ComboBox_ValueChanged);
                firstCombo.TextChanged += new EventHandler(ComboBox_TextChanged);
                firstCombo.MouseHover += new EventHandler(cbxMouseHover);
                firstCombo.MouseLeave += new EventHandler(cbxMouseLeave);

                // Builds 40 rows (indices 0 to 39) of 35 pixels each, stacked in Panel1 so that
                // row 39 starts at y 1365; even rows are lavender, odd rows stretch the main
                // form's top-panel background.
                for (int index = 0; index <= 39; index++)
                {
                    bool evenRow = index % 2 == 0;

                    Panel rowPanel = new Panel();
                    // Control names carry the index, e.g. the sixth row holds pn5, lblN5, lblP5,
                    // cb5 and bP5, while the number label shows index + 1, here "6.".
                    rowPanel.Name = "pn" + index;
                    rowPanel.Height = 35;
                    rowPanel.Width = checked(Panel1.Width - SystemInformation.VerticalScrollBarWidth - 12);
                    if (evenRow)
                        rowPanel.BackColor = Color.Lavender;
                    else
                    {
                        rowPanel.BackgroundImage = MTA.My.MyProject.Forms.frmMain.pnlTop.BackgroundImage;
                        rowPanel.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                    rowPanel.Left = 5;
                    rowPanel.Top = checked(rowPanel.Height * index);
                    rowPanel.MouseHover += new EventHandler(pnlMouseHover);

                    Label numberLabel = new Label();
                    numberLabel.Name = "lblN" + index;
                    numberLabel.Text = checked(index + 1) + ".";
                    numberLabel.AutoSize = true;
                    numberLabel.Left = -1;
                    numberLabel.Top = 10;
                    numberLabel.ForeColor = evenRow ? Color.Black : Color.Blue;
                    numberLabel.BackColor = Color.Transparent;
                    rowPanel.Controls.Add(numberLabel);

                    Label promptLabel = new Label();
                    promptLabel.Name = "lblP" + index;
                    promptLabel.Text = "Select Procedure:";
                    promptLabel.AutoSize = true;
                    promptLabel.Left = 5;
                    promptLabel.Top = -1;
                    promptLabel.Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    promptLabel.ForeColor = evenRow ? Color.Gray : Color.Blue;
                    promptLabel.BackColor = Color.Transparent;
                    // The "Select Procedure:" prompt shows only on the first row.
                    promptLabel.Visible = index == 0;
                    rowPanel.Controls.Add(promptLabel);

                    if (index == 0)
                        rowPanel.Controls.Add(firstCombo);
                    else
                    {
                        ComboBox combo = new ComboBox();
                        combo.Left = 21;
                        combo.Top = 11;
                        combo.Width = 250;
                        foreach (object item in firstCombo.Items)
                            combo.Items.Add(item);
                        // Sorted is set after the copy, which sorts the items already added.
                        combo.Sorted = true;
                        combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        combo.AutoCompleteSource = AutoCompleteSource.ListItems;
                        combo.Name = "cb" + index;
                        combo.SelectedValueChanged += new EventHandler(ComboBox_ValueChanged);
                        combo.TextChanged += new EventHandler(ComboBox_TextChanged);
                        combo.MouseHover += new EventHandler(cbxMouseHover);
                        combo.MouseLeave += new EventHandler(cbxMouseLeave);
                        rowPanel.Controls.Add(combo);
                    }

                    // The small up-arrow button starts hidden and sits against the right end of
                    // the combo: x 271 (21 + 250), y 13, four pixels shorter than the combo. It
                    // takes its sizes from firstCombo on every row, which works because all combos
                    // share the same left, top and width.
                    Button selectButton = new Button();
                    selectButton.Name = "bP" + index;
                    selectButton.Text = "";
                    selectButton.Height = checked(firstCombo.Height - 4);
                    selectButton.Width = 14;
                    selectButton.Left = checked(firstCombo.Left + firstCombo.Width);
                    selectButton.Top = checked(firstCombo.Top + 2);
                    selectButton.Image = MTA.My.Resources.Resources.upArwSml;
                    selectButton.ImageAlign = ContentAlignment.BottomCenter;
                    selectButton.BackColor = Color.Lavender;
                    selectButton.FlatStyle = FlatStyle.Popup;
                    selectButton.Visible = false;
                    selectButton.Click += new EventHandler(btnSelectProcedureClick);
                    rowPanel.Controls.Add(selectButton);

                    // Panel1 owns the row panel from here on, and refreshing the progress bar on
                    // each row keeps it painted across the 40 iterations.
                    Panel1.Controls.Add(rowPanel);
                    MTA.My.MyProject.Forms.frmMain.prgTestOpen.Refresh();
                }
                Refresh();

                if (Disorder)
                {
                    // In disorder mode the test table comes from a numbered test file, both for a
                    // new disorder and for an existing one; only an existing disorder also loads
                    // stored values into TestRow.
                    if (AddNew)
                    {
                        Text = "Insert New Disorder";
                        // Tries 0.xml through 255.xml and stops at the first file that reads,
                        // skipping failed reads; if none reads, Tables[0] throws and the form
                        // closes.
                        for (int fileIndex = 0; fileIndex <= 255; fileIndex++)
                        {
                            try
                            {
                                dsTests.ReadXml(GlobModl.TempDir + "\\" + fileIndex + ".xml");
                                break;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // The new row takes its Date from GlobModl.TestDateTime but is not added
                        // to dsTests, so it exists only as TestRow.
                        DataRow newRow = dsTests.Tables[0].NewRow();
                        newRow[0] = GlobModl.TestDateTime;
                        TestRow = newRow;
                    }
                    else
                    {
                        // Looks up the row whose F0 equals ID in MTA102.dat; F1, F3 and F5 go
                        // through Decrypt with the reversed password, F2 and F4 with the password
                        // as it is, each with ID as the third argument. With no match the text
                        // boxes keep their contents.
                        DataSet disorders = new DataSet();
                        disorders.ReadXml(GlobModl.TempDir + "\\MTA102.dat");
                        foreach (DataRow disorderRow in disorders.Tables[0].Rows)
                        {
                            if (disorderRow["F0"].ToString() == ID)
                            {
                                txbxTitle.Text = MTA.My.MyProject.Forms.frmMain.Decrypt(disorderRow["F1"].ToString(), Strings.StrReverse(GlobModl.CryptPassword), ID);
                                txbxDescription.Text = MTA.My.MyProject.Forms.frmMain.Decrypt(disorderRow["F2"].ToString(), GlobModl.CryptPassword, ID);
                                txbxICD9.Text = MTA.My.MyProject.Forms.frmMain.Decrypt(disorderRow["F3"].ToString(), Strings.StrReverse(GlobModl.CryptPassword), ID);
                                txbxICD10.Text = MTA.My.MyProject.Forms.frmMain.Decrypt(disorderRow["F4"].ToString(), GlobModl.CryptPassword, ID);
                                txbxLink.Text = MTA.My.MyProject.Forms.frmMain.Decrypt(disorderRow["F5"].ToString(), Strings.StrReverse(GlobModl.CryptPassword), ID);
                                break;
                            }
                        }
                        // Built from the title just loaded; if the title box is empty the caption
                        // reads "Edit  Disorder" with two spaces.
                        Text = "Edit " + txbxTitle.Text + " Disorder";
                        for (int fileIndex = 0; fileIndex <= 255; fileIndex++)
                        {
                            try
                            {
                                dsTests.ReadXml(GlobModl.TempDir + "\\" + fileIndex + ".xml");
                                break;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        DataRow newRow = dsTests.Tables[0].NewRow();
                        newRow[0] = GlobModl.TestDateTime;
                        TestRow = newRow;
                        // Comments collects one "id|text^" entry per test of this disorder, e.g.
                        // procedures 12 with text "a" and 7 with no text give "12|a^7|^".
                        Comments = string.Empty;

                        DataSet disorderTests = new DataSet();
                        disorderTests.ReadXml(GlobModl.TempDir + "\\MTA103.dat");
                        // Each MTA103 row whose F0 equals ID becomes a cell of TestRow in the
                        // column "_" plus its trimmed F1, which is created when dsTests lacks it;
                        // the stored level comes from F4.
                        foreach (DataRow testRow in disorderTests.Tables[0].Rows)
                        {
                            if (testRow["F0"].ToString() != ID)
                                continue;

                            // The (string) cast throws on a DBNull F1, which ends the load through
                            // the outer catch.
                            string procedureId = ((string)testRow["F1"]).Trim();
                            if (!dsTests.Tables[0].Columns.Contains("_" + procedureId))
                                dsTests.Tables[0].Columns.Add("_" + procedureId, Type.GetType("System.String"));
                            MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(testRow["F2"]), GlobModl.CryptPassword, ID);
                            MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(testRow["F3"]), GlobModl.CryptPassword, ID);
                            string resultLevel = MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(testRow["F4"]), GlobModl.CryptPassword, ID);
                            MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(testRow["F5"]), GlobModl.CryptPassword, ID);
                            Comments = Comments + procedureId + "|" + MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(testRow["F6"]), GlobModl.CryptPassword, ID) + "^";

                            string valueType = string.Empty;
                            string lowLimit = string.Empty;
                            string highLimit = string.Empty;
                            try
                            {
                                // Limits and value type come from the procedure's first
                                // reference-range row: F5, F6 and F7 in conventional units, F8, F9
                                // and F10 otherwise, with an empty F10 falling back to F7. Any
                                // failure leaves all three empty.
                                DataTable refRanges = MTA.My.MyProject.Forms.frmMain.RefRangesTable(procedureId);
                                if (refRanges.Rows.Count > 0)
                                {
                                    DataRow range = refRanges.Rows[0];
                                    lowLimit = range[GlobModl.UnitsTypeConventional ? "F5" : "F8"].ToString();
                                    highLimit = range[GlobModl.UnitsTypeConventional ? "F6" : "F9"].ToString();
                                    valueType = range[GlobModl.UnitsTypeConventional ? "F7" : "F10"].ToString();
                                    if (valueType == "")
                                        valueType = range["F7"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                            }

                            if (valueType != "Combo" && valueType != "Boolean" && valueType != "Value")
                            {
                                try
                                {
                                    string value;
                                    if (resultLevel == "Low")
                                        value = Conversions.ToString(Conversions.ToDouble(lowLimit) - 0.1);
                                    else if (resultLevel == "High")
                                        value = Conversions.ToString(Conversions.ToDouble(highLimit) + 0.1);
                                    else
                                        value = Conversions.ToString(Conversions.ToDouble(lowLimit) + ((Conversions.ToDouble(highLimit) - Conversions.ToDouble(lowLimit)) / 2));
                                    TestRow["_" + procedureId] = value + "|" + valueType + "|" + lowLimit + "|" + highLimit;
                                }
                                catch (Exception)
                                {
                                    TestRow["_" + procedureId] = string.Empty;
                                }
                            }
                            else if (valueType == "Boolean")
                                TestRow["_" + procedureId] = resultLevel == "Positive" ? "1" : "-1";
                            else
                            {
                                // Combo and Value map "Positive" to "1" and "Negative" to "-1" and
                                // keep any other level text unchanged.
                                try
                                {
                                    if (resultLevel == "Positive")
                                        TestRow["_" + procedureId] = "1";
                                    else if (resultLevel == "Negative")
                                        TestRow["_" + procedureId] = "-1";
                                    else
                                        TestRow["_" + procedureId] = resultLevel;
                                }
                                catch (Exception)
                                {
                                    TestRow["_" + procedureId] = string.Empty;
                                }
                            }
                        }
                        // PopulateTestRow runs only after TestRow holds all its cells.
                        PopulateTestRow();
                        SetUpdated = false;
                    }
                }
                else
                {
                    // Finds the row in Patients.xml whose ID column equals ID; with no match
                    // PatientRow keeps its earlier value.
                    dsPatient.ReadXml(GlobModl.TempDir + "\\Patients.xml");
                    foreach (DataRow patient in dsPatient.Tables[0].Rows)
                    {
                        if (patient["ID"].ToString() == ID)
                        {
                            PatientRow = patient;
                            break;
                        }
                    }
                    // Tests come from the file named ID + ".xml"; a missing file throws and closes
                    // the form.
                    dsTests.ReadXml(GlobModl.TempDir + "\\" + ID + ".xml");
                    // The sorted list guards against repeated procedure IDs, so each distinct ID
                    // with a non-blank SID gets one string column "_" + ID, even when no test uses
                    // it yet.
                    System.Collections.SortedList procedureIds = new System.Collections.SortedList();
                    foreach (DataRow procedureRow in dsXML.Tables[0].Rows)
                    {
                        if (procedureRow["SID"].ToString().Trim() != "" && procedureRow["ID"].ToString() != "")
                        {
                            if (!procedureIds.Contains(procedureRow["ID"].ToString()))
                            {
                                procedureIds.Add(procedureRow["ID"].ToString(), procedureRow["SID"].ToString());
                                if (!dsTests.Tables[0].Columns.Contains("_" + procedureRow["ID"].ToString().Trim()))
                                    dsTests.Tables[0].Columns.Add("_" + procedureRow["ID"].ToString().Trim(), Type.GetType("System.String"));
                            }
                        }
                    }
                    Refresh();
                    if (AddNew)
                    {
                        Text = "New Test for " + PatientRow["FirstName"].ToString() + " " + PatientRow["LastName"].ToString();
                        // A new test row is stamped with GlobModl.TestDateTime and added to
                        // dsTests at once.
                        DataRow newRow = dsTests.Tables[0].NewRow();
                        newRow[0] = GlobModl.TestDateTime;
                        TestRow = newRow;
                        dsTests.Tables[0].Rows.Add(newRow);
                        // With ProceduresCopy, the first test row's values are copied, except Date
                        // and any empty or "0" cell; when the new row is the only row, Rows[0] is
                        // the new row itself and nothing changes. SetUpdated true makes the copied
                        // values count as a change.
                        if (GlobModl.ProceduresCopy && dsTests.Tables[0].Rows.Count > 0)
                        {
                            DataRow firstTest = dsTests.Tables[0].Rows[0];
                            foreach (DataColumn column in dsTests.Tables[0].Columns)
                            {
                                if (column.ColumnName != "Date" && firstTest[column].ToString() != "" && firstTest[column].ToString() != "0")
                                    newRow[column.ColumnName] = firstTest[column].ToString();
                            }
                            PopulateTestRow();
                            SetUpdated = true;
                        }
                    }
                    else
                    {
                        // In single-patient mode the caption is the app name, followed by " - Demo
                        // version" when bConsoleAppExprd is set or " - Evaluation version" when it
                        // is not, but only when bConsoleApp is set.
                        if (GlobModl.SinglePatient)
                            Text = GlobModl.curAppName + ((GlobModl.bConsoleApp) ? (" - " + ((GlobModl.bConsoleAppExprd) ? "Demo" : "Evaluation") + " version") : "");
                        else
                            Text = "Test on " + GlobModl.TestDateTime + " for "
                              + PatientRow["FirstName"].ToString() + " "
                              + PatientRow["LastName"].ToString();
                        // Picks the first row whose Date text equals TestDateTime exactly; with no
                        // match TestRow keeps its earlier value.
                        foreach (DataRow test in dsTests.Tables[0].Rows)
                        {
                            if (test["Date"].ToString() == GlobModl.TestDateTime)
                            {
                                TestRow = test;
                                break;
                            }
                        }
                        PopulateTestRow();
                        SetUpdated = false;
                    }
                }

                if (GlobModl.SymptomsUse)
                {
                    Refresh();
                    // The install-folder copy of MTA001.dat is read only as a check; if it fails,
                    // the app ends with a message.
                    try
                    {
                        dsSymptoms.ReadXml(GlobModl.AppPath + "MTA001.dat");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GlobModl.shortAppName + " installation is corrupted!" + "\n" + GlobModl.shortAppName + " cannot run on this PC!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ProjectData.EndApp();
                    }
                    try
                    {
                        // The working symptom list is read from the temp copy, replacing the
                        // dataset filled by the check.
                        dsSymptoms = new DataSet();
                        dsSymptoms.ReadXml(GlobModl.TempDir + "\\MTA001.dat");
                    }
                    catch (Exception)
                    {
                        // When the temp copy is missing or unreadable it is copied again from the
                        // install folder, over the unreadable file.
                        File.Copy(GlobModl.AppPath + "MTA001.dat", GlobModl.TempDir + "\\MTA001.dat", true);
                        dsSymptoms = new DataSet();
                        dsSymptoms.ReadXml(GlobModl.TempDir + "\\MTA001.dat");
                    }
                    // tblSymptoms starts as an empty table with dsSymptoms' columns. It then gets
                    // one row per source row, with each column except F4 run through Decrypt and
                    // F2 copied as it is.
                    GlobModl.tblSymptoms = dsSymptoms.Tables[0].Clone();

                    foreach (DataRow source in dsSymptoms.Tables[0].Rows)
                    {
                        DataRow symptom = GlobModl.tblSymptoms.NewRow();
                        foreach (DataColumn column in dsSymptoms.Tables[0].Columns)
                        {
                            if (column.ColumnName != "F4")
                            {
                                if (column.ColumnName != "F2")
                                    symptom[column.ColumnName] = MTA.My.MyProject.Forms.frmMain.Decrypt(source[column.ColumnName].ToString(), GlobModl.CryptPassword, "S");
                                else
                                    symptom[column.ColumnName] = source[column.ColumnName];
                            }
                        }
                        GlobModl.tblSymptoms.Rows.Add(symptom);
                        // F4 holds a comma list, and each entry adds a further row with the same
                        // F1 and F2 and the trimmed entry as F3, e.g. "a, b" adds rows with F3 "a"
                        // and "b"; the other columns of these rows stay unset.
                        if (!Information.IsDBNull(source["F4"]))
                        {
                            string synonyms = MTA.My.MyProject.Forms.frmMain.Decrypt(source["F4"].ToString(), GlobModl.CryptPassword, "S");
                            if (synonyms != string.Empty)
                            {
                                foreach (string synonym in Strings.Split(synonyms, ",", -1, CompareMethod.Binary))
                                {
                                    symptom = GlobModl.tblSymptoms.NewRow();
                                    symptom["F1"] = MTA.My.MyProject.Forms.frmMain.Decrypt(source["F1"].ToString(), GlobModl.CryptPassword, "S");
                                    symptom["F2"] = source["F2"];
                                    symptom["F3"] = synonym.Trim();
                                    GlobModl.tblSymptoms.Rows.Add(symptom);
                                }
                            }
                        }
                    }
                    // CreateSymptomsTable gives the table whose copy the grid below shows.
                    SymptomsTable = CreateSymptomsTable();
                    if (Disorder)
                    {
                        try
                        {
                            // Opening MTA104.dat for Input throws when the file is missing, which
                            // sends control to the catch that creates it.
                            int fileNumber = FileSystem.FreeFile();
                            FileSystem.FileOpen(fileNumber, GlobModl.TempDir + "\\MTA104.dat", OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                            FileSystem.FileClose(fileNumber);
                            DataSet existing = new DataSet();
                            existing.ReadXml(GlobModl.TempDir + "\\MTA104.dat");
                            existing.Tables[0].Clone();
                        }
                        catch (Exception)
                        {
                            // The new MTA104.dat takes MTA004.dat's columns and holds one
                            // placeholder row with F0 "0X" and empty F1 and F2, so the read below
                            // finds a table.
                            DataSet template = new DataSet();
                            template.ReadXml(GlobModl.TempDir + "\\MTA004.dat");
                            DataTable table = template.Tables[0].Clone();
                            DataRow placeholder = table.NewRow();
                            placeholder["F0"] = "0X";
                            placeholder["F1"] = "";
                            placeholder["F2"] = "";
                            table.Rows.Add(placeholder);
                            table.WriteXml(GlobModl.TempDir + "\\MTA104.dat");
                        }
                        dsSymptoms = new DataSet();
                        dsSymptoms.ReadXml(GlobModl.TempDir + "\\MTA104.dat");
                        // Rows whose F0 equals ID become symptoms dated TestDateTime, with F1 as
                        // stored and F2 through Decrypt with "1".
                        foreach (DataRow stored in dsSymptoms.Tables[0].Rows)
                        {
                            if (stored["F0"].ToString() == ID)
                            {
                                DataRow symptom = SymptomsTable.NewRow();
                                symptom["Date"] = GlobModl.TestDateTime;
                                symptom["F1"] = stored["F1"].ToString();
                                symptom["F2"] = MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(stored["F2"]), GlobModl.CryptPassword, "1");
                                SymptomsTable.Rows.Add(symptom);
                            }
                        }
                    }
                    else
                    {
                        // Per-patient symptoms are kept in ID + "S.xml"; rows dated TestDateTime
                        // are loaded with F1 and F2 run through Decrypt keyed by the form's Name.
                        string symptomsFile = GlobModl.TempDir + "\\" + ID + "S.xml";
                        try
                        {
                            dsSymptoms = new DataSet();
                            dsSymptoms.ReadXml(symptomsFile);
                            foreach (DataRow stored in dsSymptoms.Tables[0].Rows)
                            {
                                if (stored["Date"].ToString() == GlobModl.TestDateTime)
                                {
                                    DataRow symptom = SymptomsTable.NewRow();
                                    symptom["Date"] = GlobModl.TestDateTime;
                                    symptom["F1"] = MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(stored["F1"]), Name, "S");
                                    symptom["F2"] = MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(stored["F2"]), Name, "S");
                                    SymptomsTable.Rows.Add(symptom);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // An unreadable file is deleted, ignoring a failed delete, and
                            // rewritten as a one-row dataset dated now with empty F1 and F2, then
                            // read back so that dsSymptoms holds a table.
                            try
                            {
                                FileSystem.Kill(symptomsFile);
                            }
                            catch (Exception)
                            {
                            }
                            string xml = string.Empty;
                            xml = xml + "<?xml version=\"1.0\" standalone=\"yes\"?>" + "\r\n";
                            xml = xml + "<NewDataSet>" + "\r\n";
                            xml = xml + "  <Table1>" + "\r\n";
                            xml = xml + "    <Date>" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "</Date>" + "\r\n";
                            xml = xml + "    <F1></F1>" + "\r\n";
                            xml = xml + "    <F2></F2>" + "\r\n";
                            xml = xml + "  </Table1>" + "\r\n";
                            xml = xml + "</NewDataSet>" + "\r\n";
                            int fileNumber = FileSystem.FreeFile();
                            FileSystem.FileOpen(fileNumber, symptomsFile, OpenMode.Binary, OpenAccess.Default, OpenShare.Default, -1);
                            FileSystem.FilePut(fileNumber, xml, -1, false);
                            FileSystem.FileClose(fileNumber);
                            dsSymptoms = new DataSet();
                            dsSymptoms.ReadXml(symptomsFile);
                        }
                        // Copying from another date happens only when nothing was found for
                        // TestDateTime and SymptomsUseCopy is set. A file holding just one row
                        // with an empty second column counts as empty, which includes the file
                        // written just above.
                        if (SymptomsTable.Rows.Count == 0 & GlobModl.SymptomsUseCopy)
                        {
                            bool emptyFile = false;
                            if (dsSymptoms.Tables[0].Rows.Count == 1)
                            {
                                if (dsSymptoms.Tables[0].Rows[0][1].ToString() == string.Empty)
                                    emptyFile = true;
                            }
                            if (!emptyFile)
                            {
                                // copyDate becomes the Date of the first row whose Date and F1 are
                                // both non-empty, and every row of that date is then copied,
                                // restamped with TestDateTime. If no row qualifies, copyDate stays
                                // empty and only rows with an empty Date are copied.
                                string copyDate = string.Empty;
                                foreach (DataRow stored in dsSymptoms.Tables[0].Rows)
                                {
                                    if (stored["Date"].ToString() != copyDate && stored["F1"].ToString() != copyDate)
                                    {
                                        copyDate = stored["Date"].ToString();
                                        break;
                                    }
                                }
                                foreach (DataRow stored in dsSymptoms.Tables[0].Rows)
                                {
                                    if (stored["Date"].ToString() == copyDate)
                                    {
                                        DataRow symptom = SymptomsTable.NewRow();
                                        symptom["Date"] = GlobModl.TestDateTime;
                                        symptom["F1"] = MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(stored["F1"]), Name, "S");
                                        symptom["F2"] = MTA.My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(stored["F2"]), Name, "S");
                                        SymptomsTable.Rows.Add(symptom);
                                    }
                                }
                                // The copied symptoms count as a change.
                                SetUpdated = true;
                            }
                        }
                    }

                    // The grid and the navigator work on SymptomsTable.Copy(), so grid edits
                    // change the copy and not SymptomsTable.
                    BindingSource symptomsSource = new BindingSource();
                    symptomsSource.DataSource = SymptomsTable.Copy();
                    BindingNavigator1.BindingSource = symptomsSource;
                    DataGridView grid = DataGridView1;
                    // With AutoGenerateColumns off and the columns cleared and added by hand, the
                    // grid holds exactly Date, F1 and the designer's Column2 bound to F2, in that
                    // order.
                    grid.AutoGenerateColumns = false;
                    grid.AllowUserToAddRows = false;
                    grid.AllowUserToDeleteRows = true;
                    grid.BackColor = Color.Navy;
                    grid.ForeColor = Color.DarkSlateBlue;
                    grid.Font = new Font(DataGridView1.Font, FontStyle.Bold);
                    grid.EditMode = DataGridViewEditMode.EditOnEnter;
                    grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
                    grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
                    grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    grid.CellBorderStyle = DataGridViewCellBorderStyle.SunkenVertical;
                    grid.GridColor = SystemColors.ActiveBorder;
                    grid.RowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
                    grid.AlternatingRowsDefaultCellStyle.BackColor = Color.Lavender;
                    grid.RowHeadersVisible = false;
                    grid.DataSource = symptomsSource;
                    grid.Columns.Clear();
                    DataGridViewTextBoxColumn dateColumn = new DataGridViewTextBoxColumn();
                    dateColumn.Name = "Date";
                    dateColumn.DataPropertyName = "Date";
                    // Date and F1 are bound but hidden, so each grid row keeps its date and
                    // symptom ID while only the symptom text shows.
                    // The narrowest a column may be (its MinimumWidth); 1 throws.
                    dateColumn.Width = 5;
                    grid.Columns.Add(dateColumn);
                    DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
                    idColumn.Name = "F1";
                    idColumn.DataPropertyName = "F1";
                    // The narrowest a column may be (its MinimumWidth); 1 throws.
                    idColumn.Width = 5;
                    grid.Columns.Add(idColumn);
                    Column2.Name = "F2";
                    Column2.DataPropertyName = "F2";
                    Column2.HeaderText = "Symptoms";
                    Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    grid.Columns.Add(Column2);
                    grid.Columns[0].Visible = false;
                    grid.Columns[1].Visible = false;
                    // Selecting row 0 throws when the table is empty; the catch leaves the grid
                    // with no selection.
                    try
                    {
                        grid.Rows[0].Selected = true;
                    }
                    catch (Exception)
                    {
                    }
                    // SymptomsStart is set last, once the grid is bound and filled.
                    SymptomsStart = true;
                }
                // Reached only when nothing threw; ShowUserCredentials runs after all data has
                // loaded.
                MTA.My.MyProject.Forms.frmMain.prgTestOpen.Visible = false;
                ShowUserCredentials();
            }
            catch (Exception)
            {
                // Any failure during loading closes the form, and the progress bar on the main
                // form may stay visible. What loading set counts as no change.
                SetUpdated = false;
                Close();
            }
        }
    }
}
