using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 7)
    public partial class frmPatientFields : Form
    {
        public string ID = "";
        public bool Ok;
    }
}
