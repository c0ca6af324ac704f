using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 9)
    public partial class frmReminder : Form
    {
        public string Message = "";
        public bool Restriction;
    }
}
