/*
 * Lets a DateTimeBox act as a DataGridView cell editor by implementing
 * IDataGridViewEditingControl, so the grid can host it, read its value as text and learn when it
 * changes. Text changes mark the control dirty and notify the grid. On validation the control
 * writes the current cell's value itself. Navigation keys move the grid's current cell from inside
 * the control. The grid must set EditingControlDataGridView before text changes arrive, because
 * OnTextChanged dereferences it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using AnyBoxControl;

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MTA.DataGridViewColumns
{
	internal class DataGridViewDateTimeEditingControl : DateTimeBox, IDataGridViewEditingControl
	{
		// Fields
		private DataGridView dataGridViewControl;
		private bool valueIsChanged;
		private int rowIndexNum;
		public bool EventsAssigned = false;
		public bool ProptsAssigned = false;

		// Methods
		public DataGridViewDateTimeEditingControl()
		{
			this.valueIsChanged = false;
			this.EventsAssigned = false;
			this.ProptsAssigned = false;
		}

		public object EditingControlFormattedValue
		{
			get
			{
				return this.DateTimeValue.ToString();
			}
			set
			{
				// Only string input is applied, and DateTime.Parse throws on text it cannot read;
				// values of any other type are ignored.
				if (value is string)
				{
					this.DateTimeValue = DateTime.Parse(Conversions.ToString(value));
				}
			}
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return this.DateTimeValue.ToString();
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
		}

		public int EditingControlRowIndex
		{
			get
			{
				return this.rowIndexNum;
			}
			set
			{
				this.rowIndexNum = value;
			}
		}

		/// <summary>
		/// Returns true for keys the control handles itself. Navigation keys return true after
		/// moving the current cell, so the grid does not act on them again; any failure returns false.
		/// </summary>
		public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
		{
			try
			{
				DataGridView dataGridView = this.dataGridViewControl;
				// Masking off the modifier bits makes Shift+Left or Ctrl+End match the plain key.
				Keys keyCode = key & Keys.KeyCode;
				if (keyCode == Keys.Left)
				{
					int selectionLength;
					try
					{
						// If the first child is not a TextBox or is missing, the selection length
						// is treated as 0.
						selectionLength = ((TextBox)this.Controls[0]).SelectionLength;
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						selectionLength = 0;
						ProjectData.ClearProjectError();
					}
					// Left with the caret at position 0, no selection and a column to the left
					// sends Shift+Tab to step back one cell.
					if (dataGridView.CurrentCell.ColumnIndex > 0 & base.SelectionStart == 0 & selectionLength == 0)
					{
						SendKeys.Send("+{TAB}");
					}
				}
				else if (keyCode == Keys.Right)
				{
					// Right with the caret at or past MaxLen and a column to the right sends Tab.
					if (dataGridView.CurrentCell.ColumnIndex < dataGridView.Columns.Count - 1 & base.SelectionStart >= this.MaxLen)
					{
						SendKeys.Send("{TAB}");
					}
				}
				else if (keyCode == Keys.Home)
				{
					dataGridView.CurrentCell = dataGridView[0, dataGridView.CurrentCell.RowIndex];
				}
				else if (keyCode == Keys.End)
				{
					dataGridView.CurrentCell = dataGridView[dataGridView.Columns.Count - 1, dataGridView.CurrentCell.RowIndex];
				}
				else if (keyCode == Keys.Prior)
				{
					if (dataGridView.CurrentRow.Index > 0)
					{
						// Page Up moves by the number of fully displayed rows. From row 3 with 10
						// rows shown, the index becomes -7, the indexer throws, and the catch
						// returns false.
						dataGridView.CurrentCell = dataGridView[dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentCell.RowIndex - dataGridView.DisplayedRowCount(false)];
					}
				}
				else if (keyCode == Keys.Next)
				{
					if (dataGridView.CurrentRow.Index < dataGridView.Rows.Count - 1)
					{
						dataGridView.CurrentCell = dataGridView[dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentCell.RowIndex + dataGridView.DisplayedRowCount(false)];
					}
				}
				else if (keyCode == Keys.Delete || keyCode == Keys.Decimal)
				{
					// The control keeps Delete and the keypad decimal key for its own editing.
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return false;
			}
			// Every navigation key ends here and returns true, even when no cell move happened.
			return true;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			// An empty value is filled from DefaultValue as a date, or from the current time. It
			// is flagged as changed so the grid commits it. selectAll is not used.
			if (Operators.CompareString(this.DateTimeValue.ToString(), string.Empty, false) == 0)
			{
				if (this.DefaultValue == null)
				{
					this.DateTimeValue = DateTime.Now;
				}
				else
				{
					this.DateTimeValue = Conversions.ToDate(this.DefaultValue);
				}
				this.valueIsChanged = true;
			}
		}

		public bool RepositionEditingControlOnValueChange
		{
			get
			{
				return false;
			}
		}

		public DataGridView EditingControlDataGridView
		{
			get
			{
				return this.dataGridViewControl;
			}
			set
			{
				this.dataGridViewControl = value;
			}
		}

		public bool EditingControlValueChanged
		{
			get
			{
				return this.valueIsChanged;
			}
			set
			{
				this.valueIsChanged = value;
			}
		}

		public Cursor EditingPanelCursor
		{
			get
			{
				return base.Cursor;
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// The dirty flag is set and the grid notified before base raises TextChanged.
			this.valueIsChanged = true;
			this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
			base.OnTextChanged(e);
		}

		protected override void OnValidated(EventArgs e)
		{
			try
			{
				if (base.boxIsEmpty)
				{
					this.dataGridViewControl.CurrentCell.Value = Convert.DBNull;
				}
				if (base.boxIsValidated)
				{
					// If the box is both empty and validated, this write replaces the DBNull set
					// above.
					this.dataGridViewControl.CurrentCell.Value = this.DateTimeValue;
				}
			}
			catch (Exception ex)
			{
				// Exceptions are swallowed so base.OnValidated still runs.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			base.OnValidated(e);
		}
	}
}
