using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    /// <summary>
    /// The details of patient ID (names, date of birth, sex, smoker, and the additional fields when
    /// they are shown) from TempDir\Patients.xml. OK writes them back to the file and sets Ok.
    /// </summary>
    public partial class frmPatientFields : Form
    {
        public string ID = "";
        public bool Ok;
        internal TableLayoutPanel tblFields = new TableLayoutPanel();
        internal Button btnOk = new Button();
        internal Button btnCancel = new Button();
        private DataSet dsPatients = new DataSet();
        private DataRow PatientRow;

        public frmPatientFields()
        {
            Text = "Patient";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            tblFields.ColumnCount = 2;
            tblFields.AutoSize = true;
            tblFields.Dock = DockStyle.Top;
            tblFields.Padding = new Padding(8);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            btnOk.Text = "OK";
            btnOk.SetBounds(80, 5, 75, 24);
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(165, 5, 75, 24);
            buttons.Controls.Add(btnOk);
            buttons.Controls.Add(btnCancel);
            Controls.Add(buttons);
            Controls.Add(tblFields);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Load += frmPatientFields_Load;
            btnOk.Click += btnOk_Click;
            btnCancel.Click += (s, e) => Close();
        }

        private void frmPatientFields_Load(object sender, EventArgs e)
        {
            try
            {
                dsPatients.ReadXml(GlobModl.TempDir + "\\Patients.xml");
                foreach (DataRow row in dsPatients.Tables[0].Rows)
                {
                    if (row["ID"].ToString().Trim() == ID.Trim())
                        PatientRow = row;
                }
                string[] additional = { "Address", "City", "State", "ZIP", "PatientID", "Phone" };
                foreach (DataColumn column in dsPatients.Tables[0].Columns)
                {
                    if (Strings.UCase(column.ColumnName) == "ID" || (!GlobModl.ShowAdditionalPatientsFields && Array.IndexOf(additional, column.ColumnName) >= 0))
                        continue;
                    string value = PatientRow[column].ToString();
                    Control field;
                    if (column.ColumnName == "Sex" || column.ColumnName == "Smoker")
                    {
                        ComboBox cmb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                        cmb.Items.AddRange(column.ColumnName == "Sex" ? new object[] { "", "F", "M" } : new object[] { "", "Yes", "No" });
                        cmb.SelectedItem = value;
                        field = cmb;
                    }
                    else if (column.ColumnName == "DOB")
                    {
                        DateTimePicker dtp = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true };
                        dtp.Checked = Information.IsDate(value);
                        if (dtp.Checked)
                            dtp.Value = Conversions.ToDate(value);
                        field = dtp;
                    }
                    else
                        field = new TextBox { Text = value, Width = 180 };
                    field.Name = column.ColumnName;
                    tblFields.Controls.Add(new Label { Text = column.ColumnName, AutoSize = true, Anchor = AnchorStyles.Left });
                    tblFields.Controls.Add(field);
                }
                ClientSize = new Size(Math.Max(tblFields.PreferredSize.Width, 250), tblFields.PreferredSize.Height + 34);
                Text = "Patient " + PatientRow["FirstName"].ToString() + " " + PatientRow["LastName"].ToString();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Control field in tblFields.Controls)
                {
                    if (field is Label)
                        continue;
                    if (field is DateTimePicker)
                        PatientRow[field.Name] = ((DateTimePicker)field).Checked ? ((DateTimePicker)field).Value.ToShortDateString() : "";
                    else
                        PatientRow[field.Name] = field.Text;
                }
                try
                {
                    FileSystem.Kill(GlobModl.TempDir + "\\Patients.xml");
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                dsPatients.WriteXml(GlobModl.TempDir + "\\Patients.xml");
                Ok = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            Close();
        }
    }
}
