/*
 * A DataGridView column that owns one Combo control and re-raises that control's events as its
 * own. Each forwarded event uses the column as sender and adds a ComboEvents value naming which
 * event fired. Setting the box property unhooks the forwarding handlers from the old control and
 * hooks them onto the new one, so only the current control feeds the column's events. The
 * constructor builds the column around a DataGridViewComboCell template and creates a fresh Combo
 * through that property. A static list of weak references records every column constructed and
 * drops dead entries when the list fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;


namespace MTA.DataGridViewColumns
{
    public class DataGridViewComboColumn : DataGridViewColumn
    {

        /// <summary>
        /// Shared by all instances. Weak references let a registered column still be garbage
        /// collected, so the list only tracks columns and never keeps them alive.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            // The list is static, so concurrent constructors on different threads would otherwise
            // corrupt it while compacting.
            lock (__ENCList)
            {
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    // index is the next free slot for a live reference. It never runs ahead of i,
                    // so live entries only move toward the front and keep their order.
                    int index = 0;
                    var loopTo = __ENCList.Count - 1;
                    for (int i = 0; i <= loopTo; i++)
                    {
                        var wr = __ENCList[i];
                        if (wr.IsAlive)
                        {
                            // When nothing dead has been seen yet, i equals index and the entry is
                            // already in place.
                            if (i != index)
                            {
                                __ENCList[index] = __ENCList[i];
                            }

                            index += 1;
                        }
                    }

                    // Everything from index onward is either dead or already copied forward, so it
                    // is cut off in one call.
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    // Shrinking Capacity to the live count means the next call can prune again
                    // once this smaller list fills.
                    __ENCList.Capacity = __ENCList.Count;
                }

                // For a reference type such as this column, GetObjectValue returns the same
                // object, so the weak reference points at the instance itself.
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }




        /// <summary>
        /// Each delegate mirrors the standard WinForms signature for one event and adds a
        /// ComboEvents argument. That lets one subscriber method handle several events and tell
        /// them apart.
        /// </summary>
        public delegate void ClickEventHandler(object sender, EventArgs e, ComboEvents Click);
        public delegate void DoubleClickEventHandler(object sender, EventArgs e, ComboEvents DoubleClick);
        public delegate void boxEnterEventHandler(object sender, EventArgs e, ComboEvents boxEnter);
        public delegate void GotFocusEventHandler(object sender, EventArgs e, ComboEvents GotFocus);
        public delegate void LeaveEventHandler(object sender, EventArgs e, ComboEvents Leave);
        public delegate void LostFocusEventHandler(object sender, EventArgs e, ComboEvents LostFocus);
        public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, ComboEvents MouseDown);
        public delegate void MouseEnterEventHandler(object sender, EventArgs e, ComboEvents MouseEnter);
        public delegate void MouseHoverEventHandler(object sender, EventArgs e, ComboEvents MouseHover);
        public delegate void MouseLeaveEventHandler(object sender, EventArgs e, ComboEvents MouseLeave);
        public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, ComboEvents MouseMove);
        public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, ComboEvents MouseUp);
        public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, ComboEvents MouseWheel);
        public delegate void TextChangedEventHandler(object sender, EventArgs e, ComboEvents TextChanged);
        public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, ComboEvents Invalidated);
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, ComboEvents KeyDown);
        public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, ComboEvents KeyPress);
        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, ComboEvents KeyUp);
        public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, ComboEvents Layout);
        public delegate void SizeChangedEventHandler(object sender, EventArgs e, ComboEvents SizeChanged);
        public delegate void MoveEventHandler(object sender, EventArgs e, ComboEvents Move);
        public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, ComboEvents RightToLeftChanged);
        public delegate void ValidatedEventHandler(object sender, EventArgs e, ComboEvents Validated);
        public delegate void ValidatingEventHandler(object sender, CancelEventArgs e, ComboEvents Validating);
        public delegate void VisibleChangedEventHandler(object sender, EventArgs e, ComboEvents VisibleChanged);
        /// <summary>
        /// Backing field for box. Assign through the property rather than here, or the event
        /// forwarding will not be moved to the new control.
        /// </summary>
        private Combo _box;

        public virtual Combo box
        {
            [DebuggerNonUserCode()]
            get
            {
                return _box;
            }

            // Synchronized locks on the column instance, so two threads setting box cannot
            // interleave their unhook and hook steps.
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // These delegates are new objects on every set. Removing them from the old control
                // still works because delegate equality compares target and method, not identity.
                var VisibleChangedHandler = new EventHandler(box_VisibleChanged);
                var ValidatingHandler = new CancelEventHandler(box_Validating);
                var ValidatedHandler = new EventHandler(box_Validated);
                var RightToLeftChangedHandler = new EventHandler(box_RightToLeftChanged);
                var MoveHandler = new EventHandler(box_Move);
                var SizeChangedHandler = new EventHandler(box_SizeChanged);
                var LayoutHandler = new System.Windows.Forms.LayoutEventHandler(box_Layout);
                var KeyUpHandler = new KeyEventHandler(box_KeyUp);
                var KeyPressHandler = new System.Windows.Forms.KeyPressEventHandler(box_KeyPress);
                var KeyDownHandler = new KeyEventHandler(box_KeyDown);
                var InvalidatedHandler = new InvalidateEventHandler(box_Invalidated);
                // The control's TextChanged is routed to box_ValueChanged, which raises the
                // column's TextChanged event.
                var TextChangedHandler = new EventHandler(box_ValueChanged);
                var MouseWheelHandler = new MouseEventHandler(box_MouseWheel);
                var MouseUpHandler = new MouseEventHandler(box_MouseUp);
                var MouseDownHandler = new MouseEventHandler(box_MouseDown);
                var MouseMoveHandler = new MouseEventHandler(box_MouseMove);
                var MouseLeaveHandler = new EventHandler(box_MouseLeave);
                var MouseHoverHandler = new EventHandler(box_MouseHover);
                var MouseEnterHandler = new EventHandler(box_MouseEnter);
                var LostFocusHandler = new EventHandler(box_LostFocus);
                var LeaveHandler = new EventHandler(box_Leave);
                var GotFocusHandler = new EventHandler(box_GotFocus);
                // The control's Enter is routed to box_Enter, which raises the column's boxEnter
                // event.
                var EnterHandler = new EventHandler(box_Enter);
                var DoubleClickHandler = new EventHandler(box_DoubleClick);
                var ClickHandler = new EventHandler(box_Click);
                // Unhooking first stops a replaced control from raising this column's events. Its
                // handlers also hold a reference to this column.
                if (_box != null)
                {
                    _box.VisibleChanged -= VisibleChangedHandler;
                    _box.Validating -= ValidatingHandler;
                    _box.Validated -= ValidatedHandler;
                    _box.RightToLeftChanged -= RightToLeftChangedHandler;
                    _box.Move -= MoveHandler;
                    _box.SizeChanged -= SizeChangedHandler;
                    _box.Layout -= LayoutHandler;
                    _box.KeyUp -= KeyUpHandler;
                    _box.KeyPress -= KeyPressHandler;
                    _box.KeyDown -= KeyDownHandler;
                    _box.Invalidated -= InvalidatedHandler;
                    _box.TextChanged -= TextChangedHandler;
                    _box.MouseWheel -= MouseWheelHandler;
                    _box.MouseUp -= MouseUpHandler;
                    _box.MouseDown -= MouseDownHandler;
                    _box.MouseMove -= MouseMoveHandler;
                    _box.MouseLeave -= MouseLeaveHandler;
                    _box.MouseHover -= MouseHoverHandler;
                    _box.MouseEnter -= MouseEnterHandler;
                    _box.LostFocus -= LostFocusHandler;
                    _box.Leave -= LeaveHandler;
                    _box.GotFocus -= GotFocusHandler;
                    _box.Enter -= EnterHandler;
                    _box.DoubleClick -= DoubleClickHandler;
                    _box.Click -= ClickHandler;
                }

                _box = value;
                // A null value is accepted. The column is then left with no control and raises
                // none of its forwarded events.
                if (_box != null)
                {
                    _box.VisibleChanged += VisibleChangedHandler;
                    _box.Validating += ValidatingHandler;
                    _box.Validated += ValidatedHandler;
                    _box.RightToLeftChanged += RightToLeftChangedHandler;
                    _box.Move += MoveHandler;
                    _box.SizeChanged += SizeChangedHandler;
                    _box.Layout += LayoutHandler;
                    _box.KeyUp += KeyUpHandler;
                    _box.KeyPress += KeyPressHandler;
                    _box.KeyDown += KeyDownHandler;
                    _box.Invalidated += InvalidatedHandler;
                    _box.TextChanged += TextChangedHandler;
                    _box.MouseWheel += MouseWheelHandler;
                    _box.MouseUp += MouseUpHandler;
                    _box.MouseDown += MouseDownHandler;
                    _box.MouseMove += MouseMoveHandler;
                    _box.MouseLeave += MouseLeaveHandler;
                    _box.MouseHover += MouseHoverHandler;
                    _box.MouseEnter += MouseEnterHandler;
                    _box.LostFocus += LostFocusHandler;
                    _box.Leave += LeaveHandler;
                    _box.GotFocus += GotFocusHandler;
                    _box.Enter += EnterHandler;
                    _box.DoubleClick += DoubleClickHandler;
                    _box.Click += ClickHandler;
                }
            }
        }

        /// <summary>
        /// Public flag that the constructor sets to false. Nothing in this class reads it or sets
        /// it to true.
        /// </summary>
        public bool ProptsAssigned;

        /// <summary>
        /// The base constructor receives a new DataGridViewComboCell as the cell template, so cells
        /// added through this column clone that type.
        /// </summary>
        public DataGridViewComboColumn() : base(new DataGridViewComboCell())
        {
            __ENCAddToList(this);
            // Assigned through the property, not _box, so all the forwarding handlers are attached
            // to the new Combo.
            box = new Combo();
            ProptsAssigned = false;

        }

        /// <summary>
        /// Only the setter is customised. The getter returns whatever the base class holds.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }

            set
            {
                // Null passes straight to the base. Otherwise the test passes only when the
                // value's runtime type is DataGridViewComboCell or a type it derives from or
                // implements. An instance of a class derived from DataGridViewComboCell fails the
                // test and throws.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(DataGridViewComboCell)))
                {

                    throw new InvalidCastException("Must be a DataGridViewComboCell");
                }

                base.CellTemplate = value;
            }
        }


        /// <summary>
        /// Every event below is raised only by the matching box_ handler, with this column as
        /// sender.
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



        /// <summary>
        /// Each box_ handler copies the event field to a local first. An unsubscribe on another
        /// thread between the null check and the call therefore cannot turn the call into a null
        /// dereference. The control that raised the event is dropped and replaced by the column as
        /// sender.
        /// </summary>
        public void box_Click( object sender, System.EventArgs e)
        {
            var ClickHandler = Click;
            if (ClickHandler != null)
            {
                ClickHandler(this, e, ComboEvents.Click);
            }
        }

        /// <summary>
        /// Forwards DoubleClick unchanged apart from sender and the ComboEvents.DoubleClick tag.
        /// </summary>
        public void box_DoubleClick(object sender, EventArgs e)
        {
            DoubleClickEventHandler DoubleClickHandler = DoubleClick;
            if (DoubleClickHandler != null)
            {
                DoubleClickHandler(this, e, ComboEvents.DoubleClick);
            }
        }

        /// <summary>
        /// The column event here is named boxEnter, but the tag passed is ComboEvents.Enter.
        /// Subscribers switching on the tag must test Enter.
        /// </summary>
        public void box_Enter(object sender, EventArgs e)
        {
            boxEnterEventHandler boxEnterHandler = boxEnter;
            if (boxEnterHandler != null)
            {
                boxEnterHandler(this, e, ComboEvents.Enter);
            }

        }


        /// <summary>
        /// GotFocus and LostFocus are forwarded separately from Enter and Leave, so a subscriber to
        /// both pairs sees two notifications per focus change.
        /// </summary>
        public void box_GotFocus(object sender, EventArgs e)
        {
            GotFocusEventHandler GotFocusHandler = GotFocus;
            if (GotFocusHandler != null)
            {
                GotFocusHandler(this, e, ComboEvents.GotFocus);
            }
        }

        /// <summary>
        /// Raises the column's Leave event with the ComboEvents.Leave tag.
        /// </summary>
        public void box_Leave(object sender, EventArgs e)
        {
            LeaveEventHandler LeaveHandler = Leave;
            if (LeaveHandler != null)
            {
                LeaveHandler(this, e, ComboEvents.Leave);

            }

        }

        public void box_LostFocus(object sender, EventArgs e)
        {
            LostFocusEventHandler LostFocusHandler = LostFocus;
            if (LostFocusHandler != null)
            {
                LostFocusHandler(this, e, ComboEvents.LostFocus);
            }
        }

        /// <summary>
        /// The three mouse-position handlers below pass the plain EventArgs on as received.
        /// </summary>
        public void box_MouseEnter(object sender, EventArgs e)
        {
            MouseEnterEventHandler MouseEnterHandler = MouseEnter;
            if (MouseEnterHandler != null)
            {
                MouseEnterHandler(this, e, ComboEvents.MouseEnter);
            }
        }

        public void box_MouseHover(object sender, EventArgs e)
        {
            MouseHoverEventHandler MouseHoverHandler = MouseHover;
            if (MouseHoverHandler != null)
            {
                MouseHoverHandler(this, e, ComboEvents.MouseHover);
            }
        }

        public void box_MouseLeave(object sender, EventArgs e)
        {
            MouseLeaveEventHandler MouseLeaveHandler = MouseLeave;
            if (MouseLeaveHandler != null)
            {
                MouseLeaveHandler(this, e, ComboEvents.MouseLeave);
            }
        }

        /// <summary>
        /// The same MouseEventArgs object is passed on, so subscribers see the control-relative
        /// coordinates and buttons the Combo reported.
        /// </summary>
        public void box_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEventHandler MouseMoveHandler = MouseMove;
            if (MouseMoveHandler != null)
            {
                MouseMoveHandler(this, e, ComboEvents.MouseMove);
            }
        }

        /// <summary>
        /// Like all the box_ handlers, this one is public, so other code can call it directly to
        /// raise the column event without any control involved.
        /// </summary>
        public void box_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEventHandler MouseDownHandler = MouseDown;
            if (MouseDownHandler != null)
            {

                MouseDownHandler(this, e, ComboEvents.MouseDown);

            }
        }

        public void box_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEventHandler MouseUpHandler = MouseUp;
            if (MouseUpHandler != null)
            {

                MouseUpHandler(this, e, ComboEvents.MouseUp);
            }
        }

        /// <summary>
        /// Delta on the forwarded args carries the wheel rotation exactly as the Combo received it.
        /// </summary>
        public void box_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseWheelEventHandler MouseWheelHandler = MouseWheel;
            if (MouseWheelHandler != null)
            {
                MouseWheelHandler(this, e, ComboEvents.MouseWheel);

            }
        }

        /// <summary>
        /// Hooked to the control's TextChanged, not to any value-change event. It raises the
        /// column's TextChanged with the TextChanged tag.
        /// </summary>
        public void box_ValueChanged(object sender, EventArgs e)
        {
            TextChangedEventHandler TextChangedHandler = TextChanged;
            if (TextChangedHandler != null)
            {
                TextChangedHandler(this, e, ComboEvents.TextChanged);
            }
        }

        /// <summary>
        /// Forwards the InvalidateEventArgs, including the invalid rectangle, untouched.
        /// </summary>
        public void box_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            InvalidatedEventHandler InvalidatedHandler = Invalidated;
            if (InvalidatedHandler != null)
            {
                InvalidatedHandler(this, e, ComboEvents.Invalidated);
            }
        }

        /// <summary>
        /// Subscribers receive the Combo's own KeyEventArgs. Setting Handled or SuppressKeyPress
        /// there affects the control's processing of the key, because the handler runs while the
        /// control's KeyDown is being raised.
        /// </summary>
        public void box_KeyDown( object sender, KeyEventArgs e)
        {
            KeyDownEventHandler KeyDownHandler = KeyDown;
            if (KeyDownHandler != null)
            {
                KeyDownHandler(this, e, ComboEvents.KeyDown);
            }
        }

        /// <summary>
        /// As with KeyDown, the KeyPressEventArgs is shared with the control. A subscriber that
        /// sets Handled stops the character from reaching the Combo.
        /// </summary>
        public void box_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventHandler KeyPressHandler = KeyPress;
            if (KeyPressHandler != null)
            {
                KeyPressHandler(this, e, ComboEvents.KeyPress);
            }
        }

        /// <summary>
        /// Raises the column's KeyUp event with the ComboEvents.KeyUp tag.
        /// </summary>
        public void box_KeyUp( object sender, KeyEventArgs e)
        {
            KeyUpEventHandler KeyUpHandler = KeyUp;
            if (KeyUpHandler != null)
            {
                KeyUpHandler(this, e, ComboEvents.KeyUp);
            }
        }

        /// <summary>
        /// Layout fires often during sizing and drawing, so work done by subscribers here runs on
        /// every layout pass of the control.
        /// </summary>
        public void box_Layout( object sender, LayoutEventArgs e)
        {
            LayoutEventHandler LayoutHandler = Layout;
            if (LayoutHandler != null)
            {
                LayoutHandler(this, e, ComboEvents.Layout);
            }
        }

        /// <summary>
        /// SizeChanged and Move report changes to the Combo itself, not to the column or its cells.
        /// </summary>
        public void box_SizeChanged(object sender, EventArgs e)
        {
            SizeChangedEventHandler SizeChangedHandler = SizeChanged;
            if (SizeChangedHandler != null)
            {
                SizeChangedHandler(this, e, ComboEvents.SizeChanged);
            }
        }

        public void box_Move(object sender, EventArgs e)
        {
            var MoveHandler = Move;
            if (MoveHandler != null)
            {
                MoveHandler(this, e, ComboEvents.Move);
            }
        }

        /// <summary>
        /// Raises the column's RightToLeftChanged event with the ComboEvents.RightToLeftChanged
        /// tag.
        /// </summary>
        public void box_RightToLeftChanged(object sender, EventArgs e)
        {
            var RightToLeftChangedHandler = RightToLeftChanged;
            if (RightToLeftChangedHandler != null)
            {
                RightToLeftChangedHandler(this, e, ComboEvents.RightToLeftChanged);
            }
        }

        /// <summary>
        /// Validated arrives after Validating completes without being cancelled.
        /// </summary>
        public void box_Validated(object sender, EventArgs e)
        {
            var ValidatedHandler = Validated;
            if (ValidatedHandler != null)
            {
                ValidatedHandler(this, e, ComboEvents.Validated);
            }
        }

        /// <summary>
        /// The CancelEventArgs is the control's own object. A subscriber setting Cancel to true
        /// cancels the Combo's validation and keeps focus on it.
        /// </summary>
        public void box_Validating(object sender, CancelEventArgs e)
        {
            var ValidatingHandler = Validating;
            if (ValidatingHandler != null)
            {
                ValidatingHandler(this, e, ComboEvents.Validating);
            }
        }

        /// <summary>
        /// Last of the forwarders. It raises the column's VisibleChanged with the
        /// ComboEvents.VisibleChanged tag.
        /// </summary>
        public void box_VisibleChanged(object sender, EventArgs e)
        {
            var VisibleChangedHandler = VisibleChanged;
            if (VisibleChangedHandler != null)
            {
                VisibleChangedHandler(this, e, ComboEvents.VisibleChanged);
            }
        }
    }
}
