using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 12)
    public partial class frmAbout : Form
    {

    }
}
