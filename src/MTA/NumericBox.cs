using System.Drawing;
using System.Windows.Forms;

namespace MTA
{
    // TEMPORARY placeholder until the column library's NumericBox lands.
    public class NumericBox : TextBox
    {
        public string DelimiterChar = ".";
        public int DecimalLength;
        public string CurrencySymbol = "";
        public double DefaultValue;
        public bool notEmptyOnly, IntegerOnly, PositiveOnly, ErrMessageVisible;
        public double MinValue, MaxValue;
        public string ErrMessageDigits, ErrMessageIntegerOnly, ErrMessageMaxValue, ErrMessageMinValue, ErrMessageNumericOnly, ErrMessagePositiveOnly;
        public Color ProblemColor;
    }
}
