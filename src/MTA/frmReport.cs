using System;
using System.Drawing;
using System.Windows.Forms;

namespace MTA
{
    /// <summary>
    /// Shows the HTML page at htmlUrl (the test report, or an article) in a WebBrowser, as
    /// frmAnalyze shows its pages.
    /// </summary>
    public partial class frmReport : Form
    {
        public string htmlUrl = "";

        internal WebBrowser WebBrowser1;

        public frmReport()
        {
            WebBrowser1 = new WebBrowser();
            WebBrowser1.Dock = DockStyle.Fill;
            Controls.Add(WebBrowser1);
            ClientSize = new Size(720, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmReport_Load;
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            WebBrowser1.Navigate(htmlUrl);
        }
    }
}
