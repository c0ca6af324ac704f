using System;
using System.ComponentModel;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;

namespace MTA.DataGridViewColumns
{
    /// <summary>
    /// Date cell of the DateTime column: shows its date by the column's DateTimeDisplayFormat
    /// and edits it in a DateTimeBox set like the column's box.
    /// </summary>
    public class DataGridViewDateTimeCell : DataGridViewBoxCell
    {
        public override Type EditType => typeof(DataGridViewDateTimeEditingControl);
        public override Type ValueType => typeof(DateTime);

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value is DateTime date && OwningColumn is DataGridViewDateTimeColumn C)
                return DataGridViewDateTimePickerCell.Stencil(date, C.DateTimeDisplayFormat, "/");
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (DataGridView?.EditingControl is DataGridViewDateTimeEditingControl ctl)
                return ctl.DateTimeValue.HasValue ? (object)ctl.DateTimeValue.Value : DBNull.Value;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctl = (DataGridViewDateTimeEditingControl)DataGridView.EditingControl;
            var C = (DataGridViewDateTimeColumn)OwningColumn;
            BoxEventRelay.Attach(DataGridView, C, C.box, ctl, ref ctl.EventsAssigned, "DateTimeEvents");
            ctl.DateTimeValue = GetValue(rowIndex) as DateTime?;
        }
    }
}
