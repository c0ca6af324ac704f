/*
 * Runs a dialog that creates or edits one test procedure inside a panel, backed by XML files in
 * the temporary folder. On load, ActivateInterface reads MTA000.dat and collects existing
 * procedure names for the duplicate check. In edit mode it then fills the boxes from the row whose
 * SID matches; in add mode it computes the next free SID and ID for the panel. Ok and Enter
 * Reference Ranges save through CreateUpdateSID, which adds a Settings.dat row when needed and
 * rewrites MTA000.dat, or through UpdateStandardTest when StandardTest is set; Cancel in add mode
 * and Delete remove the saved rows through DeleteSID. Load reads AddNew, SID, PanelID, PanelName
 * and StandardTest, so they must be set before the form is shown, while Ok, Deleted, TestType,
 * newSID and newID hold the outcome afterwards.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MTA.My;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MTA {
    /// <summary>
    /// Designer-generated control fields and their wrapping properties come first; the dialog's own
    /// state and logic follow the last property.
    /// </summary>
    [DesignerGenerated()]
    public class frmNewTestProcedure : Form {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                // base.Dispose sits in finally so the form's own resources are released even when
                // disposing the component container throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        /// <summary>
        /// Each backing field is reached through the property of the same name; assigning the
        /// property, not the field, is what attaches the event handlers, and InitializeComponent
        /// assigns through the properties.
        /// </summary>
        [AccessedThroughProperty("btnHelp")]
        private Button _btnHelp;
        [AccessedThroughProperty("btnCancel")]
        private Button _btnCancel;
        [AccessedThroughProperty("rb2")]
        private RadioButton _rb2;
        [AccessedThroughProperty("rb1")]
        private RadioButton _rb1;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("btnOk")]
        private Button _btnOk;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("txbxName")]
        private TextBox _txbxName;
        [AccessedThroughProperty("lbl")]
        private Label _lbl;
        [AccessedThroughProperty("btnReferenceRanges")]
        private Button _btnReferenceRanges;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("txbxLowRange")]
        private TextBox _txbxLowRange;
        [AccessedThroughProperty("txbxHighRange")]
        private TextBox _txbxHighRange;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("txbxCoeff")]
        private NumericBox _txbxCoeff;
        [AccessedThroughProperty("txbxURL")]
        private TextBox _txbxURL;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("ptbxEmblem")]
        private PictureBox _ptbxEmblem;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("Label7")]
        private Label _Label7;
        [AccessedThroughProperty("btnDelete")]
        private Button _btnDelete;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(frmNewTestProcedure));
            btnHelp = new Button();
            btnCancel = new Button();
            rb2 = new RadioButton();
            rb1 = new RadioButton();
            GroupBox1 = new GroupBox();
            btnOk = new Button();
            Label1 = new Label();
            txbxName = new TextBox();
            lbl = new Label();
            btnReferenceRanges = new Button();
            Label2 = new Label();
            txbxLowRange = new TextBox();
            txbxHighRange = new TextBox();
            Label3 = new Label();
            Label4 = new Label();
            txbxURL = new TextBox();
            Label5 = new Label();
            ptbxEmblem = new PictureBox();
            Label6 = new Label();
            Label7 = new Label();
            btnDelete = new Button();
            txbxCoeff = new NumericBox();
            GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ptbxEmblem).BeginInit();
            SuspendLayout();
            // 
            // btnHelp
            // 
            btnHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnHelp.Location = new Point(310, 346);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 10;
            btnHelp.Text = "Help";
            btnHelp.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCancel.Location = new Point(191, 346);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // rb2
            // 
            rb2.AutoSize = true;
            rb2.BackColor = Color.Transparent;
            rb2.Location = new Point(173, 16);
            rb2.Name = "rb2";
            rb2.Size = new Size(134, 17);
            rb2.TabIndex = 2;
            rb2.TabStop = true;
            rb2.Text = "Positive/Negative Test";
            rb2.UseVisualStyleBackColor = false;
            // 
            // rb1
            // 
            rb1.AutoSize = true;
            rb1.BackColor = Color.Transparent;
            rb1.Location = new Point(7, 16);
            rb1.Name = "rb1";
            rb1.Size = new Size(161, 17);
            rb1.TabIndex = 1;
            rb1.TabStop = true;
            rb1.Text = "Test with Reference Ranges";
            rb1.UseVisualStyleBackColor = false;
            // 
            // GroupBox1
            // 
            GroupBox1.BackColor = Color.Transparent;
            GroupBox1.Controls.Add(rb2);
            GroupBox1.Controls.Add(rb1);
            GroupBox1.Location = new Point(55, 47);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(325, 40);
            GroupBox1.TabIndex = 15;
            GroupBox1.TabStop = false;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOk.Location = new Point(71, 346);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 8;
            btnOk.Text = "Ok";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = Color.Transparent;
            Label1.Location = new Point(9, 31);
            Label1.Name = "Label1";
            Label1.Size = new Size(90, 13);
            Label1.TabIndex = 16;
            Label1.Text = "Procedure Name:";
            // 
            // txbxName
            // 
            txbxName.Location = new Point(105, 28);
            txbxName.Name = "txbxName";
            txbxName.Size = new Size(337, 20);
            txbxName.TabIndex = 0;
            // 
            // lbl
            // 
            lbl.BackColor = Color.Transparent;
            lbl.Dock = DockStyle.Top;
            lbl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbl.ForeColor = Color.SteelBlue;
            lbl.Location = new Point(0, 0);
            lbl.Name = "lbl";
            lbl.Size = new Size(454, 28);
            lbl.TabIndex = 18;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnReferenceRanges
            // 
            btnReferenceRanges.Image = (Image)resources.GetObject("btnReferenceRanges.Image");
            btnReferenceRanges.ImageAlign = ContentAlignment.MiddleLeft;
            btnReferenceRanges.Location = new Point(12, 94);
            btnReferenceRanges.Name = "btnReferenceRanges";
            btnReferenceRanges.Size = new Size(167, 21);
            btnReferenceRanges.TabIndex = 3;
            btnReferenceRanges.Text = "Enter Reference Ranges";
            btnReferenceRanges.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.BackColor = Color.Transparent;
            Label2.Location = new Point(7, 129);
            Label2.Name = "Label2";
            Label2.Size = new Size(121, 13);
            Label2.TabIndex = 21;
            Label2.Text = "Low Range Description:";
            // 
            // txbxLowRange
            // 
            txbxLowRange.Location = new Point(134, 126);
            txbxLowRange.Multiline = true;
            txbxLowRange.Name = "txbxLowRange";
            txbxLowRange.Size = new Size(308, 89);
            txbxLowRange.TabIndex = 5;
            // 
            // txbxHighRange
            // 
            txbxHighRange.Location = new Point(134, 221);
            txbxHighRange.Multiline = true;
            txbxHighRange.Name = "txbxHighRange";
            txbxHighRange.Size = new Size(308, 89);
            txbxHighRange.TabIndex = 6;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.BackColor = Color.Transparent;
            Label3.Location = new Point(7, 224);
            Label3.Name = "Label3";
            Label3.Size = new Size(123, 13);
            Label3.TabIndex = 23;
            Label3.Text = "High Range Description:";
            // 
            // Label4
            // 
            Label4.BackColor = Color.Transparent;
            Label4.Location = new Point(232, 90);
            Label4.Name = "Label4";
            Label4.Size = new Size(148, 29);
            Label4.TabIndex = 25;
            Label4.Text = "Conventional units to SI units Conversion Factor:";
            // 
            // txbxURL
            // 
            txbxURL.Location = new Point(201, 316);
            txbxURL.Name = "txbxURL";
            txbxURL.Size = new Size(241, 20);
            txbxURL.TabIndex = 7;
            txbxURL.Text = "http://";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.BackColor = Color.Transparent;
            Label5.Location = new Point(7, 319);
            Label5.Name = "Label5";
            Label5.Size = new Size(191, 13);
            Label5.TabIndex = 27;
            Label5.Text = "Article about the Test Procedure, URL:";
            // 
            // ptbxEmblem
            // 
            ptbxEmblem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ptbxEmblem.BackColor = Color.Transparent;
            ptbxEmblem.BackgroundImage = (Image)resources.GetObject("ptbxEmblem.BackgroundImage");
            ptbxEmblem.BackgroundImageLayout = ImageLayout.Stretch;
            ptbxEmblem.Image = (Image)resources.GetObject("ptbxEmblem.Image");
            ptbxEmblem.Location = new Point(412, 52);
            ptbxEmblem.Name = "ptbxEmblem";
            ptbxEmblem.Size = new Size(30, 35);
            ptbxEmblem.SizeMode = PictureBoxSizeMode.StretchImage;
            ptbxEmblem.TabIndex = 29;
            ptbxEmblem.TabStop = false;
            // 
            // Label6
            // 
            Label6.BackColor = Color.Transparent;
            Label6.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label6.ForeColor = Color.SteelBlue;
            Label6.Location = new Point(10, 142);
            Label6.Name = "Label6";
            Label6.Size = new Size(118, 56);
            Label6.TabIndex = 30;
            Label6.Text = "The description will be shown in Flow-sheet when the test value is too low";
            Label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label7
            // 
            Label7.BackColor = Color.Transparent;
            Label7.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label7.ForeColor = Color.SteelBlue;
            Label7.Location = new Point(10, 237);
            Label7.Name = "Label7";
            Label7.Size = new Size(118, 56);
            Label7.TabIndex = 31;
            Label7.Text = "The description will be shown in Flow-sheet when the test value is too high";
            Label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.Bottom;
            btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
            btnDelete.Location = new Point(392, 346);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 23);
            btnDelete.TabIndex = 32;
            btnDelete.Text = "  Delete";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Visible = false;
            // 
            // txbxCoeff
            // 
            txbxCoeff.BackColor = SystemColors.Window;
            txbxCoeff.DecimalLength = -1;
            txbxCoeff.DefaultValue = 0d;
            txbxCoeff.DelimiterChar = ".";
            txbxCoeff.ErrMessageDigits = "";
            txbxCoeff.ErrMessageIntegerOnly = "Please enter an integer value only";
            txbxCoeff.ErrMessageMaxValue = "";
            txbxCoeff.ErrMessageMinValue = "";
            txbxCoeff.ErrMessageNumericOnly = "";
            txbxCoeff.ErrMessagePositiveOnly = "Please enter a positive value only";
            txbxCoeff.ErrMessageVisible = true;
            txbxCoeff.IntegerOnly = false;
            txbxCoeff.Location = new Point(382, 94);
            txbxCoeff.MaxValue = 0d;
            txbxCoeff.MinValue = 0d;
            txbxCoeff.Name = "txbxCoeff";
            txbxCoeff.notEmptyOnly = false;
            txbxCoeff.PositiveOnly = false;
            txbxCoeff.ProblemColor = Color.Empty;
            txbxCoeff.Size = new Size(60, 20);
            txbxCoeff.TabIndex = 4;
            txbxCoeff.Text = "1";
            // 
            // frmNewTestProcedure
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(454, 381);
            Controls.Add(btnDelete);
            Controls.Add(Label7);
            Controls.Add(Label6);
            Controls.Add(ptbxEmblem);
            Controls.Add(txbxURL);
            Controls.Add(Label5);
            Controls.Add(txbxCoeff);
            Controls.Add(Label4);
            Controls.Add(txbxHighRange);
            Controls.Add(Label3);
            Controls.Add(txbxLowRange);
            Controls.Add(Label2);
            Controls.Add(btnReferenceRanges);
            Controls.Add(lbl);
            Controls.Add(txbxName);
            Controls.Add(Label1);
            Controls.Add(btnHelp);
            Controls.Add(btnCancel);
            Controls.Add(GroupBox1);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNewTestProcedure";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Create New Test Procedure";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ptbxEmblem).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        internal virtual Button btnHelp {
            [DebuggerNonUserCode()]
            get {
                return _btnHelp;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // The handler is detached from the outgoing button before the new one is stored
                // and attached, so the current button carries one Click subscription to
                // btnHelp_Click; assigning null only detaches.
                EventHandler value_Click = btnHelp_Click;
                if (_btnHelp != null) {
                    _btnHelp.Click -= value_Click;
                }

                _btnHelp = value;
                if (_btnHelp != null) {
                    _btnHelp.Click += value_Click;
                }
            }
        }

        internal virtual Button btnCancel {
            [DebuggerNonUserCode()]
            get {
                return _btnCancel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler value_Click = btnCancel_Click;
                if (_btnCancel != null) {
                    _btnCancel.Click -= value_Click;
                }

                _btnCancel = value;
                if (_btnCancel != null) {
                    _btnCancel.Click += value_Click;
                }
            }
        }

        internal virtual RadioButton rb2 {
            [DebuggerNonUserCode()]
            get {
                return _rb2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // Both radio buttons feed the same handler, which ignores the sender and reads
                // only rb1.Checked, so it can fire for both buttons in one switch with the same
                // result.
                EventHandler value_CheckedChanged = rbs_CheckedChanged;
                if (_rb2 != null) {
                    _rb2.CheckedChanged -= value_CheckedChanged;
                }

                _rb2 = value;
                if (_rb2 != null) {
                    _rb2.CheckedChanged += value_CheckedChanged;
                }
            }
        }

        internal virtual RadioButton rb1 {
            [DebuggerNonUserCode()]
            get {
                return _rb1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler value_CheckedChanged = rbs_CheckedChanged;
                if (_rb1 != null) {
                    _rb1.CheckedChanged -= value_CheckedChanged;
                }

                _rb1 = value;
                if (_rb1 != null) {
                    _rb1.CheckedChanged += value_CheckedChanged;
                }
            }
        }

        internal virtual GroupBox GroupBox1 {
            [DebuggerNonUserCode()]
            get {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // GroupBox1 raises nothing the form handles, so its setter only stores the
                // control.
                _GroupBox1 = value;
            }
        }

        internal virtual Button btnOk {
            [DebuggerNonUserCode()]
            get {
                return _btnOk;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler value_Click = btnOk_Click;
                if (_btnOk != null) {
                    _btnOk.Click -= value_Click;
                }

                _btnOk = value;
                if (_btnOk != null) {
                    _btnOk.Click += value_Click;
                }
            }
        }

        internal virtual Label Label1 {
            [DebuggerNonUserCode()]
            get {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _Label1 = value;
            }
        }

        internal virtual TextBox txbxName {
            [DebuggerNonUserCode()]
            get {
                return _txbxName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _txbxName = value;
            }
        }

        internal virtual Label lbl {
            [DebuggerNonUserCode()]
            get {
                return _lbl;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _lbl = value;
            }
        }

        internal virtual Button btnReferenceRanges {
            [DebuggerNonUserCode()]
            get {
                return _btnReferenceRanges;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler value_Click = btnReferenceRanges_Click;
                if (_btnReferenceRanges != null) {
                    _btnReferenceRanges.Click -= value_Click;
                }

                _btnReferenceRanges = value;
                if (_btnReferenceRanges != null) {
                    _btnReferenceRanges.Click += value_Click;
                }
            }
        }

        internal virtual Label Label2 {
            [DebuggerNonUserCode()]
            get {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _Label2 = value;
            }
        }

        internal virtual TextBox txbxLowRange {
            [DebuggerNonUserCode()]
            get {
                return _txbxLowRange;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _txbxLowRange = value;
            }
        }

        internal virtual TextBox txbxHighRange {
            [DebuggerNonUserCode()]
            get {
                return _txbxHighRange;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _txbxHighRange = value;
            }
        }

        internal virtual Label Label3 {
            [DebuggerNonUserCode()]
            get {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _Label3 = value;
            }
        }

        internal virtual Label Label4 {
            [DebuggerNonUserCode()]
            get {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _Label4 = value;
            }
        }

        /// <summary>
        /// The conversion factor is read and written as text; each method that stores it first
        /// replaces a blank box with "1".
        /// </summary>
        internal virtual NumericBox txbxCoeff {
            [DebuggerNonUserCode()]
            get {
                return _txbxCoeff;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _txbxCoeff = value;
            }
        }

        internal virtual TextBox txbxURL {
            [DebuggerNonUserCode()]
            get {
                return _txbxURL;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _txbxURL = value;
            }
        }

        internal virtual Label Label5 {
            [DebuggerNonUserCode()]
            get {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _Label5 = value;
            }
        }

        internal virtual PictureBox ptbxEmblem {
            [DebuggerNonUserCode()]
            get {
                return _ptbxEmblem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _ptbxEmblem = value;
            }
        }

        internal virtual Label Label6 {
            [DebuggerNonUserCode()]
            get {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _Label6 = value;
            }
        }

        internal virtual Label Label7 {
            [DebuggerNonUserCode()]
            get {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                _Label7 = value;
            }
        }

        internal virtual Button btnDelete {
            [DebuggerNonUserCode()]
            get {
                return _btnDelete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // btnDelete starts hidden and is shown only when ActivateInterface finds the
                // edited row; for a standard test Load relabels it as Set Default.
                EventHandler value_Click = btnDelete_Click;
                if (_btnDelete != null) {
                    _btnDelete.Click -= value_Click;
                }

                _btnDelete = value;
                if (_btnDelete != null) {
                    _btnDelete.Click += value_Click;
                }
            }
        }

        /// <summary>
        /// True, the constructor default, creates a new procedure under PanelID; false edits the
        /// existing row whose SID equals SID. ActivateInterface, btnCancel_Click and DeleteSID all
        /// branch on it.
        /// </summary>
        public bool AddNew;
        /// <summary>
        /// Panel key in which "_" stands for the "." used inside SIDs; for example "3_2" matches
        /// SIDs that start with "3.2".
        /// </summary>
        public string PanelID;
        /// <summary>
        /// Shown in the header label; ActivateInterface calls ToLower on it, so a null value throws
        /// there and the catch skips the remaining load steps.
        /// </summary>
        public string PanelName;
        /// <summary>
        /// SID of the row to edit when AddNew is false; it is compared as an exact string,
        /// including any trailing X.
        /// </summary>
        public string SID;
        /// <summary>
        /// 1 selects a test with reference ranges and 2 a positive/negative test; it picks the
        /// radio button on load and is kept in step by rbs_CheckedChanged.
        /// </summary>
        public int TestType;

        /// <summary>
        /// Load is subscribed and the defaults are set before InitializeComponent; the public
        /// fields are first read in Load, so a caller may still change them after construction.
        /// </summary>
        public frmNewTestProcedure() {
            Load += frmNewTestProcedure_Load;
            AddNew = true;
            TestType = 1;
            dsXML = new DataSet();
            listTests = new System.Collections.SortedList();
            LowRangeReal = "";
            HighRangeReal = "";
            Ok = false;
            Deleted = false;
            StandardTest = false;
            InitializeComponent();
        }

        // Fields
        private DataSet dsXML;

        /// <summary>
        /// List of the current Test Procedures
        /// </summary>
        private System.Collections.SortedList listTests;
        /// <summary>
        /// For a standard test, the shipped F10 and F11 values read from the copy under AppPath;
        /// they are used both to detect an unchanged description and to restore it.
        /// </summary>
        private string LowRangeReal = string.Empty;
        private string HighRangeReal = string.Empty;
        /// <summary>
        /// Identity of the row this form writes or deletes: copied from the edited row, or computed
        /// for a new one in ActivateInterface.
        /// </summary>
        public string newID;
        public string newSID;
        /// <summary>
        /// Label name built from the panel's highest existing sub-number, for example "lbl3_2_4"
        /// when the highest SID in panel 3_2 is 3.2.4; it is set only in add mode.
        /// </summary>
        public string priorLbl;
        /// <summary>
        /// Ok is set only after a successful save in btnOk_Click, and Deleted only after a
        /// confirmed removal.
        /// </summary>
        public bool Ok;
        public bool Deleted;
        /// <summary>
        /// When set, the name box is locked, the URL row is hidden, saving goes through
        /// UpdateStandardTest, and Delete becomes a restore to the shipped values.
        /// </summary>
        public bool StandardTest;

        // Methods
        private void frmNewTestProcedure_Load(object sender, EventArgs e) {
            BackgroundImage = MyProject.Forms.frmMain.pnlTop.BackgroundImage;
            BackgroundImageLayout = ImageLayout.Stretch;
            // The boxes and list are filled before the licence checks below, so a locked dialog
            // still shows the procedure's data.
            ActivateInterface();
            txbxName.Focus();
            // (a & b) | b equals b, so the registration dialog and lockout happen whenever
            // bConsoleAppExprd is set, whatever bConsoleApp holds.
            if (GlobModl.bConsoleApp & GlobModl.bConsoleAppExprd | GlobModl.bConsoleAppExprd) {
                var FrmRegister = new frmRegister();
                FrmRegister.ShowDialog();
                // Every control is disabled after the dialog returns; an exception on one control
                // is swallowed so the loop goes on with the rest.
                foreach (Control ctrl in Controls) {
                    try {
                        ctrl.Enabled = false;
                    }
                    catch (Exception exception1) {
                        ProjectData.SetProjectError(exception1);
                        ProjectData.ClearProjectError();
                    }
                }
            }
            // & binds tighter than |, so the restriction reminder appears unless both bRegTitle
            // and bProEdition are set, or bConsoleApp is set, or bUltimate is set.
            if (!(GlobModl.bRegTitle & GlobModl.bProEdition | GlobModl.bConsoleApp | GlobModl.bUltimate)) {
                var reminder = new frmReminder();
                reminder.Restriction = true;
                reminder.Message = "The Edit Test Procedure interface";
                reminder.ShowDialog();
                foreach (Control ctrl1 in Controls) {
                    try {
                        ctrl1.Enabled = false;
                    }
                    catch (Exception exception3) {
                        ProjectData.SetProjectError(exception3);
                        ProjectData.ClearProjectError();
                    }
                }
            }
            // In unexpired console mode a plain reminder appears only when the clock's seconds
            // field is 0 to 24, about 25 of every 60 seconds.
            if (!GlobModl.bConsoleAppExprd & GlobModl.bConsoleApp) {
                try {
                    if (DateAndTime.Now.TimeOfDay.Seconds < 25) {
                        var reminder2 = new frmReminder();
                        reminder2.ShowDialog();
                    }
                }
                catch (Exception exception4) {
                    ProjectData.SetProjectError(exception4);
                    ProjectData.ClearProjectError();
                }
            }
            // A standard test keeps its name and loses the URL row; the form shrinks by 25 pixels
            // and the bottom-anchored buttons move up with it.
            if (StandardTest) {
                txbxName.Enabled = false;
                Label5.Visible = false;
                txbxURL.Visible = false;
                btnDelete.Text = "Set Default";
                btnDelete.Image = null;
                Height = checked(Height - 25);
            }
        }

        private void ActivateInterface() {
            try {
                // dsXML keeps the catalogue as read here; later saves reread the file instead of
                // using this copy.
                dsXML.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
                foreach (DataRow dr in dsXML.Tables[0].Rows) {
                    // Rows with a blank SID are ignored entirely.
                    if (Operators.CompareString(dr["SID"].ToString().Trim(), "", false) != 0) {
                        // Column 5 is read by position while the other columns go by name; the
                        // decrypted name is trimmed before it is compared or used as a key.
                        var Name = MyProject.Forms.frmMain.Decrypt(dr[5].ToString(), GlobModl.CryptPassword, "1").Trim();

                        // A row counts only if its decrypted name and its decrypted F9 are both
                        // non-blank; other rows neither fill the form nor enter listTests.
                        if (Operators.CompareString(Name, "", false) != 0 & Operators.CompareString(MyProject.Forms.frmMain.Decrypt(dr["F9"].ToString(), GlobModl.CryptPassword, "1").Trim(), "", false) != 0) {
                            // SortedList rejects duplicate keys, so in add mode a repeated name is
                            // stored as "name SID", for example "Glucose 1.2.3X", and in edit mode
                            // a repeated name adds nothing. Inside this branch the IIf test is
                            // always true.
                            if (listTests.Contains(Name)) {
                                if (AddNew) {
                                    // Each value is the SID with its X removed, a bar, then the
                                    // ID: SID "1.2.3X" with ID "57" gives "1.2.3|57".
                                    listTests.Add(Operators.AddObject(Name, Interaction.IIf(listTests.Contains(Name), " " + dr["SID"].ToString(), "")), Strings.Replace(dr["SID"].ToString(), "X", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "|" + dr["ID"].ToString());
                                }
                            }
                            else if (AddNew)
                                listTests.Add(Name, Strings.Replace(dr["SID"].ToString(), "X", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "|" + dr["ID"].ToString());
                            else if (Operators.CompareString(dr["SID"].ToString(), SID, false) == 0) {
                                // The edited row's own name is not added to listTests, so
                                // CheckTestName accepts keeping the current name while refusing
                                // any other procedure's name.
                                newSID = SID;
                                newID = dr["ID"].ToString();
                                txbxName.Text = MyProject.Forms.frmMain.Decrypt(dr[5].ToString(), GlobModl.CryptPassword, "1");
                                if (StandardTest) {
                                    try {
                                        var dsStandard = new DataSet();
                                        // The copy under AppPath holds the shipped values; only
                                        // LowRangeReal and HighRangeReal are taken from it, and a
                                        // failed read leaves both empty.
                                        dsStandard.ReadXml(GlobModl.AppPath + @"\MTA000.dat");
                                        foreach (DataRow dr1 in dsStandard.Tables[0].Rows) {
                                            if (Operators.CompareString(dr1["SID"].ToString(), SID, false) == 0) {
                                                LowRangeReal = dr1["F10"].ToString();
                                                HighRangeReal = dr1["F11"].ToString();
                                                break;
                                            }
                                        }
                                    }
                                    catch (Exception exception1) {
                                        ProjectData.SetProjectError(exception1);
                                        ProjectData.ClearProjectError();
                                    }
                                    // When the working F10 still equals the shipped F10, the
                                    // stored forms are compared and the placeholder is shown
                                    // instead of the text; UpdateStandardTest skips writing any
                                    // box that still contains this placeholder.
                                    if (Operators.CompareString(LowRangeReal, dr["F10"].ToString(), false) == 0)
                                        txbxLowRange.Text = "Insert your description...";
                                    else {
                                        txbxLowRange.Text = MyProject.Forms.frmMain.Decrypt(Conversions.ToString(dr["F10"]), GlobModl.CryptPassword, "1");
                                    }

                                    if (Operators.CompareString(HighRangeReal, dr["F11"].ToString(), false) == 0)
                                        txbxHighRange.Text = "Insert your description...";
                                    else {
                                        txbxHighRange.Text = MyProject.Forms.frmMain.Decrypt(Conversions.ToString(dr["F11"]), GlobModl.CryptPassword, "1");
                                    }
                                }
                                else {
                                    txbxLowRange.Text = MyProject.Forms.frmMain.Decrypt(Conversions.ToString(dr["F10"]), GlobModl.CryptPassword, "1");
                                    txbxHighRange.Text = MyProject.Forms.frmMain.Decrypt(Conversions.ToString(dr["F11"]), GlobModl.CryptPassword, "1");
                                }

                                txbxURL.Text = MyProject.Forms.frmMain.Decrypt(Conversions.ToString(dr["F15"]), GlobModl.CryptPassword, "1");
                                // F17 holds the conversion factor encrypted; CreateUpdateSID also
                                // writes a plain copy to F11 of a new Settings.dat row.
                                txbxCoeff.Text = MyProject.Forms.frmMain.Decrypt(Conversions.ToString(dr["F17"]), GlobModl.CryptPassword, "1");
                                if (Operators.CompareString(txbxCoeff.Text.Trim(), "", false) == 0) {
                                    txbxCoeff.Text = "1";
                                }

                                // "Panel" is added unless the name already contains " panel" in
                                // any case: "Lipid" reads "... in 'Lipid' Panel", while "Lipid
                                // Panel" gets no suffix.
                                lbl.Text = Conversions.ToString(Operators.AddObject("Edit the Test Procedure in '" + PanelName + "' ", Interaction.IIf(Strings.InStr(PanelName.ToLower(), " panel", Microsoft.VisualBasic.CompareMethod.Binary) > 0, "", "Panel")));
                                Text = "Edit " + txbxName.Text;
                                btnDelete.Visible = true;
                                // With Delete shown, four buttons share the bottom row; at the
                                // designer width of 75 their lefts become 30, 137, 242 and 348,
                                // about 106 pixels apart.
                                btnOk.Left = 30;
                                btnCancel.Left = checked(btnOk.Width + 62);
                                btnDelete.Left = checked((btnOk.Width + 31) * 2 + 30);
                                btnHelp.Left = checked((btnOk.Width + 31) * 3 + 30);
                            }
                            else {
                                // In edit mode every other procedure's name goes into listTests,
                                // so a rename to any of them is refused.
                                listTests.Add(Name, Strings.Replace(dr["SID"].ToString(), "X", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "|" + dr["ID"].ToString());
                            }
                        }
                    }
                }
                // Only add mode derives new identifiers, from the values gathered in listTests.
                if (AddNew) {
                    // sortlist re-keys the values themselves; a repeated value throws, the catch
                    // stops the copy, and later values are left out of the scan.
                    var sortlist = new System.Collections.SortedList();
                    try {
                        foreach (object key in listTests.Values) {
                            var strkey = Conversions.ToString(key);
                            sortlist.Add(strkey, strkey);
                        }
                    }
                    catch (Exception exception3) {
                        ProjectData.SetProjectError(exception3);
                        ProjectData.ClearProjectError();
                    }
                    var maxParameterIDBase = 0;
                    var maxParameterID = 0;
                    foreach (object sidValue in sortlist.Values) {
                        var sidEntry = Conversions.ToString(sidValue);
                        // maxParameterID is the largest ID over all panels: with values "1.1|12"
                        // and "3.2.4|57" it ends at 57, so newID becomes 58.
                        if (maxParameterID < Conversions.ToInteger(Strings.Mid(sidEntry, checked(Strings.InStr(sidEntry, "|", Microsoft.VisualBasic.CompareMethod.Binary) + 1)))) {
                            maxParameterID = Conversions.ToInteger(Strings.Mid(sidEntry, checked(Strings.InStr(sidEntry, "|", Microsoft.VisualBasic.CompareMethod.Binary) + 1)));
                        }

                        var entrySID = Strings.Mid(sidEntry, 1, checked(Strings.InStr(sidEntry, "|", Microsoft.VisualBasic.CompareMethod.Binary) - 1));
                        // For entry "3.2.4" and PanelID "3_2", the entry starts with "3.2" and is
                        // longer, so the text from position PanelID.Length + 2 = 5, here "4",
                        // feeds the panel maximum. Replacing "_" with "." keeps the length, so
                        // that position skips the prefix and its dot.
                        if (Strings.InStr(entrySID, Strings.Replace(PanelID, "_", ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), Microsoft.VisualBasic.CompareMethod.Binary) == 1 && entrySID.Length > PanelID.Length && maxParameterIDBase < Conversions.ToInteger(Strings.Mid(entrySID, checked(PanelID.Length + 2)))) {
                            maxParameterIDBase = Conversions.ToInteger(Strings.Mid(entrySID, checked(PanelID.Length + 2)));
                        }
                    }

                    // Continuing the example, newSID is "3.2.5X"; a panel with no matching entries
                    // gets "3.2.1X". New SIDs end in X, which the value strings drop.
                    newSID = Strings.Replace(PanelID, "_", ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "." + Conversions.ToString(checked(maxParameterIDBase + 1)) + "X";
                    newID = Conversions.ToString(checked(maxParameterID + 1));
                    priorLbl = "lbl" + PanelID + "_" + Conversions.ToString(maxParameterIDBase);
                    lbl.Text = Conversions.ToString(Operators.AddObject("You are going to create New Test Procedure in '" + PanelName + "' ", Interaction.IIf(Strings.InStr(PanelName.ToLower(), " panel", Microsoft.VisualBasic.CompareMethod.Binary) > 0, "", "Panel")));
                }

                // Setting Checked raises rbs_CheckedChanged for the button that changes, which
                // enables or disables the range controls to match TestType.
                rb1.Checked = TestType == 1;
                rb2.Checked = TestType == 2;
            }
            catch (Exception exception5) {
                // Any failure above, such as a missing file or a non-numeric ID, ends the method
                // here, and the radio buttons stay unset.
                ProjectData.SetProjectError(exception5);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// In add mode Enter Reference Ranges may already have saved rows for newSID and newID, so
        /// Cancel removes them; when nothing was saved DeleteSID finds no match and rewrites no
        /// file.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            if (AddNew)
                DeleteSID(newSID, newID);
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // The name check runs before any save, so an empty or duplicate name keeps the dialog
            // open with nothing written.
            if (CheckTestName() == false)
                return;
            if (StandardTest)
                UpdateStandardTest();
            else {
                CreateUpdateSID();
            }

            // TestType is read back from the radio buttons only after saving, so the save used the
            // value that rbs_CheckedChanged last set.
            TestType = Conversions.ToInteger(Interaction.IIf(rb1.Checked, 1, 2));
            Ok = true;
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            // A failure in the help system is swallowed so the dialog stays usable.
            try {
                var hs = new HelpSystem();
                hs.Activate(1);
            }
            catch (Exception exception1) {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
        }

        private void rbs_CheckedChanged(object sender, EventArgs e) {
            // The reference-range controls apply only to type 1; for type 2 the high-range box is
            // reused for the 'If Positive' text.
            if (rb1.Checked) {
                btnReferenceRanges.Enabled = true;
                Label4.Enabled = true;
                txbxCoeff.Enabled = true;
                Label2.Enabled = true;
                txbxLowRange.Enabled = true;
                Label3.Text = "High Range Description:";
                TestType = 1;
            }
            else {
                btnReferenceRanges.Enabled = false;
                Label4.Enabled = false;
                txbxCoeff.Enabled = false;
                Label2.Enabled = false;
                txbxLowRange.Enabled = false;
                Label3.Text = "\'If Positive\' Description:";
                TestType = 2;
            }
        }

        private void btnReferenceRanges_Click(object sender, EventArgs e) {
            // A normal procedure is validated and saved first, so frmReferenceRanges finds its
            // rows under newSID; a standard test skips both steps and opens with the newSID set on
            // load.
            if (!StandardTest) {
                if (CheckTestName()) {
                    CreateUpdateSID();
                }
                else
                    return;
            }
            var frm = new frmReferenceRanges();
            frm.SID = newSID;
            frm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateUpdateSID() {
            try {
                // Defaults used when Settings.dat has no row for newID: blank metadata and a unit
                // chosen by TestType.
                var FoundValue = string.Empty;
                var Sex = string.Empty;
                var Age = string.Empty;
                var Technique = string.Empty;
                var Comments = string.Empty;
                // Type 1 defaults to "µIU/mL" and type 2 to "Boolean"; a non-blank unit stored in
                // Settings.dat replaces this below.
                var Units = Conversions.ToString(Interaction.IIf(TestType == 1, "µIU/mL", "Boolean"));
                var LowRange = string.Empty;
                var dsXML1 = new DataSet();
                var dtXML1 = new DataTable();
                var Found = false;
                dsXML1.ReadXml(GlobModl.TempDir + @"\Settings.dat");
                foreach (DataRow dr1 in dsXML1.Tables[0].Rows) {
                    // Settings.dat rows are matched by ID, while the MTA000.dat rewrite below
                    // matches by SID.
                    if (Operators.CompareString(dr1["ID"].ToString(), newID, false) == 0) {
                        // The catalogue keeps the smoker status as "1" or "0" (CreateMeasureSettings).
                        // The row that the first save appends holds no range: its empty columns
                        // read back as DBNull, which ToString turns into "".
                        FoundValue = Conversions.ToString(Interaction.IIf(dr1["F4"].ToString() == "Yes", "1", Interaction.IIf(dr1["F4"].ToString() == "No", "0", "")));
                        Sex = dr1["F3"].ToString();
                        Age = dr1["F2"].ToString();
                        Technique = dr1["F5"].ToString();
                        Comments = dr1["F6"].ToString();
                        // F7 of Settings.dat holds the encrypted unit; it is decrypted here and
                        // encrypted again into F9 of the catalogue row.
                        Units = MyProject.Forms.frmMain.Decrypt(Conversions.ToString(dr1["F7"]), GlobModl.CryptPassword, "1").Trim();
                        if (Operators.CompareString(Units, "", false) == 0) {
                            Units = Conversions.ToString(Interaction.IIf(TestType == 1, "µIU/mL", "Boolean"));
                        }

                        // The other columns are carried across as stored, without decrypting: F2,
                        // F3, F5, F6 and F10 go to Age, Sex, F7, F8 and F16.
                        LowRange = dr1["F10"].ToString();
                        Found = true;
                        break;
                    }
                }

                // The first save of a new procedure appends a Settings.dat row holding only the
                // ID, the encrypted unit and the plain factor in F11; later saves find that row
                // and leave Settings.dat alone.
                if (!Found) {
                    // Copy keeps all existing rows with their data, so the new row goes at the
                    // end.
                    dtXML1 = dsXML1.Tables[0].Copy();
                    var dNewRow = dtXML1.NewRow();
                    dNewRow["ID"] = newID;
                    dNewRow["F7"] = MyProject.Forms.frmMain.Encrypt(Units, GlobModl.CryptPassword, "1");
                    if (Operators.CompareString(txbxCoeff.Text.Trim(), "", false) == 0) {
                        txbxCoeff.Text = "1";
                    }

                    dNewRow["F11"] = txbxCoeff.Text.Trim();
                    dtXML1.Rows.Add(dNewRow);
                    try {
                        Microsoft.VisualBasic.FileSystem.Kill(GlobModl.TempDir + @"\Settings.dat");
                    }
                    catch (Exception exception1) {
                        ProjectData.SetProjectError(exception1);
                        ProjectData.ClearProjectError();
                    }

                    dtXML1.WriteXml(GlobModl.TempDir + @"\Settings.dat");
                    // frmMain.ReferenceRangesTable is given the same table that was written, so
                    // the main form sees the new row without rereading the file.
                    MyProject.Forms.frmMain.ReferenceRangesTable = dtXML1;
                }

                dsXML1 = new DataSet();
                dsXML1.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
                dtXML1 = new DataTable();
                // Clone copies only the schema; the loop below copies every row except the one for
                // newSID, with each value turned into a string, so the saved row is re-added at
                // the end of the table on each save.
                dtXML1 = dsXML1.Tables[0].Clone();
                foreach (DataRow dr1 in dsXML1.Tables[0].Rows) {
                    if (Operators.CompareString(dr1["SID"].ToString(), newSID, false) != 0) {
                        var dNewRow = dtXML1.NewRow();
                        var loopTo = checked(dtXML1.Columns.Count - 1);
                        for (var j = 0; j <= loopTo; j++) {
                            dNewRow[j] = dr1[j].ToString();
                        }

                        dtXML1.Rows.Add(dNewRow);
                    }
                }

                // The catalogue row is rebuilt whole from the boxes and the Settings.dat values;
                // columns not set here stay empty.
                var dr = dtXML1.NewRow();
                dr["SID"] = newSID;
                dr["ID"] = newID;
                dr["F6"] = MyProject.Forms.frmMain.Encrypt(txbxName.Text.Trim(), GlobModl.CryptPassword, "1");
                dr["Smoker"] = FoundValue;
                dr["Sex"] = Sex;
                dr["Age"] = Age;
                dr["F7"] = Technique;
                dr["F8"] = Comments;
                dr["F9"] = MyProject.Forms.frmMain.Encrypt(Units, GlobModl.CryptPassword, "1");
                dr["F16"] = LowRange;
                dr["F10"] = MyProject.Forms.frmMain.Encrypt(txbxLowRange.Text.Trim(), GlobModl.CryptPassword, "1");
                dr["F11"] = MyProject.Forms.frmMain.Encrypt(txbxHighRange.Text.Trim(), GlobModl.CryptPassword, "1");
                dr["F15"] = MyProject.Forms.frmMain.Encrypt(txbxURL.Text.Trim(), GlobModl.CryptPassword, "1");
                if (Operators.CompareString(txbxCoeff.Text.Trim(), "", false) == 0) {
                    txbxCoeff.Text = "1";
                }

                dr["F17"] = MyProject.Forms.frmMain.Encrypt(txbxCoeff.Text.Trim(), GlobModl.CryptPassword, "1");
                dtXML1.Rows.Add(dr);
                try {
                    // The old file is deleted before writing; a failed delete is swallowed and
                    // WriteXml still writes to the same path.
                    Microsoft.VisualBasic.FileSystem.Kill(GlobModl.TempDir + @"\MTA000.dat");
                }
                catch (Exception exception3) {
                    ProjectData.SetProjectError(exception3);
                    ProjectData.ClearProjectError();
                }

                dtXML1.WriteXml(GlobModl.TempDir + @"\MTA000.dat");
            }
            catch (Exception exception5) {
                // A failure anywhere, including a missing Settings.dat or table, ends the save
                // here with no message; a Settings.dat write already done stays in place.
                ProjectData.SetProjectError(exception5);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Edits the standard procedure's catalogue row in place, matched by ID and keeping table
        /// order; restore puts back the shipped F10 and F11, and otherwise only descriptions that
        /// no longer contain the placeholder are encrypted and stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStandardTest(bool restore = false) {
            try {
                if (Operators.CompareString(txbxCoeff.Text.Trim(), "", false) == 0) {
                    txbxCoeff.Text = "1";
                }

                var dsXML1 = new DataSet();
                dsXML1.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
                var dtXML1 = new DataTable();
                dtXML1 = dsXML1.Tables[0].Clone();
                foreach (DataRow dr in dsXML1.Tables[0].Rows) {
                    var dNewRow = dtXML1.NewRow();
                    var loopTo = checked(dtXML1.Columns.Count - 1);
                    for (var j = 0; j <= loopTo; j++) {
                        dNewRow[j] = dr[j].ToString();
                    }

                    if (Operators.CompareString(dr["ID"].ToString(), newID, false) == 0) {
                        // Restoring writes LowRangeReal and HighRangeReal as read, without
                        // encryption, since they are already in stored form; the boxes return to
                        // the placeholder so the screen matches how ActivateInterface shows an
                        // unchanged row.
                        if (restore) {
                            txbxLowRange.Text = "Insert your description...";
                            dNewRow["F10"] = LowRangeReal;
                            txbxHighRange.Text = "Insert your description...";
                            dNewRow["F11"] = HighRangeReal;
                        }
                        else {
                            // A box that still contains the placeholder anywhere is left as
                            // stored, so untouched text keeps the shipped F10.
                            if (Strings.InStr(txbxLowRange.Text.Trim(), "Insert your description...", Microsoft.VisualBasic.CompareMethod.Binary) == 0)
                                dNewRow["F10"] = MyProject.Forms.frmMain.Encrypt(txbxLowRange.Text.Trim(), GlobModl.CryptPassword, "1");
                            if (Strings.InStr(txbxHighRange.Text.Trim(), "Insert your description...", Microsoft.VisualBasic.CompareMethod.Binary) == 0)
                                dNewRow["F11"] = MyProject.Forms.frmMain.Encrypt(txbxHighRange.Text.Trim(), GlobModl.CryptPassword, "1");
                        }

                        // The factor is written on both paths, so a restore does not bring back
                        // the shipped factor.
                        dNewRow["F17"] = MyProject.Forms.frmMain.Encrypt(txbxCoeff.Text.Trim(), GlobModl.CryptPassword, "1");
                    }

                    dtXML1.Rows.Add(dNewRow);
                }

                try {
                    Microsoft.VisualBasic.FileSystem.Kill(GlobModl.TempDir + @"\MTA000.dat");
                }
                catch (Exception exception1) {
                    ProjectData.SetProjectError(exception1);
                    ProjectData.ClearProjectError();
                }

                dtXML1.WriteXml(GlobModl.TempDir + @"\MTA000.dat");
            }
            catch (Exception exception3) {
                ProjectData.SetProjectError(exception3);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Only an exactly empty name is caught here; a name of spaces passes this test and then
        /// goes to the trimmed comparison below.
        /// </summary>
        private bool CheckTestName() {
            if (Operators.CompareString(txbxName.Text, "", false) == 0) {
                _ = MessageBox.Show("Procedure Name is Empty. Please enter Test Procedure Name!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txbxName.Focus();
                return false;
            }

            // Keys include "name SID" entries for repeated names; a name is refused only when it
            // equals a key after both are trimmed and lowercased.
            foreach (object key in listTests.Keys) {
                var s = Conversions.ToString(key);
                if (Operators.CompareString(s.ToLower().Trim(), txbxName.Text.ToLower().Trim(), false) == 0) {
                    _ = MessageBox.Show("There is already Procedure with Name '" + s.Trim() + "' stored. Please enter a different Test Procedure Name!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txbxName.Focus();
                    return false;
                }
            }

            return true;
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            // For a standard test this is the Set Default button: it restores and saves the
            // shipped descriptions at once, without asking, and keeps the dialog open.
            if (StandardTest) {
                UpdateStandardTest(restore: true);
                _ = MessageBox.Show("Default values for '" + txbxName.Text + "' have been completely restored!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (MessageBox.Show("Would you like to remove the Test Procedure?\nTest Data related to the '" + txbxName.Text + "' Test Procedure will be completely removed!", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes) {
                // Rows are removed only after the user answers Yes; Deleted is set only here.
                DeleteSID(newSID, newID);
                Deleted = true;
                Close();
            }
        }

        /// <summary>
        /// Removes a procedure by ID from Settings.dat and by SID from MTA000.dat, rewriting each
        /// file only when a row was dropped; outside add mode it also strips the procedure's column
        /// from each patient file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteSID(string SID, string ID) {
            try {
                var dsXML1 = new DataSet();
                dsXML1.ReadXml(GlobModl.TempDir + @"\Settings.dat");
                var dtXML1 = new DataTable();
                dtXML1 = dsXML1.Tables[0].Clone();
                // fd records whether a matching row was dropped, so an unchanged file is not
                // rewritten.
                var fd = false;
                foreach (DataRow dr1 in dsXML1.Tables[0].Rows) {
                    if (Operators.CompareString(dr1["ID"].ToString(), ID, false) != 0) {
                        var newDr1 = dtXML1.NewRow();
                        var loopTo = checked(dtXML1.Columns.Count - 1);
                        for (var j = 0; j <= loopTo; j++) {
                            newDr1[j] = dr1[j].ToString();
                        }

                        dtXML1.Rows.Add(newDr1);
                    }
                    else
                        fd = true;
                }

                // Settings.dat is rewritten, and frmMain's table replaced, only when a matching
                // row existed.
                if (fd) {
                    try {
                        Microsoft.VisualBasic.FileSystem.Kill(GlobModl.TempDir + @"\Settings.dat");
                    }
                    catch (Exception exception1) {
                        ProjectData.SetProjectError(exception1);
                        ProjectData.ClearProjectError();
                    }

                    dtXML1.WriteXml(GlobModl.TempDir + @"\Settings.dat");
                    MyProject.Forms.frmMain.ReferenceRangesTable = dtXML1;
                }

                dsXML1 = new DataSet();
                dsXML1.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
                dtXML1 = new DataTable();
                dtXML1 = dsXML1.Tables[0].Clone();
                fd = false;
                foreach (DataRow dr1 in dsXML1.Tables[0].Rows) {
                    if (Operators.CompareString(dr1["SID"].ToString(), SID, false) != 0) {
                        var newDr1 = dtXML1.NewRow();
                        var loopTo1 = checked(dtXML1.Columns.Count - 1);
                        for (var j = 0; j <= loopTo1; j++) {
                            newDr1[j] = dr1[j].ToString();
                        }

                        dtXML1.Rows.Add(newDr1);
                    }
                    else
                        fd = true;
                }

                if (fd) {
                    try {
                        Microsoft.VisualBasic.FileSystem.Kill(GlobModl.TempDir + @"\MTA000.dat");
                    }
                    catch (Exception exception3) {
                        ProjectData.SetProjectError(exception3);
                        ProjectData.ClearProjectError();
                    }

                    dtXML1.WriteXml(GlobModl.TempDir + @"\MTA000.dat");
                }
            }
            catch (Exception exception5) {
                ProjectData.SetProjectError(exception5);
                ProjectData.ClearProjectError();
            }

            // In add mode, which includes the Cancel path, the patient files are left untouched.
            if (!AddNew) {
                try {
                    var dsXML2 = new DataSet();
                    // Patients.xml lists the patient IDs; in each patient's own file the
                    // procedure's values sit in a column named "_" plus its ID, for example "_57".
                    dsXML2.ReadXml(GlobModl.TempDir + @"\Patients.xml");
                    foreach (DataRow dr1 in dsXML2.Tables[0].Rows) {
                        var PatientID = dr1["ID"].ToString().Trim();
                        var dsPatient = new DataSet();
                        dsPatient.ReadXml(GlobModl.TempDir + @"\" + PatientID + ".xml");
                        // Only patient files that have the column are deleted and written again.
                        if (dsPatient.Tables[0].Columns.Contains("_" + ID)) {
                            dsPatient.Tables[0].Columns.Remove("_" + ID);
                            try {
                                Microsoft.VisualBasic.FileSystem.Kill(GlobModl.TempDir + @"\" + PatientID + ".xml");
                            }
                            catch (Exception exception7) {
                                ProjectData.SetProjectError(exception7);
                                ProjectData.ClearProjectError();
                            }

                            dsPatient.WriteXml(GlobModl.TempDir + @"\" + PatientID + ".xml");
                        }
                    }
                }
                catch (Exception exception9) {
                    // One try covers the whole loop, so a missing or unreadable patient file stops
                    // the scan and the remaining patients keep the column.
                    ProjectData.SetProjectError(exception9);
                    ProjectData.ClearProjectError();
                }
            }
        }
    }
}
