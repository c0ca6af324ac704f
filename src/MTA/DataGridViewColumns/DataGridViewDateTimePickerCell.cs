using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;

namespace MTA.DataGridViewColumns
{
    /// <summary>
    /// Date cell of the DateTimePicker column: shows its date by the column's
    /// DateTimeDisplayFormat and DelimiterChar and edits it with a DateTimePicker set like the
    /// column's box, in the column's DateTimeEditFormat.
    /// </summary>
    public class DataGridViewDateTimePickerCell : DataGridViewBoxCell
    {
        public override Type EditType => typeof(DataGridViewDateTimePickerEditingControl);
        public override Type ValueType => typeof(DateTime);

        // A date written by a stencil: MMDDYYYY gives month, day and year joined by delimiter.
        internal static string Stencil(DateTime date, DateTimeStencils stencil, string delimiter)
        {
            return date.ToString("MM") + delimiter + date.ToString("dd") + delimiter + date.ToString("yyyy");
        }

        // A date held as a DateTime or as text (the program keeps dates of birth as short dates);
        // today where there is none.
        private static bool TryDate(object value, out DateTime date)
        {
            if (value is DateTime held)
            {
                date = held;
                return true;
            }
            if (value is string text && DateTime.TryParse(text, out date))
                return true;
            date = DateTime.Today;
            return false;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            var C = OwningColumn as DataGridViewDateTimePickerColumn;
            if (C != null && TryDate(value, out DateTime date))
                return Stencil(date, C.DateTimeDisplayFormat, C.DelimiterChar);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // A cell that held a DateTime keeps one; any other gets the short date text that the
            // program's data hold.
            if (DataGridView?.EditingControl is DataGridViewDateTimePickerEditingControl ctl)
                return Value is DateTime ? ctl.Value : (object)ctl.Value.ToShortDateString();
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctl = (DataGridViewDateTimePickerEditingControl)DataGridView.EditingControl;
            var C = (DataGridViewDateTimePickerColumn)OwningColumn;
            BoxEventRelay.Attach(DataGridView, C, C.box, ctl, ref ctl.EventsAssigned, "DateTimePickerEvents");
            ctl.Format = C.DateTimeEditFormat;
            TryDate(GetValue(rowIndex), out DateTime date);
            ctl.Value = date;
            ctl.EditingControlValueChanged = false;
        }
    }

    internal class DataGridViewDateTimePickerEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        public bool EventsAssigned;

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public bool RepositionEditingControlOnValueChange => false;
        public Cursor EditingPanelCursor => Cursor;

        public object EditingControlFormattedValue
        {
            get => Value.ToString(CultureInfo.CurrentCulture);
            set
            {
                if (value is string text && DateTime.TryParse(text, out DateTime date))
                    Value = date;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        // The picker keeps the keys that move within the date.
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Up: case Keys.Down: case Keys.Home: case Keys.End:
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
