using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace MTA
{
    public partial class frmTest : Form
    {
        internal virtual TabControl TabControl1 { get; set; }

        internal virtual TabPage TabPage1 { get; set; }

        internal virtual TabPage TabPage2 { get; set; }

        internal virtual TabPage TabPage3 { get; set; }

        internal virtual TabPage TabPage4 { get; set; }

        internal virtual TabPage TabPage5 { get; set; }

        internal virtual TabControl TabControl2 { get; set; }

        internal virtual TabPage TabPage6 { get; set; }

        internal virtual TabPage TabPage7 { get; set; }

        internal virtual TabPage TabPage8 { get; set; }

        internal virtual TabControl TabControl3 { get; set; }

        internal virtual TabPage TabPage9 { get; set; }

        internal virtual TabPage TabPage10 { get; set; }

        internal virtual TabPage TabPage11 { get; set; }

        internal virtual TabPage TabPage12 { get; set; }

        internal virtual TabPage TabPage13 { get; set; }

        internal virtual TabPage TabPage14 { get; set; }

        internal virtual TabPage TabPage15 { get; set; }

        internal virtual TabPage TabPage16 { get; set; }

        internal virtual TabPage TabPage17 { get; set; }

        internal virtual TabControl TabControl4 { get; set; }

        internal virtual TabPage TabPage18 { get; set; }

        internal virtual TabPage TabPage19 { get; set; }

        internal virtual TabPage TabPage20 { get; set; }

        internal virtual TabPage TabPage21 { get; set; }

        internal virtual TabPage TabPage22 { get; set; }

        internal virtual TabPage TabPage23 { get; set; }

        internal virtual TabPage TabPage24 { get; set; }

        internal virtual TabControl TabControl5 { get; set; }

        internal virtual TabPage TabPage25 { get; set; }

        internal virtual TabPage TabPage26 { get; set; }

        internal virtual TabControl TabControl6 { get; set; }

        internal virtual TabPage TabPage27 { get; set; }

        internal virtual TabPage TabPage28 { get; set; }

        internal virtual TabPage TabPage29 { get; set; }

        internal virtual TabPage TabPage30 { get; set; }

        internal virtual TabPage TabPage31 { get; set; }

        internal virtual TabPage TabPage32 { get; set; }

        internal virtual TabPage TabPage33 { get; set; }

        internal virtual TabPage TabPage34 { get; set; }

        internal virtual TabPage TabPage35 { get; set; }

        internal virtual Label lbl1_1_7 { get; set; }

        internal virtual Label lbl1_1_6 { get; set; }

        internal virtual Label lbl1_1_5 { get; set; }

        internal virtual Label lbl1_1_4 { get; set; }

        internal virtual Label lbl1_1_3 { get; set; }

        internal virtual Label lbl1_1_2 { get; set; }

        internal virtual Label lbl1_1_1 { get; set; }

        internal virtual Label lbl1_2_2 { get; set; }

        internal virtual Label lbl1_2_1 { get; set; }

        internal virtual Label lbl1_2_8 { get; set; }

        internal virtual Label lbl1_2_7 { get; set; }

        internal virtual Label lbl1_2_6 { get; set; }

        internal virtual Label lbl1_2_5 { get; set; }

        internal virtual Label lbl1_2_4 { get; set; }

        internal virtual Label lbl1_2_3 { get; set; }

        internal virtual Label lbl1_2_27_5 { get; set; }

        internal virtual Label lbl1_2_27_4 { get; set; }

        internal virtual Label lbl1_2_27_3 { get; set; }

        internal virtual Label lbl1_2_27_2 { get; set; }

        internal virtual Label lbl1_2_27_1 { get; set; }

        internal virtual Label lbl1_2_27 { get; set; }

        internal virtual Label lbl1_2_26 { get; set; }

        internal virtual Label lbl1_2_25 { get; set; }

        internal virtual Label lbl1_2_24 { get; set; }

        internal virtual Label lbl1_2_23 { get; set; }

        internal virtual Label lbl1_2_22 { get; set; }

        internal virtual Label lbl1_2_21 { get; set; }

        internal virtual Label lbl1_2_20 { get; set; }
    }
}
