/*
 * Defines a DataGridView column whose cells use DataGridViewMemoCell and which holds one
 * MemoButton control whose events it re-raises as column events. The constructor passes a new
 * DataGridViewMemoCell to the base class as the cell template, then assigns a new MemoButton
 * through the box property. The box setter detaches its 25 handlers from any previous control and
 * attaches them to the new one. Each box_ handler copies its event field to a local and, if anyone
 * is subscribed, invokes it with the column as sender, the control's original event arguments, and
 * a MemoEvents member that names the event. The box setter and every event accessor are
 * synchronized on the column instance.
 */
using System;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace MTA.DataGridViewColumns
{

	/// <summary>
	/// Layout and cell handling come from DataGridViewColumn; this class adds a type check on the
	/// cell template and a set of events mirrored from the single MemoButton held in the column
	/// itself.
	/// </summary>
	public class DataGridViewMemoColumn : DataGridViewColumn
	{

		/// <summary>
		/// Backing field for box. Only the box setter should assign it, because writing the field
		/// directly skips the detach and attach steps. The column would then keep listening to the
		/// old control, or to no control at all.
		/// </summary>
		private MemoButton _box;

		/// <summary>
		/// Virtual, so a subclass that overrides the setter without calling this one loses the
		/// event wiring, and no column event fires for the new control.
		/// </summary>
		public virtual MemoButton box {
			// The getter reads the field without the lock the setter takes, so a reader on another
			// thread during a swap sees either the old control or the new one.
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _box; }

			// Synchronized locks on the column instance, the same lock the event add and remove
			// accessors take, so a control swap and a subscription change never interleave.
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// New delegates are built on every call. Removal from the old control still works
				// because delegates over the same instance method and target compare equal, so
				// each -= matches the handler added on the previous assignment.
				System.EventHandler box_VisibleChangedEventHandler = box_VisibleChanged;
				System.ComponentModel.CancelEventHandler box_ValidatingEventHandler = box_Validating;
				System.EventHandler box_ValidatedEventHandler = box_Validated;
				System.EventHandler box_RightToLeftChangedEventHandler = box_RightToLeftChanged;
				System.EventHandler box_MoveEventHandler = box_Move;
				System.EventHandler box_SizeChangedEventHandler = box_SizeChanged;
				System.Windows.Forms.LayoutEventHandler box_LayoutEventHandler = box_Layout;
				System.Windows.Forms.KeyEventHandler box_KeyUpEventHandler = box_KeyUp;
				System.Windows.Forms.KeyPressEventHandler box_KeyPressEventHandler = box_KeyPress;
				System.Windows.Forms.KeyEventHandler box_KeyDownEventHandler = box_KeyDown;
				System.Windows.Forms.InvalidateEventHandler box_InvalidatedEventHandler = box_Invalidated;
				// The box's TextChanged is routed to box_ValueChanged, which breaks the naming
				// pattern of the other handlers; it raises the column's TextChanged event.
				System.EventHandler box_TextChangedEventHandler = box_ValueChanged;
				System.Windows.Forms.MouseEventHandler box_MouseWheelEventHandler = box_MouseWheel;
				System.Windows.Forms.MouseEventHandler box_MouseUpEventHandler = box_MouseUp;
				System.Windows.Forms.MouseEventHandler box_MouseDownEventHandler = box_MouseDown;
				System.Windows.Forms.MouseEventHandler box_MouseMoveEventHandler = box_MouseMove;
				System.EventHandler box_MouseLeaveEventHandler = box_MouseLeave;
				System.EventHandler box_MouseHoverEventHandler = box_MouseHover;
				System.EventHandler box_MouseEnterEventHandler = box_MouseEnter;
				System.EventHandler box_LostFocusEventHandler = box_LostFocus;
				System.EventHandler box_LeaveEventHandler = box_Leave;
				System.EventHandler box_GotFocusEventHandler = box_GotFocus;
				// The box's Enter event goes to box_Enter, which raises the column event named
				// boxEnter rather than one named Enter.
				System.EventHandler box_EnterEventHandler = box_Enter;
				System.EventHandler box_DoubleClickEventHandler = box_DoubleClick;
				System.EventHandler box_ClickEventHandler = box_Click;
				// Handlers are detached before the field is overwritten. Without this step the old
				// control would keep a reference to the column and keep raising column events
				// after it was replaced. A null field is skipped, which covers the first
				// assignment made by the constructor.
				if (!((_box == null))) {
					_box.VisibleChanged -= box_VisibleChangedEventHandler;
					_box.Validating -= box_ValidatingEventHandler;
					_box.Validated -= box_ValidatedEventHandler;
					_box.RightToLeftChanged -= box_RightToLeftChangedEventHandler;
					_box.Move -= box_MoveEventHandler;
					_box.SizeChanged -= box_SizeChangedEventHandler;
					_box.Layout -= box_LayoutEventHandler;
					_box.KeyUp -= box_KeyUpEventHandler;
					_box.KeyPress -= box_KeyPressEventHandler;
					_box.KeyDown -= box_KeyDownEventHandler;
					_box.Invalidated -= box_InvalidatedEventHandler;
					_box.TextChanged -= box_TextChangedEventHandler;
					_box.MouseWheel -= box_MouseWheelEventHandler;
					_box.MouseUp -= box_MouseUpEventHandler;
					_box.MouseDown -= box_MouseDownEventHandler;
					_box.MouseMove -= box_MouseMoveEventHandler;
					_box.MouseLeave -= box_MouseLeaveEventHandler;
					_box.MouseHover -= box_MouseHoverEventHandler;
					_box.MouseEnter -= box_MouseEnterEventHandler;
					_box.LostFocus -= box_LostFocusEventHandler;
					_box.Leave -= box_LeaveEventHandler;
					_box.GotFocus -= box_GotFocusEventHandler;
					_box.Enter -= box_EnterEventHandler;
					_box.DoubleClick -= box_DoubleClickEventHandler;
					_box.Click -= box_ClickEventHandler;
				}
				// Null is accepted and leaves the column with no control and no forwarding.
				// Assigning the same control again detaches and then reattaches every handler, so
				// each handler stays attached once and is not doubled.
				_box = value;
				// The 25 handlers are attached here in the order they were detached above.
				// Forwarding another event means adding a delegate local, a -= line and a += line
				// together.
				if (!((_box == null))) {
					_box.VisibleChanged += box_VisibleChangedEventHandler;
					_box.Validating += box_ValidatingEventHandler;
					_box.Validated += box_ValidatedEventHandler;
					_box.RightToLeftChanged += box_RightToLeftChangedEventHandler;
					_box.Move += box_MoveEventHandler;
					_box.SizeChanged += box_SizeChangedEventHandler;
					_box.Layout += box_LayoutEventHandler;
					_box.KeyUp += box_KeyUpEventHandler;
					_box.KeyPress += box_KeyPressEventHandler;
					_box.KeyDown += box_KeyDownEventHandler;
					_box.Invalidated += box_InvalidatedEventHandler;
					_box.TextChanged += box_TextChangedEventHandler;
					_box.MouseWheel += box_MouseWheelEventHandler;
					_box.MouseUp += box_MouseUpEventHandler;
					_box.MouseDown += box_MouseDownEventHandler;
					_box.MouseMove += box_MouseMoveEventHandler;
					_box.MouseLeave += box_MouseLeaveEventHandler;
					_box.MouseHover += box_MouseHoverEventHandler;
					_box.MouseEnter += box_MouseEnterEventHandler;
					_box.LostFocus += box_LostFocusEventHandler;
					_box.Leave += box_LeaveEventHandler;
					_box.GotFocus += box_GotFocusEventHandler;
					_box.Enter += box_EnterEventHandler;
					_box.DoubleClick += box_DoubleClickEventHandler;
					_box.Click += box_ClickEventHandler;
				}
			}
		}
		/// <summary>
		/// The base constructor stores the DataGridViewMemoCell as the cell template, which
		/// DataGridView clones to create this column's cells in new rows.
		/// </summary>
		public DataGridViewMemoColumn() : base(new DataGridViewMemoCell())
		{
			// Assigned through the property, not the field, so the new control gets every
			// forwarding handler. The field is still null at this point, so nothing is detached.
			box = new MemoButton();
		}

		/// <summary>
		/// Overridden only to guard the setter; the getter returns whatever the base class holds.
		/// </summary>
		public override System.Windows.Forms.DataGridViewCell CellTemplate {
			get { return base.CellTemplate; }
			set {
				// The check passes for null and for any value whose runtime type
				// DataGridViewMemoCell can be assigned to, that is DataGridViewMemoCell itself or
				// one of its base types. Any other type throws before the base template changes,
				// so a failed set leaves the previous template in place.
				if (value != null && !value.GetType().IsAssignableFrom(typeof(DataGridViewMemoCell))) {
					throw new InvalidCastException("Must be a DataGridViewMemoCell");
				}
				// Reached only after the type check passes; a null value is passed straight
				// through.
				base.CellTemplate = value;
			}
		}

		/// <summary>
		/// Every forwarded event has its own delegate type with the same shape: sender, the
		/// control's original event arguments, and a MemoEvents member naming the event. Because
		/// several of these types share identical signatures, one method can subscribe to several
		/// of them and tell the events apart by the third argument.
		/// </summary>
		public delegate void ClickEventHandler(object sender, EventArgs e, MemoEvents Click);
		/// <summary>
		/// Backing delegate for Click. It is null when nobody is subscribed, and box_Click checks
		/// for that before invoking.
		/// </summary>
		private ClickEventHandler ClickEvent;

		/// <summary>
		/// Custom accessors store into ClickEvent so that box_Click can read and invoke the field
		/// directly. Every event below follows the same scheme with its own field.
		/// </summary>
		public event ClickEventHandler Click {
			// Combine and store run under the column lock, so two threads adding at once cannot
			// overwrite each other's combined delegate.
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { ClickEvent = (ClickEventHandler)System.Delegate.Combine(ClickEvent, value); }

			// Delegate.Remove returns the list unchanged when the handler was never added, and
			// returns null when the last handler is removed, which returns the field to its
			// unsubscribed state.
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { ClickEvent = (ClickEventHandler)System.Delegate.Remove(ClickEvent, value); }
		}

		/// <summary>
		/// Raised by box_DoubleClick with the tag MemoEvents.DoubleClick. It has the same signature
		/// as Click, so one method can serve both.
		/// </summary>
		public delegate void DoubleClickEventHandler(object sender, EventArgs e, MemoEvents DoubleClick);
		private DoubleClickEventHandler DoubleClickEvent;

		public event DoubleClickEventHandler DoubleClick {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { DoubleClickEvent = (DoubleClickEventHandler)System.Delegate.Combine(DoubleClickEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { DoubleClickEvent = (DoubleClickEventHandler)System.Delegate.Remove(DoubleClickEvent, value); }
		}

		/// <summary>
		/// Fed by the box's Enter event. The name boxEnter and the tag MemoEvents.boxEnter are what
		/// subscribers see, not Enter.
		/// </summary>
		public delegate void boxEnterEventHandler(object sender, EventArgs e, MemoEvents boxEnter);
		private boxEnterEventHandler boxEnterEvent;

		public event boxEnterEventHandler boxEnter {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { boxEnterEvent = (boxEnterEventHandler)System.Delegate.Combine(boxEnterEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { boxEnterEvent = (boxEnterEventHandler)System.Delegate.Remove(boxEnterEvent, value); }
		}

		/// <summary>
		/// Forwards the box's GotFocus. The tag MemoEvents.GotFocus separates it from boxEnter,
		/// Leave and LostFocus, which share the same delegate shape.
		/// </summary>
		public delegate void GotFocusEventHandler(object sender, EventArgs e, MemoEvents GotFocus);
		private GotFocusEventHandler GotFocusEvent;

		public event GotFocusEventHandler GotFocus {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { GotFocusEvent = (GotFocusEventHandler)System.Delegate.Combine(GotFocusEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { GotFocusEvent = (GotFocusEventHandler)System.Delegate.Remove(GotFocusEvent, value); }
		}

		/// <summary>
		/// Fed by the box's Leave event with the tag MemoEvents.Leave.
		/// </summary>
		public delegate void LeaveEventHandler(object sender, EventArgs e, MemoEvents Leave);
		private LeaveEventHandler LeaveEvent;

		public event LeaveEventHandler Leave {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { LeaveEvent = (LeaveEventHandler)System.Delegate.Combine(LeaveEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { LeaveEvent = (LeaveEventHandler)System.Delegate.Remove(LeaveEvent, value); }
		}

		/// <summary>
		/// Fed by the box's LostFocus event with the tag MemoEvents.LostFocus.
		/// </summary>
		public delegate void LostFocusEventHandler(object sender, EventArgs e, MemoEvents LostFocus);
		private LostFocusEventHandler LostFocusEvent;

		public event LostFocusEventHandler LostFocus {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { LostFocusEvent = (LostFocusEventHandler)System.Delegate.Combine(LostFocusEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { LostFocusEvent = (LostFocusEventHandler)System.Delegate.Remove(LostFocusEvent, value); }
		}

		/// <summary>
		/// Mouse button, move and wheel events carry MouseEventArgs instead of EventArgs. Position
		/// and buttons are passed through as the control reported them, so coordinates are relative
		/// to the control, not to the grid.
		/// </summary>
		public delegate void MouseDownEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, MemoEvents MouseDown);
		private MouseDownEventHandler MouseDownEvent;

		public event MouseDownEventHandler MouseDown {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { MouseDownEvent = (MouseDownEventHandler)System.Delegate.Combine(MouseDownEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { MouseDownEvent = (MouseDownEventHandler)System.Delegate.Remove(MouseDownEvent, value); }
		}

		/// <summary>
		/// MouseEnter, MouseHover and MouseLeave carry plain EventArgs, so they give subscribers no
		/// pointer position.
		/// </summary>
		public delegate void MouseEnterEventHandler(object sender, EventArgs e, MemoEvents MouseEnter);
		private MouseEnterEventHandler MouseEnterEvent;

		public event MouseEnterEventHandler MouseEnter {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { MouseEnterEvent = (MouseEnterEventHandler)System.Delegate.Combine(MouseEnterEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { MouseEnterEvent = (MouseEnterEventHandler)System.Delegate.Remove(MouseEnterEvent, value); }
		}

		public delegate void MouseHoverEventHandler(object sender, EventArgs e, MemoEvents MouseHover);
		private MouseHoverEventHandler MouseHoverEvent;

		public event MouseHoverEventHandler MouseHover {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { MouseHoverEvent = (MouseHoverEventHandler)System.Delegate.Combine(MouseHoverEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { MouseHoverEvent = (MouseHoverEventHandler)System.Delegate.Remove(MouseHoverEvent, value); }
		}

		public delegate void MouseLeaveEventHandler(object sender, EventArgs e, MemoEvents MouseLeave);
		private MouseLeaveEventHandler MouseLeaveEvent;

		public event MouseLeaveEventHandler MouseLeave {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { MouseLeaveEvent = (MouseLeaveEventHandler)System.Delegate.Combine(MouseLeaveEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { MouseLeaveEvent = (MouseLeaveEventHandler)System.Delegate.Remove(MouseLeaveEvent, value); }
		}

		/// <summary>
		/// Forwarded on every MouseMove the control raises, so handlers attached here run often
		/// while the pointer is over the control.
		/// </summary>
		public delegate void MouseMoveEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, MemoEvents MouseMove);
		private MouseMoveEventHandler MouseMoveEvent;

		public event MouseMoveEventHandler MouseMove {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { MouseMoveEvent = (MouseMoveEventHandler)System.Delegate.Combine(MouseMoveEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { MouseMoveEvent = (MouseMoveEventHandler)System.Delegate.Remove(MouseMoveEvent, value); }
		}

		public delegate void MouseUpEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, MemoEvents MouseUp);
		private MouseUpEventHandler MouseUpEvent;

		public event MouseUpEventHandler MouseUp {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { MouseUpEvent = (MouseUpEventHandler)System.Delegate.Combine(MouseUpEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { MouseUpEvent = (MouseUpEventHandler)System.Delegate.Remove(MouseUpEvent, value); }
		}

		/// <summary>
		/// Wheel movement is in the Delta of the MouseEventArgs passed through from the control.
		/// </summary>
		public delegate void MouseWheelEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, MemoEvents MouseWheel);
		private MouseWheelEventHandler MouseWheelEvent;

		public event MouseWheelEventHandler MouseWheel {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { MouseWheelEvent = (MouseWheelEventHandler)System.Delegate.Combine(MouseWheelEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { MouseWheelEvent = (MouseWheelEventHandler)System.Delegate.Remove(MouseWheelEvent, value); }
		}

		/// <summary>
		/// Raised from box_ValueChanged when the box's text changes.
		/// </summary>
		public delegate void TextChangedEventHandler(object sender, EventArgs e, MemoEvents TextChanged);
		private TextChangedEventHandler TextChangedEvent;

		public event TextChangedEventHandler TextChanged {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { TextChangedEvent = (TextChangedEventHandler)System.Delegate.Combine(TextChangedEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { TextChangedEvent = (TextChangedEventHandler)System.Delegate.Remove(TextChangedEvent, value); }
		}

		/// <summary>
		/// InvalidateEventArgs carries the rectangle the control invalidated, in the control's own
		/// coordinates.
		/// </summary>
		public delegate void InvalidatedEventHandler(object sender, System.Windows.Forms.InvalidateEventArgs e, MemoEvents Invalidated);
		private InvalidatedEventHandler InvalidatedEvent;

		public event InvalidatedEventHandler Invalidated {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { InvalidatedEvent = (InvalidatedEventHandler)System.Delegate.Combine(InvalidatedEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { InvalidatedEvent = (InvalidatedEventHandler)System.Delegate.Remove(InvalidatedEvent, value); }
		}

		/// <summary>
		/// The control's own KeyEventArgs instance is passed on. A subscriber that sets Handled or
		/// SuppressKeyPress changes that object, and the control sees the change after the event
		/// returns.
		/// </summary>
		public delegate void KeyDownEventHandler(object sender, System.Windows.Forms.KeyEventArgs e, MemoEvents KeyDown);
		private KeyDownEventHandler KeyDownEvent;

		public event KeyDownEventHandler KeyDown {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { KeyDownEvent = (KeyDownEventHandler)System.Delegate.Combine(KeyDownEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { KeyDownEvent = (KeyDownEventHandler)System.Delegate.Remove(KeyDownEvent, value); }
		}

		/// <summary>
		/// KeyPressEventArgs is passed through unchanged, so setting Handled or KeyChar in a
		/// subscriber acts on the same object the control raised.
		/// </summary>
		public delegate void KeyPressEventHandler(object sender, System.Windows.Forms.KeyPressEventArgs e, MemoEvents KeyPress);
		private KeyPressEventHandler KeyPressEvent;

		public event KeyPressEventHandler KeyPress {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { KeyPressEvent = (KeyPressEventHandler)System.Delegate.Combine(KeyPressEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { KeyPressEvent = (KeyPressEventHandler)System.Delegate.Remove(KeyPressEvent, value); }
		}

		public delegate void KeyUpEventHandler(object sender, System.Windows.Forms.KeyEventArgs e, MemoEvents KeyUp);
		private KeyUpEventHandler KeyUpEvent;

		public event KeyUpEventHandler KeyUp {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { KeyUpEvent = (KeyUpEventHandler)System.Delegate.Combine(KeyUpEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { KeyUpEvent = (KeyUpEventHandler)System.Delegate.Remove(KeyUpEvent, value); }
		}

		/// <summary>
		/// Passes the control's LayoutEventArgs, including the affected control and the affected
		/// property name.
		/// </summary>
		public delegate void LayoutEventHandler(object sender, System.Windows.Forms.LayoutEventArgs e, MemoEvents Layout);
		private LayoutEventHandler LayoutEvent;

		public event LayoutEventHandler Layout {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { LayoutEvent = (LayoutEventHandler)System.Delegate.Combine(LayoutEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { LayoutEvent = (LayoutEventHandler)System.Delegate.Remove(LayoutEvent, value); }
		}

		/// <summary>
		/// SizeChanged and Move carry plain EventArgs. Subscribers that need the new size or
		/// location have to read it from the box property.
		/// </summary>
		public delegate void SizeChangedEventHandler(object sender, EventArgs e, MemoEvents SizeChanged);
		private SizeChangedEventHandler SizeChangedEvent;

		public event SizeChangedEventHandler SizeChanged {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { SizeChangedEvent = (SizeChangedEventHandler)System.Delegate.Combine(SizeChangedEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { SizeChangedEvent = (SizeChangedEventHandler)System.Delegate.Remove(SizeChangedEvent, value); }
		}

		public delegate void MoveEventHandler(object sender, EventArgs e, MemoEvents Move);
		private MoveEventHandler MoveEvent;

		public event MoveEventHandler Move {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { MoveEvent = (MoveEventHandler)System.Delegate.Combine(MoveEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { MoveEvent = (MoveEventHandler)System.Delegate.Remove(MoveEvent, value); }
		}

		public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, MemoEvents RightToLeftChanged);
		private RightToLeftChangedEventHandler RightToLeftChangedEvent;

		public event RightToLeftChangedEventHandler RightToLeftChanged {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { RightToLeftChangedEvent = (RightToLeftChangedEventHandler)System.Delegate.Combine(RightToLeftChangedEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { RightToLeftChangedEvent = (RightToLeftChangedEventHandler)System.Delegate.Remove(RightToLeftChangedEvent, value); }
		}

		public delegate void ValidatedEventHandler(object sender, EventArgs e, MemoEvents Validated);
		private ValidatedEventHandler ValidatedEvent;

		public event ValidatedEventHandler Validated {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { ValidatedEvent = (ValidatedEventHandler)System.Delegate.Combine(ValidatedEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { ValidatedEvent = (ValidatedEventHandler)System.Delegate.Remove(ValidatedEvent, value); }
		}

		/// <summary>
		/// Validating receives the control's CancelEventArgs itself, so a subscriber that sets
		/// Cancel to true cancels the control's validation directly.
		/// </summary>
		public delegate void ValidatingEventHandler(object sender, System.ComponentModel.CancelEventArgs e, MemoEvents Validating);
		private ValidatingEventHandler ValidatingEvent;

		public event ValidatingEventHandler Validating {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { ValidatingEvent = (ValidatingEventHandler)System.Delegate.Combine(ValidatingEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { ValidatingEvent = (ValidatingEventHandler)System.Delegate.Remove(ValidatingEvent, value); }
		}

		public delegate void VisibleChangedEventHandler(object sender, EventArgs e, MemoEvents VisibleChanged);
		private VisibleChangedEventHandler VisibleChangedEvent;

		public event VisibleChangedEventHandler VisibleChanged {
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { VisibleChangedEvent = (VisibleChangedEventHandler)System.Delegate.Combine(VisibleChangedEvent, value); }

			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { VisibleChangedEvent = (VisibleChangedEventHandler)System.Delegate.Remove(VisibleChangedEvent, value); }
		}

		/// <summary>
		/// Forwards a Click from the control. The sender argument is ignored and the column is
		/// passed instead, so subscribers must read box to reach the control.
		/// </summary>
		public void box_Click(object sender, EventArgs e)
		{
			// The field is copied to a local first. A handler removed on another thread between
			// the null check and the call then cannot leave a null delegate to invoke. Every box_
			// method below uses this same step.
			ClickEventHandler ClickEventHandler = ClickEvent;
			if ((ClickEventHandler != null)) {
				// Subscribers run in the order they were added. An exception from one skips the
				// rest and propagates back into the control's event raising.
				ClickEventHandler(this, e, MemoEvents.Click);
			}
		}

		/// <summary>
		/// Public like every box_ method, so other code can call it to raise DoubleClick without
		/// any event from the control.
		/// </summary>
		public void box_DoubleClick(object sender, EventArgs e)
		{
			DoubleClickEventHandler DoubleClickEventHandler = DoubleClickEvent;
			if ((DoubleClickEventHandler != null)) {
				DoubleClickEventHandler(this, e, MemoEvents.DoubleClick);
			}
		}

		/// <summary>
		/// Raises boxEnter, not an event named Enter.
		/// </summary>
		public void box_Enter(object sender, EventArgs e)
		{
			boxEnterEventHandler boxEnterEventHandler = boxEnterEvent;
			if ((boxEnterEventHandler != null)) {
				boxEnterEventHandler(this, e, MemoEvents.boxEnter);
			}
		}

		/// <summary>
		/// GotFocus and boxEnter are fed by separate control events, so subscribers to both are
		/// called once for each control event that fires.
		/// </summary>
		public void box_GotFocus(object sender, EventArgs e)
		{
			GotFocusEventHandler GotFocusEventHandler = GotFocusEvent;
			if ((GotFocusEventHandler != null)) {
				GotFocusEventHandler(this, e, MemoEvents.GotFocus);
			}
		}

		public void box_Leave(object sender, EventArgs e)
		{
			LeaveEventHandler LeaveEventHandler = LeaveEvent;
			if ((LeaveEventHandler != null)) {
				LeaveEventHandler(this, e, MemoEvents.Leave);
			}
		}

		public void box_LostFocus(object sender, EventArgs e)
		{
			LostFocusEventHandler LostFocusEventHandler = LostFocusEvent;
			if ((LostFocusEventHandler != null)) {
				LostFocusEventHandler(this, e, MemoEvents.LostFocus);
			}
		}

		public void box_MouseEnter(object sender, EventArgs e)
		{
			MouseEnterEventHandler MouseEnterEventHandler = MouseEnterEvent;
			if ((MouseEnterEventHandler != null)) {
				MouseEnterEventHandler(this, e, MemoEvents.MouseEnter);
			}
		}

		public void box_MouseHover(object sender, EventArgs e)
		{
			MouseHoverEventHandler MouseHoverEventHandler = MouseHoverEvent;
			if ((MouseHoverEventHandler != null)) {
				MouseHoverEventHandler(this, e, MemoEvents.MouseHover);
			}
		}

		public void box_MouseLeave(object sender, EventArgs e)
		{
			MouseLeaveEventHandler MouseLeaveEventHandler = MouseLeaveEvent;
			if ((MouseLeaveEventHandler != null)) {
				MouseLeaveEventHandler(this, e, MemoEvents.MouseLeave);
			}
		}

		/// <summary>
		/// Passes the control's MouseEventArgs on unchanged, with the column substituted as sender.
		/// </summary>
		public void box_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			MouseMoveEventHandler MouseMoveEventHandler = MouseMoveEvent;
			if ((MouseMoveEventHandler != null)) {
				MouseMoveEventHandler(this, e, MemoEvents.MouseMove);
			}
		}

		public void box_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			MouseDownEventHandler MouseDownEventHandler = MouseDownEvent;
			if ((MouseDownEventHandler != null)) {
				MouseDownEventHandler(this, e, MemoEvents.MouseDown);
			}
		}

		public void box_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			MouseUpEventHandler MouseUpEventHandler = MouseUpEvent;
			if ((MouseUpEventHandler != null)) {
				MouseUpEventHandler(this, e, MemoEvents.MouseUp);
			}
		}

		public void box_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			MouseWheelEventHandler MouseWheelEventHandler = MouseWheelEvent;
			if ((MouseWheelEventHandler != null)) {
				MouseWheelEventHandler(this, e, MemoEvents.MouseWheel);
			}
		}

		/// <summary>
		/// Wired to the box's TextChanged, not to any ValueChanged event; it raises TextChanged
		/// with MemoEvents.TextChanged.
		/// </summary>
		public void box_ValueChanged(object sender, EventArgs e)
		{
			TextChangedEventHandler TextChangedEventHandler = TextChangedEvent;
			if ((TextChangedEventHandler != null)) {
				TextChangedEventHandler(this, e, MemoEvents.TextChanged);
			}
		}

		/// <summary>
		/// Passes the invalidated rectangle through so subscribers can tell which part of the
		/// control needs redrawing.
		/// </summary>
		public void box_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
		{
			InvalidatedEventHandler InvalidatedEventHandler = InvalidatedEvent;
			if ((InvalidatedEventHandler != null)) {
				InvalidatedEventHandler(this, e, MemoEvents.Invalidated);
			}
		}

		/// <summary>
		/// Because the same KeyEventArgs goes to every subscriber in turn, a later subscriber sees
		/// Handled as set by an earlier one.
		/// </summary>
		public void box_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			KeyDownEventHandler KeyDownEventHandler = KeyDownEvent;
			if ((KeyDownEventHandler != null)) {
				KeyDownEventHandler(this, e, MemoEvents.KeyDown);
			}
		}

		/// <summary>
		/// Raised only for character keys the control reports through KeyPress; non-character keys
		/// reach subscribers only through KeyDown and KeyUp.
		/// </summary>
		public void box_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			KeyPressEventHandler KeyPressEventHandler = KeyPressEvent;
			if ((KeyPressEventHandler != null)) {
				KeyPressEventHandler(this, e, MemoEvents.KeyPress);
			}
		}

		public void box_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			KeyUpEventHandler KeyUpEventHandler = KeyUpEvent;
			if ((KeyUpEventHandler != null)) {
				KeyUpEventHandler(this, e, MemoEvents.KeyUp);
			}
		}

		/// <summary>
		/// Layout can fire many times while the control is resized or shown, so work done in
		/// subscribers runs on each layout pass.
		/// </summary>
		public void box_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			LayoutEventHandler LayoutEventHandler = LayoutEvent;
			if ((LayoutEventHandler != null)) {
				LayoutEventHandler(this, e, MemoEvents.Layout);
			}
		}

		public void box_SizeChanged(object sender, EventArgs e)
		{
			SizeChangedEventHandler SizeChangedEventHandler = SizeChangedEvent;
			if ((SizeChangedEventHandler != null)) {
				SizeChangedEventHandler(this, e, MemoEvents.SizeChanged);
			}
		}

		public void box_Move(object sender, EventArgs e)
		{
			MoveEventHandler MoveEventHandler = MoveEvent;
			if ((MoveEventHandler != null)) {
				MoveEventHandler(this, e, MemoEvents.Move);
			}
		}

		public void box_RightToLeftChanged(object sender, EventArgs e)
		{
			RightToLeftChangedEventHandler RightToLeftChangedEventHandler = RightToLeftChangedEvent;
			if ((RightToLeftChangedEventHandler != null)) {
				RightToLeftChangedEventHandler(this, e, MemoEvents.RightToLeftChanged);
			}
		}

		/// <summary>
		/// Validated fires only after Validating finishes without Cancel set, so a subscriber that
		/// cancels in Validating also suppresses this forward.
		/// </summary>
		public void box_Validated(object sender, EventArgs e)
		{
			ValidatedEventHandler ValidatedEventHandler = ValidatedEvent;
			if ((ValidatedEventHandler != null)) {
				ValidatedEventHandler(this, e, MemoEvents.Validated);
			}
		}

		/// <summary>
		/// All subscribers share one CancelEventArgs, so the last one to write Cancel decides
		/// whether the control's validation is cancelled.
		/// </summary>
		public void box_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidatingEventHandler ValidatingEventHandler = ValidatingEvent;
			if ((ValidatingEventHandler != null)) {
				ValidatingEventHandler(this, e, MemoEvents.Validating);
			}
		}

		/// <summary>
		/// Last of the 25 forwarders. Each forwarder has a matching delegate type, field, event,
		/// handler method, delegate local, and -= and += lines in the box setter; these pieces must
		/// be changed together.
		/// </summary>
		public void box_VisibleChanged(object sender, EventArgs e)
		{
			VisibleChangedEventHandler VisibleChangedEventHandler = VisibleChangedEvent;
			if ((VisibleChangedEventHandler != null)) {
				VisibleChangedEventHandler(this, e, MemoEvents.VisibleChanged);
			}
		}
	}
}
