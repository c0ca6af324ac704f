namespace MTA.DataGridViewColumns
{
    // The kinds of event that each column passes as the third argument of the events it raises
    // again for its box, with the members the columns name.
    public enum CalculatorEvents { Null }

    public enum ComboEvents
    {
        Click, DoubleClick, Enter, GotFocus, Invalidated, KeyDown, KeyPress, KeyUp, Layout, Leave, LostFocus,
        MouseDown, MouseEnter, MouseHover, MouseLeave, MouseMove, MouseUp, MouseWheel, Move, RightToLeftChanged,
        SizeChanged, TextChanged, Validated, Validating, VisibleChanged
    }

    public enum FractionEvents
    {
        Click, DoubleClick, Enter, GotFocus, Invalidated, KeyDown, KeyPress, KeyUp, Layout, Leave, LostFocus,
        MouseDown, MouseEnter, MouseHover, MouseLeave, MouseMove, MouseUp, MouseWheel, Move, RightToLeftChanged,
        SizeChanged, TextChanged, Validated, Validating, VisibleChanged
    }

    public enum DateTimeEvents
    {
        None, Click, DoubleClick, boxEnter, GotFocus, Invalidated, KeyDown, KeyPress, KeyUp, Layout, Leave, LostFocus,
        MouseDown, MouseEnter, MouseHover, MouseLeave, MouseMove, MouseUp, MouseWheel, Move, RightToLeftChanged,
        SizeChanged, TextChanged, Validated, Validating, VisibleChanged
    }

    public enum DateTimePickerEvents
    {
        Click, DoubleClick, boxEnter, GotFocus, Invalidated, KeyDown, KeyPress, KeyUp, Layout, Leave, LostFocus,
        MouseDown, MouseEnter, MouseHover, MouseLeave, MouseMove, MouseUp, MouseWheel, Move, RightToLeftChanged,
        SizeChanged, TextChanged, Validated, Validating, VisibleChanged
    }

    public enum MemoEvents
    {
        Click, DoubleClick, boxEnter, GotFocus, Invalidated, KeyDown, KeyPress, KeyUp, Layout, Leave, LostFocus,
        MouseDown, MouseEnter, MouseHover, MouseLeave, MouseMove, MouseUp, MouseWheel, Move, RightToLeftChanged,
        SizeChanged, TextChanged, Validated, Validating, VisibleChanged
    }

    public enum NumericEvents
    {
        Click, DoubleClick, boxEnter, GotFocus, Invalidated, KeyDown, KeyPress, KeyUp, Layout, Leave, LostFocus,
        MouseDown, MouseEnter, MouseHover, MouseLeave, MouseMove, MouseUp, MouseWheel, Move, RightToLeftChanged,
        SizeChanged, TextChanged, Validated, Validating, VisibleChanged
    }

    public enum MaskedTextBoxEvents
    {
        Click, DoubleClick, boxEnter, GotFocus, Invalidated, KeyDown, KeyPress, KeyUp, Layout, Leave, LostFocus,
        MaskChanged, MaskInputRejected, MouseDown, MouseEnter, MouseHover, MouseLeave, MouseMove, MouseUp, MouseWheel,
        Move, RightToLeftChanged, SizeChanged, TextChanged, Validated, Validating, VisibleChanged
    }

    public enum DomainUpDownEvents { All }

    // Its column raises every event with (PictureEvents)(-1); no member is named.
    public enum PictureEvents { }

    // How the date columns show a date: MMDDYYYY is month, day and year, joined by the
    // column's delimiter.
    public enum DateTimeStencils { MMDDYYYY }
}
