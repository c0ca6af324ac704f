// Stand-in for the vendor's DateTimeBox control of the AnyBoxControl library (outside code:
// the DateTime column's editing control imports AnyBoxControl), written for the DataGridView
// DateTime column: a text box that shows DateTimeValue and parses what is typed back into it.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnyBoxControl
{
    public class DateTimeBox : TextBox
    {
        private DateTime? value;
        // Set when the box was left empty, or with a date that was read.
        protected bool boxIsEmpty;
        protected bool boxIsValidated;
        public string DefaultValue { get; set; }
        public string Format { get; set; } = "MM/dd/yyyy";
        public int MaxLen => Format.Length;

        public DateTime? DateTimeValue
        {
            get => value;
            set
            {
                this.value = value;
                Text = value.HasValue ? value.Value.ToString(Format, System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
            }
        }

        // A date typed in full becomes the value at once.
        protected override void OnTextChanged(EventArgs e)
        {
            if (DateTime.TryParse(Text, out DateTime typed))
                value = typed;
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            boxIsEmpty = Text.Trim() == string.Empty;
            boxIsValidated = false;
            if (boxIsEmpty)
            {
                value = null;
            }
            else if (DateTime.TryParse(Text, out DateTime parsed))
            {
                DateTimeValue = parsed;
                boxIsValidated = true;
            }
            else
            {
                e.Cancel = true;
            }
            base.OnValidating(e);
        }
    }
}
