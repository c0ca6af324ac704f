using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.FileSystem;

namespace MTA
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void DataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            GlobModl.SetUpdated = true;
            int m, I;
            DataRowView row;
            try
            {
                if ((DataGridView1.CurrentRow.Cells[0].Value.ToString() ?? "") == (string.Empty ?? ""))
                {
                    m = 0;
                    for (I = 0; I <= DataGridView1.RowCount - 1; I++)
                    {
                        try
                        {
                            row = (DataRowView)NewLateBinding.LateIndexGet(DataGridView1.DataSource, new object[] { I }, null);
                            if (m < Conversions.ToInteger(row[0]))
                                m = Conversions.ToInteger(row[0]);
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    DataGridView1.CurrentRow.Cells[0].Value = m + 1;
                    // The new patient is kept with her ID, as leaving the row keeps her.
                    BindingNavigator1.BindingSource.EndEdit();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void DataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            PopulateTestsDataGridView();
        }

        private void PopulateTestsDataGridView()
        {
            {
                btnEdit.Enabled = false;
                btnReport.Enabled = false;
                btnAnalyze.Enabled = false;
                btnDelete.Enabled = false;
                btnSwitch.Enabled = false;
                btnCharts.Enabled = false;
                mnItEdit.Enabled = false;
                mnItSaveData.Enabled = false;
                mnItAnalyze.Enabled = false;
            }
            string id = string.Empty;
            string name = string.Empty;
            DateTime dob = default;
            string sex = null;
            string smoker = null;

            string a;
            int i;
            int b;
            int fileNum;
            int j;
            int counter;
            {
                try
                {
                    id = DataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
                    name = DataGridView1.CurrentRow.Cells[1].Value.ToString() + ", " + DataGridView1.CurrentRow.Cells[2].Value.ToString();
                    try
                    {
                        dob = ConvertDateTimeByCulture(DataGridView1.CurrentRow.Cells["DOB"].Value.ToString().Trim());
                    }
                    catch (Exception ex)
                    {
                    }

                    sex = DataGridView1.CurrentRow.Cells["Sex"].Value.ToString().Trim();
                    smoker = DataGridView1.CurrentRow.Cells["Smoker"].Value.ToString().Trim();
                }
                catch (Exception ex)
                {
                    try
                    {
                        id = DataGridView1.Rows[0].Cells[0].Value.ToString().Trim();
                        name = DataGridView1.Rows[0].Cells[1].Value.ToString() + ", " + DataGridView1.Rows[0].Cells[2].Value.ToString();
                        try
                        {
                            dob = ConvertDateTimeByCulture(DataGridView1.Rows[0].Cells["DOB"].Value.ToString().Trim());
                        }
                        catch (Exception exc)
                        {
                        }

                        sex = DataGridView1.Rows[0].Cells["Sex"].Value.ToString().Trim();
                        smoker = DataGridView1.Rows[0].Cells["Smoker"].Value.ToString().Trim();
                    }
                    catch (Exception exu)
                    {
                    }
                }

                {
                    if ((id ?? "") == ("" ?? ""))
                    {
                        DataGridView2.DataSource = null;
                        DataGridView2.Refresh();
                    }
                    else
                    {
                        var ds = new DataSet();
                        try
                        {
                            ds.ReadXml(GlobModl.TempDir + @"\" + id + "S.xml");
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                Kill(GlobModl.TempDir + @"\" + id + "S.xml");
                            }
                            catch (Exception exc)
                            {
                            }

                            a = string.Empty;
                            a += "<?xml version=\"1.0\" standalone=\"yes\"?>" + "\r\n";
                            a += "<NewDataSet>" + "\r\n";
                            a += "  <Table1>" + "\r\n";
                            a += "    <Date>" + DateAndTime.Now.ToShortDateString() + " " + DateAndTime.Now.ToShortTimeString() + "</Date>" + "\r\n";
                            a += "    <F1></F1>" + "\r\n";
                            a += "    <F2></F2>" + "\r\n";
                            a += "  </Table1>" + "\r\n";
                            a += "</NewDataSet>" + "\r\n";
                            fileNum = FreeFile();
                            FileOpen(fileNum, GlobModl.TempDir + @"\" + id + "S.xml", OpenMode.Binary);
                            FilePut(fileNum, a);
                            FileClose(fileNum);
                        }

                        ds = new DataSet();
                        Label2.Text = "Tests for " + name;
                        try
                        {
                            ds.ReadXml(GlobModl.TempDir + @"\" + id + ".xml");
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                Kill(GlobModl.TempDir + @"\" + id + ".xml");
                            }
                            catch (Exception exc)
                            {
                            }

                            a = string.Empty;
                            a += "<?xml version=\"1.0\" standalone=\"yes\"?>" + "\r\n";
                            a += "<NewDataSet>" + "\r\n";
                            a += "  <Table1>" + "\r\n";
                            a += "    <Date>" + DateAndTime.Now.ToShortDateString() + " " + DateAndTime.Now.ToShortTimeString() + "</Date>" + "\r\n";
                            i = 1;
                            do
                            {
                                a += "    <_" + Microsoft.VisualBasic.Strings.Trim(Conversion.Str(i)) + "/>" + "\r\n";
                                i += 1;
                            }
                            while (i <= 228);
                            a += "  </Table1>" + "\r\n";
                            a += "</NewDataSet>" + "\r\n";
                            b = FreeFile();
                            FileOpen(b, GlobModl.TempDir + @"\" + id + ".xml", OpenMode.Binary);
                            FilePut(b, a);
                            FileClose(b);
                            ds.ReadXml(GlobModl.TempDir + @"\" + id + ".xml");
                        }

                        var dsTemp = new DataTable();
                        try
                        {
                            dsTemp = ds.Tables[0].Clone();
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                Kill(GlobModl.TempDir + @"\" + id + ".xml");
                            }
                            catch (Exception exc)
                            {
                            }

                            a = string.Empty;
                            a += "<?xml version=\"1.0\" standalone=\"yes\"?>" + "\r\n";
                            a += "<NewDataSet>" + "\r\n";
                            a += "  <Table1>" + "\r\n";
                            a += "    <Date>" + DateAndTime.Now.ToShortDateString() + " " + DateAndTime.Now.ToShortTimeString() + "</Date>" + "\r\n";
                            i = 1;
                            do
                            {
                                a += "    <_" + Microsoft.VisualBasic.Strings.Trim(Conversion.Str(i)) + "/>" + "\r\n";
                                i += 1;
                            }
                            while (i <= 228);
                            a += "  </Table1>" + "\r\n";
                            a += "</NewDataSet>" + "\r\n";
                            b = FreeFile();
                            FileOpen(b, GlobModl.TempDir + @"\" + id + ".xml", OpenMode.Binary);
                            FilePut(b, a);
                            FileClose(b);
                            ds.ReadXml(GlobModl.TempDir + @"\" + id + ".xml");
                            dsTemp = ds.Tables[0].Clone();
                        }

                        dsTemp.Columns[0].DataType = Type.GetType("System.DateTime");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            DataRow drNew = dsTemp.NewRow();
                            drNew[0] = ConvertDateTimeByCulture(dr[0].ToString());
                            for (i = 1, b = dsTemp.Columns.Count - 1; i <= b; i += 1)
                            {
                                if (Microsoft.VisualBasic.Strings.InStr(dr[i].ToString(), "|", CompareMethod.Binary) > 0)
                                    drNew[i] = Microsoft.VisualBasic.Strings.Mid(dr[i].ToString(), 1, Microsoft.VisualBasic.Strings.InStr(dr[i].ToString(), "|", CompareMethod.Binary) - 1);
                                else
                                    drNew[i] = dr[i].ToString();
                            }

                            dsTemp.Rows.Add(drNew);
                        }

                        var dv = dsTemp.DefaultView;
                        dv.Sort = "Date";
                        var dgv = DataGridView2;
                        dgv.AutoGenerateColumns = false;
                        dgv.BackColor = System.Drawing.Color.Navy;
                        dgv.ForeColor = System.Drawing.Color.DarkSlateBlue;
                        dgv.RowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                        dgv.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Lavender;
                        dgv.Font = new System.Drawing.Font(DataGridView1.Font, System.Drawing.FontStyle.Bold);
                        dgv.ReadOnly = true;
                        dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
                        dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
                        dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        dgv.CellBorderStyle = DataGridViewCellBorderStyle.SunkenVertical;
                        dgv.GridColor = System.Drawing.SystemColors.ActiveBorder;
                        dgv.RowHeadersVisible = false;
                        dgv.DataSource = dv;
                        AddTestsColumns(id);
                        try
                        {
                            for (i = 0, b = dgv.Rows.Count - 1; i <= b; i += 1)
                            {
                                for (j = 1, counter = dgv.Rows[i].Cells.Count - 1; j <= counter; j += 1)
                                {
                                    dgv.Rows[i].Cells[j].Style.SelectionBackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.MenuHighlight);
                                    if ((dgv.Rows[i].Cells[j].Value.ToString() ?? "") != (string.Empty ?? ""))
                                    {
                                        id = Microsoft.VisualBasic.Strings.Mid(dgv.Rows[i].Cells[j].OwningColumn.Name, 2);
                                        int state = ParameterValueState(id, dgv.Rows[i].Cells[j].Value.ToString(), dob, sex, smoker);
                                        var refTable1 = RefRangesTable(id);
                                        if (Operators.ConditionalCompareObjectEqual(refTable1.Rows[0]["F7"], "Boolean", false) & Operators.ConditionalCompareObjectNotEqual(refTable1.Rows[0]["ID"], "115", false))
                                        {
                                            if (dgv.Rows[i].Cells[j].Value.ToString() == "-1")
                                            {
                                                dgv.Rows[i].Cells[j].Value = "Negative";
                                            }
                                            else
                                            {
                                                dgv.Rows[i].Cells[j].Value = "Positive";
                                                state = 1;
                                            }
                                        }

                                        if (state < 0)
                                        {
                                            dgv.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.PowderBlue;
                                            dgv.Rows[i].Cells[j].Style.SelectionForeColor = System.Drawing.Color.PowderBlue;
                                            dgv.Rows[i].Cells[j].Style.SelectionBackColor = System.Drawing.Color.Black;
                                        }
                                        else if (state > 0)
                                        {
                                            dgv.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.LightPink;
                                            dgv.Rows[i].Cells[j].Style.SelectionForeColor = System.Drawing.Color.LightPink;
                                            dgv.Rows[i].Cells[j].Style.SelectionBackColor = System.Drawing.Color.Black;
                                        }
                                        else
                                        {
                                            dgv.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
                                            dgv.Rows[i].Cells[j].Style.SelectionForeColor = System.Drawing.Color.White;
                                            dgv.Rows[i].Cells[j].Style.SelectionBackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.MenuHighlight);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            dgv.Rows[0].Selected = true;
                        }
                        catch (Exception ex)
                        {
                        }

                        dgv = null;
                        {
                            btnEdit.Enabled = true;
                            btnReport.Enabled = true;
                            btnAnalyze.Enabled = true;
                            btnDelete.Enabled = true;
                            btnSwitch.Enabled = true;
                            btnCharts.Enabled = true;
                            mnItEdit.Enabled = true;
                            mnItSaveData.Enabled = true;
                            mnItAnalyze.Enabled = true;
                        }
                    }
                }
            }
        }

        private void AddTestsColumns(string Id)
        {
            var dsPar = new DataSet();
            try
            {
                dsPar.ReadXml(GlobModl.AppPath + @"MTA000.dat");
            }
            catch (Exception ex)
            {
                MessageBox.Show(GlobModl.shortAppName + " installation is corrupted!" + "\n" + GlobModl.shortAppName + " cannot run on this PC!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Environment.Exit(0);
            }

            try
            {
                dsPar = new DataSet();
                dsPar.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
            }
            catch (Exception ex)
            {
                System.IO.File.Copy(GlobModl.AppPath + @"MTA000.dat", GlobModl.TempDir + @"\MTA000.dat", true);
                dsPar = new DataSet();
                dsPar.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
            }

            {
                DataGridView2.Columns.Clear();
                var dgvc = new DataGridViewTextBoxColumn();
                {
                    dgvc.HeaderText = "Date";
                    dgvc.Name = "Date";
                    dgvc.DataPropertyName = "Date";
                    dgvc.Width = 136;
                    DataGridView2.Columns.Add(dgvc);
                }

                try
                {
                    var ds = new DataSet();
                    ds.ReadXml(GlobModl.TempDir + @"\" + Id + ".xml");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        foreach (DataColumn dc in ds.Tables[0].Columns)
                        {
                            if ((dc.ColumnName ?? "") != ("Date" ?? ""))
                            {
                                if ((dr[dc].ToString() ?? "") != ("" ?? "") & (dr[dc].ToString() ?? "") != ("0" ?? ""))
                                {
                                    if (!DataGridView2.Columns.Contains(dc.ColumnName))
                                    {
                                        var dgvx = new DataGridViewTextBoxColumn();
                                        dgvx.Name = dc.ColumnName;
                                        try
                                        {
                                            foreach (DataRow drp in dsPar.Tables[0].Rows)
                                            {
                                                if ((dgvx.Name ?? "") == ("_" + drp[1].ToString() ?? ""))
                                                {
                                                    dgvx.HeaderText = Decrypt(drp[5].ToString(), GlobModl.CryptPassword, "1");
                                                    break;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }

                                        dgvx.DataPropertyName = dgvx.Name;
                                        DataGridView2.Columns.Add(dgvx);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = string.Empty;
            try
            {
                id = DataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
            }
            catch (Exception ex)
            {
                try
                {
                    id = DataGridView1.Rows[0].Cells[0].Value.ToString().Trim();
                }
                catch (Exception exc)
                {
                }
            }

            if (DataGridView2.SelectedRows.Count == 0)
            {
                return;
            }
            string dt = DataGridView2.SelectedRows[0].Cells[0].Value.ToString().Trim();
            dt = ConvertDateTimeByCulture(dt).ToShortDateString() + " " + ConvertDateTimeByCulture(dt).ToShortTimeString();
            if (MessageBox.Show("Are you sure you want to Delete the test dated as '" + dt + "'?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    var ds = new DataSet();
                    ds.ReadXml(GlobModl.TempDir + @"\" + id + ".xml");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if ((dr["Date"].ToString() ?? "") == (dt ?? ""))
                        {
                            ds.Tables[0].Rows.Remove(dr);
                            break;
                        }
                    }

                    try
                    {
                        Kill(GlobModl.TempDir + @"\" + id + ".xml");
                    }
                    catch (Exception ex)
                    {
                    }

                    ds.WriteXml(GlobModl.TempDir + @"\" + id + ".xml");
                    ds = new DataSet();
                    ds.ReadXml(GlobModl.TempDir + @"\" + id + "S.xml");
                    var dsTemp = ds.Tables[0].Clone();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if ((dr["Date"].ToString() ?? "") != (dt ?? ""))
                        {
                            var drNew = dsTemp.NewRow();
                            foreach (DataColumn dc in dsTemp.Columns)
                                drNew[dc.ColumnName] = dr[dc.ColumnName];
                            dsTemp.Rows.Add(drNew);
                        }
                    }

                    try
                    {
                        Kill(GlobModl.TempDir + @"\" + id + "S.xml");
                    }
                    catch (Exception ex)
                    {
                    }

                    if (dsTemp.Rows.Count > 0)
                        dsTemp.WriteXml(GlobModl.TempDir + @"\" + id + "S.xml");
                }
                catch (Exception ex)
                {
                }

                PopulateTestsDataGridView();
            }
        }
    }
}
