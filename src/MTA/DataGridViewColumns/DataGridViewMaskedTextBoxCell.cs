using System;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;

namespace MTA.DataGridViewColumns
{
    /// <summary>
    /// Cell of the MaskedTextBox column: edits its text through a MaskedTextBox with the mask
    /// and settings of the column's box; the grid hands the text to the editor.
    /// </summary>
    public class DataGridViewMaskedTextBoxCell : DataGridViewBoxCell
    {
        public override Type EditType => typeof(DataGridViewMaskedTextBoxEditingControl);
        public override Type ValueType => typeof(string);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctl = (DataGridViewMaskedTextBoxEditingControl)DataGridView.EditingControl;
            var C = (DataGridViewMaskedTextBoxColumn)OwningColumn;
            BoxEventRelay.Attach(DataGridView, C, C.box, ctl, ref ctl.EventsAssigned, "MaskedTextBoxEvents");
            ctl.EditingControlFormattedValue = initialFormattedValue;
        }
    }
}
