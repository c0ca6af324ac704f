namespace MTA
{
    public partial class frmTest
    {
        internal virtual System.Windows.Forms.Label lbl5_3_3
        {
            get { return _lbl5_3_3; }
            set { _lbl5_3_3 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_3_2
        {
            get { return _lbl5_3_2; }
            set { _lbl5_3_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_3_1
        {
            get { return _lbl5_3_1; }
            set { _lbl5_3_1 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_26
        {
            get { return _lbl5_4_26; }
            set { _lbl5_4_26 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_25
        {
            get { return _lbl5_4_25; }
            set { _lbl5_4_25 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_24
        {
            get { return _lbl5_4_24; }
            set { _lbl5_4_24 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_23
        {
            get { return _lbl5_4_23; }
            set { _lbl5_4_23 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_22
        {
            get { return _lbl5_4_22; }
            set { _lbl5_4_22 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_21
        {
            get { return _lbl5_4_21; }
            set { _lbl5_4_21 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_20
        {
            get { return _lbl5_4_20; }
            set { _lbl5_4_20 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_19
        {
            get { return _lbl5_4_19; }
            set { _lbl5_4_19 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_18
        {
            get { return _lbl5_4_18; }
            set { _lbl5_4_18 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_17
        {
            get { return _lbl5_4_17; }
            set { _lbl5_4_17 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_16
        {
            get { return _lbl5_4_16; }
            set { _lbl5_4_16 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_15
        {
            get { return _lbl5_4_15; }
            set { _lbl5_4_15 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_14
        {
            get { return _lbl5_4_14; }
            set { _lbl5_4_14 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_13
        {
            get { return _lbl5_4_13; }
            set { _lbl5_4_13 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_12
        {
            get { return _lbl5_4_12; }
            set { _lbl5_4_12 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_11
        {
            get { return _lbl5_4_11; }
            set { _lbl5_4_11 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_10
        {
            get { return _lbl5_4_10; }
            set { _lbl5_4_10 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_9
        {
            get { return _lbl5_4_9; }
            set { _lbl5_4_9 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_8
        {
            get { return _lbl5_4_8; }
            set { _lbl5_4_8 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_7
        {
            get { return _lbl5_4_7; }
            set { _lbl5_4_7 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_6
        {
            get { return _lbl5_4_6; }
            set { _lbl5_4_6 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_5
        {
            get { return _lbl5_4_5; }
            set { _lbl5_4_5 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_4
        {
            get { return _lbl5_4_4; }
            set { _lbl5_4_4 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_3
        {
            get { return _lbl5_4_3; }
            set { _lbl5_4_3 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_2
        {
            get { return _lbl5_4_2; }
            set { _lbl5_4_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_4_1
        {
            get { return _lbl5_4_1; }
            set { _lbl5_4_1 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_5_4
        {
            get { return _lbl5_5_4; }
            set { _lbl5_5_4 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_5_3
        {
            get { return _lbl5_5_3; }
            set { _lbl5_5_3 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_5_2
        {
            get { return _lbl5_5_2; }
            set { _lbl5_5_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_5_1
        {
            get { return _lbl5_5_1; }
            set { _lbl5_5_1 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_6_3
        {
            get { return _lbl5_6_3; }
            set { _lbl5_6_3 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_6_2
        {
            get { return _lbl5_6_2; }
            set { _lbl5_6_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_6_1
        {
            get { return _lbl5_6_1; }
            set { _lbl5_6_1 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_7_2
        {
            get { return _lbl5_7_2; }
            set { _lbl5_7_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_7_1
        {
            get { return _lbl5_7_1; }
            set { _lbl5_7_1 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_8_5
        {
            get { return _lbl5_8_5; }
            set { _lbl5_8_5 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_8_4
        {
            get { return _lbl5_8_4; }
            set { _lbl5_8_4 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_8_3
        {
            get { return _lbl5_8_3; }
            set { _lbl5_8_3 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_8_2
        {
            get { return _lbl5_8_2; }
            set { _lbl5_8_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_8_1
        {
            get { return _lbl5_8_1; }
            set { _lbl5_8_1 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_9_3
        {
            get { return _lbl5_9_3; }
            set { _lbl5_9_3 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_9_2
        {
            get { return _lbl5_9_2; }
            set { _lbl5_9_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl5_9_1
        {
            get { return _lbl5_9_1; }
            set { _lbl5_9_1 = value; }
        }

        internal virtual System.Windows.Forms.ProgressBar ProgressBar1
        {
            get { return _ProgressBar1; }
            set { _ProgressBar1 = value; }
        }

        internal virtual System.Windows.Forms.ProgressBar ProgressBar2
        {
            get { return _ProgressBar2; }
            set { _ProgressBar2 = value; }
        }

        internal virtual System.Windows.Forms.ProgressBar ProgressBar3
        {
            get { return _ProgressBar3; }
            set { _ProgressBar3 = value; }
        }

        internal virtual System.Windows.Forms.ProgressBar ProgressBar4
        {
            get { return _ProgressBar4; }
            set { _ProgressBar4 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl1_1
        {
            get { return _lbl1_1; }
            set { _lbl1_1 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl1_2
        {
            get { return _lbl1_2; }
            set { _lbl1_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl1_3
        {
            get { return _lbl1_3; }
            set { _lbl1_3 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl2_1
        {
            get { return _lbl2_1; }
            set { _lbl2_1 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl2_2
        {
            get { return _lbl2_2; }
            set { _lbl2_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl2_3
        {
            get { return _lbl2_3; }
            set { _lbl2_3 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl2_4
        {
            get { return _lbl2_4; }
            set { _lbl2_4 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl2_5
        {
            get { return _lbl2_5; }
            set { _lbl2_5 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl2_6
        {
            get { return _lbl2_6; }
            set { _lbl2_6 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl2_7
        {
            get { return _lbl2_7; }
            set { _lbl2_7 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl2_8
        {
            get { return _lbl2_8; }
            set { _lbl2_8 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl2_9
        {
            get { return _lbl2_9; }
            set { _lbl2_9 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl3_1
        {
            get { return _lbl3_1; }
            set { _lbl3_1 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl3_2
        {
            get { return _lbl3_2; }
            set { _lbl3_2 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl3_3
        {
            get { return _lbl3_3; }
            set { _lbl3_3 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl3_4
        {
            get { return _lbl3_4; }
            set { _lbl3_4 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl3_5
        {
            get { return _lbl3_5; }
            set { _lbl3_5 = value; }
        }

        internal virtual System.Windows.Forms.Label lbl3_6
        {
            get { return _lbl3_6; }
            set { _lbl3_6 = value; }
        }
    }
}
