// Stand-in for the vendor's TimeUpDownBox control and TimeUpDownFormats of the DtBase library
// (outside code: the TimeUpDown column imports DtBase.Convert), written for the DataGridView
// TimeUpDown column: a time of day stepped with up and down buttons.
using System.Windows.Forms;

namespace DtBase.Convert
{
    public enum TimeUpDownFormats { HHMMSS12 }

    public class TimeUpDownBox : DateTimePicker
    {
        public TimeUpDownBox()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "hh:mm:ss tt";
            ShowUpDown = true;
        }
    }
}
