using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DataGridViewColumns.Tests
{
    // A NumericBox that a test types into and leaves.
    internal sealed class TypedNumericBox : MTA.NumericBox
    {
        // Types the keys at the end of the text; false when the box refused one.
        public bool Type(string keys)
        {
            foreach (char key in keys)
            {
                var e = new KeyPressEventArgs(key);
                SelectionStart = Text.Length;
                OnKeyPress(e);
                if (e.Handled)
                    return false;
                Text += key;
            }
            return true;
        }

        public void Leave() => OnValidating(new CancelEventArgs());
    }

    // The rules that the boxes rest on.
    public class BoxRuleTests
    {
        [Fact]
        public void NumericBoxRefusesTheKeysItsRulesForbid()
        {
            var box = new TypedNumericBox { PositiveOnly = true, IntegerOnly = true };
            Assert.False(box.Type("-"));
            Assert.Equal(box.ErrMessagePositiveOnly, box.Problem);
            Assert.False(box.Type("1."));
            Assert.Equal(box.ErrMessageIntegerOnly, box.Problem);
            Assert.False(new TypedNumericBox().Type("1a"));
            Assert.False(new TypedNumericBox { DecimalLength = 2 }.Type("1.234"));
            Assert.True(new TypedNumericBox { DecimalLength = 2 }.Type("-1.23"));
        }

        [Fact]
        public void NumericBoxShowsAValueOutOfRangeInProblemColorWithItsMessage()
        {
            var box = new TypedNumericBox { MinValue = 1, MaxValue = 10, ProblemColor = Color.Red, ErrMessageMaxValue = "at most 10" };
            box.Text = "11";
            box.Leave();
            Assert.Equal(Color.Red, box.BackColor);
            Assert.Equal("at most 10", box.Problem);
            box.Text = "5";
            box.Leave();
            Assert.Equal(SystemColors.Window, box.BackColor);
            Assert.Equal(string.Empty, box.Problem);
            // With no range (both limits 0) any value is taken.
            var open = new TypedNumericBox { Text = "-99" };
            open.Leave();
            Assert.Equal(string.Empty, open.Problem);
        }

        [Fact]
        public void NumericBoxWritesItsValueWithDecimalLengthPlacesAndItsDelimiter()
        {
            var box = new TypedNumericBox { DelimiterChar = ",", DecimalLength = 2 };
            Assert.True(box.Type("3,5"));
            box.Leave();
            Assert.Equal("3,50", box.Text);
        }
    }
}
