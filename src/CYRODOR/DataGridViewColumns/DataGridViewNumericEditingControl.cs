using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Globalization;
using System.Windows.Forms;
using MTA;

namespace CYRODOR.DataGridViewColumns
{
    /// <summary>
    /// The Editing control in the DataGridView.
    /// This control is an instance of the NumericBox control 
    /// that inherits the IDataGridViewEditingControl interface.
    /// </summary>
    internal class DataGridViewNumericEditingControl : NumericBox, IDataGridViewEditingControl
    {
        //the DataGridView that owns our editing control
        private DataGridView dataGridViewControl;

        //true, when value has been changed
        private bool valueIsChanged;

        //the index number of row
        private int rowIndexNum;

        public bool EventsAssigned;
        public bool ProptsAssigned;
        private string DecimalSeparator;

        public DataGridViewNumericEditingControl()
        {
            valueIsChanged = false;
            EventsAssigned = false;
            ProptsAssigned = false;

            // The separator is read once, when the control is built, so a culture change made
            // later is not seen by this instance.
            DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        #region Implementation of IDataGridViewEditingControl

        /// <summary>
        /// The indexnum of row in the DataGridView
        /// </summary>
        public int EditingControlRowIndex
        {
            get { return rowIndexNum; }
            set { rowIndexNum = value; }
        }

        /// <summary>
        /// Gets the value of the cell.
        /// </summary>
        public object EditingControlFormattedValue
        {
            // Returns the raw text, not a parsed number. The grid parses it from the cell's
            // formatted value.
            get
            {
                return Text.ToString();
            }
            set
            {
                // Only string values are applied; any other type leaves the text unchanged.
                // double.Parse uses the current culture and throws on text it cannot read.
                if (value is string)
                {
                    this.Text = Conversions.ToString(double.Parse(Conversions.ToString(value)));
                }
            }
        }

        /// <summary>
        /// Return the formatted value of the cell.
        /// Context of error is not used
        /// </summary>
        /// <param name="context"></param>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text.ToString();
        }

        /// <summary>
        /// Applies the cellstyle to the editing control.
        /// Ignored in the current implementation as we have full control over the editing cell
        /// </summary>
        /// <param name="dataGridViewCellStyle"></param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        /// <summary>
        /// Handles the keystrokes entered by the user in editing (typing) mode.
        /// Handling the decimal and delete keys, arrow keys, home and end key.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="dataGridViewWantsInputKey"></param>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            try
            {
                DataGridView grid = dataGridViewControl;
                // Masking with KeyCode drops the modifier bits, so Shift+Left or Ctrl+End fall
                // into the same cases as the plain keys.
                switch (key & Keys.KeyCode)
                {
                    case Keys.OemPeriod:
                        {
                            SendKeys.Send("n");
                            // Returning true keeps the period key in the editing control instead
                            // of letting the grid act on it.
                            return true;
                        }
                    case Keys.Left:
                        {
                            int selectionLength;
                            // Reading SelectionLength can throw; the catch treats that case as no
                            // selection.
                            try
                            {
                                selectionLength = SelectionLength;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                selectionLength = 0;
                                ProjectData.ClearProjectError();
                            }

                            // The single & evaluates all three operands. The move to the previous
                            // cell happens only when the caret is at position 0 with nothing
                            // selected and the cell is not in the first column.
                            if (grid.CurrentCell.ColumnIndex > 0 & SelectionStart == 0 & selectionLength == 0)
                            {
                                // Send Shift+Tab to select the previous editable cell in the row.
                                SendKeys.Send("+{TAB}");
                            }
                            break;
                        }
                    case Keys.Right:
                        {
                            // The move to the next cell happens only when the caret is at or past
                            // the end of the text and the cell is not in the last column.
                            if (grid.CurrentCell.ColumnIndex < grid.Columns.Count - 1 & SelectionStart >= Text.Length)
                            {
                                // Send Tab to select the next editable cell in the row.
                                SendKeys.Send("{TAB}");
                            }
                            break;
                        }
                    case Keys.Home:
                        {
                            // Select the first cell in the row.
                            grid.CurrentCell = grid[0, grid.CurrentCell.RowIndex];
                            break;
                        }
                    case Keys.End:
                        {
                            // Select the last cell in the row.
                            grid.CurrentCell = grid[grid.Columns.Count - 1, grid.CurrentCell.RowIndex];
                            break;
                        }
                    case Keys.PageUp:
                        {
                            // Only the first row is excluded; the target row is the current row
                            // minus the number of fully displayed rows.
                            if (grid.CurrentRow.Index > 0)
                            {
                                // Select the cell in the same column and DisplayedRowCount rows above.
                                grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex - grid.DisplayedRowCount(false)];
                            }
                            break;
                        }
                    case Keys.PageDown:
                        {
                            // Only the last row is excluded; the target row is the current row
                            // plus the number of fully displayed rows.
                            if (grid.CurrentRow.Index < grid.Rows.Count - 1)
                            {
                                // Select the cell in the same column and DisplayedRowCount row below.
                                grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex + grid.DisplayedRowCount(false)];
                            }
                            break;
                        }
                    // Delete is kept by the control, so it edits the text instead of reaching the
                    // grid.
                    case Keys.Delete:
                        {
                            return true;
                        }
                    // The numeric keypad decimal key is also kept by the control.
                    case Keys.Decimal:
                        {
                            return true;
                        }
                    // Every other key goes to the grid's own handling.
                    default:
                        {
                            return false;
                        }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return false;
            }
            // The navigation cases break out of the switch to here, so the control also keeps the
            // arrow, Home, End and page keys.
            return true;
        }

        /// <summary>
        /// Preparing the control for edit.
        /// </summary>
        /// <param name="selectAll"></param>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // An empty cell starts editing with DefaultValue, except that a DefaultValue of 0
            // leaves it empty. Marking it changed makes the grid commit this starting text.
            if (String.Compare(Text.ToString(), String.Empty) == 0)
            {
                if (DefaultValue == 0)
                {
                    Text = String.Empty;
                }
                else
                {
                    Text = Conversions.ToString(DefaultValue);
                }
                valueIsChanged = true;
            }
        }

        /// <summary>
        /// Should the editing control modify its position in response to data value changed
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        /// <summary>
        /// The dataGridView that owns our editing control
        /// </summary>
        public DataGridView EditingControlDataGridView
        {
            get { return dataGridViewControl; }
            set { dataGridViewControl = value; }
        }

        /// <summary>
        /// Value changed
        /// </summary>
        public bool EditingControlValueChanged
        {
            get { return valueIsChanged; }
            set { valueIsChanged = value; }
        }

        /// <summary>
        /// used mouse cursor
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get { return Cursor; }
        }

        #endregion

        #region "Events/Methods"

        /// <summary>
        /// event onValueChanged
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            // Any exception here, from the grid notification or from the base handlers, is
            // answered with the format message instead of being passed on.
            try
            {              
                //Value was changed
                valueIsChanged = true;
                //The current cell will be marked dirty later
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
                base.OnTextChanged(e);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("Please insert numbers in Valid numeric format!", "DataGridViewColumns .NET assembly", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }

        }

        protected override void OnValidated(EventArgs e)
        {
            try
            {
                // Before converting, DelimiterChar is swapped for the culture's separator.
                // Example: with DelimiterChar "." and separator ",", "3.5" becomes "3,5" and is
                // stored as 3.5. IIf evaluates both branches, so Replace always runs.
                dataGridViewControl.CurrentCell.Value = Conversions.ToDouble(Interaction.IIf(string.Compare(DelimiterChar, DecimalSeparator) == 0, Text, Strings.Replace(Text, DelimiterChar, DecimalSeparator, 1, -1, CompareMethod.Binary)));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // The single | evaluates both sides. The message appears when notEmptyOnly is set
                // or the text is not empty. Empty text with notEmptyOnly unset fails quietly and
                // leaves the cell value as it was.
                if (notEmptyOnly | string.Compare(Text, String.Empty) != 0)
                {
                    MessageBox.Show("Please insert numbers in Valid numeric format!", "DataGridViewColumns .NET assembly", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                ProjectData.ClearProjectError();
            }
            // The base Validated handlers always run, whether or not the value was stored.
            base.OnValidated(e);
        }
        #endregion
    }
}
