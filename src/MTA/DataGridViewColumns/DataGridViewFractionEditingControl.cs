/*
 * Hosts a FractionBox as the in-cell editor of a DataGridView column, implementing
 * IDataGridViewEditingControl so the grid can pass it a value, read back its text and learn of
 * edits. The grid assigns EditingControlDataGridView before editing starts. OnTextChanged then
 * marks the cell dirty through that grid, and OnValidated writes the text straight into the grid's
 * current cell. EditingControlWantsInputKey turns arrow, Home, End and paging keys into cell
 * moves, and Left and Right leave the cell only when the caret is at the edge of the text. An
 * empty box is filled with DefaultValue when editing begins.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA.DataGridViewColumns
{
    internal class DataGridViewFractionEditingControl : FractionBox, IDataGridViewEditingControl
    {
        public DataGridViewFractionEditingControl()
        {
            valueIsChanged = false;
            EventsAssigned = false;
            ProptsAssigned = false;
        }

        /// <summary>
        /// Grid that owns this editor, set through EditingControlDataGridView; the key handling,
        /// OnTextChanged and OnValidated all work through it.
        /// </summary>
        DataGridView dataGridViewControl;
        /// <summary>
        /// Edit flag reported to the grid through EditingControlValueChanged; set on any text
        /// change and when a default is filled in.
        /// </summary>
        bool valueIsChanged;
        int rowIndexNum;

        public bool EventsAssigned;
        public bool ProptsAssigned;

        public object EditingControlFormattedValue
        {
            get
            {
                return Text.ToString();
            }
            set
            {
                // Non-string values are ignored, so the box keeps its current text.
                if (value is string)
                {
                    Text = Conversions.ToString(value);
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text.ToString();
        }

        /// <summary>
        /// Left empty, so the cell style's font and colors are not applied and the box keeps its
        /// own look.
        /// </summary>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        public int EditingControlRowIndex
        {
            get
            {
                return rowIndexNum;
            }
            set
            {
                rowIndexNum = value;
            }
        }

        /// <summary>
        /// Returning true tells the grid this control handles the key itself. Every key listed in
        /// the switch ends in true, including Delete and Decimal, which do nothing else. Any other
        /// key returns false and is left to the grid. Any exception during navigation also gives
        /// false.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            bool result = false;
            try
            {
                var ctl = dataGridViewControl;
                switch (key & Keys.KeyCode)
                {
                    case Keys.Left:
                        {
                            int selLength;
                            // A failed read of SelectionLength counts as no selection, so Left can
                            // still leave the cell.
                            try
                            {
                                selLength = SelectionLength;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                selLength = 0;
                                ProjectData.ClearProjectError();
                            }

                            // Moves to the previous cell only when the caret sits at position 0
                            // with nothing selected; otherwise Left just moves the caret inside
                            // the text.
                            if (ctl.CurrentCell.ColumnIndex > 0 & SelectionStart == 0 & selLength == 0)
                            {
                                // Shift+Tab is sent as keystrokes, so the grid moves to the
                                // previous cell with its own tab handling.
                                SendKeys.Send("+{TAB}");
                            }

                            break;
                        }

                    case Keys.Right:
                        {
                            // Leaves the cell only when the caret is at or past the end of the
                            // text and a column exists to the right.
                            if (ctl.CurrentCell.ColumnIndex < ctl.Columns.Count - 1 & SelectionStart >= Text.Length)
                            {
                                SendKeys.Send("{TAB}");
                            }

                            break;
                        }

                    case Keys.Up:
                        {
                            if (ctl.CurrentRow.Index > 0)
                            {
                                ctl.CurrentCell = ctl[ctl.CurrentCell.ColumnIndex, ctl.CurrentCell.RowIndex - 1];
                            }

                            break;
                        }

                    case Keys.Down:
                        {
                            ctl.CurrentCell = ctl[ctl.CurrentCell.ColumnIndex, ctl.CurrentCell.RowIndex + 1];
                            break;
                        }

                    case Keys.Home:
                        {
                            ctl.CurrentCell = ctl[0, ctl.CurrentCell.RowIndex];
                            break;
                        }

                    case Keys.End:
                        {
                            ctl.CurrentCell = ctl[ctl.Columns.Count - 1, ctl.CurrentCell.RowIndex];
                            break;
                        }

                    case Keys.Prior:
                        {
                            if (ctl.CurrentRow.Index > 0)
                            {
                                // Pages by the count of fully shown rows; with 10 such rows, row
                                // 30 moves to row 20.
                                ctl.CurrentCell = ctl[ctl.CurrentCell.ColumnIndex, ctl.CurrentCell.RowIndex - ctl.DisplayedRowCount(false)];
                            }

                            break;
                        }

                    case Keys.Next:
                        {
                            if (ctl.CurrentRow.Index < ctl.Rows.Count - 1)
                            {
                                ctl.CurrentCell = ctl[ctl.CurrentCell.ColumnIndex, ctl.CurrentCell.RowIndex + ctl.DisplayedRowCount(false)];
                            }

                            break;
                        }

                    case Keys.Delete:
                        {
                            result = true;
                            break;
                        }

                    case Keys.Decimal:
                        {
                            result = true;
                            break;
                        }

                    default:
                        {
                            return false;
                        }
                }

                ctl = null;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = false;
                ProjectData.ClearProjectError();
                return result;
            }

            result = true;
            return result;
        }

        /// <summary>
        /// When editing starts on an empty box, puts in DefaultValue. A null or empty DefaultValue
        /// compares equal to an empty string, so the text stays empty. The edit flag is set either
        /// way, so the grid treats the filled-in default as a change.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (Operators.CompareString(Text.ToString(), string.Empty, false) == 0)
            {
                if (Operators.CompareString(DefaultValue, null, false) == 0)
                {
                    Text = string.Empty;
                }
                else
                {
                    Text = DefaultValue;
                }

                valueIsChanged = true;
            }
        }

        /// <summary>
        /// False, so the grid does not move or resize this control when its value changes.
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                bool result = false;
                return result;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridViewControl;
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
                return valueIsChanged;
            }
            set
            {
                valueIsChanged = value;
            }
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return Cursor;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            valueIsChanged = true;
            // Marks the cell dirty so the grid commits the new text. This needs
            // EditingControlDataGridView to be assigned before any text change.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            try
            {
                // Writes the text straight into the grid's current cell. Any failure is swallowed,
                // and validation still completes.
                dataGridViewControl.CurrentCell.Value = Text;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            base.OnValidated(e);
        }
    }
}
