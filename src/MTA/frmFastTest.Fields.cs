namespace MTA {
    using Microsoft.VisualBasic.CompilerServices;

    public partial class frmFastTest : System.Windows.Forms.Form {
        private System.Windows.Forms.ToolStripMenuItem _AllDisordersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _mnItHelp;
        private System.Windows.Forms.ToolStripMenuItem _mnItWeb;
        private System.Windows.Forms.ToolStripSeparator _ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem _mnItAbout;
        private System.Windows.Forms.ToolStripSeparator _DemoSepar1;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem _DemoMenuItem1;
        private System.Windows.Forms.ToolStripSeparator _DemoSepar2;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem _DemoMenuItem4;
        private System.Windows.Forms.Panel _pnlUserLogo;
        private System.Windows.Forms.PictureBox _ptbxSubscription;
        private System.Windows.Forms.Label _lblUserInitial;
        private System.Windows.Forms.Label _lblUserName;
        private System.Windows.Forms.PictureBox _pcbxUserArrow;
        private System.Windows.Forms.Panel _pnlAccount;
        private System.Windows.Forms.Panel _Panel47;
        private System.Windows.Forms.Label _lblOrder;
        private System.Windows.Forms.Label _lblStatus;
        private System.Windows.Forms.Label _Label44;
        private System.Windows.Forms.Label _Label45;
        private System.Windows.Forms.Panel _Panel48;
        private System.Windows.Forms.Label _lblUserEmail;
        private System.Windows.Forms.Label _lblUserNameBig;
        private System.Windows.Forms.Label _lblUserInitialBig;
        private XPButton _btnSave;
        private XPButton _btnClear;
        private XPButton _btnPatient;
        private XPButton _btnSwitch;
        private XPButton _btnDisorders;
        private XPButton _btnReport;
        private XPButton _btnAnalyze;
        private System.Windows.Forms.DataGridViewButtonColumn _Column2;

        public bool Disorder = false;
        public bool DisorderUpdated = false;
        public bool AddNew = true;
        public string ID = string.Empty;
        public System.Data.DataRow PatientRow;
        private System.Data.DataSet dsPatient = new System.Data.DataSet();
        private System.Data.DataSet dsXML = new System.Data.DataSet();
        private System.Data.DataSet dsTests = new System.Data.DataSet();
        private System.Data.DataRow TestRow;
        private bool SetUpdated = false;
        private string InitValue = string.Empty;
        private string InitUnits = string.Empty;
        private double InitMinRange = 0d;
        private double InitMaxRange = 0d;
        private int LastID = 0;
        private System.Data.DataSet dsSymptoms = new System.Data.DataSet();
        private System.Data.DataTable SymptomsTable;
        private bool SymptomsStart = false;
        private bool SymptomJustAdded = false;
        private bool SymptomsJustAdded = false;
        private int disorderDescrPanelHeight = 125;
        private ImagingVariables imgs = new ImagingVariables();
        private string Comments = string.Empty;
        private bool lblBold = false;
        private string lblName = string.Empty;

        public frmFastTest() {
            Load += frmFastTest_Load;
            FormClosing += frmFastTest_FormClosing;
            HelpButtonClicked += frmFastTest_HelpButtonClicked;
            SizeChanged += frmFastTest_SizeChanged;
            GotFocus += frmFastTest_GotFocus;
            Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
            InitializeComponent();
            BindingNavigatorAddNewItem.Click += BindingNavigatorAddNewItem_Click;
            DataGridView1.RowsAdded += (sender, e) => rowsAddedRaised = true;
        }
    }
}
