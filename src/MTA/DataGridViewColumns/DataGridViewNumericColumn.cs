/*
 * Defines a DataGridView column that owns one NumericBox and re-raises that box's control events
 * as its own events. The `box` property setter is the single place where wiring happens: it
 * detaches the forwarding handlers from any previous box, stores the new one, and attaches the
 * same set of handlers to it. Each forwarding method then raises the matching column event with
 * the column as sender, the box's original event args, and a NumericEvents value naming which
 * event fired. The constructor installs a DataGridViewNumericCell as the cell template and creates
 * the initial box, and the CellTemplate setter refuses other cell types.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MTA.DataGridViewColumns
{
	/// <summary>
	/// Every public event declared here uses a delegate with an extra NumericEvents argument, so
	/// one handler method can subscribe to several of these events and still tell which one fired.
	/// </summary>
	public class DataGridViewNumericColumn : DataGridViewColumn
	{
		/// <summary>
		/// Backing field for `box`. Only assign it through the property, because the setter is what
		/// moves the event forwarding from the old box to the new one.
		/// </summary>
		private NumericBox _box;
		
		/// <summary>
		/// Holds the value exposed by CurrencySymbol. The constructor sets it to an empty string,
		/// so it is not null unless a caller assigns null.
		/// </summary>
		private String curSymb;
		
		/// <summary>
		/// Backing field for the Click event. It is null while nothing is subscribed, which is why
		/// box_Click checks it before invoking. The other events below follow the same field,
		/// delegate, event pattern.
		/// </summary>
		private ClickEventHandler ClickEvent;
		
		/// <summary>
		/// Same shape as EventHandler plus a NumericEvents tag. box_Click passes
		/// NumericEvents.Click here.
		/// </summary>
		public delegate void ClickEventHandler(object sender, EventArgs e, NumericEvents Click);
		
		/// <summary>
		/// Explicit add and remove accessors store subscribers in ClickEvent, so the forwarding
		/// methods can read and invoke the field directly.
		/// </summary>
		public event ClickEventHandler Click
		{
			// Synchronized on an instance accessor locks on this column object, so concurrent
			// subscribe and unsubscribe calls cannot overwrite each other's result.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine returns a new multicast delegate and leaves the old one
				// unchanged. Assigning the result back is what records the subscription. Adding
				// the same handler twice makes it run twice per click.
				ClickEvent = (ClickEventHandler) System.Delegate.Combine(ClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove drops the last matching occurrence and returns null once the
				// list is empty. Removing a handler that was never added leaves the field as it
				// was.
				ClickEvent = (ClickEventHandler) System.Delegate.Remove(ClickEvent, value);
			}
		}
		
		private DoubleClickEventHandler DoubleClickEvent;
		
		/// <summary>
		/// The last argument is always NumericEvents.DoubleClick when box_DoubleClick raises this.
		/// </summary>
		public delegate void DoubleClickEventHandler(object sender, EventArgs e, NumericEvents DoubleClick);
		
		public event DoubleClickEventHandler DoubleClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DoubleClickEvent = (DoubleClickEventHandler) System.Delegate.Combine(DoubleClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DoubleClickEvent = (DoubleClickEventHandler) System.Delegate.Remove(DoubleClickEvent, value);
			}
		}
		
		private boxEnterEventHandler boxEnterEvent;
		
		/// <summary>
		/// This event is fed by box_Enter, which is attached to the box's Enter event in the box
		/// setter.
		/// </summary>
		public delegate void boxEnterEventHandler(object sender, EventArgs e, NumericEvents boxEnter);
		
		public event boxEnterEventHandler boxEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				boxEnterEvent = (boxEnterEventHandler) System.Delegate.Combine(boxEnterEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				boxEnterEvent = (boxEnterEventHandler) System.Delegate.Remove(boxEnterEvent, value);
			}
		}
		
		private GotFocusEventHandler GotFocusEvent;
		
		public delegate void GotFocusEventHandler(object sender, EventArgs e, NumericEvents GotFocus);
		
		public event GotFocusEventHandler GotFocus
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				GotFocusEvent = (GotFocusEventHandler) System.Delegate.Combine(GotFocusEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				GotFocusEvent = (GotFocusEventHandler) System.Delegate.Remove(GotFocusEvent, value);
			}
		}
		
		private LeaveEventHandler LeaveEvent;
		
		public delegate void LeaveEventHandler(object sender, EventArgs e, NumericEvents Leave);
		
		public event LeaveEventHandler Leave
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				LeaveEvent = (LeaveEventHandler) System.Delegate.Combine(LeaveEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				LeaveEvent = (LeaveEventHandler) System.Delegate.Remove(LeaveEvent, value);
			}
		}
		
		private LostFocusEventHandler LostFocusEvent;
		
		public delegate void LostFocusEventHandler(object sender, EventArgs e, NumericEvents LostFocus);
		
		public event LostFocusEventHandler LostFocus
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				LostFocusEvent = (LostFocusEventHandler) System.Delegate.Combine(LostFocusEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				LostFocusEvent = (LostFocusEventHandler) System.Delegate.Remove(LostFocusEvent, value);
			}
		}
		
		private MouseDownEventHandler MouseDownEvent;
		
		/// <summary>
		/// The box's MouseEventArgs is passed on unchanged, so subscribers see the button, click
		/// count and location that the box reported.
		/// </summary>
		public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, NumericEvents MouseDown);
		
		public event MouseDownEventHandler MouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseDownEvent = (MouseDownEventHandler) System.Delegate.Combine(MouseDownEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseDownEvent = (MouseDownEventHandler) System.Delegate.Remove(MouseDownEvent, value);
			}
		}
		
		private MouseEnterEventHandler MouseEnterEvent;
		
		public delegate void MouseEnterEventHandler(object sender, EventArgs e, NumericEvents MouseEnter);
		
		public event MouseEnterEventHandler MouseEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseEnterEvent = (MouseEnterEventHandler) System.Delegate.Combine(MouseEnterEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseEnterEvent = (MouseEnterEventHandler) System.Delegate.Remove(MouseEnterEvent, value);
			}
		}
		
		private MouseHoverEventHandler MouseHoverEvent;
		
		public delegate void MouseHoverEventHandler(object sender, EventArgs e, NumericEvents MouseHover);
		
		public event MouseHoverEventHandler MouseHover
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseHoverEvent = (MouseHoverEventHandler) System.Delegate.Combine(MouseHoverEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseHoverEvent = (MouseHoverEventHandler) System.Delegate.Remove(MouseHoverEvent, value);
			}
		}
		
		private MouseLeaveEventHandler MouseLeaveEvent;
		
		public delegate void MouseLeaveEventHandler(object sender, EventArgs e, NumericEvents MouseLeave);
		
		public event MouseLeaveEventHandler MouseLeave
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseLeaveEvent = (MouseLeaveEventHandler) System.Delegate.Combine(MouseLeaveEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseLeaveEvent = (MouseLeaveEventHandler) System.Delegate.Remove(MouseLeaveEvent, value);
			}
		}
		
		private MouseMoveEventHandler MouseMoveEvent;
		
		public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, NumericEvents MouseMove);
		
		public event MouseMoveEventHandler MouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseMoveEvent = (MouseMoveEventHandler) System.Delegate.Combine(MouseMoveEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseMoveEvent = (MouseMoveEventHandler) System.Delegate.Remove(MouseMoveEvent, value);
			}
		}
		
		private MouseUpEventHandler MouseUpEvent;
		
		public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, NumericEvents MouseUp);
		
		public event MouseUpEventHandler MouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseUpEvent = (MouseUpEventHandler) System.Delegate.Combine(MouseUpEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseUpEvent = (MouseUpEventHandler) System.Delegate.Remove(MouseUpEvent, value);
			}
		}
		
		private MouseWheelEventHandler MouseWheelEvent;
		
		/// <summary>
		/// Subscribers get the box's MouseEventArgs, so its Delta carries the wheel movement
		/// exactly as the box received it.
		/// </summary>
		public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, NumericEvents MouseWheel);
		
		public event MouseWheelEventHandler MouseWheel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseWheelEvent = (MouseWheelEventHandler) System.Delegate.Combine(MouseWheelEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseWheelEvent = (MouseWheelEventHandler) System.Delegate.Remove(MouseWheelEvent, value);
			}
		}
		
		private TextChangedEventHandler TextChangedEvent;
		
		/// <summary>
		/// Raised by box_ValueChanged, which the box setter attaches to the box's TextChanged
		/// event.
		/// </summary>
		public delegate void TextChangedEventHandler(object sender, EventArgs e, NumericEvents TextChanged);
		
		public event TextChangedEventHandler TextChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				TextChangedEvent = (TextChangedEventHandler) System.Delegate.Combine(TextChangedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				TextChangedEvent = (TextChangedEventHandler) System.Delegate.Remove(TextChangedEvent, value);
			}
		}
		
		private InvalidatedEventHandler InvalidatedEvent;
		
		/// <summary>
		/// The InvalidateEventArgs from the box is passed on, so its InvalidRect describes the
		/// box's area, not the grid's.
		/// </summary>
		public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, NumericEvents Invalidated);
		
		public event InvalidatedEventHandler Invalidated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				InvalidatedEvent = (InvalidatedEventHandler) System.Delegate.Combine(InvalidatedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				InvalidatedEvent = (InvalidatedEventHandler) System.Delegate.Remove(InvalidatedEvent, value);
			}
		}
		
		private KeyDownEventHandler KeyDownEvent;
		
		public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, NumericEvents KeyDown);
		
		public event KeyDownEventHandler KeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				KeyDownEvent = (KeyDownEventHandler) System.Delegate.Combine(KeyDownEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				KeyDownEvent = (KeyDownEventHandler) System.Delegate.Remove(KeyDownEvent, value);
			}
		}
		
		private KeyPressEventHandler KeyPressEvent;
		
		/// <summary>
		/// The same KeyPressEventArgs instance is passed on. If a subscriber sets Handled, the box
		/// sees that value once its own KeyPress event returns.
		/// </summary>
		public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, NumericEvents KeyPress);
		
		public event KeyPressEventHandler KeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				KeyPressEvent = (KeyPressEventHandler) System.Delegate.Combine(KeyPressEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				KeyPressEvent = (KeyPressEventHandler) System.Delegate.Remove(KeyPressEvent, value);
			}
		}
		
		private KeyUpEventHandler KeyUpEvent;
		
		public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, NumericEvents KeyUp);
		
		public event KeyUpEventHandler KeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				KeyUpEvent = (KeyUpEventHandler) System.Delegate.Combine(KeyUpEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				KeyUpEvent = (KeyUpEventHandler) System.Delegate.Remove(KeyUpEvent, value);
			}
		}
		
		private LayoutEventHandler LayoutEvent;
		
		public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, NumericEvents Layout);
		
		public event LayoutEventHandler Layout
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				LayoutEvent = (LayoutEventHandler) System.Delegate.Combine(LayoutEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				LayoutEvent = (LayoutEventHandler) System.Delegate.Remove(LayoutEvent, value);
			}
		}
		
		private SizeChangedEventHandler SizeChangedEvent;
		
		public delegate void SizeChangedEventHandler(object sender, EventArgs e, NumericEvents SizeChanged);
		
		public event SizeChangedEventHandler SizeChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SizeChangedEvent = (SizeChangedEventHandler) System.Delegate.Combine(SizeChangedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				SizeChangedEvent = (SizeChangedEventHandler) System.Delegate.Remove(SizeChangedEvent, value);
			}
		}
		
		private MoveEventHandler MoveEvent;
		
		public delegate void MoveEventHandler(object sender, EventArgs e, NumericEvents Move);
		
		public event MoveEventHandler Move
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MoveEvent = (MoveEventHandler) System.Delegate.Combine(MoveEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MoveEvent = (MoveEventHandler) System.Delegate.Remove(MoveEvent, value);
			}
		}
		
		private RightToLeftChangedEventHandler RightToLeftChangedEvent;
		
		public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, NumericEvents RightToLeftChanged);
		
		public event RightToLeftChangedEventHandler RightToLeftChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				RightToLeftChangedEvent = (RightToLeftChangedEventHandler) System.Delegate.Combine(RightToLeftChangedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				RightToLeftChangedEvent = (RightToLeftChangedEventHandler) System.Delegate.Remove(RightToLeftChangedEvent, value);
			}
		}
		
		private ValidatedEventHandler ValidatedEvent;
		
		public delegate void ValidatedEventHandler(object sender, EventArgs e, NumericEvents Validated);
		
		public event ValidatedEventHandler Validated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ValidatedEvent = (ValidatedEventHandler) System.Delegate.Combine(ValidatedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ValidatedEvent = (ValidatedEventHandler) System.Delegate.Remove(ValidatedEvent, value);
			}
		}
		
		private ValidatingEventHandler ValidatingEvent;
		
		/// <summary>
		/// The box's CancelEventArgs is passed by reference. A subscriber that sets Cancel to true
		/// cancels the box's validation, not just this notification.
		/// </summary>
		public delegate void ValidatingEventHandler(object sender, System.ComponentModel.CancelEventArgs e, NumericEvents Validating);
		
		public event ValidatingEventHandler Validating
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ValidatingEvent = (ValidatingEventHandler) System.Delegate.Combine(ValidatingEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ValidatingEvent = (ValidatingEventHandler) System.Delegate.Remove(ValidatingEvent, value);
			}
		}
		
		private VisibleChangedEventHandler VisibleChangedEvent;
		
		public delegate void VisibleChangedEventHandler(object sender, EventArgs e, NumericEvents VisibleChanged);
		
		public event VisibleChangedEventHandler VisibleChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				VisibleChangedEvent = (VisibleChangedEventHandler) System.Delegate.Combine(VisibleChangedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				VisibleChangedEvent = (VisibleChangedEventHandler) System.Delegate.Remove(VisibleChangedEvent, value);
			}
		}
		
		/// <summary>
		/// Each box_ method follows one pattern: return silently when the column event has no
		/// subscribers, otherwise invoke it. The sender becomes this column instead of the box, and
		/// the NumericEvents value identifies the source event.
		/// </summary>
		public void box_Click(object sender, System.EventArgs e)
		{
			
			if (ClickEvent != null)
				ClickEvent(this, e, NumericEvents.Click);
		}
		
		public void box_DoubleClick(object sender, System.EventArgs e)
		{
			
			if (DoubleClickEvent != null)
				DoubleClickEvent(this, e, NumericEvents.DoubleClick);
		}
		
		/// <summary>
		/// Raises boxEnter, not an event named Enter, with NumericEvents.boxEnter as the tag.
		/// </summary>
		public void box_Enter(object sender, System.EventArgs e)
		{
			
			if (boxEnterEvent != null)
				boxEnterEvent(this, e, NumericEvents.boxEnter);
		}
		
		public void box_GotFocus(object sender, System.EventArgs e)
		{
			
			if (GotFocusEvent != null)
				GotFocusEvent(this, e, NumericEvents.GotFocus);
		}
		
		public void box_Leave(object sender, System.EventArgs e)
		{
			
			if (LeaveEvent != null)
				LeaveEvent(this, e, NumericEvents.Leave);
		}
		
		public void box_LostFocus(object sender, System.EventArgs e)
		{
			
			if (LostFocusEvent != null)
				LostFocusEvent(this, e, NumericEvents.LostFocus);
		}
		
		public void box_MouseEnter(object sender, System.EventArgs e)
		{
			
			if (MouseEnterEvent != null)
				MouseEnterEvent(this, e, NumericEvents.MouseEnter);
		}
		
		public void box_MouseHover(object sender, System.EventArgs e)
		{
			
			if (MouseHoverEvent != null)
				MouseHoverEvent(this, e, NumericEvents.MouseHover);
		}
		
		public void box_MouseLeave(object sender, System.EventArgs e)
		{
			
			if (MouseLeaveEvent != null)
				MouseLeaveEvent(this, e, NumericEvents.MouseLeave);
		}
		
		/// <summary>
		/// Fires on every mouse movement over the box, so subscribers to MouseMove run often and
		/// should stay short.
		/// </summary>
		public void box_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			if (MouseMoveEvent != null)
				MouseMoveEvent(this, e, NumericEvents.MouseMove);
		}
		
		public void box_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			if (MouseDownEvent != null)
				MouseDownEvent(this, e, NumericEvents.MouseDown);
		}
		
		public void box_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			if (MouseUpEvent != null)
				MouseUpEvent(this, e, NumericEvents.MouseUp);
		}
		
		public void box_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			if (MouseWheelEvent != null)
				MouseWheelEvent(this, e, NumericEvents.MouseWheel);
		}
		
		/// <summary>
		/// Attached to the box's TextChanged event, not to a value-changed event. It raises the
		/// column's TextChanged event with NumericEvents.TextChanged.
		/// </summary>
		public void box_ValueChanged(object sender, System.EventArgs e)
		{
			
			if (TextChangedEvent != null)
				TextChangedEvent(this, e, NumericEvents.TextChanged);
		}
		
		public void box_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
		{
			
			if (InvalidatedEvent != null)
				InvalidatedEvent(this, e, NumericEvents.Invalidated);
		}
		
		/// <summary>
		/// Receives the box's KeyEventArgs. A subscriber can set Handled or SuppressKeyPress on it
		/// before the box continues.
		/// </summary>
		public void box_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			if (KeyDownEvent != null)
				KeyDownEvent(this, e, NumericEvents.KeyDown);
		}
		
		public void box_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			
			if (KeyPressEvent != null)
				KeyPressEvent(this, e, NumericEvents.KeyPress);
		}
		
		public void box_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			if (KeyUpEvent != null)
				KeyUpEvent(this, e, NumericEvents.KeyUp);
		}
		
		public void box_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			
			if (LayoutEvent != null)
				LayoutEvent(this, e, NumericEvents.Layout);
		}
		
		public void box_SizeChanged(object sender, System.EventArgs e)
		{
			
			if (SizeChangedEvent != null)
				SizeChangedEvent(this, e, NumericEvents.SizeChanged);
		}
		
		public void box_Move(object sender, System.EventArgs e)
		{
			
			if (MoveEvent != null)
				MoveEvent(this, e, NumericEvents.Move);
		}
		
		public void box_RightToLeftChanged(object sender, System.EventArgs e)
		{
			
			if (RightToLeftChangedEvent != null)
				RightToLeftChangedEvent(this, e, NumericEvents.RightToLeftChanged);
		}
		
		public void box_Validated(object sender, System.EventArgs e)
		{
			
			if (ValidatedEvent != null)
				ValidatedEvent(this, e, NumericEvents.Validated);
		}
		
		/// <summary>
		/// Any Cancel value set by subscribers stays on the same CancelEventArgs object the box
		/// raised with.
		/// </summary>
		public void box_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			if (ValidatingEvent != null)
				ValidatingEvent(this, e, NumericEvents.Validating);
		}
		
		/// <summary>
		/// Last forwarder. Together with the others, it covers all 25 events that the box setter
		/// attaches.
		/// </summary>
		public void box_VisibleChanged(object sender, System.EventArgs e)
		{
			
			if (VisibleChangedEvent != null)
				VisibleChangedEvent(this, e, NumericEvents.VisibleChanged);
		}
		
		/// <summary>
		/// The NumericBox whose events this column re-raises. Replacing it moves all forwarding to
		/// the new instance. Setting it to null leaves the column with no box and no forwarded
		/// events.
		/// </summary>
		public virtual NumericBox box
		{
			[DebuggerNonUserCode]
			get
			{
				return _box;
			}
			// Synchronized so that two threads swapping the box cannot interleave the detach and
			// attach steps.
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set
			{
				// The handler delegates are new objects on each call. Removing them from the old
				// box still works because delegates compare equal when their target and method
				// match, and here the target is always this column.
				System.EventHandler TextChangedEventHandler = new System.EventHandler(box_ValueChanged);
				System.Windows.Forms.MouseEventHandler MouseWheelEventHandler = new System.Windows.Forms.MouseEventHandler(box_MouseWheel);
				System.Windows.Forms.MouseEventHandler MouseUpEventHandler = new System.Windows.Forms.MouseEventHandler(box_MouseUp);
				System.Windows.Forms.MouseEventHandler MouseDownEventHandler = new System.Windows.Forms.MouseEventHandler(box_MouseDown);
				System.Windows.Forms.MouseEventHandler MouseMoveEventHandler = new System.Windows.Forms.MouseEventHandler(box_MouseMove);
				System.EventHandler MouseLeaveEventHandler = new System.EventHandler(box_MouseLeave);
				System.EventHandler MouseHoverEventHandler = new System.EventHandler(box_MouseHover);
				System.EventHandler MouseEnterEventHandler = new System.EventHandler(box_MouseEnter);
				System.EventHandler LostFocusEventHandler = new System.EventHandler(box_LostFocus);
				System.EventHandler LeaveEventHandler = new System.EventHandler(box_Leave);
				System.EventHandler GotFocusEventHandler = new System.EventHandler(box_GotFocus);
				System.EventHandler EnterEventHandler = new System.EventHandler(box_Enter);
				System.EventHandler DoubleClickEventHandler = new System.EventHandler(box_DoubleClick);
				System.EventHandler ClickEventHandler = new System.EventHandler(box_Click);
				System.EventHandler VisibleChangedEventHandler = new System.EventHandler(box_VisibleChanged);
				System.ComponentModel.CancelEventHandler ValidatingEventHandler = new System.ComponentModel.CancelEventHandler(box_Validating);
				System.EventHandler ValidatedEventHandler = new System.EventHandler(box_Validated);
				System.EventHandler RightToLeftChangedEventHandler = new System.EventHandler(box_RightToLeftChanged);
				System.EventHandler MoveEventHandler = new System.EventHandler(box_Move);
				System.EventHandler SizeChangedEventHandler = new System.EventHandler(box_SizeChanged);
				System.Windows.Forms.LayoutEventHandler LayoutEventHandler = new System.Windows.Forms.LayoutEventHandler(box_Layout);
				System.Windows.Forms.KeyEventHandler KeyUpEventHandler = new System.Windows.Forms.KeyEventHandler(box_KeyUp);
				System.Windows.Forms.KeyPressEventHandler KeyPressEventHandler = new System.Windows.Forms.KeyPressEventHandler(box_KeyPress);
				System.Windows.Forms.KeyEventHandler KeyDownEventHandler = new System.Windows.Forms.KeyEventHandler(box_KeyDown);
				System.Windows.Forms.InvalidateEventHandler InvalidatedEventHandler = new System.Windows.Forms.InvalidateEventHandler(box_Invalidated);
				// Detaches from the previous box first, so that box stops raising column events
				// once it is replaced. Without this step, the old box would keep firing into this
				// column.
				if ((_box != null))
				{
					_box.TextChanged -= TextChangedEventHandler;
					_box.MouseWheel -= MouseWheelEventHandler;
					_box.MouseUp -= MouseUpEventHandler;
					_box.MouseDown -= MouseDownEventHandler;
					_box.MouseMove -= MouseMoveEventHandler;
					_box.MouseLeave -= MouseLeaveEventHandler;
					_box.MouseHover -= MouseHoverEventHandler;
					_box.MouseEnter -= MouseEnterEventHandler;
					_box.LostFocus -= LostFocusEventHandler;
					_box.Leave -= LeaveEventHandler;
					_box.GotFocus -= GotFocusEventHandler;
					_box.Enter -= EnterEventHandler;
					_box.DoubleClick -= DoubleClickEventHandler;
					_box.Click -= ClickEventHandler;
					_box.VisibleChanged -= VisibleChangedEventHandler;
					_box.Validating -= ValidatingEventHandler;
					_box.Validated -= ValidatedEventHandler;
					_box.RightToLeftChanged -= RightToLeftChangedEventHandler;
					_box.Move -= MoveEventHandler;
					_box.SizeChanged -= SizeChangedEventHandler;
					_box.Layout -= LayoutEventHandler;
					_box.KeyUp -= KeyUpEventHandler;
					_box.KeyPress -= KeyPressEventHandler;
					_box.KeyDown -= KeyDownEventHandler;
					_box.Invalidated -= InvalidatedEventHandler;
				}
				
				// The new reference is stored only after the old box has been detached.
				_box = value;
				// A null value skips attaching. If the same box is assigned again, its handlers
				// are detached and then re-added, so no handler ends up attached twice.
				if ((_box != null))
				{
					_box.TextChanged += TextChangedEventHandler;
					_box.MouseWheel += MouseWheelEventHandler;
					_box.MouseUp += MouseUpEventHandler;
					_box.MouseDown += MouseDownEventHandler;
					_box.MouseMove += MouseMoveEventHandler;
					_box.MouseLeave += MouseLeaveEventHandler;
					_box.MouseHover += MouseHoverEventHandler;
					_box.MouseEnter += MouseEnterEventHandler;
					_box.LostFocus += LostFocusEventHandler;
					_box.Leave += LeaveEventHandler;
					_box.GotFocus += GotFocusEventHandler;
					_box.Enter += EnterEventHandler;
					_box.DoubleClick += DoubleClickEventHandler;
					_box.Click += ClickEventHandler;
					_box.VisibleChanged += VisibleChangedEventHandler;
					_box.Validating += ValidatingEventHandler;
					_box.Validated += ValidatedEventHandler;
					_box.RightToLeftChanged += RightToLeftChangedEventHandler;
					_box.Move += MoveEventHandler;
					_box.SizeChanged += SizeChangedEventHandler;
					_box.Layout += LayoutEventHandler;
					_box.KeyUp += KeyUpEventHandler;
					_box.KeyPress += KeyPressEventHandler;
					_box.KeyDown += KeyDownEventHandler;
					_box.Invalidated += InvalidatedEventHandler;
				}
			}
		}
		
		/// <summary>
		/// Passing a DataGridViewNumericCell to the base constructor makes it the column's cell
		/// template. The grid clones this template when it creates cells for the column.
		/// </summary>
		public DataGridViewNumericColumn() : base(new DataGridViewNumericCell())
		{
			// Assigns through the property instead of the field, so the new box gets every
			// forwarding handler attached.
			box = new NumericBox();
			// Starts with an empty symbol rather than null.
			curSymb = string.Empty;
		}
		
		/// <summary>
		/// Reads and writes curSymb with no validation. Null and empty strings are both stored as
		/// given.
		/// </summary>
		public string CurrencySymbol
		{
			get
			{
				return curSymb;
			}
			set
			{
				curSymb = value;
			}
		}
		
		/// <summary>
		/// Reading it returns the base template unchanged. Only the setter adds a type check.
		/// </summary>
		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				// Null passes straight to the base. For any other value, the check asks whether a
				// DataGridViewNumericCell could be assigned to the value's runtime type. If it
				// could not, the setter throws before the base template is touched, so the
				// previous template stays in place.
				if (value != null && !value.GetType().IsAssignableFrom(typeof(DataGridViewNumericCell)))
				{
					throw new InvalidCastException("Must be a DataGridViewNumericCell");
				}
				
				// Reached only for null or for a value that passed the type check.
				base.CellTemplate = value;
			}
		}
	}
}
