using System;
using System.Drawing;
using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 7): frmFastTest's missing members.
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

        private Color DefineColorByValue(string rowIndex, string text)
        {
            return Color.Empty;
        }

        private void HidePanelControls(Control panel)
        {
        }

        public void Save()
        {
        }

        private void ShowUserCredentials()
        {
        }

        private void Box_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnClick(object sender, EventArgs e)
        {
        }

        private void imgCommentClick(object sender, EventArgs e)
        {
        }

        private void imgDeleteClick(object sender, EventArgs e)
        {
        }

        private void txtbox_Changed(object sender, EventArgs e)
        {
        }

        private void txtbox_Leave(object sender, EventArgs e)
        {
        }

        private void ComboBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbxMouseHover(object sender, EventArgs e)
        {
        }

        private void cbxMouseLeave(object sender, EventArgs e)
        {
        }

        private void pnlMouseHover(object sender, EventArgs e)
        {
        }

        private void txbxNewDisorder_TextChanged(object sender, EventArgs e)
        {
        }

        private void frmFastTest_GotFocus(object sender, EventArgs e)
        {
        }

        private void mnItSaveData_Click(object sender, EventArgs e)
        {
        }

        private void mnItAdd_Click(object sender, EventArgs e)
        {
        }

        private void mnItEdit_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
        }

        private void mnItAnalyze_Click(object sender, EventArgs e)
        {
        }

        private void mnItSaveReserve_Click(object sender, EventArgs e)
        {
        }

        private void mnItRestoreReserve_Click(object sender, EventArgs e)
        {
        }

        private void mnItExit_Click(object sender, EventArgs e)
        {
        }

        private void TestEditFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void AnalyzeReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void LaboratorySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ApplyDefaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void AllDisordersToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnItHelp_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
        }

        private void DemoMenuItem4_Click(object sender, EventArgs e)
        {
        }

        private void ptbxSubscription_Click(object sender, EventArgs e)
        {
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void PictureBox1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void PictureBox1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pnlAccount_LostFocus(object sender, EventArgs e)
        {
        }

        private void lblOrder_Click(object sender, EventArgs e)
        {
        }

        private void Label44_Click(object sender, EventArgs e)
        {
        }

    }
}
