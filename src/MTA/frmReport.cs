using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 11)
    public partial class frmReport : Form
    {
        public string htmlUrl = "";
    }
}
