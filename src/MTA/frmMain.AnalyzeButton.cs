using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    public partial class frmMain : Form
    {
        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            string s;
            if (DataGridView2.SelectedRows.Count == 0)
            {
                return;
            }
            int index = DataGridView2.SelectedRows[0].Index;
            s = "1";
            try
            {
                s = DataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
            }
            catch (Exception ex)
            {
            ProjectData.SetProjectError(ex);
                try
                {
                    s = DataGridView1.Rows[0].Cells[0].Value.ToString().Trim();
                }
                catch (Exception ex2)
                {
                ProjectData.SetProjectError(ex2);
                ProjectData.ClearProjectError();
                }

            ProjectData.ClearProjectError();
            }
            GlobModl.TestDateTime = DataGridView2.Rows[index].Cells[0].Value.ToString().Trim();
            GlobModl.TestDateTime = this.ConvertDateTimeByCulture(GlobModl.TestDateTime).ToShortDateString() + " " + this.ConvertDateTimeByCulture(GlobModl.TestDateTime).ToShortTimeString();
            if (GlobModl.SetUpdated)
            {
                this.UpdatePatients();
            }
            this.tip.TopMost = false;
            this.Analyze(s, GlobModl.TestDateTime);
            this.tip.TopMost = true;
        }
    }
}
