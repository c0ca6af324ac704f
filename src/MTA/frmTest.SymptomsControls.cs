using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;


namespace MTA
{
	public partial class frmTest : Form
	{

		internal virtual System.Windows.Forms.Label lblAddNewTestProcedure28 {
			get { return _lblAddNewTestProcedure28; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_lblAddNewTestProcedure28 != null) {
					_lblAddNewTestProcedure28.Click -= lblAddNewTestProcedureClick;
					_lblAddNewTestProcedure28.MouseLeave -= lblAddNewTestProcedureMouseLeave;
					_lblAddNewTestProcedure28.MouseHover -= lblAddNewTestProcedureMouseHover;
				}

				_lblAddNewTestProcedure28 = value;
				if (_lblAddNewTestProcedure28 != null) {
					_lblAddNewTestProcedure28.Click += lblAddNewTestProcedureClick;
					_lblAddNewTestProcedure28.MouseLeave += lblAddNewTestProcedureMouseLeave;
					_lblAddNewTestProcedure28.MouseHover += lblAddNewTestProcedureMouseHover;
				}
			}
		}
		internal virtual System.Windows.Forms.TabPage TabPage37 {
			get { return _TabPage37; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TabPage37 = value; }
		}
		internal virtual System.Windows.Forms.Panel Panel2 {
			get { return _Panel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel2 = value; }
		}
		internal virtual System.Windows.Forms.BindingNavigator BindingNavigator1 {
			get { return _BindingNavigator1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_BindingNavigator1 != null) {
					_BindingNavigator1.MouseEnter -= DataGridView1_Enter;
					_BindingNavigator1.Enter -= DataGridView1_Enter;
				}

				_BindingNavigator1 = value;
				if (_BindingNavigator1 != null) {
					_BindingNavigator1.MouseEnter += DataGridView1_Enter;
					_BindingNavigator1.Enter += DataGridView1_Enter;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorAddNewItem {
			get { return _BindingNavigatorAddNewItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorAddNewItem = value; }
		}
		internal virtual System.Windows.Forms.ToolStripLabel BindingNavigatorCountItem {
			get { return _BindingNavigatorCountItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorCountItem = value; }
		}
		internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorMoveFirstItem {
			get { return _BindingNavigatorMoveFirstItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorMoveFirstItem = value; }
		}
		internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorMovePreviousItem {
			get { return _BindingNavigatorMovePreviousItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorMovePreviousItem = value; }
		}
		internal virtual System.Windows.Forms.ToolStripSeparator BindingNavigatorSeparator {
			get { return _BindingNavigatorSeparator; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorSeparator = value; }
		}
		internal virtual System.Windows.Forms.ToolStripTextBox BindingNavigatorPositionItem {
			get { return _BindingNavigatorPositionItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorPositionItem = value; }
		}
		internal virtual System.Windows.Forms.ToolStripSeparator BindingNavigatorSeparator1 {
			get { return _BindingNavigatorSeparator1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorSeparator1 = value; }
		}
		internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorMoveNextItem {
			get { return _BindingNavigatorMoveNextItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorMoveNextItem = value; }
		}
		internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorMoveLastItem {
			get { return _BindingNavigatorMoveLastItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorMoveLastItem = value; }
		}
		internal virtual System.Windows.Forms.ToolStripSeparator BindingNavigatorSeparator2 {
			get { return _BindingNavigatorSeparator2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _BindingNavigatorSeparator2 = value; }
		}
		internal virtual System.Windows.Forms.ToolStripButton BindingNavigatorDeleteItem {
			get { return _BindingNavigatorDeleteItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_BindingNavigatorDeleteItem != null) {
					_BindingNavigatorDeleteItem.Click -= BindingNavigatorDeleteItem_Click;
				}

				_BindingNavigatorDeleteItem = value;
				if (_BindingNavigatorDeleteItem != null) {
					_BindingNavigatorDeleteItem.Click += BindingNavigatorDeleteItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.DataGridView DataGridView1 {
			get { return _DataGridView1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_DataGridView1 != null) {
					_DataGridView1.CellClick -= DataGridView1_CellClick;
					_DataGridView1.RowsAdded -= DataGridView1_RowsAdded;
					_DataGridView1.MouseEnter -= DataGridView1_Enter;
					_DataGridView1.Enter -= DataGridView1_Enter;
				}

				_DataGridView1 = value;
				if (_DataGridView1 != null) {
					_DataGridView1.CellClick += DataGridView1_CellClick;
					_DataGridView1.RowsAdded += DataGridView1_RowsAdded;
					_DataGridView1.MouseEnter += DataGridView1_Enter;
					_DataGridView1.Enter += DataGridView1_Enter;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lbl1_2_27_9 {
			get { return _lbl1_2_27_9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_27_9 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_2_28_5 {
			get { return _lbl1_2_28_5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_28_5 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_2_28_4 {
			get { return _lbl1_2_28_4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_28_4 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_2_28_3 {
			get { return _lbl1_2_28_3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_28_3 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_2_28_2 {
			get { return _lbl1_2_28_2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_28_2 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_2_28_1 {
			get { return _lbl1_2_28_1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_28_1 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_2_28 {
			get { return _lbl1_2_28; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_28 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_2_31 {
			get { return _lbl1_2_31; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_31 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_2_30 {
			get { return _lbl1_2_30; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_30 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_2_29 {
			get { return _lbl1_2_29; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_2_29 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl5_7_3 {
			get { return _lbl5_7_3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl5_7_3 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_3_67 {
			get { return _lbl1_3_67; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_3_67 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_3_66 {
			get { return _lbl1_3_66; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_3_66 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_3_65 {
			get { return _lbl1_3_65; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_3_65 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_3_64 {
			get { return _lbl1_3_64; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_3_64 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl2_3_9 {
			get { return _lbl2_3_9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl2_3_9 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl2_5_15 {
			get { return _lbl2_5_15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl2_5_15 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl3_5_8 {
			get { return _lbl3_5_8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl3_5_8 = value; }
		}
		internal virtual System.Windows.Forms.Label lbl1_3_68 {
			get { return _lbl1_3_68; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbl1_3_68 = value; }
		}
		internal virtual XPButton btnSave {
			get { return _btnSave; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnSave != null) {
					_btnSave.Click -= btnSave_Click;
				}

				_btnSave = value;
				if (_btnSave != null) {
					_btnSave.Click += btnSave_Click;
				}
			}
		}
		internal virtual XPButton btnSearch {
			get { return _btnSearch; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnSearch != null) {
					_btnSearch.Click -= btnSearch_Click;
				}

				_btnSearch = value;
				if (_btnSearch != null) {
					_btnSearch.Click += btnSearch_Click;
				}
			}
		}
		internal virtual XPButton btnReport {
			get { return _btnReport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnReport != null) {
					_btnReport.Click -= btnReport_Click;
				}

				_btnReport = value;
				if (_btnReport != null) {
					_btnReport.Click += btnReport_Click;
				}
			}
		}
		internal virtual XPButton btnAnalyze {
			get { return _btnAnalyze; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnAnalyze != null) {
					_btnAnalyze.Click -= btnAnalyze_Click;
				}

				_btnAnalyze = value;
				if (_btnAnalyze != null) {
					_btnAnalyze.Click += btnAnalyze_Click;
				}
			}
		}
		internal virtual XPButton btnDefault {
			get { return _btnDefault; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnDefault != null) {
					_btnDefault.Click -= btnDefault_Click;
				}

				_btnDefault = value;
				if (_btnDefault != null) {
					_btnDefault.Click += btnDefault_Click;
				}
			}
		}
		private System.Windows.Forms.DataGridViewButtonColumn Column2 {
			get { return _Column2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Column2 = value; }
		}

	}


}
