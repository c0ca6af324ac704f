using System.Windows.Forms;

namespace MTA
{
    // The reference ranges of one procedure (SID), and the description of units.
    public partial class frmReferenceRanges : Form
    {
        public string SID = "";
        public bool Changed;
        public string UnitName = "";

        public void ShowUnitsDescription()
        {
        }
    }
}
