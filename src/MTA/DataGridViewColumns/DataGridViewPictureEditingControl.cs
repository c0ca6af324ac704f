/*
 * Hosts a PictureBox as the in-cell editor of a DataGridView column, implementing
 * IDataGridViewEditingControl so the grid can hand it a value and read back its Text. The grid
 * assigns EditingControlDataGridView first, and OnTextChanged then flags the current cell dirty
 * through it. EditingControlWantsInputKey turns navigation keys into cell moves. Because there is
 * no caret, Left and Right always try to leave the cell.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA.DataGridViewColumns
{
    internal class DataGridViewPictureEditingControl : PictureBox, IDataGridViewEditingControl
    {
        public DataGridViewPictureEditingControl()
        {
            valueIsChanged = false;
            EventsAssigned = false;
            ProptsAssigned = false;
        }

        /// <summary>
        /// Grid that owns this editor, set by the grid through EditingControlDataGridView and used
        /// for navigation and dirty notification.
        /// </summary>
        DataGridView dataGridViewControl;
        bool valueIsChanged;
        int rowIndexNum;

        public bool EventsAssigned;
        public bool ProptsAssigned;

        public object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            set
            {
                // A string value is parsed as a decimal, and Text becomes that number's string
                // form. Non-string values are ignored. A string that does not parse throws from
                // decimal.Parse.
                if (value is string)
                {
                    Text = Conversions.ToString(decimal.Parse(Conversions.ToString(value)));
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text;
        }

        /// <summary>
        /// Left empty, so the grid's cell style is not applied to the picture box.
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
        /// Keys handled in the switch return true so the grid does not act on them too. Any other
        /// key, or an exception while moving, returns false.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            bool result = false;
            try
            {
                var ctl = dataGridViewControl;
                switch (key & Keys.KeyCode)
                {
                    case Keys.Prior:
                        {
                            if (ctl.CurrentRow.Index > 0)
                            {
                                // Moves up by the count of fully shown rows; with 8 such rows, row
                                // 12 goes to row 4.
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

                    case Keys.End:
                        {
                            ctl.CurrentCell = ctl[ctl.Columns.Count - 1, ctl.CurrentCell.RowIndex];
                            break;
                        }

                    case Keys.Home:
                        {
                            ctl.CurrentCell = ctl[0, ctl.CurrentCell.RowIndex];
                            break;
                        }

                    case Keys.Left:
                        {
                            // Moves to the previous cell whenever a column exists to the left,
                            // since there is no caret position to check.
                            if (ctl.CurrentCell.ColumnIndex > 0)
                            {
                                SendKeys.Send("+{TAB}");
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

                    case Keys.Right:
                        {
                            // Always sends Tab, so the grid moves on to the next cell.
                            SendKeys.Send("{TAB}");
                            break;
                        }

                    case Keys.Down:
                        {
                            ctl.CurrentCell = ctl[ctl.CurrentCell.ColumnIndex, ctl.CurrentCell.RowIndex + 1];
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
        /// Left empty, because the picture has no text or selection to set up when editing begins.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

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
            // Besides storing the flag, the setter re-enables the control; any failure while doing
            // so is swallowed.
            set
            {
                valueIsChanged = value;
                try
                {
                    Enabled = true;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return Cursor;
            }
        }

        /// <summary>
        /// Sets the edit flag and marks the cell dirty so the grid commits the change. An exception
        /// here, for example when no grid is assigned yet, is swallowed, and then
        /// base.OnTextChanged is not reached.
        /// </summary>
        protected override void OnTextChanged(EventArgs eventargs)
        {
            valueIsChanged = true;
            try
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
                base.OnTextChanged(eventargs);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
