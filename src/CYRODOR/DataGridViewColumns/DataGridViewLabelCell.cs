using System;
using System.Windows.Forms;

namespace CYRODOR.DataGridViewColumns
{
    /// <summary>
    /// Cell of the Label column: its text is shown, while it is edited, in a Label set like the
    /// column's box; the label's text is what the cell keeps.
    /// </summary>
    public class DataGridViewLabelCell : DataGridViewBoxCell
    {
        public override Type EditType => typeof(DataGridViewLabelEditingControl);
        public override Type ValueType => typeof(string);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctl = (DataGridViewLabelEditingControl)DataGridView.EditingControl;
            var C = (DataGridViewLabelColumn)OwningColumn;
            BoxEventRelay.Attach(DataGridView, C, C.box, ctl, ref ctl.EventsAssigned, "LabelEvents");
            ctl.Text = Convert.ToString(GetValue(rowIndex));
            ctl.EditingControlValueChanged = false;
        }
    }

    internal class DataGridViewLabelEditingControl : Label, IDataGridViewEditingControl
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

        // A label takes no keys: the grid keeps them all.
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey) => false;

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
