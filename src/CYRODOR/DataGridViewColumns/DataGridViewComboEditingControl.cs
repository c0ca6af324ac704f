/*
 * Hosts a grid cell's editing through the IDataGridViewEditingControl contract. The grid assigns
 * its DataGridView and row index, and PrepareEditingControlForEdit copies the current cell's value
 * into the inherited Value. Each text change marks the cell dirty, and OnValidated writes Value,
 * or DBNull when the box is empty, back to the current cell. For navigation keys, key handling
 * moves the grid's current cell itself. Exceptions in these steps are recorded and cleared through
 * ProjectData, so a failing step ends quietly instead of reaching the grid.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
namespace CYRODOR.DataGridViewColumns
{
    internal class DataGridViewComboEditingControl : Combo, IDataGridViewEditingControl
    {
        /// <summary>
        /// Set by the grid through EditingControlDataGridView; the cell reads and writes below go
        /// through it.
        /// </summary>
        private DataGridView dataGridViewControl;
        /// <summary>
        /// Reported to the grid as EditingControlValueChanged and set on each text change.
        /// </summary>
        private bool valueIsChanged;
        private int rowIndexNum;
        public bool EventsAssigned;
        public bool ProptsAssigned;
        public DataGridViewComboEditingControl()
        {
            valueIsChanged = false;
            EventsAssigned = false;
            ProptsAssigned = false;
        }
        public object EditingControlFormattedValue
        {
            get
            {
                object obj;
                // The getter returns Value's string form, while GetEditingControlFormattedValue
                // returns Value itself.
                obj = Value.ToString();
                return obj;
            }
            set
            {
                // Non-string values are ignored, leaving Value as it was.
                if (value is string)
                    Value = Conversions.ToString(value);
            }
        }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            object obj;
            obj = Value;
            return obj;
        }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }
        public int EditingControlRowIndex
        {
            get
            {
                int obj;
                obj = rowIndexNum;
                return obj;
            }
            set
            {
                rowIndexNum = value;
            }
        }
        /// <summary>
        /// Arrow and paging keys move the grid's current cell here and then fall through to return true,
        /// so the control keeps those keys; Delete and Decimal are also kept, and every other key
        /// is left to the grid.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            try
            {
                var dataGridViewControl = this.dataGridViewControl;
                // Masking with KeyCode drops the modifier bits, so Shift+Left is handled as Left.
                var switchValue = key & Keys.KeyCode;
                if (switchValue == Keys.Left)
                {
                    // Left leaves the cell only when the caret is at position 0 and a column lies
                    // to the left; Shift+Tab then moves the grid one cell back.
                    if (dataGridViewControl.CurrentCell.ColumnIndex > 0 & SelectionStart == 0)
                    {
                        SendKeys.Send("+{TAB}");
                    }
                }
                else if (switchValue == Keys.Right)
                {
                    // Right leaves only when the caret is at or past the end of the text and a
                    // column remains to the right.
                    if (dataGridViewControl.CurrentCell.ColumnIndex < dataGridViewControl.Columns.Count - 1 & SelectionStart >= Text.Length)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                else if (switchValue == Keys.Up)
                {
                    if (dataGridViewControl.CurrentRow.Index > 0)
                    {
                        dataGridViewControl.CurrentCell = dataGridViewControl[dataGridViewControl.CurrentCell.ColumnIndex, dataGridViewControl.CurrentCell.RowIndex - 1];
                    }
                }
                else if (switchValue == Keys.Down)
                {
                    // There is no row check here: on the last row the indexer throws, and the
                    // catch returns false, which leaves the key to the grid.
                    dataGridViewControl.CurrentCell = dataGridViewControl[dataGridViewControl.CurrentCell.ColumnIndex, dataGridViewControl.CurrentCell.RowIndex + 1];
                }
                else if (switchValue == Keys.Home)
                {
                    dataGridViewControl.CurrentCell = dataGridViewControl[0, dataGridViewControl.CurrentCell.RowIndex];
                }
                else if (switchValue == Keys.End)
                {
                    dataGridViewControl.CurrentCell = dataGridViewControl[dataGridViewControl.Columns.Count - 1, dataGridViewControl.CurrentCell.RowIndex];
                }
                else if (switchValue == Keys.Prior)
                {
                    if (dataGridViewControl.CurrentRow.Index > 0)
                    {
                        // Paging can step past the grid's edge: at row 3 with 10 displayed rows
                        // the target is row -7, so the indexer throws and the catch returns false.
                        dataGridViewControl.CurrentCell = dataGridViewControl[dataGridViewControl.CurrentCell.ColumnIndex, dataGridViewControl.CurrentCell.RowIndex - dataGridViewControl.DisplayedRowCount(false)];
                    }
                }
                else if (switchValue == Keys.Next)
                {
                    if (dataGridViewControl.CurrentRow.Index < dataGridViewControl.Rows.Count - 1)
                    {
                        // Likewise, row 95 of 100 with 10 displayed rows targets row 105 and ends
                        // in the catch.
                        dataGridViewControl.CurrentCell = dataGridViewControl[dataGridViewControl.CurrentCell.ColumnIndex, dataGridViewControl.CurrentCell.RowIndex + dataGridViewControl.DisplayedRowCount(false)];
                    }
                }
                else if (switchValue == Keys.Delete)
                {
                    return true;
                }
                else if (switchValue == Keys.Decimal)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return false;
            }

            // Only the navigation branches reach this line, whether or not they moved the cell.
            return true;
        }
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            try
            {
                // selectAll is not used; a null cell value throws in ToString and leaves Value
                // unchanged.
                Value = dataGridViewControl.CurrentCell.Value.ToString();
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                bool obj;
                obj = false;
                return obj;
            }
        }
        public DataGridView EditingControlDataGridView
        {
            get
            {
                DataGridView obj;
                obj = dataGridViewControl;
                return obj;
            }
            set
            {
                dataGridViewControl = value;
            }
        }
        public bool EditingControlValueChanged
        {
            get
            {
                bool obj;
                obj = valueIsChanged;
                return obj;
            }
            set
            {
                valueIsChanged = value;
            }
        }
        public System.Windows.Forms.Cursor EditingPanelCursor
        {
            get
            {
                System.Windows.Forms.Cursor obj;
                obj = base.Cursor;
                return obj;
            }
        }
        protected override void OnTextChanged(System.EventArgs e)
        {
            valueIsChanged = true;
            // Tells the grid that the current cell holds an edit; this needs
            // EditingControlDataGridView to be assigned already.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
        protected override void OnValidated(System.EventArgs e)
        {
            try
            {
                // boxIsEmpty comes from the base control and decides whether the cell gets DBNull
                // or Value.
                if (boxIsEmpty)
                {
                    dataGridViewControl.CurrentCell.Value = DBNull.Value;
                }
                else
                {
                    dataGridViewControl.CurrentCell.Value = Value;
                }
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // If storing Value throws, the cell is cleared to DBNull instead.
                dataGridViewControl.CurrentCell.Value = DBNull.Value;
                ProjectData.ClearProjectError();
            }
            base.OnValidated(e);
        }
    }
}
