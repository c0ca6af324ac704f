using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MTA
{
	public partial class frmMain : Form
	{
		internal virtual Label Label22
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label22;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Label22 = value;
			}
		}

		internal virtual TreeView TreeView2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _TreeView2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_TreeView2 = value;
			}
		}

		internal virtual Label Label23
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label23;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Label23 = value;
			}
		}

		internal virtual PictureBox PictureBox15
		{
			[DebuggerNonUserCode()]
			get
			{
				return _PictureBox15;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_PictureBox15 = value;
			}
		}

		internal virtual GroupBox GroupBox22
		{
			[DebuggerNonUserCode()]
			get
			{
				return _GroupBox22;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_GroupBox22 = value;
			}
		}

		internal virtual PictureBox PictureBox16
		{
			[DebuggerNonUserCode()]
			get
			{
				return _PictureBox16;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_PictureBox16 = value;
			}
		}

		internal virtual TextBox TextBox5
		{
			[DebuggerNonUserCode()]
			get
			{
				return _TextBox5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_TextBox5 = value;
			}
		}

		internal virtual GroupBox GroupBox23
		{
			[DebuggerNonUserCode()]
			get
			{
				return _GroupBox23;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_GroupBox23 = value;
			}
		}

		internal virtual Panel Panel35
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel35;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel35 = value;
			}
		}

		internal virtual Panel Panel36
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel36;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel36 = value;
			}
		}

		internal virtual Panel Panel37
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel37;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel37 = value;
			}
		}

		internal virtual Panel Panel38
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel38;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel38 = value;
			}
		}

		internal virtual Panel Panel39
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel39;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel39 = value;
			}
		}

		internal virtual Panel Panel40
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel40;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel40 = value;
			}
		}

		internal virtual CheckBox CheckBox16
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox16;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox16 = value;
			}
		}

		internal virtual CheckBox CheckBox17
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox17;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox17 = value;
			}
		}

		internal virtual CheckBox CheckBox18
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox18;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox18 = value;
			}
		}

		internal virtual CheckBox CheckBox19
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox19;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox19 = value;
			}
		}

		internal virtual CheckBox CheckBox20
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox20;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox20 = value;
			}
		}

		internal virtual CheckBox CheckBox21
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox21;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox21 = value;
			}
		}

		internal virtual GroupBox GroupBox24
		{
			[DebuggerNonUserCode()]
			get
			{
				return _GroupBox24;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_GroupBox24 = value;
			}
		}

		internal virtual PictureBox PictureBox17
		{
			[DebuggerNonUserCode()]
			get
			{
				return _PictureBox17;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_PictureBox17 = value;
			}
		}

		internal virtual Label Label24
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label24;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Label24 = value;
			}
		}

		internal virtual Label Label25
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label25;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Label25 = value;
			}
		}

		internal virtual Label Label26
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label26;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Label26 = value;
			}
		}

		internal virtual GroupBox GroupBox25
		{
			[DebuggerNonUserCode()]
			get
			{
				return _GroupBox25;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_GroupBox25 = value;
			}
		}

		internal virtual Panel Panel41
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel41;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel41 = value;
			}
		}

		internal virtual Panel Panel42
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel42;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel42 = value;
			}
		}

		internal virtual Panel Panel43
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel43;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel43 = value;
			}
		}

		internal virtual Panel Panel44
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel44;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel44 = value;
			}
		}

		internal virtual Panel Panel45
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel45;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel45 = value;
			}
		}

		internal virtual Panel Panel46
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Panel46;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel46 = value;
			}
		}

		internal virtual CheckBox CheckBox22
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox22;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox22 = value;
			}
		}

		internal virtual CheckBox CheckBox23
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox23;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox23 = value;
			}
		}

		internal virtual CheckBox CheckBox24
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox24;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox24 = value;
			}
		}

		internal virtual CheckBox CheckBox25
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox25;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox25 = value;
			}
		}

		internal virtual CheckBox CheckBox26
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox26;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox26 = value;
			}
		}

		internal virtual CheckBox CheckBox27
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox27;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBox27 = value;
			}
		}

		internal virtual SplitContainer SplitContainer1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _SplitContainer1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				SplitterEventHandler obj = this.SplitContainer1_SplitterMoved;
				if (_SplitContainer1 != null)
				{
					_SplitContainer1.SplitterMoved -= obj;
				}
				_SplitContainer1 = value;
				if (_SplitContainer1 != null)
				{
					_SplitContainer1.SplitterMoved += obj;
				}
			}
		}

		internal virtual BindingNavigator BindingNavigator1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigator1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigator1 = value;
			}
		}

		internal virtual ToolStripButton BindingNavigatorAddNewItem
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorAddNewItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorAddNewItem = value;
			}
		}

		internal virtual ToolStripLabel BindingNavigatorCountItem
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorCountItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorCountItem = value;
			}
		}

		internal virtual ToolStripButton BindingNavigatorMoveFirstItem
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorMoveFirstItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorMoveFirstItem = value;
			}
		}

		internal virtual ToolStripButton BindingNavigatorMovePreviousItem
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorMovePreviousItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorMovePreviousItem = value;
			}
		}

		internal virtual ToolStripSeparator BindingNavigatorSeparator
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorSeparator;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorSeparator = value;
			}
		}

		internal virtual ToolStripTextBox BindingNavigatorPositionItem
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorPositionItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorPositionItem = value;
			}
		}

		internal virtual ToolStripSeparator BindingNavigatorSeparator1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorSeparator1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorSeparator1 = value;
			}
		}

		internal virtual ToolStripButton BindingNavigatorMoveNextItem
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorMoveNextItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorMoveNextItem = value;
			}
		}

		internal virtual ToolStripButton BindingNavigatorMoveLastItem
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorMoveLastItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorMoveLastItem = value;
			}
		}

		internal virtual ToolStripSeparator BindingNavigatorSeparator2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorSeparator2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_BindingNavigatorSeparator2 = value;
			}
		}

		internal virtual ToolStripButton BindingNavigatorDeleteItem
		{
			[DebuggerNonUserCode()]
			get
			{
				return _BindingNavigatorDeleteItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler obj = this.BindingNavigatorDeleteItem_Click;
				if (_BindingNavigatorDeleteItem != null)
				{
					_BindingNavigatorDeleteItem.Click -= obj;
				}
				_BindingNavigatorDeleteItem = value;
				if (_BindingNavigatorDeleteItem != null)
				{
					_BindingNavigatorDeleteItem.Click += obj;
				}
			}
		}

		internal virtual ToolStripButton ToolStripButton1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _ToolStripButton1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler obj = this.ToolStripButton1_Click;
				if (_ToolStripButton1 != null)
				{
					_ToolStripButton1.Click -= obj;
				}
				_ToolStripButton1 = value;
				if (_ToolStripButton1 != null)
				{
					_ToolStripButton1.Click += obj;
				}
			}
		}

		internal virtual DataGridView DataGridView1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _DataGridView1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				DataGridViewCellEventHandler obj = this.DataGridView1_CellValueChanged;
				EventHandler obj2 = this.DataGridView1_SelectionChanged;
				if (_DataGridView1 != null)
				{
					_DataGridView1.CellValueChanged -= obj;
					_DataGridView1.SelectionChanged -= obj2;
				}
				_DataGridView1 = value;
				if (_DataGridView1 != null)
				{
					_DataGridView1.CellValueChanged += obj;
					_DataGridView1.SelectionChanged += obj2;
				}
			}
		}

		internal virtual Label Label1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual DataGridView DataGridView2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _DataGridView2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler obj = this.DataGridView2_DoubleClick;
				if (_DataGridView2 != null)
				{
					_DataGridView2.DoubleClick -= obj;
				}
				_DataGridView2 = value;
				if (_DataGridView2 != null)
				{
					_DataGridView2.DoubleClick += obj;
				}
			}
		}

		internal virtual Label Label2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual ToolStripMenuItem FileMenuItem
		{
			[DebuggerNonUserCode()]
			get
			{
				return _FileMenuItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_FileMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem mnItAdd
		{
			[DebuggerNonUserCode()]
			get
			{
				return _mnItAdd;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler obj = this.mnItAdd_Click;
				if (_mnItAdd != null)
				{
					_mnItAdd.Click -= obj;
				}
				_mnItAdd = value;
				if (_mnItAdd != null)
				{
					_mnItAdd.Click += obj;
				}
			}
		}

		internal virtual ToolStripMenuItem mnItEdit
		{
			[DebuggerNonUserCode()]
			get
			{
				return _mnItEdit;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler obj = this.mnItEdit_Click;
				if (_mnItEdit != null)
				{
					_mnItEdit.Click -= obj;
				}
				_mnItEdit = value;
				if (_mnItEdit != null)
				{
					_mnItEdit.Click += obj;
				}
			}
		}

		internal virtual ToolStripMenuItem mnItSaveData
		{
			[DebuggerNonUserCode()]
			get
			{
				return _mnItSaveData;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler obj = this.mnItSaveData_Click;
				if (_mnItSaveData != null)
				{
					_mnItSaveData.Click -= obj;
				}
				_mnItSaveData = value;
				if (_mnItSaveData != null)
				{
					_mnItSaveData.Click += obj;
				}
			}
		}
	}
}
