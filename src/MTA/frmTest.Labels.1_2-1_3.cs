using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    public partial class frmTest : System.Windows.Forms.Form
    {

        internal virtual Label lbl1_2_19
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_19;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_19 = value;
            }
        }

        internal virtual Label lbl1_2_18
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_18;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_18 = value;
            }
        }

        internal virtual Label lbl1_2_17
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_17;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_17 = value;
            }
        }

        internal virtual Label lbl1_2_16
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_16;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_16 = value;
            }
        }

        internal virtual Label lbl1_2_15
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_15;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_15 = value;
            }
        }

        internal virtual Label lbl1_2_14
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_14;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_14 = value;
            }
        }

        internal virtual Label lbl1_2_13
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_13;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_13 = value;
            }
        }

        internal virtual Label lbl1_2_12
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_12;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_12 = value;
            }
        }

        internal virtual Label lbl1_2_11
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_11;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_11 = value;
            }
        }

        internal virtual Label lbl1_2_10
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_10;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_10 = value;
            }
        }

        internal virtual Label lbl1_2_9
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_9;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_9 = value;
            }
        }

        internal virtual Label lbl1_2_27_8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_27_8;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_27_8 = value;
            }
        }

        internal virtual Label lbl1_2_27_7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_27_7;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_27_7 = value;
            }
        }

        internal virtual Label lbl1_2_27_6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_2_27_6;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_2_27_6 = value;
            }
        }

        internal virtual Label lbl1_3_42
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_42;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_42 = value;
            }
        }

        internal virtual Label lbl1_3_41
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_41;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_41 = value;
            }
        }

        internal virtual Label lbl1_3_40
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_40;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_40 = value;
            }
        }

        internal virtual Label lbl1_3_39
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_39;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_39 = value;
            }
        }

        internal virtual Label lbl1_3_38
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_38;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_38 = value;
            }
        }

        internal virtual Label lbl1_3_37
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_37;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_37 = value;
            }
        }

        internal virtual Label lbl1_3_36
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_36;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_36 = value;
            }
        }

        internal virtual Label lbl1_3_35
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_35;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_35 = value;
            }
        }

        internal virtual Label lbl1_3_34
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_34;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_34 = value;
            }
        }

        internal virtual Label lbl1_3_33
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_33;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_33 = value;
            }
        }

        internal virtual Label lbl1_3_32
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_32;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_32 = value;
            }
        }

        internal virtual Label lbl1_3_31
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_31;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_31 = value;
            }
        }

        internal virtual Label lbl1_3_30
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_30;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_30 = value;
            }
        }

        internal virtual Label lbl1_3_29
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_29;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_29 = value;
            }
        }

        internal virtual Label lbl1_3_28
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_28;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_28 = value;
            }
        }

        internal virtual Label lbl1_3_27
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_27;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_27 = value;
            }
        }

        internal virtual Label lbl1_3_26
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_26;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_26 = value;
            }
        }

        internal virtual Label lbl1_3_25
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_25;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_25 = value;
            }
        }

        internal virtual Label lbl1_3_24
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_24;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_24 = value;
            }
        }


        internal virtual Label lbl1_3_16
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_16;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_16 = value;
            }
        }

        internal virtual Label lbl1_3_15
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_15;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_15 = value;
            }
        }

        internal virtual Label lbl1_3_14
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_14;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_14 = value;
            }
        }

        internal virtual Label lbl1_3_13
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_13;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_13 = value;
            }
        }

        internal virtual Label lbl1_3_12
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_12;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_12 = value;
            }
        }

        internal virtual Label lbl1_3_11
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_11;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_11 = value;
            }
        }

        internal virtual Label lbl1_3_10
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_10;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_10 = value;
            }
        }

        internal virtual Label lbl1_3_9
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_9;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_9 = value;
            }
        }

        internal virtual Label lbl1_3_8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_8;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_8 = value;
            }
        }

        internal virtual Label lbl1_3_7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_7;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_7 = value;
            }
        }

        internal virtual Label lbl1_3_6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_6;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_6 = value;
            }
        }

        internal virtual Label lbl1_3_5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_5;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_5 = value;
            }
        }

        internal virtual Label lbl1_3_4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_4;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_4 = value;
            }
        }

        internal virtual Label lbl1_3_3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_3;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_3 = value;
            }
        }

        internal virtual Label lbl1_3_2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_2;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_2 = value;
            }
        }

        internal virtual Label lbl1_3_1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_1;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_1 = value;
            }
        }

        internal virtual Label lbl1_3_62
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_62;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_62 = value;
            }
        }

        internal virtual Label lbl1_3_61
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_61;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_61 = value;
            }
        }

        internal virtual Label lbl1_3_60
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_60;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_60 = value;
            }
        }

        internal virtual Label lbl1_3_59
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_59;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_59 = value;
            }
        }

        internal virtual Label lbl1_3_58
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_58;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_58 = value;
            }
        }

        internal virtual Label lbl1_3_57
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_57;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_57 = value;
            }
        }

        internal virtual Label lbl1_3_56
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_56;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_56 = value;
            }
        }

        internal virtual Label lbl1_3_55
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_55;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_55 = value;
            }
        }

        internal virtual Label lbl1_3_54_1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_54_1;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_54_1 = value;
            }
        }

        internal virtual Label lbl1_3_54
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_54;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_54 = value;
            }
        }

        internal virtual Label lbl1_3_53
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_53;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_53 = value;
            }
        }

        internal virtual Label lbl1_3_52
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_52;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_52 = value;
            }
        }

        internal virtual Label lbl1_3_51_6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_51_6;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_51_6 = value;
            }
        }

        internal virtual Label lbl1_3_51_5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_51_5;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_51_5 = value;
            }
        }

        internal virtual Label lbl1_3_51_4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_51_4;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_51_4 = value;
            }
        }

        internal virtual Label lbl1_3_51_3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_51_3;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_51_3 = value;
            }
        }

        internal virtual Label lbl1_3_51_2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_51_2;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_51_2 = value;
            }
        }

        internal virtual Label lbl1_3_51_1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl1_3_51_1;
            }

            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _lbl1_3_51_1 = value;
            }
        }
    }
}
