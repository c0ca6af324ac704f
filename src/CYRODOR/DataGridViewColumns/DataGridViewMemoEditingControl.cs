using System;
using System.Windows.Forms;

namespace CYRODOR.DataGridViewColumns
{
    /// <summary>
    /// Editor of the Memo cells: a MemoButton whose text is the cell's text; a click opens the
    /// whole text for editing.
    /// </summary>
    public class DataGridViewMemoEditingControl : MemoButton, IDataGridViewEditingControl
    {
        public bool EventsAssigned;

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public bool RepositionEditingControlOnValueChange => false;
        public Cursor EditingPanelCursor => Cursor;

        public object EditingControlFormattedValue
        {
            get => Text;
            set => Text = Convert.ToString(value);
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        // Enter and Space open the memo; the grid keeps the other keys.
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            return (key & Keys.KeyCode) == Keys.Enter || (key & Keys.KeyCode) == Keys.Space;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        protected override void OnTextChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
