using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 10): opens the analysis of a patient's test.
    public partial class frmMain : Form
    {
        public void Analyze(string id, string testDateTime)
        {
        }
    }
}
