using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CYRODOR.DataGridViewColumns
{
    /// <summary>
    /// Number cell of the NumericUpDown column: edited in a NumericUpDown with the range, step
    /// and decimal places of the column's box.
    /// </summary>
    public class DataGridViewNumericUpDownCell : DataGridViewBoxCell
    {
        public override Type EditType => typeof(DataGridViewNumericUpDownEditingControl);
        public override Type ValueType => typeof(decimal);

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (DataGridView?.EditingControl is DataGridViewNumericUpDownEditingControl ctl)
                return ctl.Value;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctl = (DataGridViewNumericUpDownEditingControl)DataGridView.EditingControl;
            var C = (DataGridViewNumericUpDownColumn)OwningColumn;
            BoxEventRelay.Attach(DataGridView, C, C.box, ctl, ref ctl.EventsAssigned, "NumericUpDownEvents");
            object value = GetValue(rowIndex);
            decimal number = value == null || value is DBNull ? C.box.Minimum : Convert.ToDecimal(value);
            ctl.Value = Math.Max(ctl.Minimum, Math.Min(ctl.Maximum, number));
            ctl.EditingControlValueChanged = false;
        }
    }

    internal class DataGridViewNumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        public bool EventsAssigned;

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public bool RepositionEditingControlOnValueChange => false;
        public Cursor EditingPanelCursor => Cursor;

        public object EditingControlFormattedValue
        {
            get => Value.ToString();
            set
            {
                if (decimal.TryParse(Convert.ToString(value), out decimal number))
                    Value = Math.Max(Minimum, Math.Min(Maximum, number));
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        // Up and Down step the number; the caret keys move in its text.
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

        protected override void OnValueChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            base.OnValueChanged(e);
        }
    }
}
