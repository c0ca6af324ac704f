// Stand-in for the vendor's CalculatorBox control (outside code, no namespace in the callers),
// written for the DataGridView Calculator column: a text box that takes a number or an
// arithmetic expression and, when the user presses Enter or "=" or leaves it, puts the result
// in its Text, written with DelimiterChar.
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

public class CalculatorBox : TextBox
{
    public string DelimiterChar { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
    // Decimal places of a result; below zero a result keeps all of its places.
    public int DecimalLength { get; set; } = -1;
    public string CurrencySymbol { get; set; } = string.Empty;
    public double DefaultValue { get; set; }
    // When set, leaving the box empty is refused.
    public bool notEmptyOnly { get; set; }

    // Works the expression in Text out; false when it is not one.
    public bool Calculate()
    {
        if (Text.Trim() == string.Empty)
        {
            return true;
        }
        string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        try
        {
            string expr = Text.Replace(CurrencySymbol == string.Empty ? "\0" : CurrencySymbol, "").Replace(DelimiterChar, ".");
            double result = Convert.ToDouble(new DataTable().Compute(expr, null), CultureInfo.InvariantCulture);
            if (double.IsInfinity(result) || double.IsNaN(result))
            {
                return false;
            }
            if (DecimalLength >= 0)
            {
                result = Math.Round(result, DecimalLength, MidpointRounding.AwayFromZero);
            }
            Text = result.ToString(CultureInfo.CurrentCulture).Replace(sep, DelimiterChar);
            SelectionStart = Text.Length;
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        if (e.KeyChar == '=' || e.KeyChar == '\r')
        {
            Calculate();
            e.Handled = true;
        }
        else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "+-*/() ".IndexOf(e.KeyChar) < 0 && e.KeyChar.ToString() != DelimiterChar)
        {
            e.Handled = true;
        }
        base.OnKeyPress(e);
    }

    protected override void OnValidating(CancelEventArgs e)
    {
        e.Cancel = !Calculate() || (notEmptyOnly && Text.Trim() == string.Empty);
        base.OnValidating(e);
    }
}
