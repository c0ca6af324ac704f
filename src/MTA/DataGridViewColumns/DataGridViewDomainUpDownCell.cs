using System;
using System.Data;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;

namespace MTA.DataGridViewColumns
{
    /// <summary>
    /// Cell of the DomainUpDown column: edits its text in a DomainUpDown that offers the items
    /// of the column's box, or else the DisplayMember values of the column's DataSource table.
    /// </summary>
    public class DataGridViewDomainUpDownCell : DataGridViewBoxCell
    {
        public override Type EditType => typeof(DataGridViewDomainUpDownEditingControl);
        public override Type ValueType => typeof(string);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctl = (DataGridViewDomainUpDownEditingControl)DataGridView.EditingControl;
            var C = (DataGridViewDomainUpDownColumn)OwningColumn;
            BoxEventRelay.Attach(DataGridView, C, C.box, ctl, ref ctl.EventsAssigned, "DomainUpDownEvents");
            ctl.Items.Clear();
            foreach (object item in C.box.Items)
                ctl.Items.Add(item);
            if (ctl.Items.Count == 0 && C.DataSource is DataTable table && !string.IsNullOrEmpty(C.DisplayMember))
            {
                foreach (DataRow row in table.Rows)
                    ctl.Items.Add(Convert.ToString(row[C.DisplayMember]));
            }
            ctl.Text = Convert.ToString(GetValue(rowIndex));
            ctl.SelectedIndex = ctl.Items.IndexOf(ctl.Text);
            ctl.EditingControlValueChanged = false;
        }
    }

    internal class DataGridViewDomainUpDownEditingControl : DomainUpDown, IDataGridViewEditingControl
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

        // Up and Down step through the items; the text keys are typed.
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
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
