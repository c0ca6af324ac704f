/*
 * Turns events of a PictureBox into events of a grid column. The constructor registers a
 * DataGridViewPictureCell as the cell template and assigns a new PictureBox through the box
 * property. The box setter detaches its 25 forwarding handlers from the old box and attaches them
 * to the new one. Each forwarding handler, named box_ plus the event, reads its private delegate
 * field and, when there are subscribers, re-raises the event with the column as sender, the box's
 * own event arguments and a PictureEvents value. The box setter and every add and remove accessor
 * are synchronized on the column instance, so subscription changes and box swaps run one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MTA.DataGridViewColumns;

namespace MTA.DataGridViewColumns {
    /// <summary>
    /// A DataGridViewColumn that stores a path string and mirrors twenty-five events of its
    /// PictureBox. The check in CellTemplate ties the column to DataGridViewPictureCell.
    /// </summary>
    public class DataGridViewPictureColumn : DataGridViewColumn
    {
        /// <summary>
        /// Handler shapes for the forwarded events. Each keeps the (sender, args) pair of the box
        /// event it mirrors and adds a PictureEvents third argument, so subscribers cannot attach
        /// the stock WinForms handler types.
        /// </summary>
        public delegate void ClickEventHandler(object sender, System.EventArgs e, PictureEvents Click);
        public delegate void DoubleClickEventHandler(object sender, System.EventArgs e, PictureEvents DoubleClick);
        public delegate void boxEnterEventHandler(object sender, System.EventArgs e, PictureEvents boxEnter);
        public delegate void GotFocusEventHandler(object sender, System.EventArgs e, PictureEvents GotFocus);
        public delegate void LeaveEventHandler(object sender, System.EventArgs e, PictureEvents Leave);
        public delegate void LostFocusEventHandler(object sender, System.EventArgs e, PictureEvents LostFocus);
        public delegate void MouseDownEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, PictureEvents MouseDown);
        public delegate void MouseEnterEventHandler(object sender, System.EventArgs e, PictureEvents MouseEnter);
        public delegate void MouseHoverEventHandler(object sender, System.EventArgs e, PictureEvents MouseHover);
        public delegate void MouseLeaveEventHandler(object sender, System.EventArgs e, PictureEvents MouseLeave);
        public delegate void MouseMoveEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, PictureEvents MouseMove);
        public delegate void MouseUpEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, PictureEvents MouseUp);
        public delegate void MouseWheelEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, PictureEvents MouseWheel);
        public delegate void TextChangedEventHandler(object sender, System.EventArgs e, PictureEvents TextChanged);
        public delegate void InvalidatedEventHandler(object sender, System.Windows.Forms.InvalidateEventArgs e, PictureEvents Invalidated);
        public delegate void KeyDownEventHandler(object sender, System.Windows.Forms.KeyEventArgs e, PictureEvents KeyDown);
        public delegate void KeyPressEventHandler(object sender, System.Windows.Forms.KeyPressEventArgs e, PictureEvents KeyPress);
        public delegate void KeyUpEventHandler(object sender, System.Windows.Forms.KeyEventArgs e, PictureEvents KeyUp);
        public delegate void LayoutEventHandler(object sender, System.Windows.Forms.LayoutEventArgs e, PictureEvents Layout);
        public delegate void SizeChangedEventHandler(object sender, System.EventArgs e, PictureEvents SizeChanged);
        public delegate void MoveEventHandler(object sender, System.EventArgs e, PictureEvents Move);
        public delegate void RightToLeftChangedEventHandler(object sender, System.EventArgs e, PictureEvents RightToLeftChanged);
        public delegate void ValidatedEventHandler(object sender, System.EventArgs e, PictureEvents Validated);
        public delegate void ValidatingEventHandler(object sender, System.ComponentModel.CancelEventArgs e, PictureEvents Validating);
        public delegate void VisibleChangedEventHandler(object sender, System.EventArgs e, PictureEvents VisibleChanged);
        /// <summary>
        /// The cell passed to the base constructor becomes CellTemplate, so rows added to the grid
        /// get DataGridViewPictureCell cells by default.
        /// </summary>
        public DataGridViewPictureColumn(): base(new DataGridViewPictureCell())
        {
            // This assigns through the property, not the field, so the setter runs and attaches
            // the forwarding handlers to this first box. Because _box is still null at this point,
            // the detach step is skipped.
            box = new PictureBox();
            // PicturesPath starts as an empty string rather than null.
            path = string.Empty;
        }

        /// <summary>
        /// Reads pass through unchanged; only writes are checked.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }

            set
            {
                // A null value skips the check and goes straight to the base setter. Otherwise the
                // test asks whether a DataGridViewPictureCell fits in a variable of the value's
                // runtime type. A DataGridViewPictureCell instance passes, while a cell whose type
                // is unrelated to DataGridViewPictureCell throws.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(DataGridViewPictureCell)))
                {
                    throw (new InvalidCastException("Must be a DataGridViewPictureCell"));
                }

                // This runs only after the check, so a rejected value leaves the previous template
                // in place.
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// A plain stored string with no validation: null or any other value is stored and returned
        /// unchanged.
        /// </summary>
        public string PicturesPath
        {
            get
            {
                return path;
            }

            set
            {
                path = value;
            }
        }

        /// <summary>
        /// Backing field for box. Write it only through the box setter, because the setter is what
        /// moves the forwarding handlers from one control to the next.
        /// </summary>
        private PictureBox _box;

        /// <summary>
        /// Assigning this property swaps the box and keeps exactly one set of forwarding handlers
        /// on the current box. The getter returns null after box has been set to null.
        /// </summary>
        public virtual PictureBox box
        {
            [DebuggerNonUserCode()]
            get
            {
                return _box;
            }

            // Synchronized takes a lock on the column instance, the same lock the event accessors
            // take, so a box swap cannot interleave with an add or remove.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Fresh delegates are built on every call. The -= lines still work, because
                // delegates to the same instance method on the same target compare equal, so they
                // match the ones added on an earlier call. The box's TextChanged is wired to
                // box_ValueChanged.
                EventHandler TextChangedEventHandler = new EventHandler(box_ValueChanged);
                MouseEventHandler MouseWheelEventHandler = new MouseEventHandler(box_MouseWheel);
                MouseEventHandler MouseUpEventHandler = new MouseEventHandler(box_MouseUp);
                MouseEventHandler MouseDownEventHandler = new MouseEventHandler(box_MouseDown);
                MouseEventHandler MouseMoveEventHandler = new MouseEventHandler(box_MouseMove);
                EventHandler MouseLeaveEventHandler = new EventHandler(box_MouseLeave);
                EventHandler MouseHoverEventHandler = new EventHandler(box_MouseHover);
                EventHandler MouseEnterEventHandler = new EventHandler(box_MouseEnter);
                EventHandler LostFocusEventHandler = new EventHandler(box_LostFocus);
                EventHandler LeaveEventHandler = new EventHandler(box_Leave);
                EventHandler GotFocusEventHandler = new EventHandler(box_GotFocus);
                // The box's Enter event goes to box_Enter, which raises the column event named
                // boxEnter, not Enter.
                EventHandler EnterEventHandler = new EventHandler(box_Enter);
                EventHandler DoubleClickEventHandler = new EventHandler(box_DoubleClick);
                EventHandler ClickEventHandler = new EventHandler(box_Click);
                EventHandler VisibleChangedEventHandler = new EventHandler(box_VisibleChanged);
                CancelEventHandler ValidatingEventHandler = new CancelEventHandler(box_Validating);
                EventHandler ValidatedEventHandler = new EventHandler(box_Validated);
                EventHandler RightToLeftChangedEventHandler = new EventHandler(box_RightToLeftChanged);
                EventHandler MoveEventHandler = new EventHandler(box_Move);
                EventHandler SizeChangedEventHandler = new EventHandler(box_SizeChanged);
                // The full namespace is needed because the nested LayoutEventHandler,
                // KeyPressEventHandler and other delegates of this class hide the WinForms types
                // of the same name.
                System.Windows.Forms.LayoutEventHandler LayoutEventHandler = new System.Windows.Forms.LayoutEventHandler(box_Layout);
                KeyEventHandler KeyUpEventHandler = new KeyEventHandler(box_KeyUp);
                System.Windows.Forms.KeyPressEventHandler KeyPressEventHandler = new System.Windows.Forms.KeyPressEventHandler(box_KeyPress);
                KeyEventHandler KeyDownEventHandler = new KeyEventHandler(box_KeyDown);
                InvalidateEventHandler InvalidatedEventHandler = new InvalidateEventHandler(box_Invalidated);
                // Detach from the outgoing box first, so that a replaced box that is still alive
                // stops raising this column's events.
                if (_box != null)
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

                // Setting null ends with no box and nothing attached. Setting the same box again
                // detaches and then reattaches, so its handlers are not doubled.
                _box = value;
                if (_box != null)
                {
                    {
                        // One forwarding handler per box event. A new event added here also needs
                        // its matching -= line above, or a replaced box would keep calling into
                        // this column.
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
        }
        /// <summary>
        /// Custom accessors store subscribers in the private ClickEvent field, which box_Click
        /// reads. Every event below follows the same add and remove pattern with its own field.
        /// </summary>
        public event ClickEventHandler Click
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                // Delegate.Combine appends value to the invocation list. A handler added twice is
                // called twice per click, and combining a null value returns the existing list.
                ClickEvent = (ClickEventHandler) System.Delegate.Combine(ClickEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                // Delegate.Remove drops the last occurrence of value. Removing a handler that was
                // never added leaves the field as it was, and removing the only subscriber sets it
                // to null.
                ClickEvent = (ClickEventHandler) System.Delegate.Remove(ClickEvent, value);
            }
        }

        /// <summary>
        /// Null while Click has no subscribers; box_Click tests for that before raising.
        /// </summary>
        private ClickEventHandler ClickEvent;
        public event DoubleClickEventHandler DoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                DoubleClickEvent = (DoubleClickEventHandler) System.Delegate.Combine(DoubleClickEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                DoubleClickEvent = (DoubleClickEventHandler) System.Delegate.Remove(DoubleClickEvent, value);
            }
        }

        private DoubleClickEventHandler DoubleClickEvent;
        /// <summary>
        /// Subscribers here receive the box's Enter event, forwarded by box_Enter.
        /// </summary>
        public event boxEnterEventHandler boxEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                boxEnterEvent = (boxEnterEventHandler) System.Delegate.Combine(boxEnterEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                boxEnterEvent = (boxEnterEventHandler) System.Delegate.Remove(boxEnterEvent, value);
            }
        }

        private boxEnterEventHandler boxEnterEvent;
        /// <summary>
        /// GotFocus and LostFocus mirror the box's focus events of the same names. These are
        /// separate from boxEnter and Leave, which mirror Enter and Leave.
        /// </summary>
        public event GotFocusEventHandler GotFocus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                GotFocusEvent = (GotFocusEventHandler) System.Delegate.Combine(GotFocusEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                GotFocusEvent = (GotFocusEventHandler) System.Delegate.Remove(GotFocusEvent, value);
            }
        }

        private GotFocusEventHandler GotFocusEvent;
        /// <summary>
        /// Raised from the box's Leave event through box_Leave.
        /// </summary>
        public event LeaveEventHandler Leave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                LeaveEvent = (LeaveEventHandler) System.Delegate.Combine(LeaveEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                LeaveEvent = (LeaveEventHandler) System.Delegate.Remove(LeaveEvent, value);
            }
        }

        private LeaveEventHandler LeaveEvent;
        public event LostFocusEventHandler LostFocus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                LostFocusEvent = (LostFocusEventHandler) System.Delegate.Combine(LostFocusEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                LostFocusEvent = (LostFocusEventHandler) System.Delegate.Remove(LostFocusEvent, value);
            }
        }
        private LostFocusEventHandler LostFocusEvent;
        /// <summary>
        /// The mouse events from MouseDown to MouseWheel pass on the box's MouseEventArgs. Their
        /// location is therefore in the box's client coordinates, not the grid's.
        /// </summary>
        public event MouseDownEventHandler MouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseDownEvent = (MouseDownEventHandler) System.Delegate.Combine(MouseDownEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseDownEvent = (MouseDownEventHandler) System.Delegate.Remove(MouseDownEvent, value);
            }
        }

        private MouseDownEventHandler MouseDownEvent;
        public event MouseEnterEventHandler MouseEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseEnterEvent = (MouseEnterEventHandler) System.Delegate.Combine(MouseEnterEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseEnterEvent = (MouseEnterEventHandler) System.Delegate.Remove(MouseEnterEvent, value);
            }
        }

        private MouseEnterEventHandler MouseEnterEvent;
        public event MouseHoverEventHandler MouseHover
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseHoverEvent = (MouseHoverEventHandler) System.Delegate.Combine(MouseHoverEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseHoverEvent = (MouseHoverEventHandler) System.Delegate.Remove(MouseHoverEvent, value);
            }
        }

        private MouseHoverEventHandler MouseHoverEvent;
        public event MouseLeaveEventHandler MouseLeave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseLeaveEvent = (MouseLeaveEventHandler) System.Delegate.Combine(MouseLeaveEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseLeaveEvent = (MouseLeaveEventHandler) System.Delegate.Remove(MouseLeaveEvent, value);
            }
        }

        private MouseLeaveEventHandler MouseLeaveEvent;
        /// <summary>
        /// MouseMove is raised for every pointer movement the box reports, so a subscriber here
        /// runs often.
        /// </summary>
        public event MouseMoveEventHandler MouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseMoveEvent = (MouseMoveEventHandler) System.Delegate.Combine(MouseMoveEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseMoveEvent = (MouseMoveEventHandler) System.Delegate.Remove(MouseMoveEvent, value);
            }
        }

        private MouseMoveEventHandler MouseMoveEvent;
        public event MouseUpEventHandler MouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseUpEvent = (MouseUpEventHandler) System.Delegate.Combine(MouseUpEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseUpEvent = (MouseUpEventHandler) System.Delegate.Remove(MouseUpEvent, value);
            }
        }

        private MouseUpEventHandler MouseUpEvent;
        /// <summary>
        /// Carries the box's MouseEventArgs, so the wheel Delta is the value the box reported.
        /// </summary>
        public event MouseWheelEventHandler MouseWheel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseWheelEvent = (MouseWheelEventHandler) System.Delegate.Combine(MouseWheelEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseWheelEvent = (MouseWheelEventHandler) System.Delegate.Remove(MouseWheelEvent, value);
            }
        }

        private MouseWheelEventHandler MouseWheelEvent;
        /// <summary>
        /// Raised from box_ValueChanged, which the box setter attaches to the box's TextChanged.
        /// </summary>
        public event TextChangedEventHandler TextChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                TextChangedEvent = (TextChangedEventHandler) System.Delegate.Combine(TextChangedEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                TextChangedEvent = (TextChangedEventHandler) System.Delegate.Remove(TextChangedEvent, value);
            }
        }

        private TextChangedEventHandler TextChangedEvent;
        /// <summary>
        /// Carries the box's InvalidateEventArgs, so the invalid rectangle is in the box's
        /// coordinates.
        /// </summary>
        public event InvalidatedEventHandler Invalidated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                InvalidatedEvent = (InvalidatedEventHandler) System.Delegate.Combine(InvalidatedEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                InvalidatedEvent = (InvalidatedEventHandler) System.Delegate.Remove(InvalidatedEvent, value);
            }
        }

        private InvalidatedEventHandler InvalidatedEvent;
        /// <summary>
        /// The key events pass on the box's own args object, so a subscriber that sets Handled
        /// changes the very object the box raised.
        /// </summary>
        public event KeyDownEventHandler KeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                KeyDownEvent = (KeyDownEventHandler) System.Delegate.Combine(KeyDownEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                KeyDownEvent = (KeyDownEventHandler) System.Delegate.Remove(KeyDownEvent, value);
            }
        }

        private KeyDownEventHandler KeyDownEvent;
        public event KeyPressEventHandler KeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                KeyPressEvent = (KeyPressEventHandler) System.Delegate.Combine(KeyPressEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                KeyPressEvent = (KeyPressEventHandler) System.Delegate.Remove(KeyPressEvent, value);
            }
        }

        private KeyPressEventHandler KeyPressEvent;
        public event KeyUpEventHandler KeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                KeyUpEvent = (KeyUpEventHandler) System.Delegate.Combine(KeyUpEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                KeyUpEvent = (KeyUpEventHandler) System.Delegate.Remove(KeyUpEvent, value);
            }
        }

        private KeyUpEventHandler KeyUpEvent;
        /// <summary>
        /// This LayoutEventHandler is the nested delegate declared above, not the WinForms one.
        /// </summary>
        public event LayoutEventHandler Layout
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                LayoutEvent = (LayoutEventHandler) System.Delegate.Combine(LayoutEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                LayoutEvent = (LayoutEventHandler) System.Delegate.Remove(LayoutEvent, value);
            }
        }

        private LayoutEventHandler LayoutEvent;
        public event SizeChangedEventHandler SizeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                SizeChangedEvent = (SizeChangedEventHandler) System.Delegate.Combine(SizeChangedEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                SizeChangedEvent = (SizeChangedEventHandler) System.Delegate.Remove(SizeChangedEvent, value);
            }
        }

        private SizeChangedEventHandler SizeChangedEvent;
        /// <summary>
        /// Mirrors the box's Move event. The arguments hold no position, so subscribers read it
        /// from the box property.
        /// </summary>
        public event MoveEventHandler Move
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MoveEvent = (MoveEventHandler) System.Delegate.Combine(MoveEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MoveEvent = (MoveEventHandler) System.Delegate.Remove(MoveEvent, value);
            }
        }

        private MoveEventHandler MoveEvent;
        public event RightToLeftChangedEventHandler RightToLeftChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler) System.Delegate.Combine(RightToLeftChangedEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler) System.Delegate.Remove(RightToLeftChangedEvent, value);
            }
        }

        private RightToLeftChangedEventHandler RightToLeftChangedEvent;
        public event ValidatedEventHandler Validated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                ValidatedEvent = (ValidatedEventHandler) System.Delegate.Combine(ValidatedEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                ValidatedEvent = (ValidatedEventHandler) System.Delegate.Remove(ValidatedEvent, value);
            }
        }

        private ValidatedEventHandler ValidatedEvent;
        /// <summary>
        /// The CancelEventArgs object is shared with the box, so a subscriber that sets Cancel to
        /// true reaches the box's own validation.
        /// </summary>
        public event ValidatingEventHandler Validating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                ValidatingEvent = (ValidatingEventHandler) System.Delegate.Combine(ValidatingEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                ValidatingEvent = (ValidatingEventHandler) System.Delegate.Remove(ValidatingEvent, value);
            }
        }

        private ValidatingEventHandler ValidatingEvent;
        /// <summary>
        /// Mirrors the box's VisibleChanged event; subscribers read the new state from box.Visible.
        /// </summary>
        public event VisibleChangedEventHandler VisibleChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                VisibleChangedEvent = (VisibleChangedEventHandler) System.Delegate.Combine(VisibleChangedEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                VisibleChangedEvent = (VisibleChangedEventHandler) System.Delegate.Remove(VisibleChangedEvent, value);
            }
        }

        private VisibleChangedEventHandler VisibleChangedEvent;
        /// <summary>
        /// Backing field for PicturesPath, set to an empty string by the constructor.
        /// </summary>
        private string path;

        /// <summary>
        /// Each box_ handler ignores its sender and raises the column event with this as sender, so
        /// subscribers reach the PictureBox through the box property. These handlers are public, so
        /// outside code can call them to raise the column events directly.
        /// </summary>
        public void box_Click(object sender, System.EventArgs e)
        {
            // The field is copied to a local before the null test. This way, a remove on another
            // thread between the test and the call cannot leave a null delegate to be invoked.
            ClickEventHandler ClickEventLocal = ClickEvent;
            if (ClickEventLocal != null)
            {
                // Every forwarding handler passes the same PictureEvents value, cast from -1, as
                // its third argument. That argument therefore does not tell events apart; the
                // delegate type does.
                ClickEventLocal(this, e, (PictureEvents)(-1));
            }
        }
        public void box_DoubleClick(object sender, System.EventArgs e)
        {
            DoubleClickEventHandler DoubleClickEventLocal = DoubleClickEvent;
            if (DoubleClickEventLocal != null)
            {
                DoubleClickEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// Forwards the box's Enter event to the column's boxEnter subscribers.
        /// </summary>
        public void box_Enter(object sender, System.EventArgs e)
        {
            boxEnterEventHandler boxEnterEventLocal = boxEnterEvent;
            if (boxEnterEventLocal != null)
            {
                boxEnterEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// Reached from the box's GotFocus event; the args object is passed on unchanged.
        /// </summary>
        public void box_GotFocus(object sender, System.EventArgs e)
        {
            GotFocusEventHandler GotFocusEventLocal = GotFocusEvent;
            if (GotFocusEventLocal != null)
            {
                GotFocusEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_Leave(object sender, System.EventArgs e)
        {
            LeaveEventHandler LeaveEventLocal = LeaveEvent;
            if (LeaveEventLocal != null)
            {
                LeaveEventLocal(this, e, (PictureEvents)(-1));
            }
        }
        /// <summary>
        /// Counterpart of box_GotFocus, reached from the box's LostFocus event.
        /// </summary>
        public void box_LostFocus(object sender, System.EventArgs e)
        {
            LostFocusEventHandler LostFocusEventLocal = LostFocusEvent;
            if (LostFocusEventLocal != null)
            {
                LostFocusEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_MouseEnter(object sender, System.EventArgs e)
        {
            MouseEnterEventHandler MouseEnterEventLocal = MouseEnterEvent;
            if (MouseEnterEventLocal != null)
            {
                MouseEnterEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_MouseHover(object sender, System.EventArgs e)
        {
            MouseHoverEventHandler MouseHoverEventLocal = MouseHoverEvent;
            if (MouseHoverEventLocal != null)
            {
                MouseHoverEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_MouseLeave(object sender, System.EventArgs e)
        {
            MouseLeaveEventHandler MouseLeaveEventLocal = MouseLeaveEvent;
            if (MouseLeaveEventLocal != null)
            {
                MouseLeaveEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// Subscribers run synchronously inside the box's own event. An exception from one
        /// propagates back into the box's event raise, and later subscribers in the list are not
        /// called.
        /// </summary>
        public void box_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEventHandler MouseMoveEventLocal = MouseMoveEvent;
            if (MouseMoveEventLocal != null)
            {
                MouseMoveEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEventHandler MouseDownEventLocal = MouseDownEvent;
            if (MouseDownEventLocal != null)
            {
                MouseDownEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEventHandler MouseUpEventLocal = MouseUpEvent;
            if (MouseUpEventLocal != null)
            {
                MouseUpEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// Reached from the box's MouseWheel event; the args object is passed on unchanged.
        /// </summary>
        public void box_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseWheelEventHandler MouseWheelEventLocal = MouseWheelEvent;
            if (MouseWheelEventLocal != null)
            {
                MouseWheelEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// The name says ValueChanged, but the box setter attaches this method to the box's
        /// TextChanged, and it raises the column's TextChanged.
        /// </summary>
        public void box_ValueChanged(object sender, System.EventArgs e)
        {
            TextChangedEventHandler TextChangedEventLocal = TextChangedEvent;
            if (TextChangedEventLocal != null)
            {
                TextChangedEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// The invalid rectangle in e is passed on as the box reported it.
        /// </summary>
        public void box_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            InvalidatedEventHandler InvalidatedEventLocal = InvalidatedEvent;
            if (InvalidatedEventLocal != null)
            {
                InvalidatedEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            KeyDownEventHandler KeyDownEventLocal = KeyDownEvent;
            if (KeyDownEventLocal != null)
            {
                KeyDownEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// The same KeyPressEventArgs object goes to subscribers, so setting Handled there changes
        /// the object the box raised.
        /// </summary>
        public void box_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            KeyPressEventHandler KeyPressEventLocal = KeyPressEvent;
            if (KeyPressEventLocal != null)
            {
                KeyPressEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            KeyUpEventHandler KeyUpEventLocal = KeyUpEvent;
            if (KeyUpEventLocal != null)
            {
                KeyUpEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// Raised whenever the box lays itself out; e names the affected control and property as
        /// the box supplied them.
        /// </summary>
        public void box_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            LayoutEventHandler LayoutEventLocal = LayoutEvent;
            if (LayoutEventLocal != null)
            {
                LayoutEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_SizeChanged(object sender, System.EventArgs e)
        {
            SizeChangedEventHandler SizeChangedEventLocal = SizeChangedEvent;
            if (SizeChangedEventLocal != null)
            {
                SizeChangedEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_Move(object sender, System.EventArgs e)
        {
            MoveEventHandler MoveEventLocal = MoveEvent;
            if (MoveEventLocal != null)
            {
                MoveEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_RightToLeftChanged(object sender, System.EventArgs e)
        {
            RightToLeftChangedEventHandler RightToLeftChangedEventLocal = RightToLeftChangedEvent;
            if (RightToLeftChangedEventLocal != null)
            {
                RightToLeftChangedEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        public void box_Validated(object sender, System.EventArgs e)
        {
            ValidatedEventHandler ValidatedEventLocal = ValidatedEvent;
            if (ValidatedEventLocal != null)
            {
                ValidatedEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// Subscribers share the box's CancelEventArgs, so Cancel set by any of them is visible to
        /// the box once this returns.
        /// </summary>
        public void box_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidatingEventHandler ValidatingEventLocal = ValidatingEvent;
            if (ValidatingEventLocal != null)
            {
                ValidatingEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
        /// <summary>
        /// The last forwarding handler. Like the others, it raises nothing when VisibleChangedEvent
        /// has no subscribers.
        /// </summary>
        public void box_VisibleChanged(object sender, System.EventArgs e)
        {
            VisibleChangedEventHandler VisibleChangedEventLocal = VisibleChangedEvent;
            if (VisibleChangedEventLocal != null)
            {
                VisibleChangedEventLocal(this, e, (PictureEvents) ( - 1));
            }
        }
    }
}
