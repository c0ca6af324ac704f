namespace MTA
{
    public partial class frmFastTest : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel _Panel0;

        internal virtual System.Windows.Forms.Panel Panel0
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel0; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Panel0 = value; }
        }

        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Panel1 = value; }
        }

        private System.Windows.Forms.ToolTip _ToolTip1;

        internal virtual System.Windows.Forms.ToolTip ToolTip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolTip1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _ToolTip1 = value; }
        }

        private System.Windows.Forms.PictureBox _PictureBox1;

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PictureBox1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _PictureBox1 = value; }
        }

        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Panel2 = value; }
        }

        private System.Windows.Forms.DataGridView _DataGridView1;

        internal virtual System.Windows.Forms.DataGridView DataGridView1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _DataGridView1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.DataGridViewCellEventHandler CellClickEventHandler = DataGridView1_CellClick;
                System.Windows.Forms.DataGridViewRowsAddedEventHandler RowsAddedEventHandler = DataGridView1_RowsAdded;
                if (_DataGridView1 != null)
                {
                    _DataGridView1.CellClick -= CellClickEventHandler;
                    _DataGridView1.RowsAdded -= RowsAddedEventHandler;
                }

                _DataGridView1 = value;
                if (_DataGridView1 != null)
                {
                    _DataGridView1.CellClick += CellClickEventHandler;
                    _DataGridView1.RowsAdded += RowsAddedEventHandler;
                }
            }
        }

        private System.Windows.Forms.BindingNavigator _BindingNavigator1;

        internal virtual System.Windows.Forms.BindingNavigator BindingNavigator1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigator1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigator1 = value; }
        }

        private System.Windows.Forms.ToolStripButton _BindingNavigatorAddNewItem;

        internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorAddNewItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorAddNewItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorAddNewItem = value; }
        }

        private System.Windows.Forms.ToolStripLabel _BindingNavigatorCountItem;

        internal virtual System.Windows.Forms.ToolStripLabel BindingNavigatorCountItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorCountItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorCountItem = value; }
        }

        private System.Windows.Forms.ToolStripButton _BindingNavigatorMoveFirstItem;

        internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorMoveFirstItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorMoveFirstItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorMoveFirstItem = value; }
        }

        private System.Windows.Forms.ToolStripButton _BindingNavigatorMovePreviousItem;

        internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorMovePreviousItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorMovePreviousItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorMovePreviousItem = value; }
        }

        private System.Windows.Forms.ToolStripSeparator _BindingNavigatorSeparator;

        internal virtual System.Windows.Forms.ToolStripSeparator BindingNavigatorSeparator
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorSeparator; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorSeparator = value; }
        }

        private System.Windows.Forms.ToolStripTextBox _BindingNavigatorPositionItem;

        internal virtual System.Windows.Forms.ToolStripTextBox BindingNavigatorPositionItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorPositionItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorPositionItem = value; }
        }

        private System.Windows.Forms.ToolStripSeparator _BindingNavigatorSeparator1;

        internal virtual System.Windows.Forms.ToolStripSeparator BindingNavigatorSeparator1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorSeparator1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorSeparator1 = value; }
        }

        private System.Windows.Forms.ToolStripButton _BindingNavigatorMoveNextItem;

        internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorMoveNextItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorMoveNextItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorMoveNextItem = value; }
        }

        private System.Windows.Forms.ToolStripButton _BindingNavigatorMoveLastItem;

        internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorMoveLastItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorMoveLastItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorMoveLastItem = value; }
        }

        private System.Windows.Forms.ToolStripSeparator _BindingNavigatorSeparator2;

        internal virtual System.Windows.Forms.ToolStripSeparator BindingNavigatorSeparator2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorSeparator2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _BindingNavigatorSeparator2 = value; }
        }

        private System.Windows.Forms.ToolStripButton _BindingNavigatorDeleteItem;

        internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorDeleteItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _BindingNavigatorDeleteItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = BindingNavigatorDeleteItem_Click;
                if (_BindingNavigatorDeleteItem != null)
                {
                    _BindingNavigatorDeleteItem.Click -= ClickEventHandler;
                }

                _BindingNavigatorDeleteItem = value;
                if (_BindingNavigatorDeleteItem != null)
                {
                    _BindingNavigatorDeleteItem.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.RichTextBox _txbxDescription;

        internal virtual System.Windows.Forms.RichTextBox txbxDescription
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _txbxDescription; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _txbxDescription = value; }
        }

        private System.Windows.Forms.Label _Label4;

        internal virtual System.Windows.Forms.Label Label4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label4; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label4 = value; }
        }

        private System.Windows.Forms.TextBox _txbxICD10;

        internal virtual System.Windows.Forms.TextBox txbxICD10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _txbxICD10; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler TextChangedEventHandler = txbxNewDisorder_TextChanged;
                if (_txbxICD10 != null)
                {
                    _txbxICD10.TextChanged -= TextChangedEventHandler;
                }

                _txbxICD10 = value;
                if (_txbxICD10 != null)
                {
                    _txbxICD10.TextChanged += TextChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txbxICD9;

        internal virtual System.Windows.Forms.TextBox txbxICD9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _txbxICD9; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler TextChangedEventHandler = txbxNewDisorder_TextChanged;
                if (_txbxICD9 != null)
                {
                    _txbxICD9.TextChanged -= TextChangedEventHandler;
                }

                _txbxICD9 = value;
                if (_txbxICD9 != null)
                {
                    _txbxICD9.TextChanged += TextChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txbxTitle;

        internal virtual System.Windows.Forms.TextBox txbxTitle
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _txbxTitle; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler TextChangedEventHandler = txbxNewDisorder_TextChanged;
                if (_txbxTitle != null)
                {
                    _txbxTitle.TextChanged -= TextChangedEventHandler;
                }

                _txbxTitle = value;
                if (_txbxTitle != null)
                {
                    _txbxTitle.TextChanged += TextChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label3; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label3 = value; }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        private System.Windows.Forms.Button _btnLinkTest;

        internal virtual System.Windows.Forms.Button btnLinkTest
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnLinkTest; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = btnLinkTest_Click;
                if (_btnLinkTest != null)
                {
                    _btnLinkTest.Click -= ClickEventHandler;
                }

                _btnLinkTest = value;
                if (_btnLinkTest != null)
                {
                    _btnLinkTest.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txbxLink;

        internal virtual System.Windows.Forms.TextBox txbxLink
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _txbxLink; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler TextChangedEventHandler = txbxNewDisorder_TextChanged;
                if (_txbxLink != null)
                {
                    _txbxLink.TextChanged -= TextChangedEventHandler;
                }

                _txbxLink = value;
                if (_txbxLink != null)
                {
                    _txbxLink.TextChanged += TextChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _lbllink;

        internal virtual System.Windows.Forms.Label lbllink
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbllink; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbllink = value; }
        }

        private System.Windows.Forms.ProgressBar _prgbx;

        internal virtual System.Windows.Forms.ProgressBar prgbx
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _prgbx; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _prgbx = value; }
        }

        private System.Windows.Forms.PictureBox _PictureBox2;

        internal virtual System.Windows.Forms.PictureBox PictureBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PictureBox2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _PictureBox2 = value; }
        }

        private System.Windows.Forms.MenuStrip _MenuStrip1;

        internal virtual System.Windows.Forms.MenuStrip MenuStrip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _MenuStrip1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _MenuStrip1 = value; }
        }

        private System.Windows.Forms.ToolStripMenuItem _FileMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem FileMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _FileMenuItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _FileMenuItem = value; }
        }

        private System.Windows.Forms.ToolStripMenuItem _mnItSaveData;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnItSaveData
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _mnItSaveData; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = mnItSaveData_Click;
                if (_mnItSaveData != null)
                {
                    _mnItSaveData.Click -= ClickEventHandler;
                }

                _mnItSaveData = value;
                if (_mnItSaveData != null)
                {
                    _mnItSaveData.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _mnItAdd;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnItAdd
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _mnItAdd; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = mnItAdd_Click;
                if (_mnItAdd != null)
                {
                    _mnItAdd.Click -= ClickEventHandler;
                }

                _mnItAdd = value;
                if (_mnItAdd != null)
                {
                    _mnItAdd.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _mnItEdit;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnItEdit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _mnItEdit; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = mnItEdit_Click;
                if (_mnItEdit != null)
                {
                    _mnItEdit.Click -= ClickEventHandler;
                }

                _mnItEdit = value;
                if (_mnItEdit != null)
                {
                    _mnItEdit.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem4;

        internal virtual System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripMenuItem4; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = ToolStripMenuItem4_Click;
                if (_ToolStripMenuItem4 != null)
                {
                    _ToolStripMenuItem4.Click -= ClickEventHandler;
                }

                _ToolStripMenuItem4 = value;
                if (_ToolStripMenuItem4 != null)
                {
                    _ToolStripMenuItem4.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _mnItAnalyze;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnItAnalyze
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _mnItAnalyze; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = mnItAnalyze_Click;
                if (_mnItAnalyze != null)
                {
                    _mnItAnalyze.Click -= ClickEventHandler;
                }

                _mnItAnalyze = value;
                if (_mnItAnalyze != null)
                {
                    _mnItAnalyze.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripSeparator1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _ToolStripSeparator1 = value; }
        }

        private System.Windows.Forms.ToolStripMenuItem _mnItSaveReserve;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnItSaveReserve
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _mnItSaveReserve; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = mnItSaveReserve_Click;
                if (_mnItSaveReserve != null)
                {
                    _mnItSaveReserve.Click -= ClickEventHandler;
                }

                _mnItSaveReserve = value;
                if (_mnItSaveReserve != null)
                {
                    _mnItSaveReserve.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _mnItRestoreReserve;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnItRestoreReserve
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _mnItRestoreReserve; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = mnItRestoreReserve_Click;
                if (_mnItRestoreReserve != null)
                {
                    _mnItRestoreReserve.Click -= ClickEventHandler;
                }

                _mnItRestoreReserve = value;
                if (_mnItRestoreReserve != null)
                {
                    _mnItRestoreReserve.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripMenuItem1;

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripMenuItem1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _ToolStripMenuItem1 = value; }
        }

        private System.Windows.Forms.ToolStripMenuItem _mnItExit;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnItExit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _mnItExit; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = mnItExit_Click;
                if (_mnItExit != null)
                {
                    _mnItExit.Click -= ClickEventHandler;
                }

                _mnItExit = value;
                if (_mnItExit != null)
                {
                    _mnItExit.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ToolsToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem ToolsToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolsToolStripMenuItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _ToolsToolStripMenuItem = value; }
        }

        private System.Windows.Forms.ToolStripMenuItem _TestEditFormToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem TestEditFormToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TestEditFormToolStripMenuItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = TestEditFormToolStripMenuItem_Click;
                if (_TestEditFormToolStripMenuItem != null)
                {
                    _TestEditFormToolStripMenuItem.Click -= ClickEventHandler;
                }

                _TestEditFormToolStripMenuItem = value;
                if (_TestEditFormToolStripMenuItem != null)
                {
                    _TestEditFormToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _AnalyzeReportToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem AnalyzeReportToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _AnalyzeReportToolStripMenuItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = AnalyzeReportToolStripMenuItem_Click;
                if (_AnalyzeReportToolStripMenuItem != null)
                {
                    _AnalyzeReportToolStripMenuItem.Click -= ClickEventHandler;
                }

                _AnalyzeReportToolStripMenuItem = value;
                if (_AnalyzeReportToolStripMenuItem != null)
                {
                    _AnalyzeReportToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _LaboratorySettingsToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem LaboratorySettingsToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _LaboratorySettingsToolStripMenuItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = LaboratorySettingsToolStripMenuItem_Click;
                if (_LaboratorySettingsToolStripMenuItem != null)
                {
                    _LaboratorySettingsToolStripMenuItem.Click -= ClickEventHandler;
                }

                _LaboratorySettingsToolStripMenuItem = value;
                if (_LaboratorySettingsToolStripMenuItem != null)
                {
                    _LaboratorySettingsToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ApplyDefaultSettingsToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem ApplyDefaultSettingsToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ApplyDefaultSettingsToolStripMenuItem; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = ApplyDefaultSettingsToolStripMenuItem_Click;
                if (_ApplyDefaultSettingsToolStripMenuItem != null)
                {
                    _ApplyDefaultSettingsToolStripMenuItem.Click -= ClickEventHandler;
                }

                _ApplyDefaultSettingsToolStripMenuItem = value;
                if (_ApplyDefaultSettingsToolStripMenuItem != null)
                {
                    _ApplyDefaultSettingsToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripMenuItem6;

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripMenuItem6; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _ToolStripMenuItem6 = value; }
        }
    }
}
