using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 8)
    public partial class frmDefaultSet : Form
    {

    }
}
