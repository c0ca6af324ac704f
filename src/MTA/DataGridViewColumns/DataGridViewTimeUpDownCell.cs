using System;
using System.ComponentModel;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;
using DtBase.Convert;

namespace MTA.DataGridViewColumns
{
    /// <summary>
    /// Time cell of the TimeUpDown column: shows its time by the column's TimeDisplayFormat and
    /// edits it in a TimeUpDownBox set like the column's box.
    /// </summary>
    public class DataGridViewTimeUpDownCell : DataGridViewBoxCell
    {
        public override Type EditType => typeof(DataGridViewTimeUpDownEditingControl);
        public override Type ValueType => typeof(DateTime);

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // HHMMSS12: hours of a 12-hour clock, minutes, seconds and AM or PM.
            if (value is DateTime time && OwningColumn is DataGridViewTimeUpDownColumn)
                return time.ToString("hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (DataGridView?.EditingControl is DataGridViewTimeUpDownEditingControl ctl)
                return ctl.Value;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctl = (DataGridViewTimeUpDownEditingControl)DataGridView.EditingControl;
            var C = (DataGridViewTimeUpDownColumn)OwningColumn;
            BoxEventRelay.Attach(DataGridView, C, C.box, ctl, ref ctl.EventsAssigned, "DateTimeEvents");
            ctl.Value = GetValue(rowIndex) is DateTime time ? time : DateTime.Now;
            ctl.EditingControlValueChanged = false;
        }
    }

    internal class DataGridViewTimeUpDownEditingControl : TimeUpDownBox, IDataGridViewEditingControl
    {
        public bool EventsAssigned;

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public bool RepositionEditingControlOnValueChange => false;
        public Cursor EditingPanelCursor => Cursor;

        public object EditingControlFormattedValue
        {
            get => Value.ToString("T");
            set
            {
                if (value is string text && DateTime.TryParse(text, out DateTime time))
                    Value = time;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        // The box keeps the keys that step the time and move between its parts.
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Up: case Keys.Down:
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
