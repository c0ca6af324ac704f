using System.Windows.Forms;
// TEMPORARY placeholder until the column library lands.
namespace MTA.DataGridViewColumns
{
    public enum DateTimeStencils { MMDDYYYY }
    public class DataGridViewDateTimePickerColumn : DataGridViewTextBoxColumn
    {
        public DateTimeStencils DateTimeDisplayFormat;
    }
}
