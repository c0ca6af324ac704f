using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 11): makes and shows the report of a patient's test.
    public partial class frmMain : Form
    {
        public void Report(string id, string testDateTime)
        {
        }
    }
}
