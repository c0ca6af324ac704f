using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MTA.My;

namespace MTA
{
    /// <summary>
    /// The reference ranges of one procedure (SID): a row per age band, sex and smoker status,
    /// with the procedure's conventional unit. The SI unit and factor come from the catalogue row
    /// (F16, F17) or the Units resource, as CreateMeasureSettings finds them. Ok writes the rows
    /// to Settings.dat and frmMain.ReferenceRangesTable. ShowUnitsDescription shows the units
    /// instead.
    /// </summary>
    public partial class frmReferenceRanges : Form
    {
        public string SID = "";
        public bool Changed;
        public string UnitName = "";

        private string ID = "";
        private string CatalogueUnit = "";
        private string CatalogueSI = "";
        private string CatalogueFactor = "";
        // The encrypted SI unit and the plain factor, as Settings.dat keeps them in F10 and F11.
        private string SIUnit = "";
        private string Factor = "1";
        private bool UnitsMode;
        internal DataTable Ranges;

        internal Label lbl;
        internal Panel pnlRanges;
        internal DataGridView dgvRanges;
        internal BindingSource bsRanges;
        internal BindingNavigator BindingNavigator1;
        internal ToolStripButton ToolStripButton1;
        internal Label lblUnits;
        internal ComboBox cmbUnits;
        internal Label lblSI;
        internal Button btnOk;
        internal Button btnCancel;
        internal TreeView tvUnits;

        public frmReferenceRanges()
        {
            Load += frmReferenceRanges_Load;
            Ranges = new DataTable("Ranges");
            foreach (string name in new[] { "Age from", "Age to", "Sex", "Smoker", "Low", "High", "Low SI", "High SI" })
                Ranges.Columns.Add(name, typeof(string));
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lbl = new Label();
            pnlRanges = new Panel();
            dgvRanges = new DataGridView();
            bsRanges = new BindingSource();
            BindingNavigator1 = new BindingNavigator(false);
            ToolStripButton1 = new ToolStripButton();
            lblUnits = new Label();
            cmbUnits = new ComboBox();
            lblSI = new Label();
            btnOk = new Button();
            btnCancel = new Button();
            tvUnits = new TreeView();

            lbl.Dock = DockStyle.Top;
            lbl.Height = 28;
            lbl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            lbl.ForeColor = Color.SteelBlue;
            lbl.TextAlign = ContentAlignment.MiddleCenter;

            bsRanges.DataSource = Ranges;
            BindingNavigator1.AddNewItem = new ToolStripButton("Add Range");
            BindingNavigator1.DeleteItem = new ToolStripButton("Delete Range");
            BindingNavigator1.Items.Add(BindingNavigator1.AddNewItem);
            BindingNavigator1.Items.Add(BindingNavigator1.DeleteItem);
            BindingNavigator1.BindingSource = bsRanges;
            BindingNavigator1.Dock = DockStyle.None;
            BindingNavigator1.Location = new Point(8, 4);
            ToolStripButton1.Text = "Units";
            ToolStripButton1.ToolTipText = "Description of the units";
            ToolStripButton1.Click += ToolStripButton1_Click;
            BindingNavigator1.Items.Add(ToolStripButton1);

            dgvRanges.Location = new Point(8, 32);
            dgvRanges.Size = new Size(604, 200);
            dgvRanges.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvRanges.AutoGenerateColumns = false;
            dgvRanges.AllowUserToAddRows = false;
            dgvRanges.RowHeadersWidth = 24;
            dgvRanges.Columns.Add(TextColumn("Age from", 60, false));
            dgvRanges.Columns.Add(TextColumn("Age to", 60, false));
            dgvRanges.Columns.Add(ComboColumn("Sex", "F", "M"));
            dgvRanges.Columns.Add(ComboColumn("Smoker", "Yes", "No"));
            dgvRanges.Columns.Add(TextColumn("Low", 80, false));
            dgvRanges.Columns.Add(TextColumn("High", 80, false));
            dgvRanges.Columns.Add(TextColumn("Low SI", 80, true));
            dgvRanges.Columns.Add(TextColumn("High SI", 80, true));
            dgvRanges.DataSource = bsRanges;
            dgvRanges.CellEndEdit += dgvRanges_CellEndEdit;

            lblUnits.Text = "Units:";
            lblUnits.AutoSize = true;
            lblUnits.Location = new Point(8, 245);
            lblUnits.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmbUnits.Location = new Point(50, 242);
            cmbUnits.Width = 130;
            cmbUnits.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmbUnits.TextChanged += cmbUnits_TextChanged;
            lblSI.AutoSize = true;
            lblSI.Location = new Point(195, 245);
            lblSI.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            btnOk.Text = "Ok";
            btnOk.Location = new Point(200, 280);
            btnOk.Anchor = AnchorStyles.Bottom;
            btnOk.Click += btnOk_Click;
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(345, 280);
            btnCancel.Anchor = AnchorStyles.Bottom;
            btnCancel.Click += btnCancel_Click;

            pnlRanges.Size = new Size(620, 312);
            pnlRanges.Dock = DockStyle.Fill;
            pnlRanges.Controls.AddRange(new Control[] { BindingNavigator1, dgvRanges, lblUnits, cmbUnits, lblSI, btnOk, btnCancel });

            tvUnits.Dock = DockStyle.Fill;
            tvUnits.Visible = false;

            ClientSize = new Size(620, 340);
            Controls.Add(pnlRanges);
            Controls.Add(tvUnits);
            Controls.Add(lbl);
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reference Ranges";
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private static DataGridViewColumn TextColumn(string name, int width, bool readOnly)
        {
            var column = new DataGridViewTextBoxColumn();
            column.Name = name;
            column.HeaderText = name;
            column.DataPropertyName = name;
            column.Width = width;
            column.ReadOnly = readOnly;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            return column;
        }

        // An empty choice matches every patient, as ParameterValueState reads F3 and F4.
        private static DataGridViewColumn ComboColumn(string name, string item1, string item2)
        {
            var column = new DataGridViewComboBoxColumn();
            column.Name = name;
            column.HeaderText = name;
            column.DataPropertyName = name;
            column.Width = 60;
            column.Items.AddRange("", item1, item2);
            return column;
        }

        private void frmReferenceRanges_Load(object sender, EventArgs e)
        {
            if (UnitsMode)
                return;
            var frmMain = MyProject.Forms.frmMain;
            try
            {
                var dsXML = new DataSet();
                dsXML.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
                foreach (DataRow dr in dsXML.Tables[0].Rows)
                {
                    if (Operators.CompareString(dr["SID"].ToString().Trim(), SID, false) == 0 & Operators.CompareString(dr["ID"].ToString().Trim(), "", false) != 0)
                    {
                        ID = dr["ID"].ToString().Trim();
                        lbl.Text = frmMain.Decrypt(dr["F6"].ToString(), GlobModl.CryptPassword, "1");
                        Text = "Reference Ranges: " + lbl.Text;
                        UnitName = frmMain.Decrypt(dr["F9"].ToString(), GlobModl.CryptPassword, "1").Trim();
                        CatalogueUnit = UnitName;
                        CatalogueSI = dr["F16"].ToString().Trim();
                        CatalogueFactor = frmMain.Decrypt(dr["F17"].ToString(), GlobModl.CryptPassword, "1");
                        break;
                    }
                }

                foreach (DataRow row in SettingsTable().Rows)
                {
                    if (Operators.CompareString(row["ID"].ToString().Trim(), ID, false) == 0)
                    {
                        if (Ranges.Rows.Count == 0 && Operators.CompareString(frmMain.Decrypt(row["F7"].ToString(), GlobModl.CryptPassword, "1").Trim(), "", false) != 0)
                            UnitName = frmMain.Decrypt(row["F7"].ToString(), GlobModl.CryptPassword, "1").Trim();
                        // A row that holds only the unit (as a new procedure's first row) is no range.
                        if (Operators.CompareString((row["F1"].ToString() + row["F2"].ToString() + row["F3"].ToString() + row["F4"].ToString() + frmMain.Decrypt(row["F5"].ToString(), GlobModl.CryptPassword, "1") + frmMain.Decrypt(row["F6"].ToString(), GlobModl.CryptPassword, "1")).Trim(), "", false) == 0)
                            continue;
                        Ranges.Rows.Add(row["F1"].ToString(), row["F2"].ToString(), row["F3"].ToString(), row["F4"].ToString(),
                            frmMain.Decrypt(row["F5"].ToString(), GlobModl.CryptPassword, "1"), frmMain.Decrypt(row["F6"].ToString(), GlobModl.CryptPassword, "1"),
                            frmMain.Decrypt(row["F8"].ToString(), GlobModl.CryptPassword, "1"), frmMain.Decrypt(row["F9"].ToString(), GlobModl.CryptPassword, "1"));
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            try
            {
                foreach (DataRow dr in UnitsTableRows())
                {
                    AddUnit(dr[0].ToString());
                    foreach (string alt in Strings.Split(dr[1].ToString(), ","))
                        AddUnit(alt.Trim());
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            cmbUnits.Text = UnitName;
            // A caller reads UnitName after the dialog, also after Cancel, in the units type shown.
            if (!GlobModl.UnitsTypeConventional && Operators.CompareString(MyProject.Forms.frmMain.Decrypt(SIUnit, GlobModl.CryptPassword, "1"), "", false) != 0)
                UnitName = MyProject.Forms.frmMain.Decrypt(SIUnit, GlobModl.CryptPassword, "1");
        }

        private void AddUnit(string unit)
        {
            if (Operators.CompareString(unit, "", false) != 0 && !cmbUnits.Items.Contains(unit))
                cmbUnits.Items.Add(unit);
        }

        private DataRowCollection UnitsTableRows()
        {
            return MyProject.Forms.frmMain.UnitsTable("").Rows;
        }

        private static DataTable SettingsTable()
        {
            if (MyProject.Forms.frmMain.ReferenceRangesTable == null)
            {
                var dsXML = new DataSet();
                dsXML.ReadXml(GlobModl.TempDir + @"\Settings.dat");
                MyProject.Forms.frmMain.ReferenceRangesTable = dsXML.Tables[0];
            }
            return MyProject.Forms.frmMain.ReferenceRangesTable;
        }

        /// <summary>
        /// The SI unit and factor of a unit, as CreateMeasureSettings resolves them: the
        /// catalogue's own SI unit and factor first (for the catalogue's unit); without an SI
        /// unit, the Units resource's row for the unit ("---" or empty there means the unit
        /// itself, factor 1).
        /// </summary>
        private void ResolveSI(string unit)
        {
            var frmMain = MyProject.Forms.frmMain;
            SIUnit = Conversions.ToString(Interaction.IIf(Operators.CompareString(unit, CatalogueUnit, false) == 0, CatalogueSI, ""));
            Factor = CatalogueFactor;
            try
            {
                if (Operators.CompareString(frmMain.Decrypt(SIUnit, GlobModl.CryptPassword, "1"), "", false) == 0)
                {
                    var UnitTable = frmMain.UnitsTable(unit);
                    if (UnitTable.Rows.Count > 0)
                    {
                        if (UnitTable.Rows[0][2].ToString() == "---" | UnitTable.Rows[0][2].ToString() == "")
                        {
                            SIUnit = frmMain.Encrypt(unit, GlobModl.CryptPassword, "1");
                            Factor = "1";
                        }
                        else
                        {
                            SIUnit = frmMain.Encrypt(UnitTable.Rows[0][2].ToString(), GlobModl.CryptPassword, "1");
                            Factor = UnitTable.Rows[0][3].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            if (Operators.CompareString(Factor.Trim(), "", false) == 0)
                Factor = "1";
            lblSI.Text = "SI units: " + frmMain.Decrypt(SIUnit, GlobModl.CryptPassword, "1") + "   Factor: " + Factor;
        }

        // A factor of 1 keeps the limit as it is; any other scales it, a limit that is no number
        // counting as 0 (as in CreateMeasureSettings).
        private string ToSI(string value)
        {
            if (Operators.CompareString(Factor, "1", false) == 0)
                return value;
            double limit = Information.IsNumeric(value) ? Conversions.ToDouble(value) : 0;
            return Conversions.ToString(Math.Round(limit * Conversions.ToDouble(Factor), 3));
        }

        private void cmbUnits_TextChanged(object sender, EventArgs e)
        {
            ResolveSI(cmbUnits.Text.Trim());
            foreach (DataRow row in Ranges.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                row["Low SI"] = ToSI(row["Low"].ToString().Trim());
                row["High SI"] = ToSI(row["High"].ToString().Trim());
            }
        }

        private void dgvRanges_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bsRanges.EndEdit();
            cmbUnits_TextChanged(sender, e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dgvRanges.EndEdit();
            bsRanges.EndEdit();
            // The ranges in the grid's order; a row left blank is no range.
            var list = new System.Collections.Generic.List<DataRow>();
            for (int i = 0; i < Ranges.DefaultView.Count; i++)
            {
                DataRow row = Ranges.DefaultView[i].Row;
                if (Operators.CompareString(string.Concat(row["Age from"], row["Age to"], row["Sex"], row["Smoker"], row["Low"], row["High"]).Trim(), "", false) == 0)
                    continue;
                list.Add(row);
            }
            var rows = list.ToArray();

            var frmMain = MyProject.Forms.frmMain;
            try
            {
                string unit = cmbUnits.Text.Trim();
                ResolveSI(unit);
                var table = SettingsTable();
                var newTable = table.Clone();
                bool placed = false;
                foreach (DataRow row in table.Rows)
                {
                    if (Operators.CompareString(row["ID"].ToString().Trim(), ID, false) != 0)
                        newTable.ImportRow(row);
                    else if (!placed)
                    {
                        AddRanges(newTable, rows, unit);
                        placed = true;
                    }
                }
                if (!placed)
                    AddRanges(newTable, rows, unit);

                try
                {
                    FileSystem.Kill(GlobModl.TempDir + @"\Settings.dat");
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                newTable.WriteXml(GlobModl.TempDir + @"\Settings.dat");
                frmMain.ReferenceRangesTable = newTable;
                UnitName = Conversions.ToString(Interaction.IIf(GlobModl.UnitsTypeConventional | Operators.CompareString(frmMain.Decrypt(SIUnit, GlobModl.CryptPassword, "1"), "", false) == 0, unit, frmMain.Decrypt(SIUnit, GlobModl.CryptPassword, "1")));
                Changed = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            Close();
        }

        // Limits and units are kept encrypted (F5-F10), the ages, sex, smoker and factor plain.
        // With no range at all, one row keeps the procedure's unit.
        private void AddRanges(DataTable table, DataRow[] rows, string unit)
        {
            var frmMain = MyProject.Forms.frmMain;
            var source = rows;
            if (source.Length == 0)
                source = new[] { Ranges.NewRow() };
            foreach (DataRow range in source)
            {
                var newRow = table.NewRow();
                newRow["ID"] = ID;
                newRow["F1"] = Conversions.ToString(Interaction.IIf(Operators.CompareString(range["Age from"].ToString().Trim(), "", false) == 0 & Operators.CompareString(range["Age to"].ToString().Trim(), "", false) != 0, "0", range["Age from"].ToString().Trim()));
                newRow["F2"] = range["Age to"].ToString().Trim();
                newRow["F3"] = range["Sex"].ToString();
                newRow["F4"] = range["Smoker"].ToString();
                newRow["F5"] = frmMain.Encrypt(range["Low"].ToString().Trim(), GlobModl.CryptPassword, "1");
                newRow["F6"] = frmMain.Encrypt(range["High"].ToString().Trim(), GlobModl.CryptPassword, "1");
                newRow["F7"] = frmMain.Encrypt(unit, GlobModl.CryptPassword, "1");
                newRow["F8"] = frmMain.Encrypt(ToSI(range["Low"].ToString().Trim()), GlobModl.CryptPassword, "1");
                newRow["F9"] = frmMain.Encrypt(ToSI(range["High"].ToString().Trim()), GlobModl.CryptPassword, "1");
                newRow["F10"] = SIUnit;
                newRow["F11"] = Factor;
                table.Rows.Add(newRow);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            var units = new frmReferenceRanges();
            units.UnitName = cmbUnits.Text.Trim();
            units.ShowUnitsDescription();
        }

        /// <summary>
        /// Shows the Units resource: each unit with the names it is also written as, its SI unit
        /// and the factor to it.
        /// </summary>
        public void ShowUnitsDescription()
        {
            UnitsMode = true;
            pnlRanges.Visible = false;
            tvUnits.Visible = true;
            tvUnits.Nodes.Clear();
            Text = "Units";
            lbl.Text = "Units of the test procedures";
            try
            {
                foreach (DataRow dr in UnitsTableRows())
                {
                    var node = tvUnits.Nodes.Add(dr[0].ToString());
                    if (Operators.CompareString(dr[1].ToString().Trim(), "", false) != 0)
                        node.Nodes.Add("Also written: " + dr[1].ToString().Trim());
                    if (Operators.CompareString(dr[2].ToString().Trim(), "---", false) == 0 | Operators.CompareString(dr[2].ToString().Trim(), "", false) == 0)
                        node.Nodes.Add("SI unit: the same");
                    else
                        node.Nodes.Add("SI unit: " + dr[2].ToString().Trim() + ", factor " + dr[3].ToString().Trim());
                    if (Operators.CompareString(dr[0].ToString(), UnitName, false) == 0)
                        tvUnits.SelectedNode = node;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            if (!Visible)
                ShowDialog();
            else
                Activate();
        }
    }
}
