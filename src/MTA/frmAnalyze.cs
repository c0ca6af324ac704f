/*
 * Defines the analysis form's fields: its controls, three public data tables, the flags that track
 * which sections are expanded, and the datasets and panel heights used while the form runs. The
 * constructor first subscribes the resize and load handlers, then sets default state and empty
 * datasets, and only then builds the controls. Dispose releases the component container before the
 * base form cleans up.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MTA
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class frmAnalyze : System.Windows.Forms.Form
    {
        #region Variables

        /// <summary>
        /// Container for designer-created components; it may be null, which is why Dispose checks
        /// it first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TabControl _TabControl1;
        private System.Windows.Forms.TabPage _TabPage1;
        private System.Windows.Forms.TabPage _TabPage2;
        private System.Windows.Forms.Label _Label2;
        private System.Windows.Forms.TabPage _TabPage3;
        private System.Windows.Forms.PictureBox _ptbxPg2Up;
        private System.Windows.Forms.PictureBox _ptbxPg3Down;
        private System.Windows.Forms.PictureBox _ptbxPg3Up;
        private System.Windows.Forms.Label _lblName;
        private System.Windows.Forms.Label _lblICD10;
        private System.Windows.Forms.Label _lblICD9;
        private System.Windows.Forms.Panel _pnlDescription;
        private System.Windows.Forms.Panel _pnlDescrImage;
        private System.Windows.Forms.PictureBox _ptbxDescription;
        private System.Windows.Forms.Label _lblDescription;
        private System.Windows.Forms.PictureBox _ptbxExpandDesc;
        private System.Windows.Forms.Label _Label3;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.Label _Label4;
        private System.Windows.Forms.Label _Label5;
        private System.Windows.Forms.ProgressBar _ProgressBar1;
        private System.Windows.Forms.ProgressBar _ProgressBar2;
        private System.Windows.Forms.Label _Label6;
        private System.Windows.Forms.ToolTip _ToolTip1;
        private System.Windows.Forms.Panel _pnlTests0;
        private System.Windows.Forms.WebBrowser _WebBrowser1;
        private System.Windows.Forms.Panel _Panel1;
        private System.Windows.Forms.Panel _pnlButtons;
        private System.Windows.Forms.ProgressBar _ProgressBar3;
        private System.Windows.Forms.Label _Label14;
        private System.Windows.Forms.Label _Label13;
        private System.Windows.Forms.Label _Label11;
        private System.Windows.Forms.PictureBox _ptbxPg2Down;
        private System.Windows.Forms.PictureBox _ptbxTreeVertical0;
        private System.Windows.Forms.Panel _pnlSymptoms;
        private System.Windows.Forms.Panel _pnlTests1;
        private System.Windows.Forms.CheckBox _chbxConstrictExpand;
        private System.Windows.Forms.Label _Label8;
        private System.Windows.Forms.Label _Label7;
        private System.Windows.Forms.Label _Label9;
        private System.Windows.Forms.TextBox _TextBox1;
        private System.Windows.Forms.Label _Label10;
        private System.Windows.Forms.PictureBox _buttonAddDisorder;
        private System.Windows.Forms.PictureBox _buttonShareDisorders;
        private System.Windows.Forms.PictureBox _pxbExpander;

        /// <summary>
        /// Public and never assigned in the constructor, so these tables and the flag below stay at
        /// their defaults (null or false) until other code sets them.
        /// </summary>
        public DataTable tblDisorders;
        public DataTable tblTests;
        public DataTable tblSymptoms;
        public bool allDisorders;

        //States of the expandable sections of the form.
        private bool DescrExpanded;
        /// <summary>
        /// Tests and symptoms sections start expanded (true), while the description section starts
        /// collapsed.
        /// </summary>
        private bool TestsEnteredExpanded;
        private bool TestsRestExpanded;
        private bool SymptomsExpanded;
        private bool NO_SYMPTOMS;

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it do not throw
        /// before a value is set.
        /// </summary>
        private string strHTMLname;
        private DataSet dsDisordersTests;
        private DataSet dsDisordersSymptoms;
        /// <summary>
        /// Not set in the constructor, so both heights are 0 until assigned.
        /// </summary>
        private int pnlTests0Height;
        private int pnlTests1Height;
        private DataSet dsDisorders;

        #endregion

        #region Constructors

        public frmAnalyze()
        {
            // Resize and ResizeEnd share one handler, so it runs repeatedly during a drag and once
            // more when the drag ends.
            this.Resize += new EventHandler(frmAnalyze_Resize);
            this.ResizeEnd += new EventHandler(frmAnalyze_Resize);
            this.Load += new EventHandler(frmAnalyze_Load);

            // These defaults are assigned before InitializeComponent, so the fields already hold
            // them while the controls are being created.
            allDisorders = false;
            DescrExpanded = false;
            TestsEnteredExpanded = true;
            TestsRestExpanded = true;
            SymptomsExpanded = true;
            NO_SYMPTOMS = false;
            strHTMLname = string.Empty;
            dsDisordersTests = new DataSet();
            dsDisordersSymptoms = new DataSet();
            dsDisorders = new DataSet();

            // Creates and lays out the controls; it runs after the handlers are attached and the
            // defaults are set.
            InitializeComponent();
        }

        #endregion

        #region Methods

        //Disposes the components of the form.
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the components throws.
            try
            {
                // Components are released only on an explicit dispose (disposing is true) and only
                // when the container exists.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
