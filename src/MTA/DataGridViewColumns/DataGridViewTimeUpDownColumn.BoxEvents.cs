/*
 * Republishes the events of the column's TimeUpDownBox as events of the column itself, so code
 * holding the column can react to what happens in its editing box. Each event has its own delegate
 * type that adds a DateTimeEvents argument, a private backing field, and explicit add and remove
 * accessors that combine or remove delegates on that field. The box property setter detaches the
 * forwarding handlers from the previous box and attaches them to the new one, so replacing the box
 * moves every forwarding subscription with it. Each box_ handler copies its backing field, checks
 * it for null and invokes it with the column as sender, the box's original arguments and
 * DateTimeEvents.None.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DtBase.Convert;

namespace MTA.DataGridViewColumns
{
    public partial class DataGridViewTimeUpDownColumn : DataGridViewColumn
    {

        /// <summary>
        /// This signature is shared by every column event here: the column as sender, the box's
        /// event arguments unchanged, and a DateTimeEvents value, which the handlers in this file
        /// always set to DateTimeEvents.None.
        /// </summary>
        public delegate void ClickEventHandler(object sender, EventArgs e, DateTimeEvents Click);

        /// <summary>
        /// Holds the combined subscriber list for Click; null means nobody is subscribed, and
        /// box_Click tests for that before invoking.
        /// </summary>
        private ClickEventHandler ClickEvent;

        /// <summary>
        /// Explicit accessors keep the backing delegate in a named field that box_Click can read
        /// directly; the event is raised only from that handler.
        /// </summary>
        public event ClickEventHandler Click
        {
            add
            {
                // Delegate.Combine returns value itself when ClickEvent is null, so the first
                // subscription needs no special case; adding the same handler twice makes it run
                // twice per click.
                ClickEvent = (ClickEventHandler)Delegate.Combine(ClickEvent, value);
            }
            remove
            {
                // Delegate.Remove drops the last matching occurrence and returns null once the
                // list is empty; removing a handler that was never added leaves the list
                // unchanged.
                ClickEvent = (ClickEventHandler)Delegate.Remove(ClickEvent, value);
            }
        }

        /// <summary>
        /// Follows the same field, add and remove pattern as Click and is raised from
        /// box_DoubleClick.
        /// </summary>
        public delegate void DoubleClickEventHandler(object sender, EventArgs e, DateTimeEvents DoubleClick);

        private DoubleClickEventHandler DoubleClickEvent;

        public event DoubleClickEventHandler DoubleClick
        {
            add
            {
                DoubleClickEvent = (DoubleClickEventHandler)Delegate.Combine(DoubleClickEvent, value);
            }
            remove
            {
                DoubleClickEvent = (DoubleClickEventHandler)Delegate.Remove(DoubleClickEvent, value);
            }
        }

        /// <summary>
        /// Published under the name boxEnter and raised from box_Enter, which listens to the box's
        /// Enter event.
        /// </summary>
        public delegate void boxEnterEventHandler(object sender, EventArgs e, DateTimeEvents boxEnter);

        private boxEnterEventHandler boxEnterEvent;

        public event boxEnterEventHandler boxEnter
        {
            add
            {
                boxEnterEvent = (boxEnterEventHandler)Delegate.Combine(boxEnterEvent, value);
            }
            remove
            {
                boxEnterEvent = (boxEnterEventHandler)Delegate.Remove(boxEnterEvent, value);
            }
        }

        /// <summary>
        /// Raised from box_GotFocus; the column forwards focus changes only, it does not track
        /// focus itself.
        /// </summary>
        public delegate void GotFocusEventHandler(object sender, EventArgs e, DateTimeEvents GotFocus);

        private GotFocusEventHandler GotFocusEvent;

        public event GotFocusEventHandler GotFocus
        {
            add
            {
                GotFocusEvent = (GotFocusEventHandler)Delegate.Combine(GotFocusEvent, value);
            }
            remove
            {
                GotFocusEvent = (GotFocusEventHandler)Delegate.Remove(GotFocusEvent, value);
            }
        }

        public delegate void LeaveEventHandler(object sender, EventArgs e, DateTimeEvents Leave);

        private LeaveEventHandler LeaveEvent;

        public event LeaveEventHandler Leave
        {
            add
            {
                LeaveEvent = (LeaveEventHandler)Delegate.Combine(LeaveEvent, value);
            }
            remove
            {
                LeaveEvent = (LeaveEventHandler)Delegate.Remove(LeaveEvent, value);
            }
        }

        public delegate void LostFocusEventHandler(object sender, EventArgs e, DateTimeEvents LostFocus);

        private LostFocusEventHandler LostFocusEvent;

        public event LostFocusEventHandler LostFocus
        {
            add
            {
                LostFocusEvent = (LostFocusEventHandler)Delegate.Combine(LostFocusEvent, value);
            }
            remove
            {
                LostFocusEvent = (LostFocusEventHandler)Delegate.Remove(LostFocusEvent, value);
            }
        }

        /// <summary>
        /// Mouse events that carry buttons and position (down, move, up, wheel) use MouseEventArgs,
        /// so subscribers get the box's own coordinates; enter, hover and leave carry only
        /// EventArgs.
        /// </summary>
        public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, DateTimeEvents MouseDown);

        private MouseDownEventHandler MouseDownEvent;

        public event MouseDownEventHandler MouseDown
        {
            add
            {
                MouseDownEvent = (MouseDownEventHandler)Delegate.Combine(MouseDownEvent, value);
            }
            remove
            {
                MouseDownEvent = (MouseDownEventHandler)Delegate.Remove(MouseDownEvent, value);
            }
        }

        public delegate void MouseEnterEventHandler(object sender, EventArgs e, DateTimeEvents MouseEnter);

        private MouseEnterEventHandler MouseEnterEvent;

        public event MouseEnterEventHandler MouseEnter
        {
            add
            {
                MouseEnterEvent = (MouseEnterEventHandler)Delegate.Combine(MouseEnterEvent, value);
            }
            remove
            {
                MouseEnterEvent = (MouseEnterEventHandler)Delegate.Remove(MouseEnterEvent, value);
            }
        }

        public delegate void MouseHoverEventHandler(object sender, EventArgs e, DateTimeEvents MouseHover);

        private MouseHoverEventHandler MouseHoverEvent;

        public event MouseHoverEventHandler MouseHover
        {
            add
            {
                MouseHoverEvent = (MouseHoverEventHandler)Delegate.Combine(MouseHoverEvent, value);
            }
            remove
            {
                MouseHoverEvent = (MouseHoverEventHandler)Delegate.Remove(MouseHoverEvent, value);
            }
        }

        public delegate void MouseLeaveEventHandler(object sender, EventArgs e, DateTimeEvents MouseLeave);

        private MouseLeaveEventHandler MouseLeaveEvent;

        public event MouseLeaveEventHandler MouseLeave
        {
            add
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Combine(MouseLeaveEvent, value);
            }
            remove
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Remove(MouseLeaveEvent, value);
            }
        }

        public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, DateTimeEvents MouseMove);

        private MouseMoveEventHandler MouseMoveEvent;

        public event MouseMoveEventHandler MouseMove
        {
            add
            {
                MouseMoveEvent = (MouseMoveEventHandler)Delegate.Combine(MouseMoveEvent, value);
            }
            remove
            {
                MouseMoveEvent = (MouseMoveEventHandler)Delegate.Remove(MouseMoveEvent, value);
            }
        }

        public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, DateTimeEvents MouseUp);

        private MouseUpEventHandler MouseUpEvent;

        public event MouseUpEventHandler MouseUp
        {
            add
            {
                MouseUpEvent = (MouseUpEventHandler)Delegate.Combine(MouseUpEvent, value);
            }
            remove
            {
                MouseUpEvent = (MouseUpEventHandler)Delegate.Remove(MouseUpEvent, value);
            }
        }

        /// <summary>
        /// Fed by the box's MouseWheel event; the Delta of the forwarded MouseEventArgs gives the
        /// direction and size of the wheel turn.
        /// </summary>
        public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, DateTimeEvents MouseWheel);

        private MouseWheelEventHandler MouseWheelEvent;

        public event MouseWheelEventHandler MouseWheel
        {
            add
            {
                MouseWheelEvent = (MouseWheelEventHandler)Delegate.Combine(MouseWheelEvent, value);
            }
            remove
            {
                MouseWheelEvent = (MouseWheelEventHandler)Delegate.Remove(MouseWheelEvent, value);
            }
        }

        /// <summary>
        /// Raised by box_ValueChanged, which the box setter attaches to the box's TextChanged
        /// event, so it fires on each text change the box reports.
        /// </summary>
        public delegate void TextChangedEventHandler(object sender, EventArgs e, DateTimeEvents TextChanged);

        private TextChangedEventHandler TextChangedEvent;

        public event TextChangedEventHandler TextChanged
        {
            add
            {
                TextChangedEvent = (TextChangedEventHandler)Delegate.Combine(TextChangedEvent, value);
            }
            remove
            {
                TextChangedEvent = (TextChangedEventHandler)Delegate.Remove(TextChangedEvent, value);
            }
        }

        /// <summary>
        /// Passes InvalidateEventArgs through, so subscribers see the rectangle of the box that was
        /// invalidated.
        /// </summary>
        public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, DateTimeEvents Invalidated);

        private InvalidatedEventHandler InvalidatedEvent;

        public event InvalidatedEventHandler Invalidated
        {
            add
            {
                InvalidatedEvent = (InvalidatedEventHandler)Delegate.Combine(InvalidatedEvent, value);
            }
            remove
            {
                InvalidatedEvent = (InvalidatedEventHandler)Delegate.Remove(InvalidatedEvent, value);
            }
        }

        /// <summary>
        /// Subscribers receive the box's own KeyEventArgs instance, so setting Handled or
        /// SuppressKeyPress here is visible to the box once they return.
        /// </summary>
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, DateTimeEvents KeyDown);

        private KeyDownEventHandler KeyDownEvent;

        public event KeyDownEventHandler KeyDown
        {
            add
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Combine(KeyDownEvent, value);
            }
            remove
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Remove(KeyDownEvent, value);
            }
        }

        /// <summary>
        /// The forwarded KeyPressEventArgs is the box's instance, so a Handled or KeyChar change
        /// made by a subscriber is what the box sees afterwards.
        /// </summary>
        public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, DateTimeEvents KeyPress);

        private KeyPressEventHandler KeyPressEvent;

        public event KeyPressEventHandler KeyPress
        {
            add
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Combine(KeyPressEvent, value);
            }
            remove
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Remove(KeyPressEvent, value);
            }
        }

        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, DateTimeEvents KeyUp);

        private KeyUpEventHandler KeyUpEvent;

        public event KeyUpEventHandler KeyUp
        {
            add
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Combine(KeyUpEvent, value);
            }
            remove
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Remove(KeyUpEvent, value);
            }
        }

        /// <summary>
        /// LayoutEventArgs is passed through, giving subscribers the AffectedControl and
        /// AffectedProperty that triggered the box's layout.
        /// </summary>
        public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, DateTimeEvents Layout);

        private LayoutEventHandler LayoutEvent;

        public event LayoutEventHandler Layout
        {
            add
            {
                LayoutEvent = (LayoutEventHandler)Delegate.Combine(LayoutEvent, value);
            }
            remove
            {
                LayoutEvent = (LayoutEventHandler)Delegate.Remove(LayoutEvent, value);
            }
        }

        public delegate void SizeChangedEventHandler(object sender, EventArgs e, DateTimeEvents SizeChanged);

        private SizeChangedEventHandler SizeChangedEvent;

        public event SizeChangedEventHandler SizeChanged
        {
            add
            {
                SizeChangedEvent = (SizeChangedEventHandler)Delegate.Combine(SizeChangedEvent, value);
            }
            remove
            {
                SizeChangedEvent = (SizeChangedEventHandler)Delegate.Remove(SizeChangedEvent, value);
            }
        }

        public delegate void MoveEventHandler(object sender, EventArgs e, DateTimeEvents Move);

        private MoveEventHandler MoveEvent;

        public event MoveEventHandler Move
        {
            add
            {
                MoveEvent = (MoveEventHandler)Delegate.Combine(MoveEvent, value);
            }
            remove
            {
                MoveEvent = (MoveEventHandler)Delegate.Remove(MoveEvent, value);
            }
        }

        public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, DateTimeEvents RightToLeftChanged);

        private RightToLeftChangedEventHandler RightToLeftChangedEvent;

        public event RightToLeftChangedEventHandler RightToLeftChanged
        {
            add
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Combine(RightToLeftChangedEvent, value);
            }
            remove
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Remove(RightToLeftChangedEvent, value);
            }
        }

        public delegate void ValidatedEventHandler(object sender, EventArgs e, DateTimeEvents Validated);

        private ValidatedEventHandler ValidatedEvent;

        public event ValidatedEventHandler Validated
        {
            add
            {
                ValidatedEvent = (ValidatedEventHandler)Delegate.Combine(ValidatedEvent, value);
            }
            remove
            {
                ValidatedEvent = (ValidatedEventHandler)Delegate.Remove(ValidatedEvent, value);
            }
        }

        /// <summary>
        /// Subscribers get the box's CancelEventArgs itself, so setting Cancel to true takes part
        /// in the box's validation.
        /// </summary>
        public delegate void ValidatingEventHandler(object sender, System.ComponentModel.CancelEventArgs e, DateTimeEvents Validating);

        private ValidatingEventHandler ValidatingEvent;

        public event ValidatingEventHandler Validating
        {
            add
            {
                ValidatingEvent = (ValidatingEventHandler)Delegate.Combine(ValidatingEvent, value);
            }
            remove
            {
                ValidatingEvent = (ValidatingEventHandler)Delegate.Remove(ValidatingEvent, value);
            }
        }

        public delegate void VisibleChangedEventHandler(object sender, EventArgs e, DateTimeEvents VisibleChanged);

        private VisibleChangedEventHandler VisibleChangedEvent;

        public event VisibleChangedEventHandler VisibleChanged
        {
            add
            {
                VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Combine(VisibleChangedEvent, value);
            }
            remove
            {
                VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Remove(VisibleChangedEvent, value);
            }
        }

        /// <summary>
        /// The editing box whose events the column republishes; assigning it moves all forwarding
        /// subscriptions from the old box to the new one, and assigning null just detaches them.
        /// </summary>
        public virtual TimeUpDownBox box
        {
            [DebuggerNonUserCode()]
            get
            {
                return _box;
            }
            // Synchronized on an instance member locks on the column, so two threads assigning box
            // at once cannot interleave the detach, swap and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // The box's TextChanged is routed to box_ValueChanged, which raises the column's
                // TextChanged; all other box events map to the handler of the same name.
                EventHandler eventValue = new EventHandler(box_ValueChanged);
                MouseEventHandler eventValue_1 = new MouseEventHandler(box_MouseWheel);
                EventHandler eventValue_2 = new EventHandler(box_Click);
                EventHandler eventValue_3 = new EventHandler(box_DoubleClick);
                EventHandler eventValue_4 = new EventHandler(box_Enter);
                EventHandler eventValue_5 = new EventHandler(box_GotFocus);
                EventHandler eventValue_6 = new EventHandler(box_Leave);
                EventHandler eventValue_7 = new EventHandler(box_LostFocus);
                MouseEventHandler eventValue_8 = new MouseEventHandler(box_MouseDown);
                EventHandler eventValue_9 = new EventHandler(box_MouseEnter);
                EventHandler eventValue_10 = new EventHandler(box_MouseHover);
                EventHandler eventValue_11 = new EventHandler(box_MouseLeave);
                MouseEventHandler eventValue_12 = new MouseEventHandler(box_MouseMove);
                MouseEventHandler eventValue_13 = new MouseEventHandler(box_MouseUp);
                EventHandler eventValue_15 = new EventHandler(box_VisibleChanged);
                // Validating, Layout, the key events and Invalidated need their own WinForms
                // delegate types to match the argument types of the box's events.
                System.ComponentModel.CancelEventHandler eventValue_16 = new System.ComponentModel.CancelEventHandler(box_Validating);
                EventHandler eventValue_17 = new EventHandler(box_Validated);
                EventHandler eventValue_18 = new EventHandler(box_RightToLeftChanged);
                EventHandler eventValue_19 = new EventHandler(box_Move);
                EventHandler eventValue_20 = new EventHandler(box_SizeChanged);
                System.Windows.Forms.LayoutEventHandler eventValue_21 = new System.Windows.Forms.LayoutEventHandler(box_Layout);
                KeyEventHandler eventValue_22 = new KeyEventHandler(box_KeyUp);
                System.Windows.Forms.KeyPressEventHandler eventValue_23 = new System.Windows.Forms.KeyPressEventHandler(box_KeyPress);
                KeyEventHandler eventValue_24 = new KeyEventHandler(box_KeyDown);
                InvalidateEventHandler eventValue_25 = new InvalidateEventHandler(box_Invalidated);
                // Detaching first stops the old box from raising column events after it is
                // replaced; the delegates built above equal the earlier ones because they name the
                // same method on the same column, so each -= removes one earlier subscription and
                // does nothing if none is there.
                if (_box != null)
                {
                    _box.TextChanged -= eventValue;
                    _box.MouseWheel -= eventValue_1;
                    _box.Click -= eventValue_2;
                    _box.DoubleClick -= eventValue_3;
                    _box.Enter -= eventValue_4;
                    _box.GotFocus -= eventValue_5;
                    _box.Leave -= eventValue_6;
                    _box.LostFocus -= eventValue_7;
                    _box.MouseDown -= eventValue_8;
                    _box.MouseEnter -= eventValue_9;
                    _box.MouseHover -= eventValue_10;
                    _box.MouseLeave -= eventValue_11;
                    _box.MouseMove -= eventValue_12;
                    _box.MouseUp -= eventValue_13;
                    _box.VisibleChanged -= eventValue_15;
                    _box.Validating -= eventValue_16;
                    _box.Validated -= eventValue_17;
                    _box.RightToLeftChanged -= eventValue_18;
                    _box.Move -= eventValue_19;
                    _box.SizeChanged -= eventValue_20;
                    _box.Layout -= eventValue_21;
                    _box.KeyUp -= eventValue_22;
                    _box.KeyPress -= eventValue_23;
                    _box.KeyDown -= eventValue_24;
                    _box.Invalidated -= eventValue_25;
                }

                // The field changes before attaching so the += calls below target the new box
                // rather than the old one.
                _box = value;
                // Null is allowed and leaves the column with no event source; otherwise each box
                // event is hooked once per assignment, so assigning the same box again detaches
                // and reattaches instead of doubling the handlers.
                if (_box != null)
                {
                    _box.TextChanged += eventValue;
                    _box.MouseWheel += eventValue_1;
                    _box.Click += eventValue_2;
                    _box.DoubleClick += eventValue_3;
                    _box.Enter += eventValue_4;
                    _box.GotFocus += eventValue_5;
                    _box.Leave += eventValue_6;
                    _box.LostFocus += eventValue_7;
                    _box.MouseDown += eventValue_8;
                    _box.MouseEnter += eventValue_9;
                    _box.MouseHover += eventValue_10;
                    _box.MouseLeave += eventValue_11;
                    _box.MouseMove += eventValue_12;
                    _box.MouseUp += eventValue_13;
                    _box.VisibleChanged += eventValue_15;
                    _box.Validating += eventValue_16;
                    _box.Validated += eventValue_17;
                    _box.RightToLeftChanged += eventValue_18;
                    _box.Move += eventValue_19;
                    _box.SizeChanged += eventValue_20;
                    _box.Layout += eventValue_21;
                    _box.KeyUp += eventValue_22;
                    _box.KeyPress += eventValue_23;
                    _box.KeyDown += eventValue_24;
                    _box.Invalidated += eventValue_25;
                }
            }
        }

        /// <summary>
        /// Copies ClickEvent to a local before the null test so an unsubscribe between the test and
        /// the call cannot lead to invoking null; the box as sender is replaced by this column, so
        /// subscribers reach the box through the box property.
        /// </summary>
        public void box_Click(object sender, EventArgs e)
        {
            ClickEventHandler handler = ClickEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Same copy, test and invoke pattern as box_Click, for the box's DoubleClick.
        /// </summary>
        public void box_DoubleClick(object sender, EventArgs e)
        {
            DoubleClickEventHandler handler = DoubleClickEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// The box's Enter is republished as the column's boxEnter event.
        /// </summary>
        public void box_Enter(object sender, EventArgs e)
        {
            boxEnterEventHandler handler = boxEnterEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_GotFocus(object sender, EventArgs e)
        {
            GotFocusEventHandler handler = GotFocusEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Leave and LostFocus are forwarded as separate events, each in the order the box raises
        /// them.
        /// </summary>
        public void box_Leave(object sender, EventArgs e)
        {
            LeaveEventHandler handler = LeaveEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_LostFocus(object sender, EventArgs e)
        {
            LostFocusEventHandler handler = LostFocusEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_MouseEnter(object sender, EventArgs e)
        {
            MouseEnterEventHandler handler = MouseEnterEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_MouseHover(object sender, EventArgs e)
        {
            MouseHoverEventHandler handler = MouseHoverEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_MouseLeave(object sender, EventArgs e)
        {
            MouseLeaveEventHandler handler = MouseLeaveEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Runs for every mouse movement the box reports, so any work done by subscribers is
        /// repeated at that rate.
        /// </summary>
        public void box_MouseMove(object sender, MouseEventArgs e)
        {
            MouseMoveEventHandler handler = MouseMoveEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDownEventHandler handler = MouseDownEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEventHandler handler = MouseUpEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Forwards each wheel turn the box reports; the column does not change the box's value
        /// here.
        /// </summary>
        public void box_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseWheelEventHandler handler = MouseWheelEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Attached to the box's TextChanged event in the box setter, and raises the column's
        /// TextChanged.
        /// </summary>
        public void box_ValueChanged(object sender, EventArgs e)
        {
            TextChangedEventHandler handler = TextChangedEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Each repaint request the box reports reaches subscribers together with its
        /// InvalidateEventArgs.
        /// </summary>
        public void box_Invalidated(object sender, InvalidateEventArgs e)
        {
            InvalidatedEventHandler handler = InvalidatedEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Key events reach subscribers in the order the box raises them: KeyDown, then KeyPress
        /// for character keys, then KeyUp.
        /// </summary>
        public void box_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDownEventHandler handler = KeyDownEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Forwards the box's KeyPressEventArgs instance so any change a subscriber makes is kept
        /// for the box.
        /// </summary>
        public void box_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventHandler handler = KeyPressEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_KeyUp(object sender, KeyEventArgs e)
        {
            KeyUpEventHandler handler = KeyUpEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Raised each time the box performs layout, with its LayoutEventArgs unchanged.
        /// </summary>
        public void box_Layout(object sender, LayoutEventArgs e)
        {
            LayoutEventHandler handler = LayoutEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_SizeChanged(object sender, EventArgs e)
        {
            SizeChangedEventHandler handler = SizeChangedEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        public void box_Move(object sender, EventArgs e)
        {
            MoveEventHandler handler = MoveEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Forwards the box's RightToLeftChanged with no extra state kept by the column.
        /// </summary>
        public void box_RightToLeftChanged(object sender, EventArgs e)
        {
            RightToLeftChangedEventHandler handler = RightToLeftChangedEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// The box raises Validated only after a Validating pass that was not cancelled, so this
        /// follows box_Validating in that case.
        /// </summary>
        public void box_Validated(object sender, EventArgs e)
        {
            ValidatedEventHandler handler = ValidatedEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Runs inside the box's validation; a subscriber that sets e.Cancel makes that validation
        /// fail, and then box_Validated is not reached for it.
        /// </summary>
        public void box_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidatingEventHandler handler = ValidatingEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

        /// <summary>
        /// Forwards the box's VisibleChanged so subscribers learn when the editing box is shown or
        /// hidden.
        /// </summary>
        public void box_VisibleChanged(object sender, EventArgs e)
        {
            VisibleChangedEventHandler handler = VisibleChangedEvent;
            if (handler != null)
            {
                handler(this, e, DateTimeEvents.None);
            }
        }

    }
}
