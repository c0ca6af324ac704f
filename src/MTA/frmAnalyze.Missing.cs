using System;
using System.Data;
using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 10): frmAnalyze's missing members.
    public partial class frmAnalyze : Form
    {
        private void InitializeComponent()
        {
        }

        private DataSet CombineDisordersWithExtentions(DataSet ds)
        {
            return ds;
        }

        private DataSet CombineDisordersTestsWithExtentions(DataSet ds)
        {
            return ds;
        }

        private DataSet CombineDisordersSymptomsWithExtentions(DataSet ds)
        {
            return ds;
        }

        private bool check()
        {
            return false;
        }

        private void DrawSquare(Panel panel)
        {
        }

        private void btnClick(object sender, EventArgs e)
        {
        }

        private void pbeDisorderEditClick(object sender, EventArgs e)
        {
        }

        private void pbxDisorderDeleteClick(object sender, EventArgs e)
        {
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonAddDisorder_Click(object sender, EventArgs e)
        {
        }

        private void buttonShareDisorders_Click(object sender, EventArgs e)
        {
        }

        private void pnlDescrImage_Click(object sender, EventArgs e)
        {
        }

        private void ptbxDescription_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pxbExpander_Click(object sender, EventArgs e)
        {
        }

    }
}
