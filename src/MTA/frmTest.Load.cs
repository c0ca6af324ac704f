using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    // The members of frmTest that the pieces call and none of them holds: the layout of the
    // declared controls, the Load that fills them from the catalogue and the patient's test, and
    // the edit button of a user's own procedure.
    public partial class frmTest : Form
    {
        // Outer tab g (1..5) holds TabControl g+1, whose pages start at TabPage PageFirst[g-1] and
        // are the panels "g_1" .. "g_n" (n = PageCount[g-1]); the last page of group 5 is "5_10".
        private static readonly int[] PageFirst = { 6, 9, 18, 25, 27 };
        private static readonly int[] PageCount = { 3, 9, 7, 2, 10 };

        // Sets the declared property of that name (its setter wires the control's handlers) and
        // gives the control the same Name, which is what Controls.Find and frmSearch look for.
        private T Make<T>(string name, T ctl) where T : Control
        {
            ctl.Name = name;
            GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, ctl, null);
            return ctl;
        }

        // "lbl1_2_27_3" sorts as "001.002.027.003", so the procedures of a panel run in SID order.
        private static string SidKey(string name)
        {
            return string.Join(".", Regex.Matches(name, @"\d+").Cast<Match>().Select(m => m.Value.PadLeft(3, '0')));
        }

        // A plain layout of the declared controls: the patient and test-date fields on top, then
        // form > TabControl1 > group page > panel TabControl > panel page (Tag "g_p") > the
        // procedure labels (lblg_p_n), as frmSearch, Save and CrossUpdateBoxes walk them.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolTip1 = new ToolTip(components);
            SuspendLayout();
            Text = "Test";
            ClientSize = new Size(1040, 750);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            HelpButton = true;

            GroupBox1 = Make("GroupBox1", new GroupBox { Text = "Patient and Test", Location = new Point(5, 2), Size = new Size(1030, 100) });
            Controls.Add(GroupBox1);
            Control[] fields = {
                Make("DatePicker", new DateTimePicker { Format = DateTimePickerFormat.Short }),
                Make("TimePicker", new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true }),
                Make("txbLastName", new TextBox()), Make("txbFirstName", new TextBox()), Make("txbMI", new TextBox()),
                Make("dtpDOB", new DateTimePicker { Format = DateTimePickerFormat.Short }),
                Make("cmbSex", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }),
                Make("cmbSmoker", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }),
                Make("txbAddress", new TextBox()), Make("txbCity", new TextBox()), Make("txbState", new TextBox()),
                Make("txbZIP", new TextBox()), Make("txbPatientID", new TextBox()), Make("txbPhone", new TextBox()) };
            string[] captions = { "Test Date:", "Time:", "Last Name:", "First Name:", "MI:", "DOB:", "Sex:", "Smoker:", "Address:", "City:", "State:", "ZIP:", "Patient ID:", "Phone:" };
            cmbSex.Items.AddRange(new object[] { "", "F", "M" });
            cmbSmoker.Items.AddRange(new object[] { "", "Yes", "No" });
            for (int i = 0; i <= fields.Length - 1; i++)
            {
                var cap = Make("Label" + (i + 1), new Label { Text = captions[i], AutoSize = false, TextAlign = ContentAlignment.MiddleRight });
                cap.SetBounds(5 + (i % 5) * 205, 16 + (i / 5) * 27, 70, 21);
                fields[i].SetBounds(77 + (i % 5) * 205, 16 + (i / 5) * 27, 120, 21);
                fields[i].KeyDown += CtrlKeyDown;
                GroupBox1.Controls.Add(cap);
                GroupBox1.Controls.Add(fields[i]);
            }

            TabControl1 = Make("TabControl1", new TabControl { Location = new Point(5, 106), Size = new Size(1030, 590) });
            TabControl1.SelectedIndexChanged += TabPage_Leave;
            Controls.Add(TabControl1);
            var pages = new Dictionary<string, TabPage>();
            for (int g = 1; g <= 5; g++)
            {
                var outer = Make("TabPage" + g, new TabPage { Text = g.ToString() });
                var tc = Make("TabControl" + (g + 1), new TabControl { Dock = DockStyle.Fill, Multiline = true });
                tc.SelectedIndexChanged += TabPage_Leave;
                outer.Controls.Add(tc);
                TabControl1.TabPages.Add(outer);
                for (int p = 1; p <= PageCount[g - 1]; p++)
                {
                    var page = Make("TabPage" + (PageFirst[g - 1] + p - 1), new TabPage { Text = g + "." + p, Tag = g + "_" + p, AutoScroll = true, BackColor = Color.White });
                    tc.TabPages.Add(page);
                    pages.Add(g + "_" + p, page);
                }
            }

            // Panel titles (lblg_p, lblOtherTestsPanel for 5_10), the add-procedure link of each
            // panel (lblAddNewTestProcedure6..36, one a page in order) and the procedure labels.
            lblOtherTestsPanel = Make("lblOtherTestsPanel", new Label { Text = "Other Tests" });
            var props = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var links = props.Where(pr => pr.Name.StartsWith("lblAddNewTestProcedure")).OrderBy(pr => Conversions.ToInteger(pr.Name.Substring(22))).ToArray();
            int n = 0;
            foreach (TabPage page in pages.Values)
            {
                var link = Make(links[n].Name, new Label { Text = "Add New Test Procedure", BorderStyle = BorderStyle.Fixed3D, ForeColor = Color.Purple, Bounds = new Rectangle(450, 0, 150, 19), TextAlign = ContentAlignment.MiddleCenter });
                ToolTip1.SetToolTip(link, "Add Your own Test Procedure into this Panel");
                page.Controls.Add(link);
                n += 1;
            }
            foreach (var pr in props.Where(pr => pr.PropertyType == typeof(Label) && Regex.IsMatch(pr.Name, @"^lbl\d+_\d+$")))
                pages[pr.Name.Substring(3)].Controls.Add(Make(pr.Name, new Label()));
            pages["5_10"].Controls.Add(lblOtherTestsPanel);
            foreach (TabPage page in pages.Values)
            {
                var title = page.Controls[page.Controls.Count - 1];
                title.SetBounds(7, 1, 430, 17);
                title.Font = new Font(Font, FontStyle.Bold);
            }
            var labels = props.Where(pr => pr.PropertyType == typeof(Label) && Regex.IsMatch(pr.Name, @"^lbl\d+_\d+_\d+(_\d+)*$"))
                .Select(pr => Make(pr.Name, new Label { AutoSize = false, AutoEllipsis = true, Text = Strings.Replace(Strings.Mid(pr.Name, 4), "_", "."), BackColor = Color.Transparent })).ToList();
            // The procedures run down columns of 25 rows, 20 pixels apart. On a panel whose own
            // procedures LabelsUserDefinedTestProcedures puts in the first column, that column
            // stops above them; a probe row (SID "g.p.0X") tells where they begin.
            var probe = new DataSet();
            probe.Tables.Add().Columns.Add("SID");
            foreach (var grp in labels.GroupBy(l => Regex.Match(l.Name, @"^lbl(\d+_\d+)_").Groups[1].Value))
            {
                var page = pages[grp.Key];
                probe.Tables[0].Rows.Clear();
                probe.Tables[0].Rows.Add(Strings.Replace(grp.Key, "_", ".") + ".0X");
                LabelsUserDefinedTestProcedures(page, probe);
                var mark = page.Controls[page.Controls.Count - 1];
                int first = mark.Left < 100 ? Math.Max(0, (mark.Top - 40) / 20 + 1) : 25;
                page.Controls.Remove(mark);
                int row = 0;
                foreach (var lbl in grp.OrderBy(l => SidKey(l.Name), StringComparer.Ordinal))
                {
                    int col = row < first ? 0 : 1 + (row - first) / 25;
                    lbl.SetBounds(7 + col * 342, 20 + (row < first ? row : (row - first) % 25) * 20, 155, 17);
                    page.Controls.Add(lbl);
                    row += 1;
                }
            }
            txt5_4_24 = Make("txt5_4_24", new TextBox());

            TabPage37 = Make("TabPage37", new TabPage { Text = "Symptoms" });
            TabControl1.TabPages.Add(TabPage37);
            Panel2 = Make("Panel2", new Panel { Dock = DockStyle.Fill });
            TabPage37.Controls.Add(Panel2);
            DataGridView1 = Make("DataGridView1", new DataGridView { Dock = DockStyle.Fill });
            Panel2.Controls.Add(DataGridView1);
            BindingNavigator1 = Make("BindingNavigator1", new BindingNavigator(false) { Dock = DockStyle.Top });
            BindingNavigator1.AddNewItem = BindingNavigatorAddNewItem = new ToolStripButton("Add") { Name = "BindingNavigatorAddNewItem" };
            BindingNavigator1.CountItem = BindingNavigatorCountItem = new ToolStripLabel { Name = "BindingNavigatorCountItem" };
            BindingNavigator1.MoveFirstItem = BindingNavigatorMoveFirstItem = new ToolStripButton("|<") { Name = "BindingNavigatorMoveFirstItem" };
            BindingNavigator1.MovePreviousItem = BindingNavigatorMovePreviousItem = new ToolStripButton("<") { Name = "BindingNavigatorMovePreviousItem" };
            BindingNavigator1.PositionItem = BindingNavigatorPositionItem = new ToolStripTextBox { Name = "BindingNavigatorPositionItem", AutoSize = false, Width = 40 };
            BindingNavigator1.MoveNextItem = BindingNavigatorMoveNextItem = new ToolStripButton(">") { Name = "BindingNavigatorMoveNextItem" };
            BindingNavigator1.MoveLastItem = BindingNavigatorMoveLastItem = new ToolStripButton(">|") { Name = "BindingNavigatorMoveLastItem" };
            BindingNavigatorDeleteItem = new ToolStripButton("Delete") { Name = "BindingNavigatorDeleteItem" };
            BindingNavigatorSeparator = new ToolStripSeparator();
            BindingNavigatorSeparator1 = new ToolStripSeparator();
            BindingNavigatorSeparator2 = new ToolStripSeparator();
            BindingNavigator1.Items.AddRange(new ToolStripItem[] { BindingNavigatorMoveFirstItem, BindingNavigatorMovePreviousItem, BindingNavigatorSeparator, BindingNavigatorPositionItem, BindingNavigatorCountItem, BindingNavigatorSeparator1, BindingNavigatorMoveNextItem, BindingNavigatorMoveLastItem, BindingNavigatorSeparator2, BindingNavigatorAddNewItem, BindingNavigatorDeleteItem });
            Panel2.Controls.Add(BindingNavigator1);

            // The buttons along the bottom: Save, Search, Defaults, the three panel shortcuts, and
            // Report and Analyze on the right.
            Control[] buttons = {
                Make("btnSave", new XPButton { Text = "Save", ButtonTipText = "Save Test" }),
                Make("btnSearch", new XPButton { Text = "Search", ButtonTipText = "Search Test Procedure" }),
                Make("btnDefault", new XPButton { Text = "Defaults", ButtonTipText = "Default Settings" }),
                Make("btnCBC", new Button { Text = "CBC" }), Make("btnPrenat", new Button { Text = "Prenatal" }),
                Make("btnObstetr", new Button { Text = "Obstetric" }),
                Make("btnReport", new XPButton { Text = "Report" }), Make("btnAnalyze", new XPButton { Text = "Analyze" }) };
            for (int i = 0; i <= buttons.Length - 1; i++)
            {
                buttons[i].SetBounds(i < 6 ? 5 + i * 95 : 800 + (i - 6) * 120, 702, i < 6 ? 88 : 112, 40);
                buttons[i].KeyDown += CtrlKeyDown;
                Controls.Add(buttons[i]);
            }
            ResumeLayout(false);
        }

        // Fills the form as frmFastTest_Load fills its rows: the catalogue (TempDir\MTA000.dat)
        // names the labels and gives each procedure its value box, the patient's row and test
        // (TempDir\Patients.xml, TempDir\<ID>.xml) give the values, and the symptoms grid is bound
        // to the test's symptoms.
        private void frmTest_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    My.MyProject.Forms.frmMain.tip.TopMost = false;
                    btnSave.Image = My.MyProject.Forms.frmMain.ImageList1.Images[1];
                    btnReport.Image = My.MyProject.Forms.frmMain.ImageList1.Images[10];
                    btnAnalyze.Image = My.MyProject.Forms.frmMain.ImageList1.Images[2];
                    btnSearch.Image = imgs.StringImage(imgs.gifFind);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                var dsXML = new DataSet();
                dsXML.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
                dsPatient.ReadXml(GlobModl.TempDir + @"\Patients.xml");
                foreach (DataRow patient in dsPatient.Tables[0].Rows)
                {
                    if (patient["ID"].ToString() == ID)
                    {
                        PatientRow = patient;
                        break;
                    }
                }
                dsTests.ReadXml(GlobModl.TempDir + @"\" + ID + ".xml");
                foreach (DataRow procedureRow in dsXML.Tables[0].Rows)
                {
                    if (procedureRow["SID"].ToString().Trim() != "" && procedureRow["ID"].ToString().Trim() != "" && !dsTests.Tables[0].Columns.Contains("_" + procedureRow["ID"].ToString().Trim()))
                        dsTests.Tables[0].Columns.Add("_" + procedureRow["ID"].ToString().Trim(), Type.GetType("System.String"));
                }
                if (AddNew)
                {
                    Text = "New Test for " + PatientRow["FirstName"].ToString() + " " + PatientRow["LastName"].ToString();
                    TestRow = dsTests.Tables[0].NewRow();
                    TestRow[0] = GlobModl.TestDateTime;
                    dsTests.Tables[0].Rows.Add(TestRow);
                    // As in the quick form, the oldest test's non-empty values are carried over.
                    if (GlobModl.ProceduresCopy)
                    {
                        foreach (DataColumn column in dsTests.Tables[0].Columns)
                        {
                            string v = dsTests.Tables[0].Rows[0][column].ToString();
                            if (column.ColumnName != "Date" && v != "" && v != "0")
                                TestRow[column] = v;
                        }
                    }
                }
                else
                {
                    Text = "Test on " + GlobModl.TestDateTime + " for " + PatientRow["FirstName"].ToString() + " " + PatientRow["LastName"].ToString();
                    foreach (DataRow test in dsTests.Tables[0].Rows)
                    {
                        if (test["Date"].ToString() == GlobModl.TestDateTime)
                        {
                            TestRow = test;
                            break;
                        }
                    }
                }

                txbLastName.Text = PatientRow["LastName"].ToString();
                txbFirstName.Text = PatientRow["FirstName"].ToString();
                txbMI.Text = PatientRow["MI"].ToString();
                txbAddress.Text = PatientRow["Address"].ToString();
                txbCity.Text = PatientRow["City"].ToString();
                txbState.Text = PatientRow["State"].ToString();
                txbZIP.Text = PatientRow["ZIP"].ToString();
                txbPatientID.Text = PatientRow["PatientID"].ToString();
                txbPhone.Text = PatientRow["Phone"].ToString();
                cmbSex.SelectedIndex = Math.Max(0, cmbSex.Items.IndexOf(PatientRow["Sex"].ToString().Trim()));
                cmbSmoker.SelectedIndex = Math.Max(0, cmbSmoker.Items.IndexOf(PatientRow["Smoker"].ToString().Trim()));
                try
                {
                    dtpDOB.Value = My.MyProject.Forms.frmMain.ConvertDateTimeByCulture(PatientRow["DOB"].ToString());
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                DatePicker.Value = My.MyProject.Forms.frmMain.ConvertDateTimeByCulture(GlobModl.TestDateTime);
                TimePicker.Value = DatePicker.Value;

                // The user's own procedures (SIDs with an X) get their labels first, then every
                // catalogue row that has a label on the form gets its name and value box.
                var panels = TabControl1.TabPages.Cast<TabPage>().Where(p => p.Controls.Count > 0 && p.Controls[0] is TabControl)
                    .SelectMany(p => ((TabControl)p.Controls[0]).TabPages.Cast<TabPage>()).ToList();
                foreach (TabPage page in panels)
                    LabelsUserDefinedTestProcedures(page, dsXML);
                foreach (DataRow procedureRow in dsXML.Tables[0].Rows)
                {
                    // A further limit row has no SID (and Strings.Replace gives Nothing for "").
                    string sid = procedureRow["SID"].ToString().Trim().Replace(".", "_");
                    if (sid == "")
                        continue;
                    var found = Controls.Find("lbl" + sid, true);
                    if (procedureRow["ID"].ToString().Trim() == "")
                    {
                        // A panel row ("1.2") titles its page and label, a group row ("1") its
                        // outer tab; their names are plain, in F5.
                        string title = procedureRow["F5"].ToString().Trim();
                        var tab = sid.Contains("_") ? (found.Length > 0 ? found[0].Parent : null) : Controls.Find("TabPage" + sid, true).FirstOrDefault();
                        if (title != "" && tab != null)
                        {
                            tab.Text = title;
                            if (found.Length > 0)
                                found[0].Text = title;
                        }
                        continue;
                    }
                    string name = My.MyProject.Forms.frmMain.Decrypt(procedureRow[5].ToString(), GlobModl.CryptPassword, "1").Trim();
                    if (found.Length == 0 || name == "")
                        continue;
                    var lbl = (Label)found[0];
                    var page = (TabPage)lbl.Parent;
                    lbl.Text = name + ":";
                    AddProcedureRow(page, lbl, procedureRow);
                }
                if (panels.Count > 0)
                    panels[panels.Count - 1].Text = lblOtherTestsPanel.Text;

                if (GlobModl.SymptomsUse)
                    LoadSymptoms();
                else
                    TabControl1.TabPages.Remove(TabPage37);
                SetUpdated = AddNew & GlobModl.ProceduresCopy;
            }
            catch (Exception ex)
            {
                // As in the quick form, a form that cannot load its patient or test closes.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                Close();
            }
        }

        // The value controls of one procedure beside its label, named after the label's SID and
        // tagged with the procedure ID as Save, CrossUpdateBoxes and btnClick look them up: a
        // NumericBox txt<SID> with its unit label lblmsr<SID> and reference ranges button
        // btnmsr<SID>; a check box chb<SID> or a Negative/Positive list cmb<SID> for a Boolean; a
        // list cmb<SID> for a Combo or Value; a TextBox txt<SID> for a Text. Each procedure also
        // gets its edit button btnset<SID>.
        private void AddProcedureRow(TabPage page, Label lbl, DataRow procedureRow)
        {
            string sid = Strings.Mid(lbl.Name, 4);
            string id = procedureRow["ID"].ToString().Trim();
            string value = TestRow != null && TestRow.Table.Columns.Contains("_" + id) ? Strings.Split(TestRow["_" + id].ToString(), "|")[0] : "";
            string url = My.MyProject.Forms.frmMain.Decrypt(procedureRow[14].ToString(), GlobModl.CryptPassword, "1").Trim();
            if (url != "" && url != "http://")
            {
                lbl.Tag = "^" + url;
                ToolTip1.SetToolTip(lbl, "See Article");
            }
            lbl.Width = 155;
            lbl.Click -= lblClick;
            lbl.MouseHover -= lblMouseHover;
            lbl.MouseLeave -= lblMouseLeave;
            lbl.Click += lblClick;
            lbl.MouseHover += lblMouseHover;
            lbl.MouseLeave += lblMouseLeave;
            string unit = "";
            try
            {
                var ranges = My.MyProject.Forms.frmMain.RefRangesTable(id);
                unit = ranges.Rows[0][GlobModl.UnitsTypeConventional ? "F7" : "F10"].ToString();
                if (unit == "")
                    unit = ranges.Rows[0]["F7"].ToString();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            Control box;
            if (unit == "Text" || sid == "5_4_24")
            {
                box = sid == "5_4_24" ? txt5_4_24 : new TextBox();
                box.Width = 170;
                box.Text = value;
                box.TextChanged += Box_ValueChanged;
            }
            else if (unit == "Boolean" && GlobModl.PositiveNegative)
            {
                var chb = new CheckBox { Text = "Positive", Checked = value == "1", Width = 100 };
                chb.BackColor = chb.Checked ? Color.LightPink : Color.Transparent;
                chb.Validated += CrossUpdateBoxes;
                chb.CheckedChanged += Box_ValueChanged;
                box = chb;
            }
            else if (unit == "Boolean" || unit == "Combo" || unit == "Value")
            {
                var cmb = new ComboBox { Width = 100, Tag = id };
                if (unit == "Combo")
                {
                    foreach (int col in new[] { 9, 10 })
                        foreach (string item in My.MyProject.Forms.frmMain.Decrypt(procedureRow[col].ToString(), GlobModl.CryptPassword, "1").Split(';'))
                            if (item.Trim() != "" && !cmb.Items.Contains(item.Trim()))
                                cmb.Items.Add(item.Trim());
                }
                else if (unit == "Value" && sid != "2_2_3")
                    cmb.Items.AddRange(new object[] { "O", "A", "B", "AB" });
                else
                    cmb.Items.AddRange(new object[] { "Negative", "Positive" });
                cmb.SelectedIndex = cmb.Items.IndexOf(value == "1" ? "Positive" : value == "-1" ? "Negative" : value);
                cmb.BackColor = DefineColorByValue(id, Conversions.ToString(cmb.SelectedItem));
                cmb.Validated += CrossUpdateBoxes;
                cmb.SelectedValueChanged += Box_ValueChanged;
                box = cmb;
            }
            else
            {
                var nmr = new NumericBox { Width = 55, Text = value, Tag = id, PositiveOnly = true };
                nmr.BackColor = DefineColorByValue(id, value);
                nmr.Validated += CrossUpdateBoxes;
                nmr.TextChanged += Box_ValueChanged;
                nmr.Leave += txtbox_Leave;
                box = nmr;
                var msr = new Label { Name = "lblmsr" + sid, Text = unit, BackColor = Color.Transparent };
                msr.SetBounds(lbl.Left + 220, lbl.Top, 50, lbl.Height);
                msr.Click += lblClick;
                msr.MouseHover += lblMouseHover;
                msr.MouseLeave += lblMouseLeave;
                ToolTip1.SetToolTip(msr, "Read About Units");
                var rng = new Button { Name = "btnmsr" + sid, Image = My.Resources.Resources.msr, ImageAlign = ContentAlignment.BottomCenter, BackColor = Color.Lavender, FlatStyle = FlatStyle.Popup };
                rng.SetBounds(lbl.Left + 272, lbl.Top, 15, 15);
                rng.Click += btnClick;
                ToolTip1.SetToolTip(rng, "Reference Ranges");
                page.Controls.Add(msr);
                page.Controls.Add(rng);
            }
            box.Name = (box is CheckBox ? "chb" : box is ComboBox ? "cmb" : "txt") + sid;
            box.Tag = id;
            box.Location = new Point(lbl.Left + 160, lbl.Top - 2);
            box.KeyDown += CtrlKeyDown;
            page.Controls.Add(box);
            var set = new Button { Name = "btnset" + sid, Tag = box is NumericBox ? "1" : "2", Image = imgs.StringImage(imgs.SchGif), ImageAlign = ContentAlignment.BottomCenter, BackColor = Color.LightYellow, FlatStyle = FlatStyle.Popup };
            set.SetBounds(lbl.Left - 15, lbl.Top, 15, 15);
            set.Click += btnSetClick;
            ToolTip1.SetToolTip(set, "Edit Test Procedure");
            page.Controls.Add(set);
        }

        // The symptoms list that frmSymptoms offers (GlobModl.tblSymptoms, from MTA001.dat, one
        // row a synonym too) and this test's symptoms (TempDir\<ID>S.xml, the rows of this date,
        // written by Save with frmFastTest's name as the key) bound to the grid.
        private void LoadSymptoms()
        {
            var dsList = new DataSet();
            dsList.ReadXml(GlobModl.TempDir + @"\MTA001.dat");
            GlobModl.tblSymptoms = dsList.Tables[0].Clone();
            foreach (DataRow source in dsList.Tables[0].Rows)
            {
                var symptom = GlobModl.tblSymptoms.NewRow();
                foreach (DataColumn column in dsList.Tables[0].Columns)
                    if (column.ColumnName != "F4")
                        symptom[column.ColumnName] = column.ColumnName == "F2" ? source[column] : My.MyProject.Forms.frmMain.Decrypt(source[column].ToString(), GlobModl.CryptPassword, "S");
                GlobModl.tblSymptoms.Rows.Add(symptom);
                if (dsList.Tables[0].Columns.Contains("F4"))
                {
                    foreach (string synonym in Strings.Split(My.MyProject.Forms.frmMain.Decrypt(source["F4"].ToString(), GlobModl.CryptPassword, "S"), ","))
                    {
                        if (synonym.Trim() == "")
                            continue;
                        var row = GlobModl.tblSymptoms.NewRow();
                        row["F1"] = symptom["F1"];
                        row["F2"] = source["F2"];
                        row["F3"] = synonym.Trim();
                        GlobModl.tblSymptoms.Rows.Add(row);
                    }
                }
            }

            string key = My.MyProject.Forms.frmFastTest.Name;
            SymptomsTable = My.MyProject.Forms.frmFastTest.CreateSymptomsTable();
            dsSymptoms = new DataSet();
            try
            {
                dsSymptoms.ReadXml(GlobModl.TempDir + @"\" + ID + "S.xml");
                foreach (DataRow stored in dsSymptoms.Tables[0].Rows)
                {
                    if (stored["Date"].ToString() == GlobModl.TestDateTime)
                        SymptomsTable.Rows.Add(GlobModl.TestDateTime, My.MyProject.Forms.frmMain.Decrypt(stored["F1"].ToString(), key, "S"), My.MyProject.Forms.frmMain.Decrypt(stored["F2"].ToString(), key, "S"));
                }
            }
            catch (Exception ex)
            {
                // No symptoms file yet: Save merges with an empty table.
                ProjectData.SetProjectError(ex);
                dsSymptoms = new DataSet();
                dsSymptoms.Tables.Add(My.MyProject.Forms.frmFastTest.CreateSymptomsTable());
                ProjectData.ClearProjectError();
            }

            var symptomsSource = new BindingSource();
            symptomsSource.DataSource = SymptomsTable.Copy();
            BindingNavigator1.BindingSource = symptomsSource;
            var grid = DataGridView1;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.DataSource = symptomsSource;
            grid.Columns.Clear();
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Date", DataPropertyName = "Date", Visible = false });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "F1", DataPropertyName = "F1", Visible = false });
            Column2.Name = "F2";
            Column2.DataPropertyName = "F2";
            Column2.HeaderText = "Symptoms";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns.Add(Column2);
        }

        // The edit button of a procedure: frmNewTestProcedure edits (or deletes, or for a catalogue
        // procedure resets) the procedure named by the button (btnset<SID>), and the row is rebuilt
        // from the catalogue.
        private void btnSetClick(object sender, EventArgs e)
        {
            try
            {
                var btn = (Button)sender;
                var page = (TabPage)btn.Parent;
                string sid = Strings.Mid(btn.Name, 7);
                var frmTpa = new frmNewTestProcedure();
                frmTpa.AddNew = false;
                frmTpa.SID = Strings.Replace(sid, "_", ".");
                frmTpa.PanelID = Conversions.ToString(page.Tag);
                frmTpa.PanelName = frmTpa.PanelID == "5_10" ? lblOtherTestsPanel.Text : page.Controls["lbl" + frmTpa.PanelID].Text;
                frmTpa.TestType = Conversions.ToInteger(btn.Tag);
                // A catalogue procedure (its SID has no X) keeps its name; Delete resets it.
                frmTpa.StandardTest = !sid.Contains("X");
                frmTpa.ShowDialog();
                if (!(frmTpa.Ok | frmTpa.Deleted))
                    return;
                var lbl = (Label)page.Controls["lbl" + sid];
                foreach (string prefix in new[] { "txt", "chb", "cmb", "lblmsr", "btnmsr", "btnset" })
                    page.Controls.RemoveByKey(prefix + sid);
                if (frmTpa.Deleted)
                {
                    page.Controls.Remove(lbl);
                    // Save writes the form's copy of the tests back whole: the procedure's column goes too.
                    if (dsTests.Tables[0].Columns.Contains("_" + frmTpa.newID))
                        dsTests.Tables[0].Columns.Remove("_" + frmTpa.newID);
                    return;
                }
                var dtable = My.MyProject.Forms.frmMain.SIDtable(frmTpa.newSID);
                lbl.Text = My.MyProject.Forms.frmMain.Decrypt(dtable.Rows[0][5].ToString(), GlobModl.CryptPassword, "1") + ":";
                AddProcedureRow(page, lbl, dtable.Rows[0]);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
