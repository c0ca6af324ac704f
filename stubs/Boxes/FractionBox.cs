// Stand-in for the vendor's FractionBox control (outside code, no namespace in the callers),
// written for the DataGridView Fraction column: a text box for fractions such as "3/4" or
// "1 1/2" that refuses other characters and starts empty cells with DefaultValue.
using System.Windows.Forms;

public class FractionBox : TextBox
{
    public string DefaultValue { get; set; }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "/ -".IndexOf(e.KeyChar) < 0)
        {
            e.Handled = true;
        }
        base.OnKeyPress(e);
    }
}
