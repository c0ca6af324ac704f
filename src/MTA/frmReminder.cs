using System;
using System.Drawing;
using System.Windows.Forms;

namespace MTA
{
    /// <summary>
    /// The evaluation reminder; with Restriction set, the notice that Message names a part this
    /// edition does not open.
    /// </summary>
    public partial class frmReminder : Form
    {
        public string Message = "";
        public bool Restriction;

        internal Label lblMessage;
        internal Button btnOk;

        public frmReminder()
        {
            Load += frmReminder_Load;
            lblMessage = new Label();
            btnOk = new Button();
            lblMessage.Location = new Point(12, 12);
            lblMessage.Size = new Size(356, 90);
            lblMessage.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            lblMessage.ForeColor = Color.SteelBlue;
            btnOk.Text = "Continue";
            btnOk.Location = new Point(150, 110);
            btnOk.Click += btnOk_Click;
            ClientSize = new Size(380, 145);
            Controls.Add(lblMessage);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnOk;
        }

        private void frmReminder_Load(object sender, EventArgs e)
        {
            if (Restriction)
            {
                Text = GlobModl.shortAppName + " - Restriction";
                lblMessage.Text = Message + " is not available in this edition of " + GlobModl.shortAppName + ".";
            }
            else
            {
                Text = GlobModl.shortAppName + " - Evaluation";
                lblMessage.Text = "You are using an evaluation copy of " + GlobModl.shortAppName + "." + (Message == "" ? "" : "\n\n" + Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
