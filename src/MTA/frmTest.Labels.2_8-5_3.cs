using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MTA
{
	public partial class frmTest : System.Windows.Forms.Form
	{
		internal virtual System.Windows.Forms.Label lbl2_8_7 { [DebuggerNonUserCode] get { return _lbl2_8_7; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_8_7 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_8_6 { [DebuggerNonUserCode] get { return _lbl2_8_6; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_8_6 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_8_5 { [DebuggerNonUserCode] get { return _lbl2_8_5; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_8_5 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_8_4 { [DebuggerNonUserCode] get { return _lbl2_8_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_8_4 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_8_3 { [DebuggerNonUserCode] get { return _lbl2_8_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_8_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_8_2 { [DebuggerNonUserCode] get { return _lbl2_8_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_8_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_8_1 { [DebuggerNonUserCode] get { return _lbl2_8_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_8_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_10 { [DebuggerNonUserCode] get { return _lbl2_9_10; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_10 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_9 { [DebuggerNonUserCode] get { return _lbl2_9_9; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_9 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_8 { [DebuggerNonUserCode] get { return _lbl2_9_8; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_8 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_7 { [DebuggerNonUserCode] get { return _lbl2_9_7; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_7 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_6 { [DebuggerNonUserCode] get { return _lbl2_9_6; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_6 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_5 { [DebuggerNonUserCode] get { return _lbl2_9_5; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_5 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_4 { [DebuggerNonUserCode] get { return _lbl2_9_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_4 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_3 { [DebuggerNonUserCode] get { return _lbl2_9_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_2 { [DebuggerNonUserCode] get { return _lbl2_9_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl2_9_1 { [DebuggerNonUserCode] get { return _lbl2_9_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2_9_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_1_5 { [DebuggerNonUserCode] get { return _lbl3_1_5; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_1_5 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_1_4 { [DebuggerNonUserCode] get { return _lbl3_1_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_1_4 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_1_3 { [DebuggerNonUserCode] get { return _lbl3_1_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_1_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_1_2 { [DebuggerNonUserCode] get { return _lbl3_1_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_1_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_1_1 { [DebuggerNonUserCode] get { return _lbl3_1_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_1_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_2_3 { [DebuggerNonUserCode] get { return _lbl3_2_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_2_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_2_2 { [DebuggerNonUserCode] get { return _lbl3_2_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_2_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_2_1 { [DebuggerNonUserCode] get { return _lbl3_2_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_2_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_3_5 { [DebuggerNonUserCode] get { return _lbl3_3_5; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_3_5 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_3_4 { [DebuggerNonUserCode] get { return _lbl3_3_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_3_4 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_3_3 { [DebuggerNonUserCode] get { return _lbl3_3_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_3_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_3_2 { [DebuggerNonUserCode] get { return _lbl3_3_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_3_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_3_1 { [DebuggerNonUserCode] get { return _lbl3_3_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_3_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_4_7 { [DebuggerNonUserCode] get { return _lbl3_4_7; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_4_7 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_4_6 { [DebuggerNonUserCode] get { return _lbl3_4_6; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_4_6 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_4_5 { [DebuggerNonUserCode] get { return _lbl3_4_5; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_4_5 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_4_4 { [DebuggerNonUserCode] get { return _lbl3_4_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_4_4 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_4_3 { [DebuggerNonUserCode] get { return _lbl3_4_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_4_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_4_2 { [DebuggerNonUserCode] get { return _lbl3_4_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_4_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_4_1 { [DebuggerNonUserCode] get { return _lbl3_4_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_4_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_5_7 { [DebuggerNonUserCode] get { return _lbl3_5_7; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_5_7 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_5_6 { [DebuggerNonUserCode] get { return _lbl3_5_6; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_5_6 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_5_5 { [DebuggerNonUserCode] get { return _lbl3_5_5; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_5_5 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_5_4 { [DebuggerNonUserCode] get { return _lbl3_5_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_5_4 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_5_3 { [DebuggerNonUserCode] get { return _lbl3_5_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_5_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_5_2 { [DebuggerNonUserCode] get { return _lbl3_5_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_5_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_5_1 { [DebuggerNonUserCode] get { return _lbl3_5_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_5_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_6_2 { [DebuggerNonUserCode] get { return _lbl3_6_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_6_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_6_1 { [DebuggerNonUserCode] get { return _lbl3_6_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_6_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_7_2 { [DebuggerNonUserCode] get { return _lbl3_7_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_7_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl3_7_1 { [DebuggerNonUserCode] get { return _lbl3_7_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3_7_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl4_1_3 { [DebuggerNonUserCode] get { return _lbl4_1_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl4_1_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl4_1_2 { [DebuggerNonUserCode] get { return _lbl4_1_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl4_1_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl4_1_1 { [DebuggerNonUserCode] get { return _lbl4_1_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl4_1_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl4_2_4 { [DebuggerNonUserCode] get { return _lbl4_2_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl4_2_4 = value; } }
		internal virtual System.Windows.Forms.Label lbl4_2_3 { [DebuggerNonUserCode] get { return _lbl4_2_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl4_2_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl4_2_2 { [DebuggerNonUserCode] get { return _lbl4_2_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl4_2_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl4_2_1 { [DebuggerNonUserCode] get { return _lbl4_2_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl4_2_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_1_6 { [DebuggerNonUserCode] get { return _lbl5_1_6; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_1_6 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_1_5 { [DebuggerNonUserCode] get { return _lbl5_1_5; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_1_5 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_1_4_1 { [DebuggerNonUserCode] get { return _lbl5_1_4_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_1_4_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_1_4 { [DebuggerNonUserCode] get { return _lbl5_1_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_1_4 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_1_3 { [DebuggerNonUserCode] get { return _lbl5_1_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_1_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_1_2 { [DebuggerNonUserCode] get { return _lbl5_1_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_1_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_1_1 { [DebuggerNonUserCode] get { return _lbl5_1_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_1_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_2_5 { [DebuggerNonUserCode] get { return _lbl5_2_5; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_2_5 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_2_4 { [DebuggerNonUserCode] get { return _lbl5_2_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_2_4 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_2_3 { [DebuggerNonUserCode] get { return _lbl5_2_3; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_2_3 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_2_2 { [DebuggerNonUserCode] get { return _lbl5_2_2; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_2_2 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_2_1 { [DebuggerNonUserCode] get { return _lbl5_2_1; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_2_1 = value; } }
		internal virtual System.Windows.Forms.Label lbl5_3_4 { [DebuggerNonUserCode] get { return _lbl5_3_4; } [DebuggerNonUserCode] [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl5_3_4 = value; } }
	}
}
