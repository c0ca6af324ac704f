using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 11)
    public partial class frmCharts : Form
    {
        public string ID = "";
    }
}
