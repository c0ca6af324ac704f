using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    public partial class frmTest
    {
        internal virtual Label lbl1_3_51 { [DebuggerNonUserCode()] get { return _lbl1_3_51; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_51 = value; } }
        internal virtual Label lbl1_3_50 { [DebuggerNonUserCode()] get { return _lbl1_3_50; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_50 = value; } }
        internal virtual Label lbl1_3_49 { [DebuggerNonUserCode()] get { return _lbl1_3_49; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_49 = value; } }
        internal virtual Label lbl1_3_48 { [DebuggerNonUserCode()] get { return _lbl1_3_48; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_48 = value; } }
        internal virtual Label lbl1_3_47 { [DebuggerNonUserCode()] get { return _lbl1_3_47; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_47 = value; } }
        internal virtual Label lbl1_3_46 { [DebuggerNonUserCode()] get { return _lbl1_3_46; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_46 = value; } }
        internal virtual Label lbl1_3_45 { [DebuggerNonUserCode()] get { return _lbl1_3_45; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_45 = value; } }
        internal virtual Label lbl1_3_44 { [DebuggerNonUserCode()] get { return _lbl1_3_44; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_44 = value; } }
        internal virtual Label lbl1_3_43 { [DebuggerNonUserCode()] get { return _lbl1_3_43; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_43 = value; } }
        internal virtual Label lbl1_3_23 { [DebuggerNonUserCode()] get { return _lbl1_3_23; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_23 = value; } }
        internal virtual Label lbl1_3_22 { [DebuggerNonUserCode()] get { return _lbl1_3_22; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_22 = value; } }
        internal virtual Label lbl1_3_21 { [DebuggerNonUserCode()] get { return _lbl1_3_21; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_21 = value; } }
        internal virtual Label lbl1_3_20 { [DebuggerNonUserCode()] get { return _lbl1_3_20; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_20 = value; } }
        internal virtual Label lbl1_3_19 { [DebuggerNonUserCode()] get { return _lbl1_3_19; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_19 = value; } }
        internal virtual Label lbl1_3_18 { [DebuggerNonUserCode()] get { return _lbl1_3_18; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_18 = value; } }
        internal virtual Label lbl1_3_17 { [DebuggerNonUserCode()] get { return _lbl1_3_17; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_17 = value; } }
        internal virtual Label lbl1_3_63 { [DebuggerNonUserCode()] get { return _lbl1_3_63; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl1_3_63 = value; } }
        internal virtual Label lbl2_1_4 { [DebuggerNonUserCode()] get { return _lbl2_1_4; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_1_4 = value; } }
        internal virtual Label lbl2_1_3 { [DebuggerNonUserCode()] get { return _lbl2_1_3; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_1_3 = value; } }
        internal virtual Label lbl2_1_2 { [DebuggerNonUserCode()] get { return _lbl2_1_2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_1_2 = value; } }
        internal virtual Label lbl2_1_1 { [DebuggerNonUserCode()] get { return _lbl2_1_1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_1_1 = value; } }
        internal virtual Label lbl2_2_7 { [DebuggerNonUserCode()] get { return _lbl2_2_7; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_2_7 = value; } }
        internal virtual Label lbl2_2_6 { [DebuggerNonUserCode()] get { return _lbl2_2_6; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_2_6 = value; } }
        internal virtual Label lbl2_2_5 { [DebuggerNonUserCode()] get { return _lbl2_2_5; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_2_5 = value; } }
        internal virtual Label lbl2_2_4 { [DebuggerNonUserCode()] get { return _lbl2_2_4; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_2_4 = value; } }
        internal virtual Label lbl2_2_3 { [DebuggerNonUserCode()] get { return _lbl2_2_3; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_2_3 = value; } }
        internal virtual Label lbl2_2_2 { [DebuggerNonUserCode()] get { return _lbl2_2_2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_2_2 = value; } }
        internal virtual Label lbl2_2_1 { [DebuggerNonUserCode()] get { return _lbl2_2_1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_2_1 = value; } }
        internal virtual Label lbl2_3_8 { [DebuggerNonUserCode()] get { return _lbl2_3_8; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_3_8 = value; } }
        internal virtual Label lbl2_3_7 { [DebuggerNonUserCode()] get { return _lbl2_3_7; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_3_7 = value; } }
        internal virtual Label lbl2_3_6 { [DebuggerNonUserCode()] get { return _lbl2_3_6; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_3_6 = value; } }
        internal virtual Label lbl2_3_5 { [DebuggerNonUserCode()] get { return _lbl2_3_5; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_3_5 = value; } }
        internal virtual Label lbl2_3_4 { [DebuggerNonUserCode()] get { return _lbl2_3_4; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_3_4 = value; } }
        internal virtual Label lbl2_3_3 { [DebuggerNonUserCode()] get { return _lbl2_3_3; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_3_3 = value; } }
        internal virtual Label lbl2_3_2 { [DebuggerNonUserCode()] get { return _lbl2_3_2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_3_2 = value; } }
        internal virtual Label lbl2_3_1 { [DebuggerNonUserCode()] get { return _lbl2_3_1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_3_1 = value; } }
        internal virtual Label lbl2_4_4 { [DebuggerNonUserCode()] get { return _lbl2_4_4; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_4_4 = value; } }
        internal virtual Label lbl2_4_3 { [DebuggerNonUserCode()] get { return _lbl2_4_3; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_4_3 = value; } }
        internal virtual Label lbl2_4_2 { [DebuggerNonUserCode()] get { return _lbl2_4_2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_4_2 = value; } }
        internal virtual Label lbl2_4_1 { [DebuggerNonUserCode()] get { return _lbl2_4_1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_4_1 = value; } }
        internal virtual Label lbl2_5_14 { [DebuggerNonUserCode()] get { return _lbl2_5_14; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_14 = value; } }
        internal virtual Label lbl2_5_13 { [DebuggerNonUserCode()] get { return _lbl2_5_13; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_13 = value; } }
        internal virtual Label lbl2_5_12 { [DebuggerNonUserCode()] get { return _lbl2_5_12; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_12 = value; } }
        internal virtual Label lbl2_5_11 { [DebuggerNonUserCode()] get { return _lbl2_5_11; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_11 = value; } }
        internal virtual Label lbl2_5_10 { [DebuggerNonUserCode()] get { return _lbl2_5_10; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_10 = value; } }
        internal virtual Label lbl2_5_9 { [DebuggerNonUserCode()] get { return _lbl2_5_9; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_9 = value; } }
        internal virtual Label lbl2_5_8 { [DebuggerNonUserCode()] get { return _lbl2_5_8; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_8 = value; } }
        internal virtual Label lbl2_5_7 { [DebuggerNonUserCode()] get { return _lbl2_5_7; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_7 = value; } }
        internal virtual Label lbl2_5_6 { [DebuggerNonUserCode()] get { return _lbl2_5_6; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_6 = value; } }
        internal virtual Label lbl2_5_5 { [DebuggerNonUserCode()] get { return _lbl2_5_5; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_5 = value; } }
        internal virtual Label lbl2_5_4 { [DebuggerNonUserCode()] get { return _lbl2_5_4; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_4 = value; } }
        internal virtual Label lbl2_5_3 { [DebuggerNonUserCode()] get { return _lbl2_5_3; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_3 = value; } }
        internal virtual Label lbl2_5_2 { [DebuggerNonUserCode()] get { return _lbl2_5_2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_2 = value; } }
        internal virtual Label lbl2_5_1 { [DebuggerNonUserCode()] get { return _lbl2_5_1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_5_1 = value; } }
        internal virtual Label lbl2_6_7 { [DebuggerNonUserCode()] get { return _lbl2_6_7; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_6_7 = value; } }
        internal virtual Label lbl2_6_6 { [DebuggerNonUserCode()] get { return _lbl2_6_6; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_6_6 = value; } }
        internal virtual Label lbl2_6_5 { [DebuggerNonUserCode()] get { return _lbl2_6_5; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_6_5 = value; } }
        internal virtual Label lbl2_6_4 { [DebuggerNonUserCode()] get { return _lbl2_6_4; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_6_4 = value; } }
        internal virtual Label lbl2_6_3 { [DebuggerNonUserCode()] get { return _lbl2_6_3; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_6_3 = value; } }
        internal virtual Label lbl2_6_2 { [DebuggerNonUserCode()] get { return _lbl2_6_2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_6_2 = value; } }
        internal virtual Label lbl2_6_1 { [DebuggerNonUserCode()] get { return _lbl2_6_1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_6_1 = value; } }
        internal virtual Label lbl2_7_4 { [DebuggerNonUserCode()] get { return _lbl2_7_4; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_7_4 = value; } }
        internal virtual Label lbl2_7_3 { [DebuggerNonUserCode()] get { return _lbl2_7_3; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_7_3 = value; } }
        internal virtual Label lbl2_7_2 { [DebuggerNonUserCode()] get { return _lbl2_7_2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_7_2 = value; } }
        internal virtual Label lbl2_7_1 { [DebuggerNonUserCode()] get { return _lbl2_7_1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_7_1 = value; } }
        internal virtual Label lbl2_8_10 { [DebuggerNonUserCode()] get { return _lbl2_8_10; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_8_10 = value; } }
        internal virtual Label lbl2_8_9 { [DebuggerNonUserCode()] get { return _lbl2_8_9; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_8_9 = value; } }
        internal virtual Label lbl2_8_8 { [DebuggerNonUserCode()] get { return _lbl2_8_8; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _lbl2_8_8 = value; } }
    }
}
