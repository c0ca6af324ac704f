using System.Windows.Forms;

namespace MTA
{
    // SKELETON (issue 7)
    public partial class frmSymptoms : Form
    {
        public string Symptom = "";
    }
}
