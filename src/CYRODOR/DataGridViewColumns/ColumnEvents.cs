namespace CYRODOR.DataGridViewColumns
{
    // The Label and NumericUpDown columns raise every event with (LabelEvents)(-1) and
    // (NumericUpDownEvents)(-1); no member is named.
    public enum LabelEvents { }

    public enum NumericUpDownEvents { }
}
