using System;
using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 8): frmTest's missing members.
    public partial class frmTest : Form
    {
        private void InitializeComponent()
        {
        }

        private void frmTest_Load(object sender, EventArgs e)
        {
        }

        private void btnSetClick(object sender, EventArgs e)
        {
        }

    }
}
