using System;
using System.Drawing;
using System.Windows.Forms;
using MTA.My;

namespace MTA
{
    // The About box: the program's name, version and copyright, read from the assembly.
    public partial class frmAbout : Form
    {
        internal Label lblProductName;
        internal Label lblVersion;
        internal Label lblCopyright;
        internal Button btnOk;

        public frmAbout()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var info = MyProject.Application.Info;
            lblProductName = new Label { Location = new Point(12, 12), AutoSize = true, Font = new Font(Font.FontFamily, 12f, FontStyle.Bold), Text = info.Title };
            lblVersion = new Label { Location = new Point(12, 44), AutoSize = true, Text = "Version " + info.Version.ToString() };
            lblCopyright = new Label { Location = new Point(12, 68), AutoSize = true, Text = info.Copyright };
            btnOk = new Button { Location = new Point(222, 100), Size = new Size(75, 25), Text = "OK", DialogResult = DialogResult.OK };
            btnOk.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblProductName, lblVersion, lblCopyright, btnOk });
            AcceptButton = btnOk;
            ClientSize = new Size(310, 137);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About " + info.ProductName;
        }
    }
}
