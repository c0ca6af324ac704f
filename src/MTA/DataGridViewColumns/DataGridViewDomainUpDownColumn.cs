/*
 * Defines a grid column whose cells are DataGridViewDomainUpDownCell and which owns a DomainUpDown
 * control whose events it republishes as its own. Setting box detaches the forwarding methods from
 * the previous control and attaches them to the new one, so at most one control feeds the column
 * at a time. When the control raises an event, the matching box_ method passes it to the column's
 * public event of that kind, if any handler is subscribed. The custom add and remove accessors
 * build the delegate fields behind those events under the same instance lock that the box setter
 * takes.
 */
#pragma warning disable 1591

namespace MTA.DataGridViewColumns
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// The column's cell template is set in the constructor, and the CellTemplate override limits
    /// which templates can replace it. Subscribers to its 25 events receive the column as sender,
    /// not the DomainUpDown, so a handler that needs the control must reach it through box.
    /// </summary>
    public class DataGridViewDomainUpDownColumn : DataGridViewColumn
    {
        // Fields
        [AccessedThroughProperty("box")]
        private DomainUpDown _box;
        /// <summary>
        /// Holds whatever object was last given to DataSource; it is null until the property is
        /// set, and the column returns it as stored.
        /// </summary>
        private object _DataSource;
        /// <summary>
        /// Backs DisplayMember. The constructor sets it to an empty string, so the getter gives
        /// empty rather than null until a caller assigns something else.
        /// </summary>
        private string DisplayMem;
        /// <summary>
        /// Holds the invocation list for Click and is null whenever no handler is attached, which
        /// is why the forwarder tests it before calling. Each field below follows the same pattern,
        /// with one field per public event.
        /// </summary>
        private ClickEventHandler ClickEvent;
        private DoubleClickEventHandler DoubleClickEvent;
        /// <summary>
        /// Backs the boxEnter event. It is fed by the control's Enter event through box_Enter, so
        /// the column exposes no event named Enter.
        /// </summary>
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
        /// <summary>
        /// Backs TextChanged. It is fed by the control's TextChanged through box_ValueChanged, the
        /// only forwarder whose name differs from the control event it listens to.
        /// </summary>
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
        /// <summary>
        /// Backs Validating. Its handlers get the very CancelEventArgs instance the control raised,
        /// so a Cancel set there is seen by the control as if the handler were attached to it
        /// directly.
        /// </summary>
        private ValidatingEventHandler ValidatingEvent;
        private VisibleChangedEventHandler VisibleChangedEvent;

        // Methods
        public void box_Click(object sender, EventArgs e)
        {
            // The field is copied to a local before the null test, so a handler removed on another
            // thread between the test and the call cannot turn the call into a null invoke. Every
            // forwarder below opens with the same step.
            ClickEventHandler handler = ClickEvent;
            if (handler != null)
            {
                // Passes this, the column, as sender in place of the control. The third argument
                // is always the All tag, whichever event fired.
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's DoubleClick and hands the original EventArgs to DoubleClick
        /// subscribers. With no subscriber the event is dropped.
        /// </summary>
        public void box_DoubleClick(object sender, EventArgs e)
        {
            DoubleClickEventHandler handler = DoubleClickEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's Enter event but raises boxEnter.
        /// </summary>
        public void box_Enter(object sender, EventArgs e)
        {
            boxEnterEventHandler handler = boxEnterEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's GotFocus, which the box setter subscribes alongside Enter, so
        /// both focus notifications reach the column's subscribers separately.
        /// </summary>
        public void box_GotFocus(object sender, EventArgs e)
        {
            GotFocusEventHandler handler = GotFocusEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's Leave and raises the column's Leave.
        /// </summary>
        public void box_Leave(object sender, EventArgs e)
        {
            LeaveEventHandler handler = LeaveEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's LostFocus and raises the column's LostFocus.
        /// </summary>
        public void box_LostFocus(object sender, EventArgs e)
        {
            LostFocusEventHandler handler = LostFocusEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// MouseEnter, MouseHover and MouseLeave carry plain EventArgs, so no cursor position is
        /// passed on. The MouseEventArgs forwarders further down pass the control's own client
        /// coordinates, which are relative to the control, not to the grid.
        /// </summary>
        public void box_MouseEnter(object sender, EventArgs e)
        {
            MouseEnterEventHandler handler = MouseEnterEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's MouseHover and raises the column's MouseHover.
        /// </summary>
        public void box_MouseHover(object sender, EventArgs e)
        {
            MouseHoverEventHandler handler = MouseHoverEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's MouseLeave and raises the column's MouseLeave.
        /// </summary>
        public void box_MouseLeave(object sender, EventArgs e)
        {
            MouseLeaveEventHandler handler = MouseLeaveEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Forwards every mouse move over the control, with its position and button state
        /// unchanged.
        /// </summary>
        public void box_MouseMove(object sender, MouseEventArgs e)
        {
            MouseMoveEventHandler handler = MouseMoveEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Forwards the control's MouseDown args, including which button was pressed and the click
        /// count.
        /// </summary>
        public void box_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDownEventHandler handler = MouseDownEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Forwards the control's MouseUp args without change.
        /// </summary>
        public void box_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEventHandler handler = MouseUpEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// The Delta in the forwarded args is the control's own wheel delta. The column adds no
        /// handling of its own before or after the subscribers run.
        /// </summary>
        public void box_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseWheelEventHandler handler = MouseWheelEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Subscribed to the control's TextChanged, not to a value-change event, and raises the
        /// column's TextChanged.
        /// </summary>
        public void box_ValueChanged(object sender, EventArgs e)
        {
            TextChangedEventHandler handler = TextChangedEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Passes the control's InvalidateEventArgs, whose rectangle is in the control's
        /// coordinates.
        /// </summary>
        public void box_Invalidated(object sender, InvalidateEventArgs e)
        {
            InvalidatedEventHandler handler = InvalidatedEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Subscribers get the same KeyEventArgs object, so setting Handled or SuppressKeyPress
        /// there acts on the control as if it were handled on the control itself.
        /// </summary>
        public void box_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDownEventHandler handler = KeyDownEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// A Handled flag set by a subscriber is seen by the control, because e is passed on
        /// directly.
        /// </summary>
        public void box_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventHandler handler = KeyPressEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's KeyUp and raises the column's KeyUp with the same args.
        /// </summary>
        public void box_KeyUp(object sender, KeyEventArgs e)
        {
            KeyUpEventHandler handler = KeyUpEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Forwards the control's LayoutEventArgs, which name the affected control and property.
        /// </summary>
        public void box_Layout(object sender, LayoutEventArgs e)
        {
            LayoutEventHandler handler = LayoutEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's SizeChanged, so it reports changes to the control's size, not to
        /// the column's width.
        /// </summary>
        public void box_SizeChanged(object sender, EventArgs e)
        {
            SizeChangedEventHandler handler = SizeChangedEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's Move, so it reports moves of the control, not of the column.
        /// </summary>
        public void box_Move(object sender, EventArgs e)
        {
            MoveEventHandler handler = MoveEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's RightToLeftChanged and raises the column's RightToLeftChanged.
        /// </summary>
        public void box_RightToLeftChanged(object sender, EventArgs e)
        {
            RightToLeftChangedEventHandler handler = RightToLeftChangedEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs after the control has passed validation and raises the column's Validated.
        /// </summary>
        public void box_Validated(object sender, EventArgs e)
        {
            ValidatedEventHandler handler = ValidatedEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Forwards the control's Validating. See the note on the backing field about Cancel.
        /// </summary>
        public void box_Validating(object sender, CancelEventArgs e)
        {
            ValidatingEventHandler handler = ValidatingEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Runs for the control's VisibleChanged and raises the column's VisibleChanged.
        /// </summary>
        public void box_VisibleChanged(object sender, EventArgs e)
        {
            VisibleChangedEventHandler handler = VisibleChangedEvent;
            if (handler != null)
            {
                handler(this, e, DomainUpDownEvents.All);
            }
        }

        /// <summary>
        /// Hands a new DataGridViewDomainUpDownCell to the base constructor as the column's cell
        /// template, then creates the control.
        /// </summary>
        public DataGridViewDomainUpDownColumn() : base(new DataGridViewDomainUpDownCell())
        {
            // Assigns through the box property rather than _box so that the setter attaches all 25
            // forwarders. Because _box is still null at this point, the detach branch is skipped.
            this.box = new DomainUpDown();
            // The field is already null by default; this assignment only states the starting
            // value.
            this._DataSource = null;
            this.DisplayMem = "";
        }


        // Properties
        public virtual DomainUpDown box
        {
            // Returns the control that is currently wired to the column, or null after box has
            // been set to null. DebuggerNonUserCode lets the debugger step over these accessors
            // under Just My Code.
            [DebuggerNonUserCode]
            get
            {
                return this._box;
            }
            // Synchronized locks on the column instance, the same lock the event accessors take,
            // so swapping the control cannot interleave with adding or removing a subscriber.
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // Fresh delegates are built on each call. Removing them still works because two
                // delegates compare equal when they share target and method, so these match the
                // ones attached by an earlier set.
                EventHandler handler = new EventHandler(this.box_VisibleChanged);
                CancelEventHandler handler2 = new CancelEventHandler(this.box_Validating);
                EventHandler handler3 = new EventHandler(this.box_Validated);
                EventHandler handler4 = new EventHandler(this.box_RightToLeftChanged);
                EventHandler handler5 = new EventHandler(this.box_Move);
                EventHandler handler6 = new EventHandler(this.box_SizeChanged);
                // Fully qualified because the nested LayoutEventHandler of this class would
                // otherwise be chosen, and it has a different signature. The KeyPress handler two
                // lines down is qualified for the same reason.
                System.Windows.Forms.LayoutEventHandler handler7 = new System.Windows.Forms.LayoutEventHandler(this.box_Layout);
                KeyEventHandler handler8 = new KeyEventHandler(this.box_KeyUp);
                System.Windows.Forms.KeyPressEventHandler handler9 = new System.Windows.Forms.KeyPressEventHandler(this.box_KeyPress);
                KeyEventHandler handler10 = new KeyEventHandler(this.box_KeyDown);
                InvalidateEventHandler handler11 = new InvalidateEventHandler(this.box_Invalidated);
                EventHandler handler12 = new EventHandler(this.box_ValueChanged);
                MouseEventHandler handler13 = new MouseEventHandler(this.box_MouseWheel);
                MouseEventHandler handler14 = new MouseEventHandler(this.box_MouseUp);
                MouseEventHandler handler15 = new MouseEventHandler(this.box_MouseDown);
                MouseEventHandler handler16 = new MouseEventHandler(this.box_MouseMove);
                EventHandler handler17 = new EventHandler(this.box_MouseLeave);
                EventHandler handler18 = new EventHandler(this.box_MouseHover);
                EventHandler handler19 = new EventHandler(this.box_MouseEnter);
                EventHandler handler20 = new EventHandler(this.box_LostFocus);
                EventHandler handler21 = new EventHandler(this.box_Leave);
                EventHandler handler22 = new EventHandler(this.box_GotFocus);
                EventHandler handler23 = new EventHandler(this.box_Enter);
                EventHandler handler24 = new EventHandler(this.box_DoubleClick);
                EventHandler handler25 = new EventHandler(this.box_Click);
                // Detaches from the outgoing control before replacing it. Without this, the old
                // control would keep raising the column's events after being replaced.
                if (this._box != null)
                {
                    this._box.VisibleChanged -= handler;
                    this._box.Validating -= handler2;
                    this._box.Validated -= handler3;
                    this._box.RightToLeftChanged -= handler4;
                    this._box.Move -= handler5;
                    this._box.SizeChanged -= handler6;
                    this._box.Layout -= handler7;
                    this._box.KeyUp -= handler8;
                    this._box.KeyPress -= handler9;
                    this._box.KeyDown -= handler10;
                    this._box.Invalidated -= handler11;
                    this._box.TextChanged -= handler12;
                    this._box.MouseWheel -= handler13;
                    this._box.MouseUp -= handler14;
                    this._box.MouseDown -= handler15;
                    this._box.MouseMove -= handler16;
                    this._box.MouseLeave -= handler17;
                    this._box.MouseHover -= handler18;
                    this._box.MouseEnter -= handler19;
                    this._box.LostFocus -= handler20;
                    this._box.Leave -= handler21;
                    this._box.GotFocus -= handler22;
                    this._box.Enter -= handler23;
                    this._box.DoubleClick -= handler24;
                    this._box.Click -= handler25;
                }
                // If the same control is assigned again, it is detached above and reattached
                // below, so it ends up with one subscription per event, not two.
                this._box = value;
                // A null value leaves the column with no control and no subscriptions.
                if (this._box != null)
                {
                    // Each event removed above is added again here, and the two lists must stay in
                    // step. An event present in only one list would either stack duplicate
                    // subscriptions on each set or never be detached.
                    this._box.VisibleChanged += handler;
                    this._box.Validating += handler2;
                    this._box.Validated += handler3;
                    this._box.RightToLeftChanged += handler4;
                    this._box.Move += handler5;
                    this._box.SizeChanged += handler6;
                    this._box.Layout += handler7;
                    this._box.KeyUp += handler8;
                    this._box.KeyPress += handler9;
                    this._box.KeyDown += handler10;
                    this._box.Invalidated += handler11;
                    this._box.TextChanged += handler12;
                    this._box.MouseWheel += handler13;
                    this._box.MouseUp += handler14;
                    this._box.MouseDown += handler15;
                    this._box.MouseMove += handler16;
                    this._box.MouseLeave += handler17;
                    this._box.MouseHover += handler18;
                    this._box.MouseEnter += handler19;
                    this._box.LostFocus += handler20;
                    this._box.Leave += handler21;
                    this._box.GotFocus += handler22;
                    this._box.Enter += handler23;
                    this._box.DoubleClick += handler24;
                    this._box.Click += handler25;
                }
            }
        }

        /// <summary>
        /// Stored and returned without any binding or checking by the column itself.
        /// </summary>
        public object DataSource
        {
            get
            {
                return this._DataSource;
            }
            set
            {
                // For a boxed value type, GetObjectValue returns a boxed copy. Any other object is
                // kept as the same reference.
                this._DataSource = RuntimeHelpers.GetObjectValue(value);
            }
        }

        /// <summary>
        /// Plain get and set of DisplayMem with no check, so null can be stored after construction.
        /// </summary>
        public string DisplayMember
        {
            get
            {
                return this.DisplayMem;
            }
            set
            {
                this.DisplayMem = value;
            }
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                // Reading returns the base template, which is the cell the constructor supplied
                // until a setter call replaces it.
                return base.CellTemplate;
            }
            set
            {
                // A null value skips the check and reaches the base setter. Any other value must
                // have a runtime type to which a DataGridViewDomainUpDownCell can be assigned. For
                // example, a DataGridViewDomainUpDownCell instance passes, while a cell of an
                // unrelated type throws before the base setter runs, so the old template stays in
                // place.
                if (((value != null) && !value.GetType().IsAssignableFrom(typeof(DataGridViewDomainUpDownCell))))
                {
                    throw new InvalidCastException("Must be a DataGridViewDomainUpDownCell");
                }
                base.CellTemplate = value;
            }
        }


        // Events
        public event ClickEventHandler Click
        {
            // Synchronized makes add and remove lock the column instance, so two threads
            // subscribing at once cannot lose a handler between reading and writing the field.
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                // With a null field, Delegate.Combine returns just value. Adding the same handler
                // twice puts it in the list twice, and it then runs twice per event.
                ClickEvent = (ClickEventHandler)Delegate.Combine(ClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                // Delegate.Remove drops the last matching occurrence, leaves the list unchanged if
                // there is no match, and yields null once the list is empty, which the forwarder's
                // null test relies on.
                ClickEvent = (ClickEventHandler)Delegate.Remove(ClickEvent, value);
            }
        }

        public event DoubleClickEventHandler DoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                DoubleClickEvent = (DoubleClickEventHandler)Delegate.Combine(DoubleClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                DoubleClickEvent = (DoubleClickEventHandler)Delegate.Remove(DoubleClickEvent, value);
            }
        }

        /// <summary>
        /// The only event whose name differs from the control event feeding it. Code written
        /// against DomainUpDown's Enter has to subscribe here instead.
        /// </summary>
        public event boxEnterEventHandler boxEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                boxEnterEvent = (boxEnterEventHandler)Delegate.Combine(boxEnterEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                boxEnterEvent = (boxEnterEventHandler)Delegate.Remove(boxEnterEvent, value);
            }
        }

        public event GotFocusEventHandler GotFocus
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                GotFocusEvent = (GotFocusEventHandler)Delegate.Combine(GotFocusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                GotFocusEvent = (GotFocusEventHandler)Delegate.Remove(GotFocusEvent, value);
            }
        }

        public event LeaveEventHandler Leave
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                LeaveEvent = (LeaveEventHandler)Delegate.Combine(LeaveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                LeaveEvent = (LeaveEventHandler)Delegate.Remove(LeaveEvent, value);
            }
        }

        public event LostFocusEventHandler LostFocus
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                LostFocusEvent = (LostFocusEventHandler)Delegate.Combine(LostFocusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                LostFocusEvent = (LostFocusEventHandler)Delegate.Remove(LostFocusEvent, value);
            }
        }

        public event MouseDownEventHandler MouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                MouseDownEvent = (MouseDownEventHandler)Delegate.Combine(MouseDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                MouseDownEvent = (MouseDownEventHandler)Delegate.Remove(MouseDownEvent, value);
            }
        }

        public event MouseEnterEventHandler MouseEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                MouseEnterEvent = (MouseEnterEventHandler)Delegate.Combine(MouseEnterEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                MouseEnterEvent = (MouseEnterEventHandler)Delegate.Remove(MouseEnterEvent, value);
            }
        }

        public event MouseHoverEventHandler MouseHover
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                MouseHoverEvent = (MouseHoverEventHandler)Delegate.Combine(MouseHoverEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                MouseHoverEvent = (MouseHoverEventHandler)Delegate.Remove(MouseHoverEvent, value);
            }
        }

        public event MouseLeaveEventHandler MouseLeave
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Combine(MouseLeaveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Remove(MouseLeaveEvent, value);
            }
        }

        public event MouseMoveEventHandler MouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                MouseMoveEvent = (MouseMoveEventHandler)Delegate.Combine(MouseMoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                MouseMoveEvent = (MouseMoveEventHandler)Delegate.Remove(MouseMoveEvent, value);
            }
        }

        public event MouseUpEventHandler MouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                MouseUpEvent = (MouseUpEventHandler)Delegate.Combine(MouseUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                MouseUpEvent = (MouseUpEventHandler)Delegate.Remove(MouseUpEvent, value);
            }
        }

        public event MouseWheelEventHandler MouseWheel
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                MouseWheelEvent = (MouseWheelEventHandler)Delegate.Combine(MouseWheelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                MouseWheelEvent = (MouseWheelEventHandler)Delegate.Remove(MouseWheelEvent, value);
            }
        }

        /// <summary>
        /// Raised whenever the control's text changes, including changes made by the up and down
        /// buttons, because those go through the control's TextChanged.
        /// </summary>
        public event TextChangedEventHandler TextChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                TextChangedEvent = (TextChangedEventHandler)Delegate.Combine(TextChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                TextChangedEvent = (TextChangedEventHandler)Delegate.Remove(TextChangedEvent, value);
            }
        }

        public event InvalidatedEventHandler Invalidated
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                InvalidatedEvent = (InvalidatedEventHandler)Delegate.Combine(InvalidatedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                InvalidatedEvent = (InvalidatedEventHandler)Delegate.Remove(InvalidatedEvent, value);
            }
        }

        public event KeyDownEventHandler KeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Combine(KeyDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Remove(KeyDownEvent, value);
            }
        }

        public event KeyPressEventHandler KeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Combine(KeyPressEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Remove(KeyPressEvent, value);
            }
        }

        public event KeyUpEventHandler KeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Combine(KeyUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Remove(KeyUpEvent, value);
            }
        }

        public event LayoutEventHandler Layout
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                LayoutEvent = (LayoutEventHandler)Delegate.Combine(LayoutEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                LayoutEvent = (LayoutEventHandler)Delegate.Remove(LayoutEvent, value);
            }
        }

        public event SizeChangedEventHandler SizeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                SizeChangedEvent = (SizeChangedEventHandler)Delegate.Combine(SizeChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                SizeChangedEvent = (SizeChangedEventHandler)Delegate.Remove(SizeChangedEvent, value);
            }
        }

        public event MoveEventHandler Move
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                MoveEvent = (MoveEventHandler)Delegate.Combine(MoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                MoveEvent = (MoveEventHandler)Delegate.Remove(MoveEvent, value);
            }
        }

        public event RightToLeftChangedEventHandler RightToLeftChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Combine(RightToLeftChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Remove(RightToLeftChangedEvent, value);
            }
        }

        public event ValidatedEventHandler Validated
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                ValidatedEvent = (ValidatedEventHandler)Delegate.Combine(ValidatedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                ValidatedEvent = (ValidatedEventHandler)Delegate.Remove(ValidatedEvent, value);
            }
        }

        /// <summary>
        /// Handlers run while the control itself is validating, before its Validated fires and, in
        /// turn, before the column's Validated.
        /// </summary>
        public event ValidatingEventHandler Validating
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                ValidatingEvent = (ValidatingEventHandler)Delegate.Combine(ValidatingEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                ValidatingEvent = (ValidatingEventHandler)Delegate.Remove(ValidatingEvent, value);
            }
        }

        /// <summary>
        /// Every event follows the same locked Combine and Remove pattern. Adding a new event needs
        /// a delegate type, a backing field, a forwarder, an accessor pair and a line in both lists
        /// of the box setter.
        /// </summary>
        public event VisibleChangedEventHandler VisibleChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            add
            {
                VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Combine(VisibleChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            remove
            {
                VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Remove(VisibleChangedEvent, value);
            }
        }

        // Nested Types
        public delegate void ClickEventHandler(object sender, EventArgs e, DomainUpDownEvents Click);

        /// <summary>
        /// Every delegate here adds a DomainUpDownEvents argument after the usual sender and args.
        /// Handlers reached through the forwarders always see All there, so they cannot tell events
        /// apart by it.
        /// </summary>
        public delegate void DoubleClickEventHandler(object sender, EventArgs e, DomainUpDownEvents DoubleClick);

        public delegate void GotFocusEventHandler(object sender, EventArgs e, DomainUpDownEvents GotFocus);

        /// <summary>
        /// Takes InvalidateEventArgs to match the control's Invalidated signature, rather than
        /// plain EventArgs.
        /// </summary>
        public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, DomainUpDownEvents Invalidated);

        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, DomainUpDownEvents KeyDown);

        /// <summary>
        /// Its args type is the WinForms KeyPressEventArgs, so KeyChar and Handled pass through
        /// unchanged.
        /// </summary>
        public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, DomainUpDownEvents KeyPress);

        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, DomainUpDownEvents KeyUp);

        /// <summary>
        /// This nested type, not the WinForms one, is what the Layout event of this class exposes.
        /// </summary>
        public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, DomainUpDownEvents Layout);

        public delegate void LeaveEventHandler(object sender, EventArgs e, DomainUpDownEvents Leave);

        public delegate void LostFocusEventHandler(object sender, EventArgs e, DomainUpDownEvents LostFocus);

        public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, DomainUpDownEvents MouseDown);

        public delegate void MouseEnterEventHandler(object sender, EventArgs e, DomainUpDownEvents MouseEnter);

        public delegate void MouseHoverEventHandler(object sender, EventArgs e, DomainUpDownEvents MouseHover);

        public delegate void MouseLeaveEventHandler(object sender, EventArgs e, DomainUpDownEvents MouseLeave);

        public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, DomainUpDownEvents MouseMove);

        public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, DomainUpDownEvents MouseUp);

        public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, DomainUpDownEvents MouseWheel);

        public delegate void MoveEventHandler(object sender, EventArgs e, DomainUpDownEvents Move);

        public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, DomainUpDownEvents RightToLeftChanged);

        public delegate void SizeChangedEventHandler(object sender, EventArgs e, DomainUpDownEvents SizeChanged);

        public delegate void TextChangedEventHandler(object sender, EventArgs e, DomainUpDownEvents TextChanged);

        public delegate void ValidatedEventHandler(object sender, EventArgs e, DomainUpDownEvents Validated);

        /// <summary>
        /// Takes CancelEventArgs so that subscribers can cancel the control's validation.
        /// </summary>
        public delegate void ValidatingEventHandler(object sender, CancelEventArgs e, DomainUpDownEvents Validating);

        public delegate void VisibleChangedEventHandler(object sender, EventArgs e, DomainUpDownEvents VisibleChanged);

        /// <summary>
        /// The delegate behind boxEnter. Its signature matches the Enter-style handlers above, with
        /// plain EventArgs.
        /// </summary>
        public delegate void boxEnterEventHandler(object sender, EventArgs e, DomainUpDownEvents boxEnter);
    }
}
