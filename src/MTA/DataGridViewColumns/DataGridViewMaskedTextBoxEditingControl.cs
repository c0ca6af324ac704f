/*
 * A masked text box that a DataGridView hosts as the editor for a cell. The grid hands it the grid
 * and the row index through the interface properties. The cell's formatted value is read back as
 * the box's Text. Each text change sets a changed flag and marks the grid's current cell dirty, so
 * the grid reference must be set before any text change. Navigation keys move the grid's current
 * cell, either directly or by sending Tab keystrokes, while the control still keeps the key.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA.DataGridViewColumns
{

    internal class DataGridViewMaskedTextBoxEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        private DataGridView dataGridViewControl;
        /// <summary>
        /// Set to true by OnTextChanged; the grid reads and resets it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool valueIsChanged;
        private int rowIndexNum;
        public bool EventsAssigned;
        public bool ProptsAssigned;

        public DataGridViewMaskedTextBoxEditingControl()
        {
            valueIsChanged = false;
            EventsAssigned = false;
            ProptsAssigned = false;
        }

        /// <summary>
        /// The getter returns Text for each of the four named MaskFormat values and null for any
        /// other value.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get
            {
                object EditingControlFormattedValue;
                if (this.TextMaskFormat == MaskFormat.ExcludePromptAndLiterals)
                {
                    EditingControlFormattedValue = this.Text;
                }
                else if (this.TextMaskFormat == MaskFormat.IncludeLiterals)
                {
                    EditingControlFormattedValue = this.Text;
                }
                else if (this.TextMaskFormat == MaskFormat.IncludePrompt)
                {
                    EditingControlFormattedValue = this.Text;
                }
                else if (this.TextMaskFormat == MaskFormat.IncludePromptAndLiterals)
                {
                    EditingControlFormattedValue = this.Text;
                }
                else
                {
                    EditingControlFormattedValue = null;
                }
                return EditingControlFormattedValue;
            }
            set
            {
                // A value that is not a string, including null, is ignored and leaves the text as
                // it was.
                if (value is string)
                {
                    Text = Conversions.ToString(value);
                }
            }
        }

        /// <summary>
        /// Gives the same result as the EditingControlFormattedValue getter; the error context is
        /// not consulted.
        /// </summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            object GetEditingControlFormattedValue;
            if (this.TextMaskFormat == MaskFormat.ExcludePromptAndLiterals)
            {
                GetEditingControlFormattedValue = this.Text;
            }
            else if (this.TextMaskFormat == MaskFormat.IncludeLiterals)
            {
                GetEditingControlFormattedValue = this.Text;
            }
            else if (this.TextMaskFormat == MaskFormat.IncludePrompt)
            {
                GetEditingControlFormattedValue = this.Text;
            }
            else if (this.TextMaskFormat == MaskFormat.IncludePromptAndLiterals)
            {
                GetEditingControlFormattedValue = this.Text;
            }
            else
            {
                GetEditingControlFormattedValue = null;
            }
            return GetEditingControlFormattedValue;
        }

        /// <summary>
        /// Only an empty Text is assigned again, and still as empty; selectAll is not consulted, so
        /// no selection is set here.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (Operators.CompareString(this.Text.ToString(), "", false) == 0)
            {
                this.Text = "";
            }
        }

        /// <summary>
        /// No cell style is applied, so the control keeps its own font and colors.
        /// </summary>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        public int EditingControlRowIndex
        {
            get
            {
                int EditingControlRowIndex = this.rowIndexNum;
                return EditingControlRowIndex;
            }
            set
            {
                this.rowIndexNum = value;
            }
        }

        /// <summary>
        /// Returning true keeps the key in this control, and false lets the grid handle it. Any
        /// exception, such as from an out-of-range cell index, falls through to false.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            try
            {
                DataGridView dataGridView = this.dataGridViewControl;
                // Masking with KeyCode strips the modifier bits, so for example Shift+Left is
                // compared as Left.
                Keys keys = key & Keys.KeyCode;
                if (keys == Keys.Left)
                {
                    int SelectionLength;
                    try
                    {
                        SelectionLength = base.SelectionLength;
                    }
                    catch (Exception)
                    {
                        // If SelectionLength cannot be read, it is treated as no selection.
                        SelectionLength = 0;
                    }
                    // The caret leaves the cell only when it is at position 0 with nothing
                    // selected and the column is not the first. For example, at column 2 with the
                    // caret at 0, Shift+Tab is sent and the grid moves to column 1.
                    if (dataGridView.CurrentCell.ColumnIndex > 0 & this.SelectionStart == 0 & SelectionLength == 0)
                    {
                        // SendKeys queues the keystroke to the active window, so the grid handles
                        // it after this method returns.
                        SendKeys.Send("+{TAB}");
                    }
                }
                else if (keys == Keys.Right)
                {
                    // The caret must be at or past the end of the text, and the column must not be
                    // the last, before Tab moves to the next cell.
                    if (dataGridView.CurrentCell.ColumnIndex < dataGridView.Columns.Count - 1 & this.SelectionStart >= (this.Text.Length))
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                else if (keys == Keys.Up)
                {
                    if (dataGridView.CurrentRow.Index > 0)
                    {
                        dataGridView.CurrentCell = dataGridView[dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentCell.RowIndex - 1];
                    }
                }
                else if (keys == Keys.Down)
                {
                    dataGridView.CurrentCell = dataGridView[dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentCell.RowIndex + 1];
                }
                else if (keys == Keys.Home)
                {
                    dataGridView.CurrentCell = dataGridView[0, dataGridView.CurrentCell.RowIndex];
                }
                else if (keys == Keys.End)
                {
                    dataGridView.CurrentCell = dataGridView[dataGridView.Columns.Count - 1, dataGridView.CurrentCell.RowIndex];
                }
                else if (keys == Keys.Prior)
                {
                    if (dataGridView.CurrentRow.Index > 0)
                    {
                        // Moves up by the count of fully displayed rows. For example, from row 30
                        // with 20 rows displayed, the cell moves to row 10 in the same column.
                        dataGridView.CurrentCell = dataGridView[dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentCell.RowIndex - dataGridView.DisplayedRowCount(false)];
                    }
                }
                else if (keys == Keys.Next)
                {
                    if (dataGridView.CurrentRow.Index < dataGridView.Rows.Count - 1)
                    {
                        // Moves down by the count of fully displayed rows. For example, from row
                        // 10 with 20 displayed, the cell moves to row 30.
                        dataGridView.CurrentCell = dataGridView[dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentCell.RowIndex + dataGridView.DisplayedRowCount(false)];
                    }
                }
                else if (keys == Keys.Delete || keys == Keys.Decimal)
                {
                    // Delete and the keypad decimal key stay with the masked box, so they edit the
                    // text.
                    return true;
                }
                else
                {
                    return false;
                }
                dataGridView = null;
            }
            catch (Exception)
            {
                return false;
            }
            // The navigation keys are also kept by the control after the grid's current cell is
            // moved.
            return true;
        }

        /// <summary>
        /// Always false, so the grid does not reposition the control when its value changes.
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                bool RepositionEditingControlOnValueChange = false;
                return RepositionEditingControlOnValueChange;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                DataGridView EditingControlDataGridView = this.dataGridViewControl;
                return EditingControlDataGridView;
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
                bool EditingControlValueChanged = this.valueIsChanged;
                return EditingControlValueChanged;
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
                // The cursor shown over the editing panel is the control's own cursor.
                Cursor EditingPanelCursor = base.Cursor;
                return EditingPanelCursor;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // The flag is set before the grid is notified, so the grid sees the change as soon as
            // the cell is marked dirty.
            this.valueIsChanged = true;
            // EditingControlDataGridView must already be assigned, or this call on a null
            // reference throws.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
