using System;
using System.Data;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;

namespace MTA.DataGridViewColumns
{
    /// <summary>
    /// Cell of the Combo column: it holds the ValueMember value of the row chosen and shows that
    /// row's DisplayMember from the column's Combo; it is edited in a Combo set like the column's.
    /// </summary>
    public class DataGridViewComboCell : DataGridViewBoxCell
    {
        public override Type EditType => typeof(DataGridViewComboEditingControl);
        public override Type ValueType => typeof(string);

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (OwningColumn is DataGridViewComboColumn C && C.box.DisplayMode == DisplayModes.ShowDisplayMember && Convert.ToString(value) != string.Empty)
            {
                DataTable table = C.box.DataSource as DataTable ?? (C.box.DataSource as DataView)?.Table ?? (C.box.DataSource as DataSet)?.Tables[0];
                if (table != null && table.Columns.Contains(C.box.ValueMember) && table.Columns.Contains(C.box.DisplayMember))
                {
                    foreach (DataRow row in table.Rows)
                    {
                        if (Convert.ToString(row[C.box.ValueMember]) == Convert.ToString(value))
                            return Convert.ToString(row[C.box.DisplayMember]);
                    }
                }
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            if (DataGridView?.EditingControl is DataGridViewComboEditingControl ctl)
                return ctl.Value;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctl = (DataGridViewComboEditingControl)DataGridView.EditingControl;
            var C = (DataGridViewComboColumn)OwningColumn;
            BoxEventRelay.Attach(DataGridView, C, C.box, ctl, ref ctl.EventsAssigned, "ComboEvents");
            ctl.MasterFields = C.box.MasterFields;
            ctl.ChildFields = C.box.ChildFields;
            ctl.Value = Convert.ToString(GetValue(rowIndex));
        }
    }
}
