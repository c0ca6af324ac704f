/*
 * Hosts a DateTimeBox inside a DataGridView column and re-raises the box's input, focus, layout
 * and validation events as events of the column. Assigning the box property detaches the
 * forwarding handlers from any previous box and attaches them to the new one. Each forwarding
 * method checks its private delegate field and, when subscribers exist, invokes them with the
 * column as sender. It passes the box's own event arguments through, plus a DateTimeEvents tag
 * naming the event kind. The custom add/remove accessors, the box setter and the constructor's
 * defaults (a DataGridViewDateTimeCell template and the MMDDYYYY stencil) share the column's
 * instance as their state.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AnyBoxControl;

namespace MTA.DataGridViewColumns
{

    /// <summary>
    /// A column whose cells are DataGridViewDateTimeCell and which owns one DateTimeBox, so code
    /// that works with the grid can subscribe to box activity through the column without holding
    /// the box itself. Subscribers to any of the column's events receive the column, not the box,
    /// as sender; code that needs the box reaches it through the box property.
    /// </summary>
    public class DataGridViewDateTimeColumn : DataGridViewColumn
    {

        /// <summary>
        /// Each event kind gets its own delegate type taking the original event arguments plus a
        /// DateTimeEvents value. The tag lets one method with a matching signature serve several of
        /// these events and tell them apart by that third argument.
        /// </summary>
        public delegate void ClickEventHandler(object sender, EventArgs e, DateTimeEvents Click);
        /// <summary>
        /// Holds the invocation list for the Click event; it is null while nobody is subscribed,
        /// and box_Click checks that before invoking it.
        /// </summary>
        private ClickEventHandler ClickEvent;

        public delegate void DoubleClickEventHandler(object sender, EventArgs e, DateTimeEvents DoubleClick);
        private DoubleClickEventHandler DoubleClickEvent;

        /// <summary>
        /// The name is used as it stands: this handler type is raised from the box's Enter event
        /// through box_Enter, tagged DateTimeEvents.boxEnter.
        /// </summary>
        public delegate void boxEnterEventHandler(object sender, EventArgs e, DateTimeEvents boxEnter);
        private boxEnterEventHandler boxEnterEvent;

        public delegate void GotFocusEventHandler(object sender, EventArgs e, DateTimeEvents GotFocus);
        private GotFocusEventHandler GotFocusEvent;

        public delegate void LeaveEventHandler(object sender, EventArgs e, DateTimeEvents Leave);
        private LeaveEventHandler LeaveEvent;

        public delegate void LostFocusEventHandler(object sender, EventArgs e, DateTimeEvents LostFocus);
        private LostFocusEventHandler LostFocusEvent;

        /// <summary>
        /// Mouse button, move, up and wheel handlers take MouseEventArgs, so subscribers get the
        /// pointer position, buttons and wheel delta exactly as the box reported them.
        /// </summary>
        public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, DateTimeEvents MouseDown);
        private MouseDownEventHandler MouseDownEvent;

        public delegate void MouseEnterEventHandler(object sender, EventArgs e, DateTimeEvents MouseEnter);
        private MouseEnterEventHandler MouseEnterEvent;

        public delegate void MouseHoverEventHandler(object sender, EventArgs e, DateTimeEvents MouseHover);
        private MouseHoverEventHandler MouseHoverEvent;

        public delegate void MouseLeaveEventHandler(object sender, EventArgs e, DateTimeEvents MouseLeave);
        private MouseLeaveEventHandler MouseLeaveEvent;

        public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, DateTimeEvents MouseMove);
        private MouseMoveEventHandler MouseMoveEvent;

        public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, DateTimeEvents MouseUp);
        private MouseUpEventHandler MouseUpEvent;

        public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, DateTimeEvents MouseWheel);
        private MouseWheelEventHandler MouseWheelEvent;

        /// <summary>
        /// Although named for text changes, this delegate is invoked from box_ValueChanged, which
        /// the box setter attaches to the box's TextChanged event.
        /// </summary>
        public delegate void TextChangedEventHandler(object sender, EventArgs e, DateTimeEvents TextChanged);
        private TextChangedEventHandler TextChangedEvent;

        /// <summary>
        /// Carries the InvalidateEventArgs from the box, so subscribers see the rectangle the box
        /// invalidated.
        /// </summary>
        public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, DateTimeEvents Invalidated);
        private InvalidatedEventHandler InvalidatedEvent;

        /// <summary>
        /// KeyEventArgs is the same object the box raised, so a subscriber that sets Handled or
        /// SuppressKeyPress on it changes how the box treats that key.
        /// </summary>
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, DateTimeEvents KeyDown);
        private KeyDownEventHandler KeyDownEvent;

        /// <summary>
        /// KeyPressEventArgs is passed through unchanged; setting Handled in a subscriber reaches
        /// the box because both hold the same object.
        /// </summary>
        public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, DateTimeEvents KeyPress);
        private KeyPressEventHandler KeyPressEvent;

        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, DateTimeEvents KeyUp);
        private KeyUpEventHandler KeyUpEvent;

        public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, DateTimeEvents Layout);
        private LayoutEventHandler LayoutEvent;

        public delegate void SizeChangedEventHandler(object sender, EventArgs e, DateTimeEvents SizeChanged);
        private SizeChangedEventHandler SizeChangedEvent;

        public delegate void MoveEventHandler(object sender, EventArgs e, DateTimeEvents Move);
        private MoveEventHandler MoveEvent;

        public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, DateTimeEvents RightToLeftChanged);
        private RightToLeftChangedEventHandler RightToLeftChangedEvent;

        public delegate void ValidatedEventHandler(object sender, EventArgs e, DateTimeEvents Validated);
        private ValidatedEventHandler ValidatedEvent;

        /// <summary>
        /// The CancelEventArgs object comes straight from the box's Validating event, so a
        /// subscriber that sets Cancel to true cancels the box's validation.
        /// </summary>
        public delegate void ValidatingEventHandler(object sender, CancelEventArgs e, DateTimeEvents Validating);
        private ValidatingEventHandler ValidatingEvent;

        public delegate void VisibleChangedEventHandler(object sender, EventArgs e, DateTimeEvents VisibleChanged);
        private VisibleChangedEventHandler VisibleChangedEvent;
        /// <summary>
        /// Backing field for box; change it only through the box property so the event wiring
        /// follows the instance.
        /// </summary>
        private DateTimeBox _box;

        /// <summary>
        /// The DateTimeBox whose events the column forwards. Being virtual, an override that does
        /// not reach this setter would leave a new box without the forwarding handlers.
        /// </summary>
        public virtual DateTimeBox box
        {
            // DebuggerNonUserCode makes the debugger step over this accessor.
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _box;
            }
            // Synchronized locks on the column instance for the whole setter, the same lock the
            // event add/remove accessors below take, so swapping the box and changing
            // subscriptions do not interleave.
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Fresh delegates are built on every set. Detaching still works because two
                // delegates for the same method on the same target compare equal, so each -= below
                // removes the matching += from an earlier set.
                EventHandler valueChangedHandler = new EventHandler(box_ValueChanged);
                MouseEventHandler mouseWheelHandler = new MouseEventHandler(box_MouseWheel);
                EventHandler validatedHandler = new EventHandler(box_Validated);
                EventHandler rightToLeftChangedHandler = new EventHandler(box_RightToLeftChanged);
                EventHandler moveHandler = new EventHandler(box_Move);
                EventHandler sizeChangedHandler = new EventHandler(box_SizeChanged);
                System.Windows.Forms.LayoutEventHandler layoutHandler = new System.Windows.Forms.LayoutEventHandler(box_Layout);
                KeyEventHandler keyUpHandler = new KeyEventHandler(box_KeyUp);
                System.Windows.Forms.KeyPressEventHandler keyPressHandler = new System.Windows.Forms.KeyPressEventHandler(box_KeyPress);
                KeyEventHandler keyDownHandler = new KeyEventHandler(box_KeyDown);
                InvalidateEventHandler invalidatedHandler = new InvalidateEventHandler(box_Invalidated);
                MouseEventHandler mouseUpHandler = new MouseEventHandler(box_MouseUp);
                MouseEventHandler mouseDownHandler = new MouseEventHandler(box_MouseDown);
                MouseEventHandler mouseMoveHandler = new MouseEventHandler(box_MouseMove);
                EventHandler mouseLeaveHandler = new EventHandler(box_MouseLeave);
                EventHandler mouseHoverHandler = new EventHandler(box_MouseHover);
                EventHandler mouseEnterHandler = new EventHandler(box_MouseEnter);
                EventHandler lostFocusHandler = new EventHandler(box_LostFocus);
                EventHandler leaveHandler = new EventHandler(box_Leave);
                EventHandler gotFocusHandler = new EventHandler(box_GotFocus);
                EventHandler enterHandler = new EventHandler(box_Enter);
                EventHandler doubleClickHandler = new EventHandler(box_DoubleClick);
                EventHandler clickHandler = new EventHandler(box_Click);
                EventHandler visibleChangedHandler = new EventHandler(box_VisibleChanged);
                CancelEventHandler validatingHandler = new CancelEventHandler(box_Validating);
                // The old box is detached first so it stops feeding the column; without this, a
                // replaced box would keep raising the column's events. The old box is only
                // detached here, not disposed.
                if (!(_box == null))
                {
                    // The box's TextChanged is the event routed to box_ValueChanged, which raises
                    // the column's TextChanged.
                    _box.TextChanged -= valueChangedHandler;
                    _box.MouseWheel -= mouseWheelHandler;
                    _box.Validated -= validatedHandler;
                    _box.RightToLeftChanged -= rightToLeftChangedHandler;
                    _box.Move -= moveHandler;
                    _box.SizeChanged -= sizeChangedHandler;
                    _box.Layout -= layoutHandler;
                    _box.KeyUp -= keyUpHandler;
                    _box.KeyPress -= keyPressHandler;
                    _box.KeyDown -= keyDownHandler;
                    _box.Invalidated -= invalidatedHandler;
                    _box.MouseUp -= mouseUpHandler;
                    _box.MouseDown -= mouseDownHandler;
                    _box.MouseMove -= mouseMoveHandler;
                    _box.MouseLeave -= mouseLeaveHandler;
                    _box.MouseHover -= mouseHoverHandler;
                    _box.MouseEnter -= mouseEnterHandler;
                    _box.LostFocus -= lostFocusHandler;
                    _box.Leave -= leaveHandler;
                    _box.GotFocus -= gotFocusHandler;
                    _box.Enter -= enterHandler;
                    _box.DoubleClick -= doubleClickHandler;
                    _box.Click -= clickHandler;
                    _box.VisibleChanged -= visibleChangedHandler;
                    _box.Validating -= validatingHandler;
                }
                // After this line the old box, if any, has no forwarding handlers left, whether
                // the new value is another box, the same box or null.
                _box = value;
                // Setting null skips this block, leaving the column with no box to forward from.
                // Setting the same box again first detaches and then reattaches each handler, so
                // each box event still triggers only one forwarding call.
                if (!(_box == null))
                {
                    // This attach list mirrors the detach list above; an event added to one list
                    // must be added to the other, or replacing the box would leave a stale handler
                    // on the old box or none on the new one.
                    _box.TextChanged += valueChangedHandler;
                    _box.MouseWheel += mouseWheelHandler;
                    _box.Validated += validatedHandler;
                    _box.RightToLeftChanged += rightToLeftChangedHandler;
                    _box.Move += moveHandler;
                    _box.SizeChanged += sizeChangedHandler;
                    _box.Layout += layoutHandler;
                    _box.KeyUp += keyUpHandler;
                    _box.KeyPress += keyPressHandler;
                    _box.KeyDown += keyDownHandler;
                    _box.Invalidated += invalidatedHandler;
                    _box.MouseUp += mouseUpHandler;
                    _box.MouseDown += mouseDownHandler;
                    _box.MouseMove += mouseMoveHandler;
                    _box.MouseLeave += mouseLeaveHandler;
                    _box.MouseHover += mouseHoverHandler;
                    _box.MouseEnter += mouseEnterHandler;
                    _box.LostFocus += lostFocusHandler;
                    _box.Leave += leaveHandler;
                    _box.GotFocus += gotFocusHandler;
                    _box.Enter += enterHandler;
                    _box.DoubleClick += doubleClickHandler;
                    _box.Click += clickHandler;
                    _box.VisibleChanged += visibleChangedHandler;
                    _box.Validating += validatingHandler;
                }
            }
        }

        /// <summary>
        /// Forwards a click on the box. Example: with subscribers A then B, a click calls A(column,
        /// e, DateTimeEvents.Click) and then B with the same arguments.
        /// </summary>
        public void box_Click(Object sender, EventArgs e)
        {
            // A null field means there are no subscribers, so the click is dropped quietly instead
            // of invoking a null delegate.
            if (ClickEvent != null)
            {
                // The box passed in as sender is discarded; this column is sent instead.
                ClickEvent(this, e, DateTimeEvents.Click);
            }
        }

        public void box_DoubleClick(Object sender, EventArgs e)
        {
            if (DoubleClickEvent != null)
            {
                DoubleClickEvent(this, e, DateTimeEvents.DoubleClick);
            }
        }

        /// <summary>
        /// Handles the box's Enter event and raises the column's boxEnter event.
        /// </summary>
        public void box_Enter(Object sender, EventArgs e)
        {
            if (boxEnterEvent != null)
            {
                boxEnterEvent(this, e, DateTimeEvents.boxEnter);
            }
        }

        /// <summary>
        /// GotFocus and LostFocus from the box are forwarded separately from Enter and Leave, so a
        /// subscriber may receive both the Enter/Leave and the focus notifications for one change
        /// of focus.
        /// </summary>
        public void box_GotFocus(Object sender, EventArgs e)
        {
            if (GotFocusEvent != null)
            {
                GotFocusEvent(this, e, DateTimeEvents.GotFocus);
            }
        }

        public void box_Leave(Object sender, EventArgs e)
        {
            if (LeaveEvent != null)
            {
                LeaveEvent(this, e, DateTimeEvents.Leave);
            }
        }

        /// <summary>
        /// Raises LostFocus with the column as sender and the box's EventArgs untouched.
        /// </summary>
        public void box_LostFocus(Object sender, EventArgs e)
        {
            if (LostFocusEvent != null)
            {
                LostFocusEvent(this, e, DateTimeEvents.LostFocus);
            }
        }

        public void box_MouseEnter(Object sender, EventArgs e)
        {
            if (MouseEnterEvent != null)
            {
                MouseEnterEvent(this, e, DateTimeEvents.MouseEnter);
            }
        }

        public void box_MouseHover(Object sender, EventArgs e)
        {
            if (MouseHoverEvent != null)
            {
                MouseHoverEvent(this, e, DateTimeEvents.MouseHover);
            }
        }

        public void box_MouseLeave(Object sender, EventArgs e)
        {
            if (MouseLeaveEvent != null)
            {
                MouseLeaveEvent(this, e, DateTimeEvents.MouseLeave);
            }
        }

        /// <summary>
        /// Passes the box's MouseEventArgs through, so coordinates are those the box reported, not
        /// converted to grid or column coordinates.
        /// </summary>
        public void box_MouseMove(Object sender, MouseEventArgs e)
        {
            if (MouseMoveEvent != null)
            {
                MouseMoveEvent(this, e, DateTimeEvents.MouseMove);
            }
        }

        public void box_MouseDown(Object sender, MouseEventArgs e)
        {
            if (MouseDownEvent != null)
            {
                MouseDownEvent(this, e, DateTimeEvents.MouseDown);
            }
        }

        public void box_MouseUp(Object sender, MouseEventArgs e)
        {
            if (MouseUpEvent != null)
            {
                MouseUpEvent(this, e, DateTimeEvents.MouseUp);
            }
        }

        /// <summary>
        /// Forwards the box's MouseWheel event, which the box setter attaches like the others; the
        /// wheel delta stays in the passed MouseEventArgs.
        /// </summary>
        public void box_MouseWheel(Object sender, MouseEventArgs e)
        {
            if (MouseWheelEvent != null)
            {
                MouseWheelEvent(this, e, DateTimeEvents.MouseWheel);
            }
        }

        /// <summary>
        /// Attached to the box's TextChanged event, not to a value-changed event; it raises the
        /// column's TextChanged tagged DateTimeEvents.TextChanged.
        /// </summary>
        public void box_ValueChanged(Object sender, EventArgs e)
        {
            if (TextChangedEvent != null)
            {
                TextChangedEvent(this, e, DateTimeEvents.TextChanged);
            }
        }

        /// <summary>
        /// Forwards invalidation of the box with the invalidated region kept in the passed
        /// InvalidateEventArgs.
        /// </summary>
        public void box_Invalidated(Object sender, InvalidateEventArgs e)
        {
            if (InvalidatedEvent != null)
            {
                InvalidatedEvent(this, e, DateTimeEvents.Invalidated);
            }
        }

        /// <summary>
        /// Subscribers run before this method returns to the box, so flags they set on the shared
        /// KeyEventArgs are already set when the box continues handling the key.
        /// </summary>
        public void box_KeyDown(Object sender, KeyEventArgs e)
        {
            if (KeyDownEvent != null)
            {
                KeyDownEvent(this, e, DateTimeEvents.KeyDown);
            }
        }

        /// <summary>
        /// Forwards each character press; a subscriber setting e.Handled acts on the box's own
        /// KeyPressEventArgs.
        /// </summary>
        public void box_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (KeyPressEvent != null)
            {
                KeyPressEvent(this, e, DateTimeEvents.KeyPress);
            }
        }

        public void box_KeyUp(Object sender, KeyEventArgs e)
        {
            if (KeyUpEvent != null)
            {
                KeyUpEvent(this, e, DateTimeEvents.KeyUp);
            }
        }

        /// <summary>
        /// Forwards the box's Layout event with its LayoutEventArgs, which name the affected
        /// control and property.
        /// </summary>
        public void box_Layout(Object sender, LayoutEventArgs e)
        {
            if (LayoutEvent != null)
            {
                LayoutEvent(this, e, DateTimeEvents.Layout);
            }
        }

        /// <summary>
        /// SizeChanged and Move (below) report changes to the box's bounds, passed through as plain
        /// EventArgs.
        /// </summary>
        public void box_SizeChanged(Object sender, EventArgs e)
        {
            if (SizeChangedEvent != null)
            {
                SizeChangedEvent(this, e, DateTimeEvents.SizeChanged);
            }
        }

        public void box_Move(Object sender, EventArgs e)
        {
            if (MoveEvent != null)
            {
                MoveEvent(this, e, DateTimeEvents.Move);
            }
        }

        public void box_RightToLeftChanged(Object sender, EventArgs e)
        {
            if (RightToLeftChangedEvent != null)
            {
                RightToLeftChangedEvent(this, e, DateTimeEvents.RightToLeftChanged);
            }
        }

        /// <summary>
        /// Validated from the box arrives here after its validation has gone through without
        /// cancellation and is forwarded as the column's Validated event.
        /// </summary>
        public void box_Validated(Object sender, EventArgs e)
        {
            if (ValidatedEvent != null)
            {
                ValidatedEvent(this, e, DateTimeEvents.Validated);
            }
        }

        /// <summary>
        /// Forwarding the same CancelEventArgs instance is what lets the column's Validating
        /// subscribers veto the box's validation by setting e.Cancel.
        /// </summary>
        public void box_Validating(Object sender, CancelEventArgs e)
        {
            if (ValidatingEvent != null)
            {
                ValidatingEvent(this, e, DateTimeEvents.Validating);
            }
        }

        /// <summary>
        /// Forwards changes of the box's Visible property; the new state is read from the box,
        /// since EventArgs carries none.
        /// </summary>
        public void box_VisibleChanged(Object sender, EventArgs e)
        {
            if (VisibleChangedEvent != null)
            {
                VisibleChangedEvent(this, e, DateTimeEvents.VisibleChanged);
            }
        }

        /// <summary>
        /// The base constructor receives a new DataGridViewDateTimeCell as the column's cell
        /// template, so cells the grid creates for this column start from that type.
        /// </summary>
        public DataGridViewDateTimeColumn()
            : base(new DataGridViewDateTimeCell())
        {
            // Assigning through the box property, not the _box field, runs the setter so the new
            // box is wired to the forwarding methods from the start.
            box = new DateTimeBox();
            // MMDDYYYY is the display format a new column reports until DateTimeDisplayFormat is
            // set.
            _Stencil = DateTimeStencils.MMDDYYYY;
        }

        /// <summary>
        /// Restricts the template to the date-time cell type so cells cloned from it match this
        /// column.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // The test asks whether a DataGridViewDateTimeCell could be assigned to the
                // value's runtime type. Example: value = new DataGridViewDateTimeCell() gives the
                // same type, IsAssignableFrom returns true and nothing is thrown; a cell type
                // DataGridViewDateTimeCell can't be assigned to throws. A null value skips the
                // check.
                if (!((value == null) || value.GetType().IsAssignableFrom(typeof(DataGridViewDateTimeCell))))
                {
                    throw new InvalidCastException("Must be a DataGridViewDateTimeCell");
                }
                // Only values that passed the check, or null, reach the base setter.
                base.CellTemplate = value;
            }
        }
        /// <summary>
        /// Backing field for DateTimeDisplayFormat, set to MMDDYYYY by the constructor.
        /// </summary>
        private DateTimeStencils _Stencil;

        /// <summary>
        /// The setter only stores the value; nothing in this class passes it to box or to the
        /// cells.
        /// </summary>
        public DateTimeStencils DateTimeDisplayFormat
        {
            get
            {
                return _Stencil;
            }
            set
            {
                _Stencil = value;
            }
        }

        /// <summary>
        /// Custom accessors store the Click subscribers in ClickEvent, which box_Click reads when
        /// the box is clicked.
        /// </summary>
        public event ClickEventHandler Click
        {
            // Like the box setter, each accessor locks the column instance, so subscription
            // changes and box swaps are serialized with one another.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                // Delegate.Combine appends to the invocation list; with ClickEvent null it returns
                // value as is. Example: subscribe A then B and the list becomes A, B, invoked in
                // that order.
                ClickEvent = (ClickEventHandler)Delegate.Combine(ClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                // Delegate.Remove drops the last matching entry; removing an unregistered handler
                // leaves the list unchanged, and removing the only one yields null, so box_Click
                // then stops invoking.
                ClickEvent = (ClickEventHandler)Delegate.Remove(ClickEvent, value);
            }
        }

        public event DoubleClickEventHandler DoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                DoubleClickEvent = (DoubleClickEventHandler)Delegate.Combine(DoubleClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                DoubleClickEvent = (DoubleClickEventHandler)Delegate.Remove(DoubleClickEvent, value);
            }
        }

        /// <summary>
        /// Subscribers here are raised from the box's Enter event via box_Enter, tagged
        /// DateTimeEvents.boxEnter.
        /// </summary>
        public event boxEnterEventHandler boxEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                boxEnterEvent = (boxEnterEventHandler)Delegate.Combine(boxEnterEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                boxEnterEvent = (boxEnterEventHandler)Delegate.Remove(boxEnterEvent, value);
            }
        }

        public event GotFocusEventHandler GotFocus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                GotFocusEvent = (GotFocusEventHandler)Delegate.Combine(GotFocusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                GotFocusEvent = (GotFocusEventHandler)Delegate.Remove(GotFocusEvent, value);
            }
        }

        public event LeaveEventHandler Leave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                LeaveEvent = (LeaveEventHandler)Delegate.Combine(LeaveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                LeaveEvent = (LeaveEventHandler)Delegate.Remove(LeaveEvent, value);
            }
        }

        public event LostFocusEventHandler LostFocus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                LostFocusEvent = (LostFocusEventHandler)Delegate.Combine(LostFocusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                LostFocusEvent = (LostFocusEventHandler)Delegate.Remove(LostFocusEvent, value);
            }
        }

        /// <summary>
        /// MouseDown subscribers receive the box's MouseEventArgs through box_MouseDown, with the
        /// column as sender.
        /// </summary>
        public event MouseDownEventHandler MouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                MouseDownEvent = (MouseDownEventHandler)Delegate.Combine(MouseDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                MouseDownEvent = (MouseDownEventHandler)Delegate.Remove(MouseDownEvent, value);
            }
        }

        public event MouseEnterEventHandler MouseEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                MouseEnterEvent = (MouseEnterEventHandler)Delegate.Combine(MouseEnterEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                MouseEnterEvent = (MouseEnterEventHandler)Delegate.Remove(MouseEnterEvent, value);
            }
        }

        public event MouseHoverEventHandler MouseHover
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                MouseHoverEvent = (MouseHoverEventHandler)Delegate.Combine(MouseHoverEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                MouseHoverEvent = (MouseHoverEventHandler)Delegate.Remove(MouseHoverEvent, value);
            }
        }

        public event MouseLeaveEventHandler MouseLeave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Combine(MouseLeaveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Remove(MouseLeaveEvent, value);
            }
        }

        public event MouseMoveEventHandler MouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                MouseMoveEvent = (MouseMoveEventHandler)Delegate.Combine(MouseMoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                MouseMoveEvent = (MouseMoveEventHandler)Delegate.Remove(MouseMoveEvent, value);
            }
        }

        public event MouseUpEventHandler MouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                MouseUpEvent = (MouseUpEventHandler)Delegate.Combine(MouseUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                MouseUpEvent = (MouseUpEventHandler)Delegate.Remove(MouseUpEvent, value);
            }
        }

        public event MouseWheelEventHandler MouseWheel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                MouseWheelEvent = (MouseWheelEventHandler)Delegate.Combine(MouseWheelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                MouseWheelEvent = (MouseWheelEventHandler)Delegate.Remove(MouseWheelEvent, value);
            }
        }

        /// <summary>
        /// Subscribers here receive notice when the box's text changes, raised through
        /// box_ValueChanged.
        /// </summary>
        public event TextChangedEventHandler TextChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                TextChangedEvent = (TextChangedEventHandler)Delegate.Combine(TextChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                TextChangedEvent = (TextChangedEventHandler)Delegate.Remove(TextChangedEvent, value);
            }
        }

        public event InvalidatedEventHandler Invalidated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                InvalidatedEvent = (InvalidatedEventHandler)Delegate.Combine(InvalidatedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                InvalidatedEvent = (InvalidatedEventHandler)Delegate.Remove(InvalidatedEvent, value);
            }
        }

        /// <summary>
        /// Subscribers added here see each key before the box finishes with it, since box_KeyDown
        /// invokes them while the box's KeyDown is still being raised.
        /// </summary>
        public event KeyDownEventHandler KeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Combine(KeyDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Remove(KeyDownEvent, value);
            }
        }

        public event KeyPressEventHandler KeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Combine(KeyPressEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Remove(KeyPressEvent, value);
            }
        }

        public event KeyUpEventHandler KeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Combine(KeyUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Remove(KeyUpEvent, value);
            }
        }

        public event LayoutEventHandler Layout
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                LayoutEvent = (LayoutEventHandler)Delegate.Combine(LayoutEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                LayoutEvent = (LayoutEventHandler)Delegate.Remove(LayoutEvent, value);
            }
        }

        public event SizeChangedEventHandler SizeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                SizeChangedEvent = (SizeChangedEventHandler)Delegate.Combine(SizeChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                SizeChangedEvent = (SizeChangedEventHandler)Delegate.Remove(SizeChangedEvent, value);
            }
        }

        public event MoveEventHandler Move
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                MoveEvent = (MoveEventHandler)Delegate.Combine(MoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                MoveEvent = (MoveEventHandler)Delegate.Remove(MoveEvent, value);
            }
        }

        public event RightToLeftChangedEventHandler RightToLeftChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Combine(RightToLeftChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Remove(RightToLeftChangedEvent, value);
            }
        }

        /// <summary>
        /// Validated subscribers run after the box's validation has completed, through
        /// box_Validated.
        /// </summary>
        public event ValidatedEventHandler Validated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                ValidatedEvent = (ValidatedEventHandler)Delegate.Combine(ValidatedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                ValidatedEvent = (ValidatedEventHandler)Delegate.Remove(ValidatedEvent, value);
            }
        }

        /// <summary>
        /// Validating subscribers can cancel the box's validation by setting Cancel on the
        /// CancelEventArgs they receive.
        /// </summary>
        public event ValidatingEventHandler Validating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                ValidatingEvent = (ValidatingEventHandler)Delegate.Combine(ValidatingEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                ValidatingEvent = (ValidatingEventHandler)Delegate.Remove(ValidatingEvent, value);
            }
        }

        /// <summary>
        /// VisibleChanged subscribers are raised through box_VisibleChanged with the column as
        /// sender.
        /// </summary>
        public event VisibleChangedEventHandler VisibleChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            add
            {
                // Same Combine pattern as the other events: the first subscriber turns the null
                // VisibleChangedEvent field into a one-entry list.
                VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Combine(VisibleChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            remove
            {
                // Removing the last VisibleChanged subscriber sets the field back to null, which
                // box_VisibleChanged treats as nobody listening.
                VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Remove(VisibleChangedEvent, value);
            }
        }
    }

}
