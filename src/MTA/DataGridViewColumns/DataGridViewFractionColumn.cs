/*
 * Defines a DataGridView column that uses DataGridViewFractionCell as its cell template and owns a
 * single FractionBox whose events it re-raises as its own. The box property setter detaches the
 * column's handlers from the previous box and attaches them to the new one, so only the current
 * box reports through the column. Each box_ handler copies its event field and, if anyone is
 * subscribed, calls it with the column as sender, the box's own event args, and a FractionEvents
 * value naming the source event. Subscribers can therefore share one handler and tell events apart
 * by that tag. Event accessors and the box setter are all Synchronized, so they take the same lock
 * on this column instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;

namespace MTA.DataGridViewColumns;
/// <summary>
/// Column type whose template cell is a DataGridViewFractionCell; the constructor installs one and
/// the CellTemplate setter checks any replacement with the type test below.
/// </summary>
public class DataGridViewFractionColumn : DataGridViewColumn
{
    /// <summary>
    /// Each delegate below keeps the usual sender/args pair and adds a FractionEvents tag. The
    /// parameter name only labels that tag; the value a subscriber receives is whatever the
    /// matching box_ method passes.
    /// </summary>
    public delegate void ClickEventHandler(object sender, EventArgs e, FractionEvents Click);

    public delegate void DoubleClickEventHandler(object sender, EventArgs e, FractionEvents DoubleClick);

    public delegate void GotFocusEventHandler(object sender, EventArgs e, FractionEvents GotFocus);

    /// <summary>
    /// Carries InvalidateEventArgs unchanged, so subscribers see the invalidated rectangle the box
    /// reported.
    /// </summary>
    public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, FractionEvents Invalidated);

    public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, FractionEvents KeyDown);

    /// <summary>
    /// The same KeyPressEventArgs instance the box raised is forwarded, so a subscriber that sets
    /// e.Handled changes that shared object and not a copy.
    /// </summary>
    public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, FractionEvents KeyPress);

    public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, FractionEvents KeyUp);

    public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, FractionEvents Layout);

    public delegate void LeaveEventHandler(object sender, EventArgs e, FractionEvents Leave);

    public delegate void LostFocusEventHandler(object sender, EventArgs e, FractionEvents LostFocus);

    public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, FractionEvents MouseDown);

    public delegate void MouseEnterEventHandler(object sender, EventArgs e, FractionEvents MouseEnter);

    public delegate void MouseHoverEventHandler(object sender, EventArgs e, FractionEvents MouseHover);

    public delegate void MouseLeaveEventHandler(object sender, EventArgs e, FractionEvents MouseLeave);

    public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, FractionEvents MouseMove);

    public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, FractionEvents MouseUp);

    public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, FractionEvents MouseWheel);

    public delegate void MoveEventHandler(object sender, EventArgs e, FractionEvents Move);

    public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, FractionEvents RightToLeftChanged);

    public delegate void SizeChangedEventHandler(object sender, EventArgs e, FractionEvents SizeChanged);

    public delegate void TextChangedEventHandler(object sender, EventArgs e, FractionEvents TextChanged);

    public delegate void ValidatedEventHandler(object sender, EventArgs e, FractionEvents Validated);

    /// <summary>
    /// Validating forwards the box's CancelEventArgs instance itself, so setting e.Cancel in a
    /// subscriber is visible to whatever raised Validating on the box.
    /// </summary>
    public delegate void ValidatingEventHandler(object sender, CancelEventArgs e, FractionEvents Validating);

    public delegate void VisibleChangedEventHandler(object sender, EventArgs e, FractionEvents VisibleChanged);

    /// <summary>
    /// Used by the boxEnter event, which the box's Enter event feeds; the tag passed at raise time
    /// is FractionEvents.Enter, not a boxEnter member.
    /// </summary>
    public delegate void boxEnterEventHandler(object sender, EventArgs e, FractionEvents boxEnter);
    /// <summary>
    /// Backing field for the box property. Assign through the property and not directly, or the
    /// forwarding handlers will not be moved between boxes.
    /// </summary>
    [AccessedThroughProperty("box")]
    private FractionBox _box;
    /// <summary>
    /// Invocation lists for the public events below, one field per event. Each holds null until the
    /// first subscriber is added and is replaced as a whole on every add or remove.
    /// </summary>
    private ClickEventHandler ClickEvent;
    private DoubleClickEventHandler DoubleClickEvent;
    private boxEnterEventHandler boxEnterEvent;
    private GotFocusEventHandler GotFocusEvent;
    private LeaveEventHandler LeaveEvent;
    private LostFocusEventHandler LostFocusEvent;
    private MouseDownEventHandler MouseDownEvent;
    private MouseEnterEventHandler MouseEnterEvent;
    private MouseHoverEventHandler MouseHoverEvent;
    private MouseLeaveEventHandler MouseLeaveEvent;
    private MouseMoveEventHandler MouseMoveEvent;
    private MouseUpEventHandler MouseUpEvent;
    private MouseWheelEventHandler MouseWheelEvent;
    private TextChangedEventHandler TextChangedEvent;
    private InvalidatedEventHandler InvalidatedEvent;
    private KeyDownEventHandler KeyDownEvent;
    private KeyPressEventHandler KeyPressEvent;
    private KeyUpEventHandler KeyUpEvent;
    private LayoutEventHandler LayoutEvent;
    private SizeChangedEventHandler SizeChangedEvent;
    private MoveEventHandler MoveEvent;
    private RightToLeftChangedEventHandler RightToLeftChangedEvent;
    private ValidatedEventHandler ValidatedEvent;
    private ValidatingEventHandler ValidatingEvent;
    private VisibleChangedEventHandler VisibleChangedEvent;

    /// <summary>
    /// Current FractionBox whose events are forwarded. Virtual, so a subclass override also runs
    /// when the constructor assigns it.
    /// </summary>
    public virtual FractionBox box
    {
        [DebuggerNonUserCode]
        get => _box;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Delegates are built fresh from method groups on each set. Removal still works
            // because .NET delegate equality compares target and method, not instance identity.
            EventHandler visibleChanged = box_VisibleChanged;
            CancelEventHandler validating = box_Validating;
            EventHandler validated = box_Validated;
            EventHandler rightToLeftChanged = box_RightToLeftChanged;
            EventHandler move = box_Move;
            EventHandler sizeChanged = box_SizeChanged;
            System.Windows.Forms.LayoutEventHandler layout = box_Layout;
            KeyEventHandler keyUp = box_KeyUp;
            System.Windows.Forms.KeyPressEventHandler keyPress = box_KeyPress;
            KeyEventHandler keyDown = box_KeyDown;
            InvalidateEventHandler invalidated = box_Invalidated;
            // The box's TextChanged is routed to box_ValueChanged, which raises this column's
            // TextChanged event.
            EventHandler textChanged = box_ValueChanged;
            MouseEventHandler mouseWheel = box_MouseWheel;
            MouseEventHandler mouseUp = box_MouseUp;
            MouseEventHandler mouseDown = box_MouseDown;
            MouseEventHandler mouseMove = box_MouseMove;
            EventHandler mouseLeave = box_MouseLeave;
            EventHandler mouseHover = box_MouseHover;
            EventHandler mouseEnter = box_MouseEnter;
            EventHandler lostFocus = box_LostFocus;
            EventHandler leave = box_Leave;
            EventHandler gotFocus = box_GotFocus;
            EventHandler enter = box_Enter;
            EventHandler doubleClick = box_DoubleClick;
            EventHandler click = box_Click;
            // Detach from the old box first. Otherwise that box would keep calling into this
            // column and raising its events after being replaced. Skipped when no box was set yet.
            if (_box != null)
            {
                _box.VisibleChanged -= visibleChanged;
                _box.Validating -= validating;
                _box.Validated -= validated;
                _box.RightToLeftChanged -= rightToLeftChanged;
                _box.Move -= move;
                _box.SizeChanged -= sizeChanged;
                _box.Layout -= layout;
                _box.KeyUp -= keyUp;
                _box.KeyPress -= keyPress;
                _box.KeyDown -= keyDown;
                _box.Invalidated -= invalidated;
                _box.TextChanged -= textChanged;
                _box.MouseWheel -= mouseWheel;
                _box.MouseUp -= mouseUp;
                _box.MouseDown -= mouseDown;
                _box.MouseMove -= mouseMove;
                _box.MouseLeave -= mouseLeave;
                _box.MouseHover -= mouseHover;
                _box.MouseEnter -= mouseEnter;
                _box.LostFocus -= lostFocus;
                _box.Leave -= leave;
                _box.GotFocus -= gotFocus;
                _box.Enter -= enter;
                _box.DoubleClick -= doubleClick;
                _box.Click -= click;
            }

            // Null is accepted; the column then forwards nothing until another box is assigned.
            _box = value;
            // Attach the same handler set to the new box. Assigning the same box again detaches
            // and then re-attaches, which leaves one subscription per event instead of two.
            if (_box != null)
            {
                _box.VisibleChanged += visibleChanged;
                _box.Validating += validating;
                _box.Validated += validated;
                _box.RightToLeftChanged += rightToLeftChanged;
                _box.Move += move;
                _box.SizeChanged += sizeChanged;
                _box.Layout += layout;
                _box.KeyUp += keyUp;
                _box.KeyPress += keyPress;
                _box.KeyDown += keyDown;
                _box.Invalidated += invalidated;
                _box.TextChanged += textChanged;
                _box.MouseWheel += mouseWheel;
                _box.MouseUp += mouseUp;
                _box.MouseDown += mouseDown;
                _box.MouseMove += mouseMove;
                _box.MouseLeave += mouseLeave;
                _box.MouseHover += mouseHover;
                _box.MouseEnter += mouseEnter;
                _box.LostFocus += lostFocus;
                _box.Leave += leave;
                _box.GotFocus += gotFocus;
                _box.Enter += enter;
                _box.DoubleClick += doubleClick;
                _box.Click += click;
            }
        }
    }

    /// <summary>
    /// Passes a new DataGridViewFractionCell to the base constructor as the cell template, then
    /// creates a box so the forwarding handlers are attached from the start.
    /// </summary>
    public DataGridViewFractionColumn() : base(new DataGridViewFractionCell())
    {
        box = new FractionBox();
    }

    /// <summary>
    /// Reading returns the base template unchanged; only setting is guarded.
    /// </summary>
    public override DataGridViewCell CellTemplate
    {
        get => base.CellTemplate;
        set
        {
            // Null skips the test and is passed on to the base. Otherwise the test passes when the
            // value's runtime type is DataGridViewFractionCell itself, or a type it can be
            // assigned to, such as one of its base classes. Example: a DataGridViewFractionCell
            // instance passes, and any type that DataGridViewFractionCell does not inherit from or
            // implement throws.
            if ((value != null) && !value.GetType().IsAssignableFrom(typeof(DataGridViewFractionCell)))
            {
                throw new InvalidCastException("Must be a DataGridViewFractionCell");
            }

            // Only reached after the type test, so the base never receives a value that failed it.
            base.CellTemplate = value;
        }
    }

    /// <summary>
    /// Add and remove rebuild the delegate with Delegate.Combine and Delegate.Remove under the
    /// instance lock. Combine with a null field simply yields the new handler, and removing a
    /// handler that is not in the list leaves the field unchanged. The other events below follow
    /// the same pattern.
    /// </summary>
    public event ClickEventHandler Click
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => ClickEvent = (ClickEventHandler)Delegate.Combine(ClickEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => ClickEvent = (ClickEventHandler)Delegate.Remove(ClickEvent, value);
    }

    public event DoubleClickEventHandler DoubleClick
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => DoubleClickEvent = (DoubleClickEventHandler)Delegate.Combine(DoubleClickEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => DoubleClickEvent = (DoubleClickEventHandler)Delegate.Remove(DoubleClickEvent, value);
    }

    /// <summary>
    /// Subscribers to boxEnter are called when the box raises Enter.
    /// </summary>
    public event boxEnterEventHandler boxEnter
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => boxEnterEvent = (boxEnterEventHandler)Delegate.Combine(boxEnterEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => boxEnterEvent = (boxEnterEventHandler)Delegate.Remove(boxEnterEvent, value);
    }

    public event GotFocusEventHandler GotFocus
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => GotFocusEvent = (GotFocusEventHandler)Delegate.Combine(GotFocusEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => GotFocusEvent = (GotFocusEventHandler)Delegate.Remove(GotFocusEvent, value);
    }

    public event LeaveEventHandler Leave
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => LeaveEvent = (LeaveEventHandler)Delegate.Combine(LeaveEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => LeaveEvent = (LeaveEventHandler)Delegate.Remove(LeaveEvent, value);
    }

    public event LostFocusEventHandler LostFocus
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => LostFocusEvent = (LostFocusEventHandler)Delegate.Combine(LostFocusEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => LostFocusEvent = (LostFocusEventHandler)Delegate.Remove(LostFocusEvent, value);
    }

    public event MouseDownEventHandler MouseDown
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => MouseDownEvent = (MouseDownEventHandler)Delegate.Combine(MouseDownEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => MouseDownEvent = (MouseDownEventHandler)Delegate.Remove(MouseDownEvent, value);
    }

    public event MouseEnterEventHandler MouseEnter
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => MouseEnterEvent = (MouseEnterEventHandler)Delegate.Combine(MouseEnterEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => MouseEnterEvent = (MouseEnterEventHandler)Delegate.Remove(MouseEnterEvent, value);
    }

    public event MouseHoverEventHandler MouseHover
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => MouseHoverEvent = (MouseHoverEventHandler)Delegate.Combine(MouseHoverEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => MouseHoverEvent = (MouseHoverEventHandler)Delegate.Remove(MouseHoverEvent, value);
    }

    public event MouseLeaveEventHandler MouseLeave
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Combine(MouseLeaveEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Remove(MouseLeaveEvent, value);
    }

    public event MouseMoveEventHandler MouseMove
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => MouseMoveEvent = (MouseMoveEventHandler)Delegate.Combine(MouseMoveEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => MouseMoveEvent = (MouseMoveEventHandler)Delegate.Remove(MouseMoveEvent, value);
    }

    public event MouseUpEventHandler MouseUp
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => MouseUpEvent = (MouseUpEventHandler)Delegate.Combine(MouseUpEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => MouseUpEvent = (MouseUpEventHandler)Delegate.Remove(MouseUpEvent, value);
    }

    public event MouseWheelEventHandler MouseWheel
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => MouseWheelEvent = (MouseWheelEventHandler)Delegate.Combine(MouseWheelEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => MouseWheelEvent = (MouseWheelEventHandler)Delegate.Remove(MouseWheelEvent, value);
    }

    /// <summary>
    /// Raised from the box's TextChanged through box_ValueChanged, tagged
    /// FractionEvents.TextChanged.
    /// </summary>
    public event TextChangedEventHandler TextChanged
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => TextChangedEvent = (TextChangedEventHandler)Delegate.Combine(TextChangedEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => TextChangedEvent = (TextChangedEventHandler)Delegate.Remove(TextChangedEvent, value);
    }

    public event InvalidatedEventHandler Invalidated
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => InvalidatedEvent = (InvalidatedEventHandler)Delegate.Combine(InvalidatedEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => InvalidatedEvent = (InvalidatedEventHandler)Delegate.Remove(InvalidatedEvent, value);
    }

    public event KeyDownEventHandler KeyDown
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => KeyDownEvent = (KeyDownEventHandler)Delegate.Combine(KeyDownEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => KeyDownEvent = (KeyDownEventHandler)Delegate.Remove(KeyDownEvent, value);
    }

    public event KeyPressEventHandler KeyPress
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => KeyPressEvent = (KeyPressEventHandler)Delegate.Combine(KeyPressEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => KeyPressEvent = (KeyPressEventHandler)Delegate.Remove(KeyPressEvent, value);
    }

    public event KeyUpEventHandler KeyUp
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => KeyUpEvent = (KeyUpEventHandler)Delegate.Combine(KeyUpEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => KeyUpEvent = (KeyUpEventHandler)Delegate.Remove(KeyUpEvent, value);
    }

    public event LayoutEventHandler Layout
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => LayoutEvent = (LayoutEventHandler)Delegate.Combine(LayoutEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => LayoutEvent = (LayoutEventHandler)Delegate.Remove(LayoutEvent, value);
    }

    public event SizeChangedEventHandler SizeChanged
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => SizeChangedEvent = (SizeChangedEventHandler)Delegate.Combine(SizeChangedEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => SizeChangedEvent = (SizeChangedEventHandler)Delegate.Remove(SizeChangedEvent, value);
    }

    public event MoveEventHandler Move
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => MoveEvent = (MoveEventHandler)Delegate.Combine(MoveEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => MoveEvent = (MoveEventHandler)Delegate.Remove(MoveEvent, value);
    }

    public event RightToLeftChangedEventHandler RightToLeftChanged
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Combine(RightToLeftChangedEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Remove(RightToLeftChangedEvent, value);
    }

    public event ValidatedEventHandler Validated
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => ValidatedEvent = (ValidatedEventHandler)Delegate.Combine(ValidatedEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => ValidatedEvent = (ValidatedEventHandler)Delegate.Remove(ValidatedEvent, value);
    }

    /// <summary>
    /// Handlers here may run while the box is validating, and their e.Cancel setting goes back
    /// through the shared args object.
    /// </summary>
    public event ValidatingEventHandler Validating
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => ValidatingEvent = (ValidatingEventHandler)Delegate.Combine(ValidatingEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => ValidatingEvent = (ValidatingEventHandler)Delegate.Remove(ValidatingEvent, value);
    }

    public event VisibleChangedEventHandler VisibleChanged
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        add => VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Combine(VisibleChangedEvent, value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        remove => VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Remove(VisibleChangedEvent, value);
    }

    /// <summary>
    /// Forwards the box's Click. The sender argument (the box) is dropped, and subscribers receive
    /// the column as sender.
    /// </summary>
    public void box_Click(object sender, EventArgs e)
    {
        // Read the field once into a local so a concurrent remove between the null check and the
        // call cannot leave a null delegate to invoke. The other forwarders repeat this step.
        ClickEventHandler clickEvent = ClickEvent;
        if (clickEvent != null)
        {
            clickEvent(this, e, FractionEvents.Click);
        }
    }

    public void box_DoubleClick(object sender, EventArgs e)
    {
        DoubleClickEventHandler doubleClickEvent = DoubleClickEvent;
        if (doubleClickEvent != null)
        {
            doubleClickEvent(this, e, FractionEvents.DoubleClick);
        }
    }

    /// <summary>
    /// Feeds the boxEnter event, not an event named Enter, and tags the call with
    /// FractionEvents.Enter.
    /// </summary>
    public void box_Enter(object sender, EventArgs e)
    {
        boxEnterEventHandler boxEnterEvent = this.boxEnterEvent;
        if (boxEnterEvent != null)
        {
            boxEnterEvent(this, e, FractionEvents.Enter);
        }
    }

    public void box_GotFocus(object sender, EventArgs e)
    {
        GotFocusEventHandler gotFocusEvent = GotFocusEvent;
        if (gotFocusEvent != null)
        {
            gotFocusEvent(this, e, FractionEvents.GotFocus);
        }
    }

    public void box_Leave(object sender, EventArgs e)
    {
        LeaveEventHandler leaveEvent = LeaveEvent;
        if (leaveEvent != null)
        {
            leaveEvent(this, e, FractionEvents.Leave);
        }
    }

    /// <summary>
    /// LostFocus and Leave are forwarded separately, with their own tags, so a subscriber sees each
    /// one the box raises.
    /// </summary>
    public void box_LostFocus(object sender, EventArgs e)
    {
        LostFocusEventHandler lostFocusEvent = LostFocusEvent;
        if (lostFocusEvent != null)
        {
            lostFocusEvent(this, e, FractionEvents.LostFocus);
        }
    }

    public void box_MouseEnter(object sender, EventArgs e)
    {
        MouseEnterEventHandler mouseEnterEvent = MouseEnterEvent;
        if (mouseEnterEvent != null)
        {
            mouseEnterEvent(this, e, FractionEvents.MouseEnter);
        }
    }

    public void box_MouseHover(object sender, EventArgs e)
    {
        MouseHoverEventHandler mouseHoverEvent = MouseHoverEvent;
        if (mouseHoverEvent != null)
        {
            mouseHoverEvent(this, e, FractionEvents.MouseHover);
        }
    }

    public void box_MouseLeave(object sender, EventArgs e)
    {
        MouseLeaveEventHandler mouseLeaveEvent = MouseLeaveEvent;
        if (mouseLeaveEvent != null)
        {
            mouseLeaveEvent(this, e, FractionEvents.MouseLeave);
        }
    }

    /// <summary>
    /// MouseEventArgs carries coordinates as the box reported them; the column does not translate
    /// them into grid or cell space.
    /// </summary>
    public void box_MouseMove(object sender, MouseEventArgs e)
    {
        MouseMoveEventHandler mouseMoveEvent = MouseMoveEvent;
        if (mouseMoveEvent != null)
        {
            mouseMoveEvent(this, e, FractionEvents.MouseMove);
        }
    }

    public void box_MouseDown(object sender, MouseEventArgs e)
    {
        MouseDownEventHandler mouseDownEvent = MouseDownEvent;
        if (mouseDownEvent != null)
        {
            mouseDownEvent(this, e, FractionEvents.MouseDown);
        }
    }

    public void box_MouseUp(object sender, MouseEventArgs e)
    {
        MouseUpEventHandler mouseUpEvent = MouseUpEvent;
        if (mouseUpEvent != null)
        {
            mouseUpEvent(this, e, FractionEvents.MouseUp);
        }
    }

    public void box_MouseWheel(object sender, MouseEventArgs e)
    {
        MouseWheelEventHandler mouseWheelEvent = MouseWheelEvent;
        if (mouseWheelEvent != null)
        {
            mouseWheelEvent(this, e, FractionEvents.MouseWheel);
        }
    }

    /// <summary>
    /// Despite its name, this method is attached to the box's TextChanged and raises the column's
    /// TextChanged event.
    /// </summary>
    public void box_ValueChanged(object sender, EventArgs e)
    {
        TextChangedEventHandler textChangedEvent = TextChangedEvent;
        if (textChangedEvent != null)
        {
            textChangedEvent(this, e, FractionEvents.TextChanged);
        }
    }

    public void box_Invalidated(object sender, InvalidateEventArgs e)
    {
        InvalidatedEventHandler invalidatedEvent = InvalidatedEvent;
        if (invalidatedEvent != null)
        {
            invalidatedEvent(this, e, FractionEvents.Invalidated);
        }
    }

    public void box_KeyDown(object sender, KeyEventArgs e)
    {
        KeyDownEventHandler keyDownEvent = KeyDownEvent;
        if (keyDownEvent != null)
        {
            keyDownEvent(this, e, FractionEvents.KeyDown);
        }
    }

    /// <summary>
    /// Whatever a subscriber does to e.KeyChar or e.Handled acts on the box's own args object.
    /// </summary>
    public void box_KeyPress(object sender, KeyPressEventArgs e)
    {
        KeyPressEventHandler keyPressEvent = KeyPressEvent;
        if (keyPressEvent != null)
        {
            keyPressEvent(this, e, FractionEvents.KeyPress);
        }
    }

    public void box_KeyUp(object sender, KeyEventArgs e)
    {
        KeyUpEventHandler keyUpEvent = KeyUpEvent;
        if (keyUpEvent != null)
        {
            keyUpEvent(this, e, FractionEvents.KeyUp);
        }
    }

    /// <summary>
    /// Layout, SizeChanged, Move and RightToLeftChanged from the box are passed through as they
    /// arrive, each tagged with its own FractionEvents value.
    /// </summary>
    public void box_Layout(object sender, LayoutEventArgs e)
    {
        LayoutEventHandler layoutEvent = LayoutEvent;
        if (layoutEvent != null)
        {
            layoutEvent(this, e, FractionEvents.Layout);
        }
    }

    public void box_SizeChanged(object sender, EventArgs e)
    {
        SizeChangedEventHandler sizeChangedEvent = SizeChangedEvent;
        if (sizeChangedEvent != null)
        {
            sizeChangedEvent(this, e, FractionEvents.SizeChanged);
        }
    }

    public void box_Move(object sender, EventArgs e)
    {
        MoveEventHandler moveEvent = MoveEvent;
        if (moveEvent != null)
        {
            moveEvent(this, e, FractionEvents.Move);
        }
    }

    public void box_RightToLeftChanged(object sender, EventArgs e)
    {
        RightToLeftChangedEventHandler rightToLeftChangedEvent = RightToLeftChangedEvent;
        if (rightToLeftChangedEvent != null)
        {
            rightToLeftChangedEvent(this, e, FractionEvents.RightToLeftChanged);
        }
    }

    public void box_Validated(object sender, EventArgs e)
    {
        ValidatedEventHandler validatedEvent = ValidatedEvent;
        if (validatedEvent != null)
        {
            validatedEvent(this, e, FractionEvents.Validated);
        }
    }

    /// <summary>
    /// Runs subscribers before the box's Validating call returns, so any e.Cancel they set is
    /// already in place when control goes back to the code that raised the event.
    /// </summary>
    public void box_Validating(object sender, CancelEventArgs e)
    {
        ValidatingEventHandler validatingEvent = ValidatingEvent;
        if (validatingEvent != null)
        {
            validatingEvent(this, e, FractionEvents.Validating);
        }
    }

    /// <summary>
    /// Last forwarder; like the others, it does nothing when no one is subscribed.
    /// </summary>
    public void box_VisibleChanged(object sender, EventArgs e)
    {
        VisibleChangedEventHandler visibleChangedEvent = VisibleChangedEvent;
        if (visibleChangedEvent != null)
        {
            visibleChangedEvent(this, e, FractionEvents.VisibleChanged);
        }
    }
}
