/*
 * Provides a DataGridView column type whose cell template is a DataGridViewDateTimePickerCell and
 * which owns a single DateTimePicker in its box property, re-raising that picker's control events
 * as events of the column. The constructor builds the picker through the box setter, which is the
 * one place where the picker's events are hooked up. Each picker event flows to a matching box_
 * method, which forwards it to the column's own event with the column as sender and a
 * DateTimePickerEvents value naming the source. Subscribers can therefore follow picker activity
 * without touching the picker, and replacing the picker through box moves all the wiring to the
 * new one.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MTA.DataGridViewColumns
{
	public class DataGridViewDateTimePickerColumn : DataGridViewColumn
	{
		/// <summary>
		/// Each delegate has the standard sender and args parameters plus a DateTimePickerEvents
		/// value. That value lets one method subscribed to several of these events tell which
		/// picker event fired.
		/// </summary>
		public delegate void ClickEventHandler(object sender, EventArgs e, DateTimePickerEvents Click);
		public delegate void boxEnterEventHandler(object sender, EventArgs e, DateTimePickerEvents boxEnter);
		public delegate void DoubleClickEventHandler(object sender, EventArgs e, DateTimePickerEvents DoubleClick);
		public delegate void GotFocusEventHandler(object sender, EventArgs e, DateTimePickerEvents GotFocus);
		public delegate void LeaveEventHandler(object sender, EventArgs e, DateTimePickerEvents Leave);
		public delegate void LostFocusEventHandler(object sender, EventArgs e, DateTimePickerEvents LostFocus);
		public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, DateTimePickerEvents MouseDown);
		public delegate void MouseEnterEventHandler(object sender, EventArgs e, DateTimePickerEvents MouseEnter);
		public delegate void MouseHoverEventHandler(object sender, EventArgs e, DateTimePickerEvents MouseHover);
		public delegate void MouseLeaveEventHandler(object sender, EventArgs e, DateTimePickerEvents MouseLeave);
		public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, DateTimePickerEvents MouseMove);
		public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, DateTimePickerEvents MouseUp);
		public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, DateTimePickerEvents MouseWheel);
		public delegate void TextChangedEventHandler(object sender, EventArgs e, DateTimePickerEvents TextChanged);
		public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, DateTimePickerEvents Invalidated);
		public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, DateTimePickerEvents KeyDown);
		public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, DateTimePickerEvents KeyPress);
		public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, DateTimePickerEvents KeyUp);
		public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, DateTimePickerEvents Layout);
		public delegate void SizeChangedEventHandler(object sender, EventArgs e, DateTimePickerEvents SizeChanged);
		public delegate void MoveEventHandler(object sender, EventArgs e, DateTimePickerEvents Move);
		public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, DateTimePickerEvents RightToLeftChanged);
		public delegate void ValidatedEventHandler(object sender, EventArgs e, DateTimePickerEvents Validated);
		public delegate void ValidatingEventHandler(object sender, CancelEventArgs e, DateTimePickerEvents Validating);
		public delegate void VisibleChangedEventHandler(object sender, EventArgs e, DateTimePickerEvents VisibleChanged);
		
		/// <summary>
		/// Passing a new DataGridViewDateTimePickerCell to the base constructor makes it the
		/// template for cells this column creates. The remaining lines set the default picker, edit
		/// format, display stencil and delimiter.
		/// </summary>
		public DataGridViewDateTimePickerColumn() : base(new DataGridViewDateTimePickerCell())
		{
			// Assigning through the box property rather than _box runs its setter, which
			// subscribes this column to the new picker's events; writing _box directly would leave
			// every forwarded event silent.
			box = new DateTimePicker();
			dtf = DateTimePickerFormat.Short;
			_Stencil = MTA.DataGridViewColumns.DateTimeStencils.MMDDYYYY;
			DelimitChar = "/";
		}

		
		/// <summary>
		/// Only the setter adds behaviour: it rejects templates of an unrelated type before handing
		/// the value to the base class.
		/// </summary>
		public override DataGridViewCell CellTemplate
		{
			get { return base.CellTemplate; }
			set {
				// Null passes straight through to the base setter. Otherwise the test asks whether
				// the value's runtime type is assignable from DataGridViewDateTimePickerCell. For
				// a DataGridViewDateTimePickerCell instance the two types are equal, so it is
				// accepted; a plain DataGridViewTextBoxCell fails and the exception is thrown.
				if (value != null && !(value.GetType().IsAssignableFrom(typeof(DataGridViewDateTimePickerCell))))
				{
					throw new System.InvalidCastException("Must be a DataGridViewDateTimePickerCell");
				}
				base.CellTemplate = value;
			}
		}
		
		/// <summary>
		/// Backing store for DateTimeEditFormat; the constructor sets it to Short. Nothing in this
		/// class applies it to box.
		/// </summary>
		private DateTimePickerFormat dtf;
		public DateTimePickerFormat DateTimeEditFormat
		{
			get { return dtf; }
			set { dtf = value; }
		}
		
		/// <summary>
		/// Backing store for DateTimeDisplayFormat, set to MMDDYYYY by the constructor and
		/// otherwise only read through the getter.
		/// </summary>
		private DateTimeStencils _Stencil;
		public DateTimeStencils DateTimeDisplayFormat
		{
			get { return _Stencil; }
			set { _Stencil = value; }
		}
		
		/// <summary>
		/// Backing store for DelimiterChar, defaulting to "/". Any string, including null or
		/// several characters, is accepted as is.
		/// </summary>
		private string DelimitChar;
		public string DelimiterChar
		{
			get { return DelimitChar; }
			set { DelimitChar = value; }
		}
		
		/// <summary>
		/// Private delegate field behind the Click event. The custom add and remove accessors
		/// combine into and remove from this field, and box_Click is the only method here that
		/// invokes it.
		/// </summary>
		private ClickEventHandler ClickEvent;
		public event ClickEventHandler Click
		{
			add {
				ClickEvent = (ClickEventHandler) System.Delegate.Combine(ClickEvent, value);
			}
			remove {
				ClickEvent = (ClickEventHandler) System.Delegate.Remove(ClickEvent, value);
			}
		}
		/// <summary>
		/// Subscribed to the picker's Click by the box setter. Copying the field into a local
		/// before the null test means a handler removed between the test and the call cannot leave
		/// a null delegate to invoke.
		/// </summary>
		public void box_Click(object sender, EventArgs e)
		{
			ClickEventHandler ClickEvent = this.ClickEvent;
			if (!(ClickEvent == null))
			{
				// The sender becomes this column rather than the picker, so subscribers that need
				// the picker must read box.
				ClickEvent(this, e, DateTimePickerEvents.Click);
			}
		}
		
		/// <summary>
		/// Holds the handlers for DoubleClick; raised only from box_DoubleClick.
		/// </summary>
		private DoubleClickEventHandler DoubleClickEvent;
		public event DoubleClickEventHandler DoubleClick
		{
			add {
				DoubleClickEvent = (DoubleClickEventHandler) System.Delegate.Combine(DoubleClickEvent, value);
			}
			remove {
				DoubleClickEvent = (DoubleClickEventHandler) System.Delegate.Remove(DoubleClickEvent, value);
			}
		}
		/// <summary>
		/// Receives the picker's DoubleClick and forwards the same EventArgs with the DoubleClick
		/// tag.
		/// </summary>
		public void box_DoubleClick(object sender, EventArgs e)
		{
			DoubleClickEventHandler DoubleClickEvent = this.DoubleClickEvent;
			if (!(DoubleClickEvent == null))
			{
				DoubleClickEvent(this, e, DateTimePickerEvents.DoubleClick);
			}
		}
		
		/// <summary>
		/// Holds the handlers for boxEnter. The event keeps this name, while the picker event
		/// feeding it is Enter.
		/// </summary>
		private boxEnterEventHandler boxEnterEvent;
		public event boxEnterEventHandler boxEnter
		{
			add {
				boxEnterEvent = (boxEnterEventHandler) System.Delegate.Combine(boxEnterEvent, value);
			}
			remove {
				boxEnterEvent = (boxEnterEventHandler) System.Delegate.Remove(boxEnterEvent, value);
			}
		}
		/// <summary>
		/// Wired to the picker's Enter event, yet it raises boxEnter tagged
		/// DateTimePickerEvents.boxEnter.
		/// </summary>
		public void box_Enter(object sender, EventArgs e)
		{
			boxEnterEventHandler boxEnterEvent = this.boxEnterEvent;
			if (!(boxEnterEvent == null))
			{
				boxEnterEvent(this, e, DateTimePickerEvents.boxEnter);
			}
		}
		
		/// <summary>
		/// Holds the handlers for GotFocus; Delegate.Combine and Delegate.Remove are used here
		/// without the System prefix, to the same effect.
		/// </summary>
		private GotFocusEventHandler GotFocusEvent;
		public event GotFocusEventHandler GotFocus
		{
			add {
				GotFocusEvent = (GotFocusEventHandler) Delegate.Combine(GotFocusEvent, value);
			}
			remove {
				GotFocusEvent = (GotFocusEventHandler) Delegate.Remove(GotFocusEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's GotFocus with the column as sender.
		/// </summary>
		public void box_GotFocus(object sender, EventArgs e)
		{
			GotFocusEventHandler GotFocusEvent = this.GotFocusEvent;
			if (!(GotFocusEvent == null))
			{
				GotFocusEvent(this, e, DateTimePickerEvents.GotFocus);
			}
		}
		
		/// <summary>
		/// Holds the handlers for Leave, fed by the picker's Leave event.
		/// </summary>
		private LeaveEventHandler LeaveEvent;
		public event LeaveEventHandler Leave
		{
			add {
				LeaveEvent = (LeaveEventHandler) System.Delegate.Combine(LeaveEvent, value);
			}
			remove {
				LeaveEvent = (LeaveEventHandler) System.Delegate.Remove(LeaveEvent, value);
			}
		}
		/// <summary>
		/// Uses the same local-copy pattern as box_Click before raising Leave.
		/// </summary>
		public void box_Leave(object sender, EventArgs e)
		{
			LeaveEventHandler LeaveEvent = this.LeaveEvent;
			if (!(LeaveEvent == null))
			{
				LeaveEvent(this, e, DateTimePickerEvents.Leave);
			}
		}
		
		/// <summary>
		/// Holds the handlers for LostFocus.
		/// </summary>
		private LostFocusEventHandler LostFocusEvent;
		public event LostFocusEventHandler LostFocus
		{
			add {
				LostFocusEvent = (LostFocusEventHandler) System.Delegate.Combine(LostFocusEvent, value);
			}
			remove {
				LostFocusEvent = (LostFocusEventHandler) System.Delegate.Remove(LostFocusEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's LostFocus. Each focus event has its own tag, so one method
		/// subscribed to all of them can tell them apart.
		/// </summary>
		public void box_LostFocus(object sender, EventArgs e)
		{
			LostFocusEventHandler LostFocusEvent = this.LostFocusEvent;
			if (!(LostFocusEvent == null))
			{
				LostFocusEvent(this, e, DateTimePickerEvents.LostFocus);
			}
		}
		
		/// <summary>
		/// Holds the handlers for MouseDown. Its raising method, box_MouseDown, comes after
		/// box_MouseMove.
		/// </summary>
		private MouseDownEventHandler MouseDownEvent;
		public event MouseDownEventHandler MouseDown
		{
			add {
				MouseDownEvent = (MouseDownEventHandler) System.Delegate.Combine(MouseDownEvent, value);
			}
			remove {
				MouseDownEvent = (MouseDownEventHandler) System.Delegate.Remove(MouseDownEvent, value);
			}
		}
		
		/// <summary>
		/// Holds the handlers for MouseEnter.
		/// </summary>
		private MouseEnterEventHandler MouseEnterEvent;
		public event MouseEnterEventHandler MouseEnter
		{
			add {
				MouseEnterEvent = (MouseEnterEventHandler) Delegate.Combine(MouseEnterEvent, value);
			}
			remove {
				MouseEnterEvent = (MouseEnterEventHandler) Delegate.Remove(MouseEnterEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's MouseEnter with the MouseEnter tag.
		/// </summary>
		public void box_MouseEnter(object sender, EventArgs e)
		{
			MouseEnterEventHandler MouseEnterEvent = this.MouseEnterEvent;
			if (!(MouseEnterEvent == null))
			{
				MouseEnterEvent(this, e, DateTimePickerEvents.MouseEnter);
			}
		}
		
		/// <summary>
		/// Holds the handlers for MouseHover.
		/// </summary>
		private MouseHoverEventHandler MouseHoverEvent;
		public event MouseHoverEventHandler MouseHover
		{
			add {
				MouseHoverEvent = (MouseHoverEventHandler) System.Delegate.Combine(MouseHoverEvent, value);
			}
			remove {
				MouseHoverEvent = (MouseHoverEventHandler) System.Delegate.Remove(MouseHoverEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's MouseHover.
		/// </summary>
		public void box_MouseHover(object sender, EventArgs e)
		{
			MouseHoverEventHandler MouseHoverEvent = this.MouseHoverEvent;
			if (!(MouseHoverEvent == null))
			{
				MouseHoverEvent(this, e, DateTimePickerEvents.MouseHover);
			}
		}
		
		/// <summary>
		/// Holds the handlers for MouseLeave.
		/// </summary>
		private MouseLeaveEventHandler MouseLeaveEvent;
		public event MouseLeaveEventHandler MouseLeave
		{
			add {
				MouseLeaveEvent = (MouseLeaveEventHandler) System.Delegate.Combine(MouseLeaveEvent, value);
			}
			remove {
				MouseLeaveEvent = (MouseLeaveEventHandler) System.Delegate.Remove(MouseLeaveEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's MouseLeave.
		/// </summary>
		public void box_MouseLeave(object sender, EventArgs e)
		{
			MouseLeaveEventHandler MouseLeaveEvent = this.MouseLeaveEvent;
			if (!(MouseLeaveEvent == null))
			{
				MouseLeaveEvent(this, e, DateTimePickerEvents.MouseLeave);
			}
		}
		
		/// <summary>
		/// Holds the handlers for MouseMove; subscribers are called on every move the picker
		/// reports, so slow handlers run that often.
		/// </summary>
		private MouseMoveEventHandler MouseMoveEvent;
		public event MouseMoveEventHandler MouseMove
		{
			add {
				MouseMoveEvent = (MouseMoveEventHandler) System.Delegate.Combine(MouseMoveEvent, value);
			}
			remove {
				MouseMoveEvent = (MouseMoveEventHandler) System.Delegate.Remove(MouseMoveEvent, value);
			}
		}
		/// <summary>
		/// Passes the picker's MouseEventArgs through unchanged, so coordinates are relative to the
		/// picker, not to the grid.
		/// </summary>
		public void box_MouseMove(object sender, MouseEventArgs e)
		{
			MouseMoveEventHandler MouseMoveEvent = this.MouseMoveEvent;
			if (!(MouseMoveEvent == null))
			{
				MouseMoveEvent(this, e, DateTimePickerEvents.MouseMove);
			}
		}
		/// <summary>
		/// Forwards the picker's MouseDown; the MouseEventArgs carries the button and click count
		/// the picker reported.
		/// </summary>
		public void box_MouseDown(object sender, MouseEventArgs e)
		{
			MouseDownEventHandler MouseDownEvent = this.MouseDownEvent;
			if (!(MouseDownEvent == null))
			{
				MouseDownEvent(this, e, DateTimePickerEvents.MouseDown);
			}
		}
		
		/// <summary>
		/// Holds the handlers for MouseUp.
		/// </summary>
		private MouseUpEventHandler MouseUpEvent;
		public event MouseUpEventHandler MouseUp
		{
			add {
				MouseUpEvent = (MouseUpEventHandler) System.Delegate.Combine(MouseUpEvent, value);
			}
			remove {
				MouseUpEvent = (MouseUpEventHandler) System.Delegate.Remove(MouseUpEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's MouseUp with the same MouseEventArgs object.
		/// </summary>
		public void box_MouseUp(object sender, MouseEventArgs e)
		{
			MouseUpEventHandler MouseUpEvent = this.MouseUpEvent;
			if (!(MouseUpEvent == null))
			{
				MouseUpEvent(this, e, DateTimePickerEvents.MouseUp);
			}
		}
		
		/// <summary>
		/// Holds the handlers for MouseWheel.
		/// </summary>
		private MouseWheelEventHandler MouseWheelEvent;
		public event MouseWheelEventHandler MouseWheel
		{
			add {
				MouseWheelEvent = (MouseWheelEventHandler) System.Delegate.Combine(MouseWheelEvent, value);
			}
			remove {
				MouseWheelEvent = (MouseWheelEventHandler) System.Delegate.Remove(MouseWheelEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's MouseWheel; the Delta in the args is the picker's own value.
		/// </summary>
		public void box_MouseWheel(object sender, MouseEventArgs e)
		{
			MouseWheelEventHandler MouseWheelEvent = this.MouseWheelEvent;
			if (!(MouseWheelEvent == null))
			{
				MouseWheelEvent(this, e, DateTimePickerEvents.MouseWheel);
			}
		}
		
		/// <summary>
		/// Holds the handlers for the column's TextChanged event.
		/// </summary>
		private TextChangedEventHandler TextChangedEvent;
		public event TextChangedEventHandler TextChanged
		{
			add {
				TextChangedEvent = (TextChangedEventHandler) System.Delegate.Combine(TextChangedEvent, value);
			}
			remove {
				TextChangedEvent = (TextChangedEventHandler) System.Delegate.Remove(TextChangedEvent, value);
			}
		}
		/// <summary>
		/// Despite its name, the box setter subscribes this method to the picker's TextChanged
		/// event, not ValueChanged, and it raises the column's TextChanged tagged TextChanged.
		/// </summary>
		public void box_ValueChanged(object sender, EventArgs e)
		{
			TextChangedEventHandler TextChangedEvent = this.TextChangedEvent;
			if (!(TextChangedEvent == null))
			{
				TextChangedEvent(this, e, DateTimePickerEvents.TextChanged);
			}
		}
		
		/// <summary>
		/// Holds the handlers for Invalidated.
		/// </summary>
		private InvalidatedEventHandler InvalidatedEvent;
		public event InvalidatedEventHandler Invalidated
		{
			add {
				InvalidatedEvent = (InvalidatedEventHandler) System.Delegate.Combine(InvalidatedEvent, value);
			}
			remove {
				InvalidatedEvent = (InvalidatedEventHandler) System.Delegate.Remove(InvalidatedEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's Invalidated; the InvalidateEventArgs gives the picker's invalid
		/// rectangle in picker coordinates.
		/// </summary>
		public void box_Invalidated(object sender, InvalidateEventArgs e)
		{
			InvalidatedEventHandler InvalidatedEvent = this.InvalidatedEvent;
			if (!(InvalidatedEvent == null))
			{
				InvalidatedEvent(this, e, DateTimePickerEvents.Invalidated);
			}
		}
		
		/// <summary>
		/// Holds the handlers for KeyDown.
		/// </summary>
		private KeyDownEventHandler KeyDownEvent;
		public event KeyDownEventHandler KeyDown
		{
			add {
				KeyDownEvent = (KeyDownEventHandler) System.Delegate.Combine(KeyDownEvent, value);
			}
			remove {
				KeyDownEvent = (KeyDownEventHandler) System.Delegate.Remove(KeyDownEvent, value);
			}
		}
		/// <summary>
		/// The KeyEventArgs is the object the picker raised, so a subscriber that sets Handled or
		/// SuppressKeyPress changes it while the picker's KeyDown dispatch is still running.
		/// </summary>
		public void box_KeyDown(object sender, KeyEventArgs e)
		{
			KeyDownEventHandler KeyDownEvent = this.KeyDownEvent;
			if (!(KeyDownEvent == null))
			{
				KeyDownEvent(this, e, DateTimePickerEvents.KeyDown);
			}
		}
		
		/// <summary>
		/// Holds the handlers for KeyPress.
		/// </summary>
		private KeyPressEventHandler KeyPressEvent;
		public event KeyPressEventHandler KeyPress
		{
			add {
				KeyPressEvent = (KeyPressEventHandler) System.Delegate.Combine(KeyPressEvent, value);
			}
			remove {
				KeyPressEvent = (KeyPressEventHandler) System.Delegate.Remove(KeyPressEvent, value);
			}
		}
		/// <summary>
		/// A subscriber can set Handled on the shared KeyPressEventArgs, and that change is visible
		/// to the picker once the dispatch returns.
		/// </summary>
		public void box_KeyPress(object sender, KeyPressEventArgs e)
		{
			KeyPressEventHandler KeyPressEvent = this.KeyPressEvent;
			if (!(KeyPressEvent == null))
			{
				KeyPressEvent(this, e, DateTimePickerEvents.KeyPress);
			}
		}
		
		/// <summary>
		/// Holds the handlers for KeyUp.
		/// </summary>
		private KeyUpEventHandler KeyUpEvent;
		public event KeyUpEventHandler KeyUp
		{
			add {
				KeyUpEvent = (KeyUpEventHandler) System.Delegate.Combine(KeyUpEvent, value);
			}
			remove {
				KeyUpEvent = (KeyUpEventHandler) System.Delegate.Remove(KeyUpEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's KeyUp with the same KeyEventArgs.
		/// </summary>
		public void box_KeyUp(object sender, KeyEventArgs e)
		{
			KeyUpEventHandler KeyUpEvent = this.KeyUpEvent;
			if (!(KeyUpEvent == null))
			{
				KeyUpEvent(this, e, DateTimePickerEvents.KeyUp);
			}
		}
		
		/// <summary>
		/// Holds the handlers for Layout.
		/// </summary>
		private LayoutEventHandler LayoutEvent;
		public event LayoutEventHandler Layout
		{
			add {
				LayoutEvent = (LayoutEventHandler) System.Delegate.Combine(LayoutEvent, value);
			}
			remove {
				LayoutEvent = (LayoutEventHandler) System.Delegate.Remove(LayoutEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's Layout; the LayoutEventArgs describe the picker's layout pass.
		/// </summary>
		public void box_Layout(object sender, LayoutEventArgs e)
		{
			LayoutEventHandler LayoutEvent = this.LayoutEvent;
			if (!(LayoutEvent == null))
			{
				LayoutEvent(this, e, DateTimePickerEvents.Layout);
			}
		}
		
		/// <summary>
		/// Holds the handlers for SizeChanged.
		/// </summary>
		private SizeChangedEventHandler SizeChangedEvent;
		public event SizeChangedEventHandler SizeChanged
		{
			add {
				SizeChangedEvent = (SizeChangedEventHandler) System.Delegate.Combine(SizeChangedEvent, value);
			}
			remove {
				SizeChangedEvent = (SizeChangedEventHandler) System.Delegate.Remove(SizeChangedEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's SizeChanged.
		/// </summary>
		public void box_SizeChanged(object sender, EventArgs e)
		{
			SizeChangedEventHandler SizeChangedEvent = this.SizeChangedEvent;
			if (!(SizeChangedEvent == null))
			{
				SizeChangedEvent(this, e, DateTimePickerEvents.SizeChanged);
			}
		}
		
		/// <summary>
		/// Holds the handlers for Move.
		/// </summary>
		private MoveEventHandler MoveEvent;
		public event MoveEventHandler Move
		{
			add {
				MoveEvent = (MoveEventHandler) System.Delegate.Combine(MoveEvent, value);
			}
			remove {
				MoveEvent = (MoveEventHandler) System.Delegate.Remove(MoveEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's Move, raised when the picker's location changes.
		/// </summary>
		public void box_Move(object sender, EventArgs e)
		{
			MoveEventHandler MoveEvent = this.MoveEvent;
			if (!(MoveEvent == null))
			{
				MoveEvent(this, e, DateTimePickerEvents.Move);
			}
		}
		
		/// <summary>
		/// Holds the handlers for RightToLeftChanged.
		/// </summary>
		private RightToLeftChangedEventHandler RightToLeftChangedEvent;
		public event RightToLeftChangedEventHandler RightToLeftChanged
		{
			add {
				RightToLeftChangedEvent = (RightToLeftChangedEventHandler) System.Delegate.Combine(RightToLeftChangedEvent, value);
			}
			remove {
				RightToLeftChangedEvent = (RightToLeftChangedEventHandler) System.Delegate.Remove(RightToLeftChangedEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's RightToLeftChanged.
		/// </summary>
		public void box_RightToLeftChanged(object sender, EventArgs e)
		{
			RightToLeftChangedEventHandler RightToLeftChangedEvent = this.RightToLeftChangedEvent;
			if (!(RightToLeftChangedEvent == null))
			{
				RightToLeftChangedEvent(this, e, DateTimePickerEvents.RightToLeftChanged);
			}
		}
		
		/// <summary>
		/// Holds the handlers for Validated.
		/// </summary>
		private ValidatedEventHandler ValidatedEvent;
		public event ValidatedEventHandler Validated
		{
			add {
				ValidatedEvent = (ValidatedEventHandler) System.Delegate.Combine(ValidatedEvent, value);
			}
			remove {
				ValidatedEvent = (ValidatedEventHandler) System.Delegate.Remove(ValidatedEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's Validated, which WinForms raises after Validating completes
		/// without cancellation.
		/// </summary>
		public void box_Validated(object sender, EventArgs e)
		{
			ValidatedEventHandler ValidatedEvent = this.ValidatedEvent;
			if (!(ValidatedEvent == null))
			{
				ValidatedEvent(this, e, DateTimePickerEvents.Validated);
			}
		}
		
		/// <summary>
		/// Holds the handlers for Validating.
		/// </summary>
		private ValidatingEventHandler ValidatingEvent;
		public event ValidatingEventHandler Validating
		{
			add {
				ValidatingEvent = (ValidatingEventHandler) System.Delegate.Combine(ValidatingEvent, value);
			}
			remove {
				ValidatingEvent = (ValidatingEventHandler) System.Delegate.Remove(ValidatingEvent, value);
			}
		}
		/// <summary>
		/// The CancelEventArgs is shared with the picker, so a subscriber that sets Cancel to true
		/// cancels the picker's validation, and WinForms then keeps focus on it.
		/// </summary>
		public void box_Validating(object sender, CancelEventArgs e)
		{
			ValidatingEventHandler ValidatingEvent = this.ValidatingEvent;
			if (!(ValidatingEvent == null))
			{
				ValidatingEvent(this, e, DateTimePickerEvents.Validating);
			}
		}
		
		/// <summary>
		/// Holds the handlers for VisibleChanged.
		/// </summary>
		private VisibleChangedEventHandler VisibleChangedEvent;
		public event VisibleChangedEventHandler VisibleChanged
		{
			add {
				VisibleChangedEvent = (VisibleChangedEventHandler) System.Delegate.Combine(VisibleChangedEvent, value);
			}
			remove {
				VisibleChangedEvent = (VisibleChangedEventHandler) System.Delegate.Remove(VisibleChangedEvent, value);
			}
		}
		/// <summary>
		/// Forwards the picker's VisibleChanged.
		/// </summary>
		public void box_VisibleChanged(object sender, EventArgs e)
		{
			VisibleChangedEventHandler VisibleChangedEvent = this.VisibleChangedEvent;
			if (!(VisibleChangedEvent == null))
			{
				VisibleChangedEvent(this, e, DateTimePickerEvents.VisibleChanged);
			}
		}

        /// <summary>
        /// The picker whose events are forwarded; assign it only through box so subscriptions
        /// follow it.
        /// </summary>
        private DateTimePicker _box;

        /// <summary>
        /// Virtual, so a derived column can change how the picker is stored or wired.
        /// </summary>
        public virtual DateTimePicker box
        {
            [DebuggerNonUserCode()]
            get
            {
                return _box;
            }

            // Synchronized locks on this column instance, so two threads assigning box cannot
            // interleave their unsubscribe, swap and subscribe steps.
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // New delegates are built on every assignment. Removing them from the old picker
                // still works because delegate equality compares target and method, not instance.
                // Each event is hooked with the same delegate shown in the subscribe block below.
                EventHandler eventHandler = new EventHandler(box_MouseEnter);
                EventHandler eventHandler1 = new EventHandler(box_LostFocus);
                EventHandler eventHandler2 = new EventHandler(box_Leave);
                EventHandler eventHandler3 = new EventHandler(box_GotFocus);
                EventHandler eventHandler4 = new EventHandler(box_Enter);
                EventHandler eventHandler5 = new EventHandler(box_DoubleClick);
                EventHandler eventHandler6 = new EventHandler(box_Click);
                EventHandler eventHandler7 = new EventHandler(box_VisibleChanged);
                CancelEventHandler cancelEventHandler = new CancelEventHandler(box_Validating);
                EventHandler eventHandler8 = new EventHandler(box_Validated);
                EventHandler eventHandler9 = new EventHandler(box_RightToLeftChanged);
                EventHandler eventHandler10 = new EventHandler(box_Move);
                EventHandler eventHandler11 = new EventHandler(box_SizeChanged);
                System.Windows.Forms.LayoutEventHandler layoutEventHandler = new System.Windows.Forms.LayoutEventHandler(box_Layout);
                KeyEventHandler keyEventHandler = new KeyEventHandler(box_KeyUp);
                System.Windows.Forms.KeyPressEventHandler keyPressEventHandler = new System.Windows.Forms.KeyPressEventHandler(box_KeyPress);
                KeyEventHandler keyEventHandler1 = new KeyEventHandler(box_KeyDown);
                InvalidateEventHandler invalidateEventHandler = new InvalidateEventHandler(box_Invalidated);
                EventHandler eventHandler12 = new EventHandler(box_ValueChanged);
                MouseEventHandler mouseEventHandler = new MouseEventHandler(box_MouseWheel);
                MouseEventHandler mouseEventHandler1 = new MouseEventHandler(box_MouseUp);
                MouseEventHandler mouseEventHandler2 = new MouseEventHandler(box_MouseDown);
                MouseEventHandler mouseEventHandler3 = new MouseEventHandler(box_MouseMove);
                EventHandler eventHandler13 = new EventHandler(box_MouseLeave);
                EventHandler eventHandler14 = new EventHandler(box_MouseHover);
                // Detaching first stops a replaced picker from raising events into this column.
                // Without it, the old picker would keep firing the column's events, and the column
                // would stay reachable from it.
                if (_box != null)
                {
                    _box.MouseEnter -= eventHandler;
                    _box.LostFocus -= eventHandler1;
                    _box.Leave -= eventHandler2;
                    _box.GotFocus -= eventHandler3;
                    _box.Enter -= eventHandler4;
                    _box.DoubleClick -= eventHandler5;
                    _box.Click -= eventHandler6;
                    _box.VisibleChanged -= eventHandler7;
                    _box.Validating -= cancelEventHandler;
                    _box.Validated -= eventHandler8;
                    _box.RightToLeftChanged -= eventHandler9;
                    _box.Move -= eventHandler10;
                    _box.SizeChanged -= eventHandler11;
                    _box.Layout -= layoutEventHandler;
                    _box.KeyUp -= keyEventHandler;
                    _box.KeyPress -= keyPressEventHandler;
                    _box.KeyDown -= keyEventHandler1;
                    _box.Invalidated -= invalidateEventHandler;
                    // The picker's TextChanged is paired with box_ValueChanged here, matching the
                    // subscription below.
                    _box.TextChanged -= eventHandler12;
                    _box.MouseWheel -= mouseEventHandler;
                    _box.MouseUp -= mouseEventHandler1;
                    _box.MouseDown -= mouseEventHandler2;
                    _box.MouseMove -= mouseEventHandler3;
                    _box.MouseLeave -= eventHandler13;
                    _box.MouseHover -= eventHandler14;
                }
                // A null value leaves the column with no picker. The old one is already detached,
                // and the block below is skipped.
                _box = value;
                // Subscribes to every forwarded event on the new picker. Assigning the same picker
                // again removes and then re-adds each handler, so it is never subscribed twice.
                if (_box != null)
                {
                    _box.MouseEnter += eventHandler;
                    _box.LostFocus += eventHandler1;
                    _box.Leave += eventHandler2;
                    _box.GotFocus += eventHandler3;
                    _box.Enter += eventHandler4;
                    _box.DoubleClick += eventHandler5;
                    _box.Click += eventHandler6;
                    _box.VisibleChanged += eventHandler7;
                    _box.Validating += cancelEventHandler;
                    _box.Validated += eventHandler8;
                    _box.RightToLeftChanged += eventHandler9;
                    _box.Move += eventHandler10;
                    _box.SizeChanged += eventHandler11;
                    _box.Layout += layoutEventHandler;
                    _box.KeyUp += keyEventHandler;
                    _box.KeyPress += keyPressEventHandler;
                    _box.KeyDown += keyEventHandler1;
                    _box.Invalidated += invalidateEventHandler;
                    _box.TextChanged += eventHandler12;
                    _box.MouseWheel += mouseEventHandler;
                    _box.MouseUp += mouseEventHandler1;
                    _box.MouseDown += mouseEventHandler2;
                    _box.MouseMove += mouseEventHandler3;
                    _box.MouseLeave += eventHandler13;
                    _box.MouseHover += eventHandler14;
                }
            }
        }
    }
}
