using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MTA
{
    /// <summary>
    /// A text box for numbers: it refuses the keys its rules forbid, writes decimals with
    /// DelimiterChar and, on leaving, gives the text DecimalLength places and shows a value out
    /// of MinValue..MaxValue (a range that applies when MinValue is below MaxValue) in
    /// ProblemColor with its ErrMessage text.
    /// </summary>
    public class NumericBox : TextBox
    {
        private readonly ToolTip tip = new ToolTip();
        private Color normalBackColor = SystemColors.Window;

        public string DelimiterChar { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        // Places after the delimiter; below zero the text keeps the places typed.
        public int DecimalLength { get; set; } = -1;
        public string CurrencySymbol { get; set; } = string.Empty;
        public double DefaultValue { get; set; }
        public bool notEmptyOnly { get; set; }
        public bool IntegerOnly { get; set; }
        public bool PositiveOnly { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public bool ErrMessageVisible { get; set; } = true;
        public string ErrMessageDigits { get; set; } = "Too many decimal places";
        public string ErrMessageIntegerOnly { get; set; } = "Please enter an integer value only";
        public string ErrMessageMaxValue { get; set; } = "The value is above the maximum";
        public string ErrMessageMinValue { get; set; } = "The value is below the minimum";
        public string ErrMessageNumericOnly { get; set; } = "Please enter a number";
        public string ErrMessagePositiveOnly { get; set; } = "Please enter a positive value only";
        public Color ProblemColor { get; set; } = Color.MistyRose;

        // The message of the rule the last key or value broke; empty when none.
        internal string Problem { get; private set; } = string.Empty;

        public override Color BackColor
        {
            get => base.BackColor;
            set
            {
                normalBackColor = value;
                base.BackColor = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string key = e.KeyChar.ToString();
            string head = Text.Substring(0, SelectionStart);
            string rest = Text.Remove(SelectionStart, SelectionLength);
            string message = null;
            if (char.IsControl(e.KeyChar))
            {
            }
            else if (key == "-")
            {
                if (PositiveOnly)
                    message = ErrMessagePositiveOnly;
                else if (SelectionStart != 0 || rest.StartsWith("-"))
                    message = ErrMessageNumericOnly;
            }
            else if (key == DelimiterChar)
            {
                if (IntegerOnly)
                    message = ErrMessageIntegerOnly;
                else if (rest.Contains(DelimiterChar) || DecimalLength == 0)
                    message = ErrMessageNumericOnly;
            }
            else if (!char.IsDigit(e.KeyChar))
            {
                message = ErrMessageNumericOnly;
            }
            else if (DecimalLength >= 0 && head.Contains(DelimiterChar)
                     && rest.Length - rest.IndexOf(DelimiterChar) - DelimiterChar.Length >= DecimalLength)
            {
                message = ErrMessageDigits;
            }
            if (message != null)
            {
                e.Handled = true;
                ShowProblem(message);
            }
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.BackColor = normalBackColor;
            Problem = string.Empty;
            string text = Text.Trim();
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (text == string.Empty)
            {
                if (notEmptyOnly)
                    ShowProblem(ErrMessageNumericOnly);
            }
            else if (!double.TryParse(text.Replace(DelimiterChar, sep), NumberStyles.Float, CultureInfo.CurrentCulture, out double value))
                ShowProblem(ErrMessageNumericOnly);
            else if (PositiveOnly && value < 0)
                ShowProblem(ErrMessagePositiveOnly);
            else if (IntegerOnly && value != Math.Floor(value))
                ShowProblem(ErrMessageIntegerOnly);
            else
            {
                if (DecimalLength >= 0)
                    Text = value.ToString("F" + DecimalLength, CultureInfo.CurrentCulture).Replace(sep, DelimiterChar);
                if (MinValue < MaxValue && value < MinValue)
                    ShowProblem(ErrMessageMinValue);
                else if (MinValue < MaxValue && value > MaxValue)
                    ShowProblem(ErrMessageMaxValue);
            }
            base.OnValidating(e);
        }

        private void ShowProblem(string message)
        {
            Problem = message;
            if (ProblemColor != Color.Empty)
                base.BackColor = ProblemColor;
            if (ErrMessageVisible && !string.IsNullOrEmpty(message) && IsHandleCreated)
                tip.Show(message, this, 0, Height, 2000);
        }
    }
}
