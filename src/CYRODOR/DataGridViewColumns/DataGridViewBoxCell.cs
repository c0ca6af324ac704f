using System.Windows.Forms;

namespace CYRODOR.DataGridViewColumns
{
    /// <summary>
    /// The text cell that the library's cells stand on, edited in the control their EditType
    /// names. Mono's DataGridViewTextBoxCell.InitializeEditingControl puts its own text box in
    /// place of that control; this cell keeps the grid's editing control and hands it the grid,
    /// the row and the style, as .NET does, and each cell then fills the control itself.
    /// </summary>
    public class DataGridViewBoxCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            var editor = (IDataGridViewEditingControl)DataGridView.EditingControl;
            editor.EditingControlDataGridView = DataGridView;
            editor.EditingControlRowIndex = rowIndex;
            editor.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
        }
    }
}
