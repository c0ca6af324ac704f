/*
 * Presents a DataGridView column whose cells are built from a DataGridViewLabelCell template and
 * which owns one Windows Forms Label whose events it re-raises as its own. The constructor creates
 * the Label and assigns it through the box property. The box setter unhooks 25 handlers from any
 * earlier Label and hooks the same 25 onto the new one. When the Label raises an event, the
 * matching handler copies the column's event and, if anyone subscribed, raises it with the column
 * as sender, the Label's event arguments, and a fixed LabelEvents value cast from -1. The
 * CellTemplate override limits which cells may serve as the template.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Web;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace CYRODOR.DataGridViewColumns
{
	public class DataGridViewLabelColumn : DataGridViewColumn
	{
		//This class inherits from the datagridviewcolumn class and allows for the drawing of a label box on
		//screen not the contents and the specifying of the box into a column of the datagridview

		#region Label box
		[AccessedThroughProperty("box")]
		private Label _box;
		
		/// <summary>
		/// Reading returns the stored Label, which is null if a caller assigned null; the column's
		/// events fire only while a non-null Label is stored.
		/// </summary>
		public virtual Label box
		{
			[DebuggerNonUserCode()]
			get
			{
				return _box;
			}
			// Synchronized on an instance member locks the column instance for the whole setter,
			// so two threads replacing the Label cannot interleave their unhook and hook steps;
			// the getter takes no lock.
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				// Fresh delegates are built on every call, yet removal below still works because
				// delegates compare equal when target and method match, so each new one finds the
				// copy added by the previous call. These locals share names with the column's
				// events and hide them inside the setter, so the += and -= lines use the locals.
				EventHandler VisibleChanged = new EventHandler(box_VisibleChanged);
				CancelEventHandler Validating = new CancelEventHandler(box_Validating);
				EventHandler Validated = new EventHandler(box_Validated);
				EventHandler RightToLeftChanged = new EventHandler(box_RightToLeftChanged);
				EventHandler Move = new EventHandler(box_Move);
				EventHandler SizeChanged = new EventHandler(box_SizeChanged);
				// Fully qualified here and on the KeyPress line because the class declares its own
				// LayoutEventHandler and KeyPressEventHandler delegates, which would otherwise be
				// picked and do not fit the Label's events.
				System.Windows.Forms.LayoutEventHandler Layout = new System.Windows.Forms.LayoutEventHandler(box_Layout);
				KeyEventHandler KeyUp = new KeyEventHandler(box_KeyUp);
				System.Windows.Forms.KeyPressEventHandler KeyPress = new System.Windows.Forms.KeyPressEventHandler(box_KeyPress);
				KeyEventHandler KeyDown = new KeyEventHandler(box_KeyDown);
				InvalidateEventHandler Invalidated = new InvalidateEventHandler(box_Invalidated);
				// The Label's TextChanged is routed to box_ValueChanged, which raises the column's
				// TextChanged event.
				EventHandler TextChanged = new EventHandler(box_ValueChanged);
				MouseEventHandler MouseWheel = new MouseEventHandler(box_MouseWheel);
				MouseEventHandler MouseUp = new MouseEventHandler(box_MouseUp);
				MouseEventHandler MouseDown = new MouseEventHandler(box_MouseDown);
				MouseEventHandler MouseMove = new MouseEventHandler(box_MouseMove);
				EventHandler MouseLeave = new EventHandler(box_MouseLeave);
				EventHandler MouseHover = new EventHandler(box_MouseHover);
				EventHandler MouseEnter = new EventHandler(box_MouseEnter);
				EventHandler LostFocus = new EventHandler(box_LostFocus);
				EventHandler Leave = new EventHandler(box_Leave);
				EventHandler GotFocus = new EventHandler(box_GotFocus);
				// The Label's Enter is routed to box_Enter, which raises the column event named
				// boxEnter, not one named Enter.
				EventHandler Enter = new EventHandler(box_Enter);
				EventHandler DoubleClick = new EventHandler(box_DoubleClick);
				EventHandler Click = new EventHandler(box_Click);
				// Unhooking the old Label first means a replaced Label stops raising this column's
				// events. Assigning the same Label again removes and then re-adds each handler, so
				// no handler runs twice per event.
				if (_box != null)
				{
					_box.VisibleChanged -= VisibleChanged;
					_box.Validating -= Validating;
					_box.Validated -= Validated;
					_box.RightToLeftChanged -= RightToLeftChanged;
					_box.Move -= Move;
					_box.SizeChanged -= SizeChanged;
					_box.Layout -= Layout;
					_box.KeyUp -= KeyUp;
					_box.KeyPress -= KeyPress;
					_box.KeyDown -= KeyDown;
					_box.Invalidated -= Invalidated;
					_box.TextChanged -= TextChanged;
					_box.MouseWheel -= MouseWheel;
					_box.MouseUp -= MouseUp;
					_box.MouseDown -= MouseDown;
					_box.MouseMove -= MouseMove;
					_box.MouseLeave -= MouseLeave;
					_box.MouseHover -= MouseHover;
					_box.MouseEnter -= MouseEnter;
					_box.LostFocus -= LostFocus;
					_box.Leave -= Leave;
					_box.GotFocus -= GotFocus;
					_box.Enter -= Enter;
					_box.DoubleClick -= DoubleClick;
					_box.Click -= Click;
				}
				// Assigning null is allowed: the old Label is unhooked and nothing is hooked,
				// leaving every column event silent.
				_box = value;
				if (_box != null)
				{
					_box.VisibleChanged += VisibleChanged;
					_box.Validating += Validating;
					_box.Validated += Validated;
					_box.RightToLeftChanged += RightToLeftChanged;
					_box.Move += Move;
					_box.SizeChanged += SizeChanged;
					_box.Layout += Layout;
					_box.KeyUp += KeyUp;
					_box.KeyPress += KeyPress;
					_box.KeyDown += KeyDown;
					_box.Invalidated += Invalidated;
					_box.TextChanged += TextChanged;
					_box.MouseWheel += MouseWheel;
					_box.MouseUp += MouseUp;
					_box.MouseDown += MouseDown;
					_box.MouseMove += MouseMove;
					_box.MouseLeave += MouseLeave;
					_box.MouseHover += MouseHover;
					_box.MouseEnter += MouseEnter;
					_box.LostFocus += LostFocus;
					_box.Leave += Leave;
					_box.GotFocus += GotFocus;
					_box.Enter += Enter;
					_box.DoubleClick += DoubleClick;
					_box.Click += Click;
				}
			}
		}
		#endregion //Label box
		
		//-------------------//
		//Methods
		//-------------------//
		public DataGridViewLabelColumn() : base(new DataGridViewLabelCell())
		{
			// Assigned through the property rather than the field so the handlers get hooked; the
			// new Label is only created here and is not placed in any parent control.
			this.box = new Label();
		}
		
		/// <summary>
		/// Reading passes straight through to the base column; only the setter adds a check.
		/// </summary>
		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				// A null value skips the check and is handed to the base. Otherwise the value
				// passes only when a DataGridViewLabelCell can be assigned to the value's runtime
				// type, which holds for a DataGridViewLabelCell itself. Any failing value throws
				// InvalidCastException before the base template changes.
				if (value != null && !value.GetType().IsAssignableFrom(typeof(DataGridViewLabelCell)))
				{
					throw new InvalidCastException("Must be a DataGridViewLabelCell");
				}
				base.CellTemplate = value;
			}
		}
		
		
		#region Event Delegates
		/// <summary>
		/// Each delegate takes the same sender and argument types as the matching Label event, plus
		/// a trailing LabelEvents value; every forwarder below passes the same value cast from -1.
		/// </summary>
		public delegate void ClickEventHandler(object sender, EventArgs e, LabelEvents Click);
		public delegate void DoubleClickEventHandler(object sender, EventArgs e, LabelEvents DoubleClick);
		public delegate void boxEnterEventHandler(object sender, EventArgs e, LabelEvents boxEnter);
		public delegate void GotFocusEventHandler(object sender, EventArgs e, LabelEvents GotFocus);
		public delegate void LeaveEventHandler(object sender, EventArgs e, LabelEvents Leave);
		public delegate void LostFocusEventHandler(object sender, EventArgs e, LabelEvents LostFocus);
		public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, LabelEvents MouseDown);
		public delegate void MouseEnterEventHandler(object sender, EventArgs e, LabelEvents MouseEnter);
		public delegate void MouseHoverEventHandler(object sender, EventArgs e, LabelEvents MouseHover);
		public delegate void MouseLeaveEventHandler(object sender, EventArgs e, LabelEvents MouseLeave);
		public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, LabelEvents MouseMove);
		public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, LabelEvents MouseUp);
		public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, LabelEvents MouseWheel);
		public delegate void TextChangedEventHandler(object sender, EventArgs e, LabelEvents TextChanged);
		public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, LabelEvents Invalidated);
		public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, LabelEvents KeyDown);
		public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, LabelEvents KeyPress);
		public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, LabelEvents KeyUp);
		public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, LabelEvents Layout);
		public delegate void SizeChangedEventHandler(object sender, EventArgs e, LabelEvents SizeChanged);
		public delegate void MoveEventHandler(object sender, EventArgs e, LabelEvents Move);
		public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, LabelEvents RightToLeftChanged);
		public delegate void ValidatedEventHandler(object sender, EventArgs e, LabelEvents Validated);
		public delegate void ValidatingEventHandler(object sender, CancelEventArgs e, LabelEvents Validating);
		public delegate void VisibleChangedEventHandler(object sender, EventArgs e, LabelEvents VisibleChanged);
		#endregion //Event Delegates
		
		#region Events
		/// <summary>
		/// Raised only from the forwarding methods below, so these fire only while box holds a
		/// Label and that Label raises the matching event; the sender is the column, not the Label.
		/// </summary>
		public event ClickEventHandler Click;
		public event DoubleClickEventHandler DoubleClick;
		public event boxEnterEventHandler boxEnter;
		public event GotFocusEventHandler GotFocus;
		public event LeaveEventHandler Leave;
		public event LostFocusEventHandler LostFocus;
		public event MouseDownEventHandler MouseDown;
		public event MouseEnterEventHandler MouseEnter;
		public event MouseHoverEventHandler MouseHover;
		public event MouseLeaveEventHandler MouseLeave;
		public event MouseMoveEventHandler MouseMove;
		public event MouseUpEventHandler MouseUp;
		public event MouseWheelEventHandler MouseWheel;
		public event TextChangedEventHandler TextChanged;
		public event InvalidatedEventHandler Invalidated;
		public event KeyDownEventHandler KeyDown;
		public event KeyPressEventHandler KeyPress;
		public event KeyUpEventHandler KeyUp;
		public event LayoutEventHandler Layout;
		public event SizeChangedEventHandler SizeChanged;
		public event MoveEventHandler Move;
		public event RightToLeftChangedEventHandler RightToLeftChanged;
		public event ValidatedEventHandler Validated;
		public event ValidatingEventHandler Validating;
		public event VisibleChangedEventHandler VisibleChanged;
		#endregion //Events

		#region EventMethods
		/// <summary>
		/// Public so they can be hooked as handlers; calling one directly raises the column event
		/// just as the Label would, with whatever arguments are passed.
		/// </summary>
		public void box_Click(object sender, EventArgs e)
		{
			// Copying the event to a local before the null test means a subscriber removed on
			// another thread between the test and the call cannot cause a NullReferenceException.
			ClickEventHandler ClickEvent = Click;
			if (ClickEvent != null)
			{
				// The incoming sender is dropped and the column is passed instead, so a subscriber
				// that needs the Label must read box.
				ClickEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_DoubleClick(object sender, EventArgs e)
		{
			DoubleClickEventHandler DoubleClickEvent = DoubleClick;
			if (DoubleClickEvent != null)
			{
				DoubleClickEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_Enter(object sender, EventArgs e)
		{
			boxEnterEventHandler boxEnterEvent = boxEnter;
			if (boxEnterEvent != null)
			{
				boxEnterEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_GotFocus(object sender, EventArgs e)
		{
			GotFocusEventHandler GotFocusEvent = GotFocus;
			if (GotFocusEvent != null)
			{
				GotFocusEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_Leave(object sender, EventArgs e)
		{
			LeaveEventHandler LeaveEvent = Leave;
			if (LeaveEvent != null)
			{
				LeaveEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_LostFocus(object sender, EventArgs e)
		{
			LostFocusEventHandler LostFocusEvent = LostFocus;
			if (LostFocusEvent != null)
			{
				LostFocusEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_MouseEnter(object sender, EventArgs e)
		{
			MouseEnterEventHandler MouseEnterEvent = MouseEnter;
			if (MouseEnterEvent != null)
			{
				MouseEnterEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_MouseHover(object sender, EventArgs e)
		{
			MouseHoverEventHandler MouseHoverEvent = MouseHover;
			if (MouseHoverEvent != null)
			{
				MouseHoverEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_MouseLeave(object sender, EventArgs e)
		{
			MouseLeaveEventHandler MouseLeaveEvent = MouseLeave;
			if (MouseLeaveEvent != null)
			{
				MouseLeaveEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_MouseMove(object sender, MouseEventArgs e)
		{
			MouseMoveEventHandler MouseMoveEvent = MouseMove;
			if (MouseMoveEvent != null)
			{
				MouseMoveEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_MouseDown(object sender, MouseEventArgs e)
		{
			MouseDownEventHandler MouseDownEvent = MouseDown;
			if (MouseDownEvent != null)
			{
				MouseDownEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_MouseUp(object sender, MouseEventArgs e)
		{
			MouseUpEventHandler MouseUpEvent = MouseUp;
			if (MouseUpEvent != null)
			{
				MouseUpEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_MouseWheel(object sender, MouseEventArgs e)
		{
			MouseWheelEventHandler MouseWheelEvent = MouseWheel;
			if (MouseWheelEvent != null)
			{
				MouseWheelEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		/// <summary>
		/// Named for a value change but hooked to the Label's TextChanged in the box setter, it
		/// raises TextChanged.
		/// </summary>
		public void box_ValueChanged(object sender, EventArgs e)
		{
			TextChangedEventHandler TextChangedEvent = TextChanged;
			if (TextChangedEvent != null)
			{
				TextChangedEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		/// <summary>
		/// e carries the Label's invalidated rectangle and is passed on unchanged.
		/// </summary>
		public void box_Invalidated(object sender, InvalidateEventArgs e)
		{
			InvalidatedEventHandler InvalidatedEvent = Invalidated;
			if (InvalidatedEvent != null)
			{
				InvalidatedEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_KeyDown(object sender, KeyEventArgs e)
		{
			KeyDownEventHandler KeyDownEvent = KeyDown;
			if (KeyDownEvent != null)
			{
				KeyDownEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_KeyPress(object sender, KeyPressEventArgs e)
		{
			KeyPressEventHandler KeyPressEvent = KeyPress;
			if (KeyPressEvent != null)
			{
				KeyPressEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_KeyUp(object sender, KeyEventArgs e)
		{
			KeyUpEventHandler KeyUpEvent = KeyUp;
			if (KeyUpEvent != null)
			{
				KeyUpEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_Layout(object sender, LayoutEventArgs e)
		{
			LayoutEventHandler LayoutEvent = Layout;
			if (LayoutEvent != null)
			{
				LayoutEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_SizeChanged(object sender, EventArgs e)
		{
			SizeChangedEventHandler SizeChangedEvent = SizeChanged;
			if (SizeChangedEvent != null)
			{
				SizeChangedEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_Move(object sender, EventArgs e)
		{
			MoveEventHandler MoveEvent = Move;
			if (MoveEvent != null)
			{
				MoveEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_RightToLeftChanged(object sender, EventArgs e)
		{
			RightToLeftChangedEventHandler RightToLeftChangedEvent = RightToLeftChanged;
			if (RightToLeftChangedEvent != null)
			{
				RightToLeftChangedEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		public void box_Validated(object sender, EventArgs e)
		{
			ValidatedEventHandler ValidatedEvent = Validated;
			if (ValidatedEvent != null)
			{
				ValidatedEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		/// <summary>
		/// The same CancelEventArgs object reaches subscribers, so one that sets Cancel to true
		/// cancels the Label's validation as the Label sees it.
		/// </summary>
		public void box_Validating(object sender, CancelEventArgs e)
		{
			ValidatingEventHandler ValidatingEvent = Validating;
			if (ValidatingEvent != null)
			{
				ValidatingEvent(this, e, (LabelEvents)(-1));
			}
		}
		
		/// <summary>
		/// Like the others, adding a new forwarded Label event needs a delegate, an event, a method
		/// like this one, and matching -= and += lines in the box setter.
		/// </summary>
		public void box_VisibleChanged(object sender, EventArgs e)
		{
			VisibleChangedEventHandler VisibleChangedEvent = VisibleChanged;
			if (VisibleChangedEvent != null)
			{
				VisibleChangedEvent(this, e, (LabelEvents)(-1));
			}
		}
		#endregion //EventMthods
	}
}
