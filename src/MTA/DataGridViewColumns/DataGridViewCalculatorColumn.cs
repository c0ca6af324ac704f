/*
 * Defines a DataGridView column type that pairs a DataGridViewCalculatorCell template with one
 * CalculatorBox and republishes that box's input, focus, layout and validation events as the
 * column's own events. Assigning the box property unhooks the previous box and hooks the new one,
 * so only the box held in _box feeds the column. Each box event lands in a public box_* method.
 * That method reads the matching private delegate field and, when subscribers exist, calls them
 * with the column as sender, the box's own event args, and CalculatorEvents.Null. Subscribers
 * register through custom add/remove accessors that combine or remove delegates in those same
 * fields under the instance lock. The column also stores a currency symbol string that callers can
 * set and read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;

namespace MTA.DataGridViewColumns
{
	public class DataGridViewCalculatorColumn : DataGridViewColumn
	{
		/// <summary>
		/// The attribute ties this backing field to the box property. All hooking and unhooking of
		/// the box's events happens in that property's setter. Code that assigns _box directly
		/// leaves the previous box still wired to this column and the new box wired to nothing.
		/// </summary>
		[field : AccessedThroughProperty("box")]
		private CalculatorBox _box;
		/// <summary>
		/// Backing field for CurrencySymbol. The constructor sets it to an empty string rather than
		/// leaving it null.
		/// </summary>
		private string curSymb;
		
		/// <summary>
		/// Virtual, so a derived column can override get or set. A setter override that does not
		/// run this body also skips the event wiring below, and the column then forwards nothing.
		/// </summary>
		public virtual CalculatorBox box
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				CalculatorBox result = this._box;
				return result;
			}
			// Synchronized locks on this column instance for the whole setter. Two threads
			// swapping boxes therefore cannot interleave their unhook and hook passes. Every event
			// add and remove accessor below takes the same lock.
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Fresh delegate objects are built on every call, yet the -= lines still remove
				// earlier subscriptions, because delegates compare equal when they point at the
				// same method on the same target. Example: the constructor hooks box_Click on box
				// A. A later assignment of box B builds a new click delegate, and A.Click -= click
				// finds and removes the constructor's entry before B is hooked.
				EventHandler tChanged = new EventHandler(box_ValueChanged);
				MouseEventHandler mWheel = new MouseEventHandler(box_MouseWheel);
				MouseEventHandler mUp = new MouseEventHandler(box_MouseUp);
				MouseEventHandler mDown = new MouseEventHandler(box_MouseDown);
				MouseEventHandler mMove = new MouseEventHandler(box_MouseMove);
				
				EventHandler mLeave = new EventHandler(box_MouseLeave);
				EventHandler mHover = new EventHandler(box_MouseHover);
				EventHandler mEnter = new EventHandler(box_MouseEnter);
				EventHandler lFocus = new EventHandler(box_LostFocus);
				EventHandler leave = new EventHandler(box_Leave);
				EventHandler gFocus = new EventHandler(box_GotFocus);
				EventHandler enter = new EventHandler(box_Enter);
				EventHandler dblc = new EventHandler(this.box_DoubleClick);
				EventHandler click = new EventHandler(this.box_Click);
				EventHandler visChanged = new EventHandler(this.box_VisibleChanged);
				
				// The Validating and Validated handlers forward the box's own args object, so a
				// subscriber to the column's Validating event works on the same CancelEventArgs
				// the box raised.
				System.ComponentModel.CancelEventHandler validating = new System.ComponentModel.CancelEventHandler(this.box_Validating);
				EventHandler validated = new EventHandler(this.box_Validated);
				
				EventHandler rtlChanged = new EventHandler(this.box_RightToLeftChanged);
				EventHandler move = new EventHandler(this.box_Move);
				EventHandler sizeChanged = new EventHandler(this.box_SizeChanged);
				// LayoutEventHandler and KeyPressEventHandler are written out with their
				// System.Windows.Forms namespace. This class declares nested delegate types with
				// those same names, and their three-parameter signatures would not match the box's
				// events.
				System.Windows.Forms.LayoutEventHandler layout = new System.Windows.Forms.LayoutEventHandler(this.box_Layout);
				// The locals KeyUp, KeyPress, KeyDown and Invalidated share names with this
				// column's events. Inside this setter those names refer to the local delegates,
				// not the events.
				KeyEventHandler KeyUp = new KeyEventHandler(this.box_KeyUp);
				System.Windows.Forms.KeyPressEventHandler KeyPress = new System.Windows.Forms.KeyPressEventHandler(this.box_KeyPress);
				KeyEventHandler KeyDown = new KeyEventHandler(this.box_KeyDown);
				InvalidateEventHandler Invalidated = new InvalidateEventHandler(this.box_Invalidated);
				
				// Skipped on the first assignment from the constructor and whenever the previous
				// value was null. Otherwise every handler this setter attached to the old box is
				// detached, so the old box stops raising this column's events.
				if (this._box != null)
				{
					this._box.TextChanged -= tChanged;
					this._box.MouseWheel -= mWheel;
					this._box.MouseUp -= mUp;
					this._box.MouseDown -= mDown;
					this._box.MouseMove -= mMove;
					this._box.MouseLeave -= mLeave;
					this._box.MouseHover -= mHover;
					this._box.MouseEnter -= mEnter;
					this._box.LostFocus -= lFocus;
					this._box.Leave -= leave;
					this._box.GotFocus -= gFocus;
					this._box.Enter -= enter;
					this._box.DoubleClick -= dblc;
					this._box.Click -= click;
					this._box.VisibleChanged -= visChanged;
					this._box.Validating -= validating;
					this._box.Validated -= validated;
					this._box.RightToLeftChanged -= rtlChanged;
					this._box.Move -= move;
					this._box.SizeChanged -= sizeChanged;
					this._box.Layout -= layout;
					this._box.KeyUp -= KeyUp;
					this._box.KeyPress -= KeyPress;
					this._box.KeyDown -= KeyDown;
					this._box.Invalidated -= Invalidated;
				}
				
				// Null is accepted. The old box is then fully unhooked, and the column forwards
				// nothing until a non-null box is assigned.
				this._box = value;
				
				// Assigning the box that is already stored first removes and then re-adds each
				// handler. It ends with one subscription per event, not two.
				if (this._box != null)
				{
					// The box's TextChanged goes to box_ValueChanged, which raises this column's
					// TextChanged event. The other 24 box events go to the box_* method carrying
					// the box event's name.
					this._box.TextChanged += tChanged;
					this._box.MouseWheel += mWheel;
					this._box.MouseUp += mUp;
					this._box.MouseDown += mDown;
					this._box.MouseMove += mMove;
					this._box.MouseLeave += mLeave;
					this._box.MouseHover += mHover;
					this._box.MouseEnter += mEnter;
					this._box.LostFocus += lFocus;
					this._box.Leave += leave;
					this._box.GotFocus += gFocus;
					this._box.Enter += enter;
					this._box.DoubleClick += dblc;
					this._box.Click += click;
					this._box.VisibleChanged += visChanged;
					this._box.Validating += validating;
					this._box.Validated += validated;
					this._box.RightToLeftChanged += rtlChanged;
					this._box.Move += move;
					this._box.SizeChanged += sizeChanged;
					this._box.Layout += layout;
					this._box.KeyUp += KeyUp;
					this._box.KeyPress += KeyPress;
					this._box.KeyDown += KeyDown;
					this._box.Invalidated += Invalidated;
				}
			}
		}

		/// <summary>
		/// Passing a new DataGridViewCalculatorCell to the base constructor makes it the cell
		/// template, so rows added to this column get cells cloned from a calculator cell.
		/// </summary>
		public DataGridViewCalculatorColumn()
        : base(new DataGridViewCalculatorCell())
		{
			// Assigned through the property rather than the field, so the setter hooks all of the
			// new box's events. A freshly built column therefore forwards events from its own box
			// straight away.
			box = new CalculatorBox();
			curSymb = string.Empty;
		}

        /// <summary>
        /// Overridden only to guard the setter. The getter returns the base template as is: the
        /// calculator cell from the constructor, unless a caller has since replaced it.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                DataGridViewCell result = base.CellTemplate;
                return result;
            }
            set
            {
                // Null skips the check and goes straight to the base setter. A non-null value must
                // pass the IsAssignableFrom test against DataGridViewCalculatorCell, or
                // InvalidCastException is thrown.
                if ((value != null) && !(value.GetType().IsAssignableFrom(typeof(DataGridViewCalculatorCell))))
                {
                    throw new InvalidCastException("Must be a DataGridViewCalculatorCell");
                }
                // Reached only after the check, so a rejected value never replaces the current
                // template.
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Reads and writes curSymb directly, with no formatting or validation. It returns an empty
        /// string until something sets it.
        /// </summary>
        public string CurrencySymbol
        {
            get
            {
                string temp = this.curSymb;
                return temp;
            }
            set
            {
                // No check here, so null or any other string can replace the empty default.
                this.curSymb = value;
            }
        }

        /// <summary>
        /// Each column event has its own delegate type that adds a third CalculatorEvents parameter
        /// to the usual sender and args. Every forwarding method in this class fills it with
        /// CalculatorEvents.Null, so within this class that argument is the same for every event.
        /// </summary>
        public delegate void ClickEventHandler(object sender, EventArgs e, CalculatorEvents Click);
        /// <summary>
        /// Holds the combined subscriber list. It is null while nobody is subscribed, and box_Click
        /// checks exactly that before calling.
        /// </summary>
        private ClickEventHandler ClickEvent;
        /// <summary>
        /// Custom accessors: add and remove rewrite ClickEvent under the instance lock, the same
        /// one the box setter takes.
        /// </summary>
        public event ClickEventHandler Click
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine appends to the invocation list. Combining with a null field
                // simply returns value, and adding the same handler twice makes it run twice per
                // click.
                ClickEvent = (ClickEventHandler)System.Delegate.Combine(ClickEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last occurrence of value. Removing a handler that was
                // never added leaves the list unchanged, and removing the only one sets the field
                // back to null.
                ClickEvent = (ClickEventHandler)System.Delegate.Remove(ClickEvent, value);
            }
        }

        /// <summary>
        /// Hooked to the box's Click in the setter. Because it is public, other code can also call
        /// it directly to raise the column's Click without the box being clicked.
        /// </summary>
        public void box_Click(object sender, EventArgs e)
        {
            // Copying the field to a local before the null test matters under concurrency. A
            // handler removed on another thread between the test and the call then cannot leave a
            // null delegate to invoke.
            var handler = ClickEvent;
            if (handler != null)
            {
                // The sender becomes this column, not the box that raised the event. Subscribers
                // that need the box read the box property instead.
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Same pattern as Click: a delegate type, a backing field, locked accessors, then a
        /// forwarding method that the setter hooks to the box's DoubleClick.
        /// </summary>
        public delegate void DoubleClickEventHandler(object sender, EventArgs e, CalculatorEvents DoubleClick);
        private DoubleClickEventHandler DoubleClickEvent;
        public event DoubleClickEventHandler DoubleClick
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                DoubleClickEvent = (DoubleClickEventHandler)System.Delegate.Combine(DoubleClickEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                DoubleClickEvent = (DoubleClickEventHandler)System.Delegate.Remove(DoubleClickEvent, value);
            }
        }

        public void box_DoubleClick(object sender, EventArgs e)
        {
            // Snapshot taken for the same reason as in box_Click. With no subscribers the call
            // does nothing.
            var handler = DoubleClickEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// The column event is named boxEnter rather than Enter, but the handler method is still
        /// box_Enter. The setter wires the box's Enter event to that method.
        /// </summary>
        public delegate void boxEnterEventHandler(object sender, EventArgs e, CalculatorEvents boxEnter);
        private boxEnterEventHandler boxEnterEvent;
        public event boxEnterEventHandler boxEnter
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                boxEnterEvent = (boxEnterEventHandler)System.Delegate.Combine(boxEnterEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                boxEnterEvent = (boxEnterEventHandler)System.Delegate.Remove(boxEnterEvent, value);
            }
        }

        public void box_Enter(object sender, EventArgs e)
        {
            var handler = boxEnterEvent;
            if (handler != null)
            {
                // Subscribers receive the box's EventArgs unchanged, with this column as sender.
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Raised from the box's GotFocus, which the setter hooks alongside Enter, Leave and
        /// LostFocus.
        /// </summary>
        public delegate void GotFocusEventHandler(object sender, EventArgs e, CalculatorEvents GotFocus);
        private GotFocusEventHandler GotFocusEvent;
        public event GotFocusEventHandler GotFocus
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                GotFocusEvent = (GotFocusEventHandler)System.Delegate.Combine(GotFocusEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                GotFocusEvent = (GotFocusEventHandler)System.Delegate.Remove(GotFocusEvent, value);
            }
        }

        public void box_GotFocus(object sender, EventArgs e)
        {
            var handler = GotFocusEvent;
            if (handler != null)
            {
                // A handler that throws propagates out of this call, and later handlers in the
                // invocation list are not run.
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// The box's Leave surfaces here as the column's Leave event. Its delegate type is nested
        /// in this class and is distinct from any Forms type.
        /// </summary>
        public delegate void LeaveEventHandler(object sender, EventArgs e, CalculatorEvents Leave);
        private LeaveEventHandler LeaveEvent;
        public event LeaveEventHandler Leave
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                LeaveEvent = (LeaveEventHandler)System.Delegate.Combine(LeaveEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                LeaveEvent = (LeaveEventHandler)System.Delegate.Remove(LeaveEvent, value);
            }
        }

        public void box_Leave(object sender, EventArgs e)
        {
            var handler = LeaveEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Raised from the box's LostFocus. The setter detaches it from the old box whenever a
        /// different box is assigned.
        /// </summary>
        public delegate void LostFocusEventHandler(object sender, EventArgs e, CalculatorEvents LostFocus);
        private LostFocusEventHandler LostFocusEvent;
        public event LostFocusEventHandler LostFocus
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                LostFocusEvent = (LostFocusEventHandler)System.Delegate.Combine(LostFocusEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                LostFocusEvent = (LostFocusEventHandler)System.Delegate.Remove(LostFocusEvent, value);
            }
        }

        public void box_LostFocus(object sender, EventArgs e)
        {
            var handler = LostFocusEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// The mouse events from here on carry MouseEventArgs. e holds the button, click count,
        /// position and wheel delta exactly as the box reported them, because the same object is
        /// passed through.
        /// </summary>
        public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, CalculatorEvents MouseDown);
        private MouseDownEventHandler MouseDownEvent;
        public event MouseDownEventHandler MouseDown
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                MouseDownEvent = (MouseDownEventHandler)System.Delegate.Combine(MouseDownEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                MouseDownEvent = (MouseDownEventHandler)System.Delegate.Remove(MouseDownEvent, value);
            }
        }

        public void box_MouseDown(object sender, MouseEventArgs e)
        {
            var handler = MouseDownEvent;
            if (handler != null)
            {
                // Sender is this column. The position in e is not translated into grid or column
                // coordinates here.
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// MouseEnter, MouseHover and MouseLeave carry plain EventArgs, unlike the other mouse
        /// events, which use MouseEventArgs.
        /// </summary>
        public delegate void MouseEnterEventHandler(object sender, EventArgs e, CalculatorEvents MouseEnter);
        private MouseEnterEventHandler MouseEnterEvent;
        public event MouseEnterEventHandler MouseEnter
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                MouseEnterEvent = (MouseEnterEventHandler)System.Delegate.Combine(MouseEnterEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                MouseEnterEvent = (MouseEnterEventHandler)System.Delegate.Remove(MouseEnterEvent, value);
            }
        }

        public void box_MouseEnter(object sender, EventArgs e)
        {
            var handler = MouseEnterEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Raised when the box reports a hover. The forwarding adds nothing beyond replacing the
        /// sender and appending CalculatorEvents.Null.
        /// </summary>
        public delegate void MouseHoverEventHandler(object sender, EventArgs e, CalculatorEvents MouseHover);
        private MouseHoverEventHandler MouseHoverEvent;
        public event MouseHoverEventHandler MouseHover
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                MouseHoverEvent = (MouseHoverEventHandler)System.Delegate.Combine(MouseHoverEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                MouseHoverEvent = (MouseHoverEventHandler)System.Delegate.Remove(MouseHoverEvent, value);
            }
        }

        public void box_MouseHover(object sender, EventArgs e)
        {
            var handler = MouseHoverEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Hooked to the box's MouseLeave. After a box swap, only the new box's leave reaches these
        /// subscribers.
        /// </summary>
        public delegate void MouseLeaveEventHandler(object sender, EventArgs e, CalculatorEvents MouseLeave);
        private MouseLeaveEventHandler MouseLeaveEvent;
        public event MouseLeaveEventHandler MouseLeave
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)System.Delegate.Combine(MouseLeaveEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)System.Delegate.Remove(MouseLeaveEvent, value);
            }
        }

        public void box_MouseLeave(object sender, EventArgs e)
        {
            var handler = MouseLeaveEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Every box MouseMove runs all subscribers synchronously on the raising thread before the
        /// call returns, so slow subscribers delay the box's own mouse handling.
        /// </summary>
        public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, CalculatorEvents MouseMove);
        private MouseMoveEventHandler MouseMoveEvent;
        public event MouseMoveEventHandler MouseMove
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                MouseMoveEvent = (MouseMoveEventHandler)System.Delegate.Combine(MouseMoveEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                MouseMoveEvent = (MouseMoveEventHandler)System.Delegate.Remove(MouseMoveEvent, value);
            }
        }

        public void box_MouseMove(object sender, MouseEventArgs e)
        {
            var handler = MouseMoveEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, CalculatorEvents MouseUp);
        private MouseUpEventHandler MouseUpEvent;
        public event MouseUpEventHandler MouseUp
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                MouseUpEvent = (MouseUpEventHandler)System.Delegate.Combine(MouseUpEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                MouseUpEvent = (MouseUpEventHandler)System.Delegate.Remove(MouseUpEvent, value);
            }
        }

        public void box_MouseUp(object sender, MouseEventArgs e)
        {
            var handler = MouseUpEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// The wheel delta in e is passed through as reported. This column applies no scaling or
        /// accumulation.
        /// </summary>
        public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, CalculatorEvents MouseWheel);
        private MouseWheelEventHandler MouseWheelEvent;
        public event MouseWheelEventHandler MouseWheel
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                MouseWheelEvent = (MouseWheelEventHandler)System.Delegate.Combine(MouseWheelEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                MouseWheelEvent = (MouseWheelEventHandler)System.Delegate.Remove(MouseWheelEvent, value);
            }
        }

        public void box_MouseWheel(object sender, MouseEventArgs e)
        {
            var handler = MouseWheelEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// The column's TextChanged is raised by box_ValueChanged, not by a method named after
        /// TextChanged. Renaming either one means updating the setter's tChanged delegate to match.
        /// </summary>
        public delegate void TextChangedEventHandler(object sender, EventArgs e, CalculatorEvents TextChanged);
        private TextChangedEventHandler TextChangedEvent;
        public event TextChangedEventHandler TextChanged
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                TextChangedEvent = (TextChangedEventHandler)System.Delegate.Combine(TextChangedEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                TextChangedEvent = (TextChangedEventHandler)System.Delegate.Remove(TextChangedEvent, value);
            }
        }

        /// <summary>
        /// Wired to the box's TextChanged in the setter. Any text change on the box, whatever its
        /// cause, reaches these subscribers.
        /// </summary>
        public void box_ValueChanged(object sender, EventArgs e)
        {
            var handler = TextChangedEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Uses InvalidateEventArgs, passed through so subscribers see the invalidated rectangle
        /// the box reported.
        /// </summary>
        public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, CalculatorEvents Invalidated);
        private InvalidatedEventHandler InvalidatedEvent;
        public event InvalidatedEventHandler Invalidated
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                InvalidatedEvent = (InvalidatedEventHandler)System.Delegate.Combine(InvalidatedEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                InvalidatedEvent = (InvalidatedEventHandler)System.Delegate.Remove(InvalidatedEvent, value);
            }
        }

        public void box_Invalidated(object sender, InvalidateEventArgs e)
        {
            var handler = InvalidatedEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Keyboard events pass the box's own args object. Setting Handled or SuppressKeyPress in a
        /// column subscriber writes to the same KeyEventArgs the box raised.
        /// </summary>
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, CalculatorEvents KeyDown);
        private KeyDownEventHandler KeyDownEvent;
        public event KeyDownEventHandler KeyDown
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                KeyDownEvent = (KeyDownEventHandler)System.Delegate.Combine(KeyDownEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                KeyDownEvent = (KeyDownEventHandler)System.Delegate.Remove(KeyDownEvent, value);
            }
        }

        public void box_KeyDown(object sender, KeyEventArgs e)
        {
            var handler = KeyDownEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// This nested type hides System.Windows.Forms.KeyPressEventHandler inside the class, which
        /// is why the setter spells out the namespace for that type.
        /// </summary>
        public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, CalculatorEvents KeyPress);
        private KeyPressEventHandler KeyPressEvent;
        public event KeyPressEventHandler KeyPress
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                KeyPressEvent = (KeyPressEventHandler)System.Delegate.Combine(KeyPressEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                KeyPressEvent = (KeyPressEventHandler)System.Delegate.Remove(KeyPressEvent, value);
            }
        }

        /// <summary>
        /// A subscriber that sets e.Handled or changes e.KeyChar works on the box's own
        /// KeyPressEventArgs, not on a copy.
        /// </summary>
        public void box_KeyPress(object sender, KeyPressEventArgs e)
        {
            var handler = KeyPressEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// KeyUp shares the KeyEventArgs type with KeyDown, but each has its own nested delegate
        /// type and backing field.
        /// </summary>
        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, CalculatorEvents KeyUp);
        private KeyUpEventHandler KeyUpEvent;
        public event KeyUpEventHandler KeyUp
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                KeyUpEvent = (KeyUpEventHandler)System.Delegate.Combine(KeyUpEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                KeyUpEvent = (KeyUpEventHandler)System.Delegate.Remove(KeyUpEvent, value);
            }
        }

        public void box_KeyUp(object sender, KeyEventArgs e)
        {
            var handler = KeyUpEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Like the nested KeyPressEventHandler, this name hides the Forms delegate of the same
        /// name within the class, so the setter uses the qualified Forms type.
        /// </summary>
        public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, CalculatorEvents Layout);
        private LayoutEventHandler LayoutEvent;
        public event LayoutEventHandler Layout
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                LayoutEvent = (LayoutEventHandler)System.Delegate.Combine(LayoutEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                LayoutEvent = (LayoutEventHandler)System.Delegate.Remove(LayoutEvent, value);
            }
        }

        public void box_Layout(object sender, LayoutEventArgs e)
        {
            var handler = LayoutEvent;
            if (handler != null)
            {
                // LayoutEventArgs is passed through unchanged, so subscribers see the affected
                // control and property the box reported.
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Raised when the box reports a size change, for example when the box is resized to fit a
        /// cell. The column does not resize anything itself.
        /// </summary>
        public delegate void SizeChangedEventHandler(object sender, EventArgs e, CalculatorEvents SizeChanged);
        private SizeChangedEventHandler SizeChangedEvent;
        public event SizeChangedEventHandler SizeChanged
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                SizeChangedEvent = (SizeChangedEventHandler)System.Delegate.Combine(SizeChangedEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                SizeChangedEvent = (SizeChangedEventHandler)System.Delegate.Remove(SizeChangedEvent, value);
            }
        }

        public void box_SizeChanged(object sender, EventArgs e)
        {
            var handler = SizeChangedEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Forwarded from the box's Move. Subscribers get the column as sender and can read the
        /// box's position through the box property.
        /// </summary>
        public delegate void MoveEventHandler(object sender, EventArgs e, CalculatorEvents Move);
        private MoveEventHandler MoveEvent;
        public event MoveEventHandler Move
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                MoveEvent = (MoveEventHandler)System.Delegate.Combine(MoveEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                MoveEvent = (MoveEventHandler)System.Delegate.Remove(MoveEvent, value);
            }
        }

        public void box_Move(object sender, EventArgs e)
        {
            var handler = MoveEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Raised from the box's RightToLeftChanged. Nothing in this column changes its own layout
        /// in response.
        /// </summary>
        public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, CalculatorEvents RightToLeftChanged);
        private RightToLeftChangedEventHandler RightToLeftChangedEvent;
        public event RightToLeftChangedEventHandler RightToLeftChanged
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)System.Delegate.Combine(RightToLeftChangedEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)System.Delegate.Remove(RightToLeftChangedEvent, value);
            }
        }

        public void box_RightToLeftChanged(object sender, EventArgs e)
        {
            var handler = RightToLeftChangedEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// Forwarded from the box's Validated, which the setter hooks right after Validating.
        /// </summary>
        public delegate void ValidatedEventHandler(object sender, EventArgs e, CalculatorEvents Validated);
        private ValidatedEventHandler ValidatedEvent;
        public event ValidatedEventHandler Validated
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ValidatedEvent = (ValidatedEventHandler)System.Delegate.Combine(ValidatedEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ValidatedEvent = (ValidatedEventHandler)System.Delegate.Remove(ValidatedEvent, value);
            }
        }

        public void box_Validated(object sender, EventArgs e)
        {
            var handler = ValidatedEvent;
            if (handler != null)
            {
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// The args type is CancelEventArgs, the only cancellable one among these events.
        /// </summary>
        public delegate void ValidatingEventHandler(object sender, System.ComponentModel.CancelEventArgs e, CalculatorEvents Validating);
        private ValidatingEventHandler ValidatingEvent;
        public event ValidatingEventHandler Validating
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ValidatingEvent = (ValidatingEventHandler)System.Delegate.Combine(ValidatingEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ValidatingEvent = (ValidatingEventHandler)System.Delegate.Remove(ValidatingEvent, value);
            }
        }

        public void box_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var handler = ValidatingEvent;
            if (handler != null)
            {
                // e is the box's own CancelEventArgs, so a subscriber that sets Cancel changes the
                // very object the box raised. The box then sees that value when this call returns.
                handler(this, e, CalculatorEvents.Null);
            }
        }

        /// <summary>
        /// The last forwarded event. Like the other 24, it has a delegate type, a field, locked
        /// add/remove accessors and a box_* method that the setter wires up.
        /// </summary>
        public delegate void VisibleChangedEventHandler(object sender, EventArgs e, CalculatorEvents VisibleChanged);
        private VisibleChangedEventHandler VisibleChangedEvent;
        public event VisibleChangedEventHandler VisibleChanged
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                VisibleChangedEvent = (VisibleChangedEventHandler)System.Delegate.Combine(VisibleChangedEvent, value);
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                VisibleChangedEvent = (VisibleChangedEventHandler)System.Delegate.Remove(VisibleChangedEvent, value);
            }
        }

        public void box_VisibleChanged(object sender, EventArgs e)
        {
            var handler = VisibleChangedEvent;
            if (handler != null)
            {
                // Same forwarding as every other box_* method: column as sender, original args,
                // CalculatorEvents.Null.
                handler(this, e, CalculatorEvents.Null);
            }
        }
	}
}
