using System;
using System.Data;
using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issues 5 and 6): the main window's start, data members and handlers.
    public partial class frmMain : Form
    {
        public DataTable ReferenceRangesTable;

        public string Decrypt(string text, string password, string salt)
        {
            throw new NotImplementedException();
        }

        public string Encrypt(string text, string password, string salt)
        {
            throw new NotImplementedException();
        }

        public DateTime ConvertDateTimeByCulture(string text)
        {
            throw new NotImplementedException();
        }

        private void DemoMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void DemoMenuItem4_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }

        private void mnItHelp_Click(object sender, EventArgs e)
        {
        }

        private void mnItWeb_Click(object sender, EventArgs e)
        {
        }

        internal void mnItAdd_Click(object sender, EventArgs e)
        {
        }

        internal void mnItEdit_Click(object sender, EventArgs e)
        {
        }

        internal void mnItSaveData_Click(object sender, EventArgs e)
        {
        }

    }
}
