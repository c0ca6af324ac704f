/*
 * Defines a DataGridView column whose cells are DataGridViewNumericUpDownCell instances and which
 * owns one NumericUpDown control whose events it relays. The constructor gives the base class a
 * new cell as its template, records the column in a static list of weak references, and assigns a
 * new NumericUpDown through the box property. That property's setter moves every relay handler
 * from the old control to the new one. Each relay method reads one private delegate field and,
 * when the field is not null, raises the matching public event with the column as sender, the
 * control's own event arguments, and one fixed cast constant as a third argument. Because
 * subscribers attach to the column rather than to the control, their subscriptions survive a
 * change of the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CYRODOR.DataGridViewColumns
{
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        /// <summary>
        /// All event wiring happens in the box setter, so writing _box directly would leave the old
        /// control's handlers attached and the new control unwired; code in this class should
        /// assign through box.
        /// </summary>
        [AccessedThroughProperty("box")]
        private NumericUpDown _box;

        /// <summary>
        /// Delegate types for the relayed events. Each takes a sender, the argument type of the
        /// matching WinForms event, and a NumericUpDownEvents value. The relay methods below always
        /// pass the column as sender and (NumericUpDownEvents)(-1) as that value.
        /// </summary>
        public delegate void ClickEventHandler(object sender, EventArgs e, NumericUpDownEvents Click);
        public delegate void DoubleClickEventHandler(object sender, EventArgs e, NumericUpDownEvents DoubleClick);
        public delegate void boxEnterEventHandler(object sender, EventArgs e, NumericUpDownEvents boxEnter);
        public delegate void GotFocusEventHandler(object sender, EventArgs e, NumericUpDownEvents GotFocus);
        public delegate void LeaveEventHandler(object sender, EventArgs e, NumericUpDownEvents Leave);
        public delegate void LostFocusEventHandler(object sender, EventArgs e, NumericUpDownEvents LostFocus);
        /// <summary>
        /// The mouse delegates carry MouseEventArgs, so button, position and wheel delta reach
        /// subscribers exactly as the control reported them.
        /// </summary>
        public delegate void MouseDownEventHandler(object sender, MouseEventArgs e, NumericUpDownEvents MouseDown);
        public delegate void MouseEnterEventHandler(object sender, EventArgs e, NumericUpDownEvents MouseEnter);
        public delegate void MouseHoverEventHandler(object sender, EventArgs e, NumericUpDownEvents MouseHover);
        public delegate void MouseLeaveEventHandler(object sender, EventArgs e, NumericUpDownEvents MouseLeave);
        public delegate void MouseMoveEventHandler(object sender, MouseEventArgs e, NumericUpDownEvents MouseMove);
        public delegate void MouseUpEventHandler(object sender, MouseEventArgs e, NumericUpDownEvents MouseUp);
        public delegate void MouseWheelEventHandler(object sender, MouseEventArgs e, NumericUpDownEvents MouseWheel);
        public delegate void TextChangedEventHandler(object sender, EventArgs e, NumericUpDownEvents TextChanged);
        /// <summary>
        /// Invalidated carries InvalidateEventArgs, so subscribers see the rectangle the control
        /// invalidated.
        /// </summary>
        public delegate void InvalidatedEventHandler(object sender, InvalidateEventArgs e, NumericUpDownEvents Invalidated);
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, NumericUpDownEvents KeyDown);
        public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e, NumericUpDownEvents KeyPress);
        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e, NumericUpDownEvents KeyUp);
        public delegate void LayoutEventHandler(object sender, LayoutEventArgs e, NumericUpDownEvents Layout);
        public delegate void SizeChangedEventHandler(object sender, EventArgs e, NumericUpDownEvents SizeChanged);
        public delegate void MoveEventHandler(object sender, EventArgs e, NumericUpDownEvents Move);
        public delegate void RightToLeftChangedEventHandler(object sender, EventArgs e, NumericUpDownEvents RightToLeftChanged);
        public delegate void ValidatedEventHandler(object sender, EventArgs e, NumericUpDownEvents Validated);
        /// <summary>
        /// Validating carries CancelEventArgs. The relay passes on the same object, so a subscriber
        /// that sets Cancel affects the control's own validation.
        /// </summary>
        public delegate void ValidatingEventHandler(object sender, CancelEventArgs e, NumericUpDownEvents Validating);
        public delegate void VisibleChangedEventHandler(object sender, EventArgs e, NumericUpDownEvents VisibleChanged);

        /// <summary>
        /// Static and shared by all instances. Each constructed column is appended as a weak
        /// reference, so the list does not keep any column alive. Every access locks on the list
        /// object itself.
        /// </summary>
        private readonly static List<WeakReference> __ENCList = new List<WeakReference>();

        /// <summary>
        /// Appends a weak reference to value. When the list is full, it first compacts out
        /// references whose targets have been collected instead of letting the list grow.
        /// </summary>
        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            var list = __ENCList;
            // Locking the list serialises constructors on different threads, because the
            // compaction rewrites slots in place.
            lock (list)
            {
                // Compaction runs only when Count equals Capacity, which is just before Add would
                // have to grow the backing array.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    // index is the next write slot, and live references slide down over dead ones
                    // in their original order. Example: [live A, dead B, live C, dead D] at
                    // capacity 4 becomes [A, C] after RemoveRange(2, 2).
                    int index = 0;
                    int num = __ENCList.Count - 1;
                    for (int index2 = 0; index2 <= num; index2 += 1)
                    {
                        WeakReference existing = __ENCList[index2];
                        if (existing.IsAlive)
                        {
                            if (index2 != index)
                            {
                                // Skipped while no dead entry has been passed yet, because then
                                // the slot already holds this reference.
                                __ENCList[index] = __ENCList[index2];
                            }
                            index += 1;
                        }
                    }
                    // Drops the tail left behind by the compaction. When every entry was alive,
                    // index equals Count and nothing is removed.
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    // Shrinks capacity to the live count: 4 becomes 2 in the example above, and
                    // the Add below grows it again. If every entry was dead, capacity drops to 0
                    // before the Add.
                    __ENCList.Capacity = __ENCList.Count;
                }
                // GetObjectValue returns the same object for a reference type such as this column,
                // so the weak reference targets the instance itself.
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        /// <summary>
        /// The NumericUpDown whose events the column relays. The setter detaches every relay
        /// handler from the previous control and attaches the same set to the new one.
        /// </summary>
        public virtual NumericUpDown box
        {
            [DebuggerNonUserCode()]
            get
            {
                return _box;
            }
            // Synchronized locks on the column instance, so two threads swapping the control
            // cannot interleave the detach and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // These delegates are built fresh on each call. Removing them from the old control
                // still works because delegate equality compares target object and method, not
                // delegate instance.
                EventHandler EventDelegate = box_VisibleChanged;
                CancelEventHandler EventDelegate2 = box_Validating;
                EventHandler EventDelegate3 = box_Validated;
                EventHandler EventDelegate4 = box_RightToLeftChanged;
                EventHandler EventDelegate5 = box_Move;
                EventHandler EventDelegate6 = box_SizeChanged;
                System.Windows.Forms.LayoutEventHandler EventDelegate7 = box_Layout;
                KeyEventHandler EventDelegate8 = box_KeyUp;
                System.Windows.Forms.KeyPressEventHandler EventDelegate9 = box_KeyPress;
                KeyEventHandler EventDelegate10 = box_KeyDown;
                InvalidateEventHandler EventDelegate11 = box_Invalidated;
                // box_ValueChanged is attached to the control's TextChanged event below and relays
                // it as the column's TextChanged event.
                EventHandler EventDelegate12 = box_ValueChanged;
                MouseEventHandler EventDelegate13 = box_MouseWheel;
                MouseEventHandler EventDelegate14 = box_MouseUp;
                MouseEventHandler EventDelegate15 = box_MouseDown;
                MouseEventHandler EventDelegate16 = box_MouseMove;
                EventHandler EventDelegate17 = box_MouseLeave;
                EventHandler EventDelegate18 = box_MouseHover;
                EventHandler EventDelegate19 = box_MouseEnter;
                EventHandler EventDelegate20 = box_LostFocus;
                EventHandler EventDelegate21 = box_Leave;
                EventHandler EventDelegate22 = box_GotFocus;
                EventHandler EventDelegate23 = box_Enter;
                EventHandler EventDelegate24 = box_DoubleClick;
                EventHandler EventDelegate25 = box_Click;
                // Detaching first stops the previous control from calling into this column.
                // Without this, subscribers would receive events from both controls, and the old
                // control would keep a reference to the column.
                if (_box != null)
                {
                    _box.VisibleChanged -= EventDelegate;
                    _box.Validating -= EventDelegate2;
                    _box.Validated -= EventDelegate3;
                    _box.RightToLeftChanged -= EventDelegate4;
                    _box.Move -= EventDelegate5;
                    _box.SizeChanged -= EventDelegate6;
                    _box.Layout -= EventDelegate7;
                    _box.KeyUp -= EventDelegate8;
                    _box.KeyPress -= EventDelegate9;
                    _box.KeyDown -= EventDelegate10;
                    _box.Invalidated -= EventDelegate11;
                    _box.TextChanged -= EventDelegate12;
                    _box.MouseWheel -= EventDelegate13;
                    _box.MouseUp -= EventDelegate14;
                    _box.MouseDown -= EventDelegate15;
                    _box.MouseMove -= EventDelegate16;
                    _box.MouseLeave -= EventDelegate17;
                    _box.MouseHover -= EventDelegate18;
                    _box.MouseEnter -= EventDelegate19;
                    _box.LostFocus -= EventDelegate20;
                    _box.Leave -= EventDelegate21;
                    _box.GotFocus -= EventDelegate22;
                    _box.Enter -= EventDelegate23;
                    _box.DoubleClick -= EventDelegate24;
                    _box.Click -= EventDelegate25;
                }
                // Assigning null leaves the column with no control and no handlers attached, since
                // the block below is skipped.
                _box = value;
                // The attach order mirrors the detach order above; order does not change which
                // column events fire.
                if (_box != null)
                {
                    _box.VisibleChanged += EventDelegate;
                    _box.Validating += EventDelegate2;
                    _box.Validated += EventDelegate3;
                    _box.RightToLeftChanged += EventDelegate4;
                    _box.Move += EventDelegate5;
                    _box.SizeChanged += EventDelegate6;
                    _box.Layout += EventDelegate7;
                    _box.KeyUp += EventDelegate8;
                    _box.KeyPress += EventDelegate9;
                    _box.KeyDown += EventDelegate10;
                    _box.Invalidated += EventDelegate11;
                    _box.TextChanged += EventDelegate12;
                    _box.MouseWheel += EventDelegate13;
                    _box.MouseUp += EventDelegate14;
                    _box.MouseDown += EventDelegate15;
                    _box.MouseMove += EventDelegate16;
                    _box.MouseLeave += EventDelegate17;
                    _box.MouseHover += EventDelegate18;
                    _box.MouseEnter += EventDelegate19;
                    _box.LostFocus += EventDelegate20;
                    _box.Leave += EventDelegate21;
                    _box.GotFocus += EventDelegate22;
                    _box.Enter += EventDelegate23;
                    _box.DoubleClick += EventDelegate24;
                    _box.Click += EventDelegate25;
                }
            }
        }

        /// <summary>
        /// Passing a new cell to the base constructor makes it the CellTemplate that the grid
        /// copies when it creates cells for this column.
        /// </summary>
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell())
        {
            // Registers this column before the control exists, so the weak list holds it even if
            // the control setup below throws.
            __ENCAddToList(this);
            // Assigns through the property rather than _box so the relay handlers are attached.
            // The control starts with NumericUpDown defaults.
            box = new NumericUpDown();
        }

        /// <summary>
        /// Overridden only to restrict what may be assigned as the template; reading goes straight
        /// to the base.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null passes through to the base setter unchecked. Any other value must pass the
                // type test against DataGridViewNumericUpDownCell, or an InvalidCastException is
                // thrown and the base template stays unchanged.
                if (value != null
                    && !value.GetType().IsAssignableFrom(typeof(DataGridViewNumericUpDownCell)))
                {
                    throw new InvalidCastException("Must be a DataGridViewNumericUpDownCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Backing field for Click. It is null until the first handler is added and null again once
        /// the last one is removed, which is why box_Click checks it before invoking.
        /// </summary>
        private ClickEventHandler ClickEvent;
        public event ClickEventHandler Click
        {
            // Synchronized add and remove lock on the column instance, so two concurrent
            // subscriptions cannot overwrite each other's combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                // Delegate.Combine treats a null field as empty, so the first add simply stores
                // value. Adding the same handler twice makes it run twice per click.
                ClickEvent = (ClickEventHandler)Delegate.Combine(ClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                // Delegate.Remove drops the last matching occurrence, and it leaves the field
                // unchanged if value was never added.
                ClickEvent = (ClickEventHandler)Delegate.Remove(ClickEvent, value);
            }
        }

        /// <summary>
        /// Same locked combine and remove pattern as Click; raised only from box_DoubleClick.
        /// </summary>
        private DoubleClickEventHandler DoubleClickEvent;
        public event DoubleClickEventHandler DoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                DoubleClickEvent = (DoubleClickEventHandler)Delegate.Combine(DoubleClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                DoubleClickEvent = (DoubleClickEventHandler)Delegate.Remove(DoubleClickEvent, value);
            }
        }

        /// <summary>
        /// Raised from the control's Enter event via box_Enter. Subscribers use the name boxEnter,
        /// not Enter.
        /// </summary>
        private boxEnterEventHandler boxEnterEvent;
        public event boxEnterEventHandler boxEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                boxEnterEvent = (boxEnterEventHandler)Delegate.Combine(boxEnterEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                boxEnterEvent = (boxEnterEventHandler)Delegate.Remove(boxEnterEvent, value);
            }
        }

        /// <summary>
        /// Raised from the control's GotFocus event via box_GotFocus.
        /// </summary>
        private GotFocusEventHandler GotFocusEvent;
        public event GotFocusEventHandler GotFocus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                GotFocusEvent = (GotFocusEventHandler)Delegate.Combine(GotFocusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                GotFocusEvent = (GotFocusEventHandler)Delegate.Remove(GotFocusEvent, value);
            }
        }

        /// <summary>
        /// Raised from the control's Leave event, which fires when focus moves out of the control.
        /// </summary>
        private LeaveEventHandler LeaveEvent;
        public event LeaveEventHandler Leave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                LeaveEvent = (LeaveEventHandler)Delegate.Combine(LeaveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                LeaveEvent = (LeaveEventHandler)Delegate.Remove(LeaveEvent, value);
            }
        }

        /// <summary>
        /// Raised from the control's LostFocus event via box_LostFocus.
        /// </summary>
        private LostFocusEventHandler LostFocusEvent;
        public event LostFocusEventHandler LostFocus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                LostFocusEvent = (LostFocusEventHandler)Delegate.Combine(LostFocusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                LostFocusEvent = (LostFocusEventHandler)Delegate.Remove(LostFocusEvent, value);
            }
        }

        /// <summary>
        /// Raised with the control's MouseEventArgs; coordinates are relative to the control, not
        /// the grid.
        /// </summary>
        private MouseDownEventHandler MouseDownEvent;
        public event MouseDownEventHandler MouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseDownEvent = (MouseDownEventHandler)Delegate.Combine(MouseDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseDownEvent = (MouseDownEventHandler)Delegate.Remove(MouseDownEvent, value);
            }
        }

        /// <summary>
        /// The same locked add and remove as the other events; fed by box_MouseEnter.
        /// </summary>
        private MouseEnterEventHandler MouseEnterEvent;
        public event MouseEnterEventHandler MouseEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseEnterEvent = (MouseEnterEventHandler)Delegate.Combine(MouseEnterEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseEnterEvent = (MouseEnterEventHandler)Delegate.Remove(MouseEnterEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_MouseHover; the field stays null until someone subscribes.
        /// </summary>
        private MouseHoverEventHandler MouseHoverEvent;
        public event MouseHoverEventHandler MouseHover
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseHoverEvent = (MouseHoverEventHandler)Delegate.Combine(MouseHoverEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseHoverEvent = (MouseHoverEventHandler)Delegate.Remove(MouseHoverEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_MouseLeave; like every relayed event, sender is the column.
        /// </summary>
        private MouseLeaveEventHandler MouseLeaveEvent;
        public event MouseLeaveEventHandler MouseLeave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Combine(MouseLeaveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseLeaveEvent = (MouseLeaveEventHandler)Delegate.Remove(MouseLeaveEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_MouseMove with the control's MouseEventArgs passed on unchanged.
        /// </summary>
        private MouseMoveEventHandler MouseMoveEvent;
        public event MouseMoveEventHandler MouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseMoveEvent = (MouseMoveEventHandler)Delegate.Combine(MouseMoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseMoveEvent = (MouseMoveEventHandler)Delegate.Remove(MouseMoveEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_MouseUp; pairs with MouseDown from the same control.
        /// </summary>
        private MouseUpEventHandler MouseUpEvent;
        public event MouseUpEventHandler MouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseUpEvent = (MouseUpEventHandler)Delegate.Combine(MouseUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseUpEvent = (MouseUpEventHandler)Delegate.Remove(MouseUpEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_MouseWheel; the delta in the arguments is whatever the control received.
        /// </summary>
        private MouseWheelEventHandler MouseWheelEvent;
        public event MouseWheelEventHandler MouseWheel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MouseWheelEvent = (MouseWheelEventHandler)Delegate.Combine(MouseWheelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MouseWheelEvent = (MouseWheelEventHandler)Delegate.Remove(MouseWheelEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_ValueChanged, which the box setter attaches to the control's TextChanged
        /// event.
        /// </summary>
        private TextChangedEventHandler TextChangedEvent;
        public event TextChangedEventHandler TextChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                TextChangedEvent = (TextChangedEventHandler)Delegate.Combine(TextChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                TextChangedEvent = (TextChangedEventHandler)Delegate.Remove(TextChangedEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_Invalidated with the control's InvalidateEventArgs.
        /// </summary>
        private InvalidatedEventHandler InvalidatedEvent;
        public event InvalidatedEventHandler Invalidated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                InvalidatedEvent = (InvalidatedEventHandler)Delegate.Combine(InvalidatedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                InvalidatedEvent = (InvalidatedEventHandler)Delegate.Remove(InvalidatedEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_KeyDown; subscribers get the control's KeyEventArgs object, so setting
        /// Handled on it is visible to the control.
        /// </summary>
        private KeyDownEventHandler KeyDownEvent;
        public event KeyDownEventHandler KeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Combine(KeyDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Remove(KeyDownEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_KeyPress with the control's own KeyPressEventArgs instance.
        /// </summary>
        private KeyPressEventHandler KeyPressEvent;
        public event KeyPressEventHandler KeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Combine(KeyPressEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Remove(KeyPressEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_KeyUp; same argument pass-through as KeyDown.
        /// </summary>
        private KeyUpEventHandler KeyUpEvent;
        public event KeyUpEventHandler KeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Combine(KeyUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Remove(KeyUpEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_Layout with the control's LayoutEventArgs.
        /// </summary>
        private LayoutEventHandler LayoutEvent;
        public event LayoutEventHandler Layout
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                LayoutEvent = (LayoutEventHandler)Delegate.Combine(LayoutEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                LayoutEvent = (LayoutEventHandler)Delegate.Remove(LayoutEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_SizeChanged whenever the control's size changes.
        /// </summary>
        private SizeChangedEventHandler SizeChangedEvent;
        public event SizeChangedEventHandler SizeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                SizeChangedEvent = (SizeChangedEventHandler)Delegate.Combine(SizeChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                SizeChangedEvent = (SizeChangedEventHandler)Delegate.Remove(SizeChangedEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_Move whenever the control's location changes.
        /// </summary>
        private MoveEventHandler MoveEvent;
        public event MoveEventHandler Move
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                MoveEvent = (MoveEventHandler)Delegate.Combine(MoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                MoveEvent = (MoveEventHandler)Delegate.Remove(MoveEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_RightToLeftChanged.
        /// </summary>
        private RightToLeftChangedEventHandler RightToLeftChangedEvent;
        public event RightToLeftChangedEventHandler RightToLeftChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Combine(RightToLeftChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)Delegate.Remove(RightToLeftChangedEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_Validated after the control's validation has finished without being
        /// cancelled.
        /// </summary>
        private ValidatedEventHandler ValidatedEvent;
        public event ValidatedEventHandler Validated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                ValidatedEvent = (ValidatedEventHandler)Delegate.Combine(ValidatedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                ValidatedEvent = (ValidatedEventHandler)Delegate.Remove(ValidatedEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_Validating; the CancelEventArgs object is shared with the control.
        /// </summary>
        private ValidatingEventHandler ValidatingEvent;
        public event ValidatingEventHandler Validating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                ValidatingEvent = (ValidatingEventHandler)Delegate.Combine(ValidatingEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                ValidatingEvent = (ValidatingEventHandler)Delegate.Remove(ValidatingEvent, value);
            }
        }

        /// <summary>
        /// Fed by box_VisibleChanged, the first handler the box setter attaches.
        /// </summary>
        private VisibleChangedEventHandler VisibleChangedEvent;
        public event VisibleChangedEventHandler VisibleChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Combine(VisibleChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                VisibleChangedEvent = (VisibleChangedEventHandler)Delegate.Remove(VisibleChangedEvent, value);
            }
        }

        /// <summary>
        /// Copies the field to a local before checking it, so a concurrent remove cannot null it
        /// between the check and the call. The control's sender is discarded and replaced by the
        /// column.
        /// </summary>
        public void box_Click(object sender, EventArgs e)
        {
            var ClickEvent = this.ClickEvent;
            if (ClickEvent != null)
            {
                ClickEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Same local-copy and null-check pattern as box_Click. Public, so calling it directly
        /// raises DoubleClick exactly as a real double-click would.
        /// </summary>
        public void box_DoubleClick(object sender, EventArgs e)
        {
            var DoubleClickEvent = this.DoubleClickEvent;
            if (DoubleClickEvent != null)
            {
                DoubleClickEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Attached to the control's Enter event and raises the column's boxEnter event.
        /// </summary>
        public void box_Enter(object sender, EventArgs e)
        {
            var boxEnterEvent = this.boxEnterEvent;
            if (boxEnterEvent != null)
            {
                boxEnterEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays GotFocus with the original EventArgs.
        /// </summary>
        public void box_GotFocus(object sender, EventArgs e)
        {
            var GotFocusEvent = this.GotFocusEvent;
            if (GotFocusEvent != null)
            {
                GotFocusEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays Leave; does nothing when the column's Leave has no subscribers.
        /// </summary>
        public void box_Leave(object sender, EventArgs e)
        {
            var LeaveEvent = this.LeaveEvent;
            if (LeaveEvent != null)
            {
                LeaveEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays LostFocus; the local copy keeps the invocation list fixed for this call.
        /// </summary>
        public void box_LostFocus(object sender, EventArgs e)
        {
            var LostFocusEvent = this.LostFocusEvent;
            if (LostFocusEvent != null)
            {
                LostFocusEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays MouseEnter with the column as sender.
        /// </summary>
        public void box_MouseEnter(object sender, EventArgs e)
        {
            var MouseEnterEvent = this.MouseEnterEvent;
            if (MouseEnterEvent != null)
            {
                MouseEnterEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays MouseHover with the column as sender.
        /// </summary>
        public void box_MouseHover(object sender, EventArgs e)
        {
            var MouseHoverEvent = this.MouseHoverEvent;
            if (MouseHoverEvent != null)
            {
                MouseHoverEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays MouseLeave with the column as sender.
        /// </summary>
        public void box_MouseLeave(object sender, EventArgs e)
        {
            var MouseLeaveEvent = this.MouseLeaveEvent;
            if (MouseLeaveEvent != null)
            {
                MouseLeaveEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays MouseMove, passing the control's MouseEventArgs unchanged.
        /// </summary>
        public void box_MouseMove(object sender, MouseEventArgs e)
        {
            var MouseMoveEvent = this.MouseMoveEvent;
            if (MouseMoveEvent != null)
            {
                MouseMoveEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays MouseDown, passing the control's MouseEventArgs unchanged.
        /// </summary>
        public void box_MouseDown(object sender, MouseEventArgs e)
        {
            var MouseDownEvent = this.MouseDownEvent;
            if (MouseDownEvent != null)
            {
                MouseDownEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays MouseUp, passing the control's MouseEventArgs unchanged.
        /// </summary>
        public void box_MouseUp(object sender, MouseEventArgs e)
        {
            var MouseUpEvent = this.MouseUpEvent;
            if (MouseUpEvent != null)
            {
                MouseUpEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays MouseWheel; the wheel delta reaches subscribers as the control reported it.
        /// </summary>
        public void box_MouseWheel(object sender, MouseEventArgs e)
        {
            var MouseWheelEvent = this.MouseWheelEvent;
            if (MouseWheelEvent != null)
            {
                MouseWheelEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Attached to the control's TextChanged event in the box setter, and it raises the
        /// column's TextChanged event despite its name.
        /// </summary>
        public void box_ValueChanged(object sender, EventArgs e)
        {
            var TextChangedEvent = this.TextChangedEvent;
            if (TextChangedEvent != null)
            {
                TextChangedEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays Invalidated with the control's InvalidateEventArgs.
        /// </summary>
        public void box_Invalidated(object sender, InvalidateEventArgs e)
        {
            var InvalidatedEvent = this.InvalidatedEvent;
            if (InvalidatedEvent != null)
            {
                InvalidatedEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Passes on the control's KeyEventArgs instance, so a subscriber setting Handled or
        /// SuppressKeyPress changes how the control handles the key.
        /// </summary>
        public void box_KeyDown(object sender, KeyEventArgs e)
        {
            var KeyDownEvent = this.KeyDownEvent;
            if (KeyDownEvent != null)
            {
                KeyDownEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Passes on the control's KeyPressEventArgs instance, so Handled set by a subscriber is
        /// seen by the control.
        /// </summary>
        public void box_KeyPress(object sender, KeyPressEventArgs e)
        {
            var KeyPressEvent = this.KeyPressEvent;
            if (KeyPressEvent != null)
            {
                KeyPressEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays KeyUp with the control's KeyEventArgs.
        /// </summary>
        public void box_KeyUp(object sender, KeyEventArgs e)
        {
            var KeyUpEvent = this.KeyUpEvent;
            if (KeyUpEvent != null)
            {
                KeyUpEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays Layout with the control's LayoutEventArgs.
        /// </summary>
        public void box_Layout(object sender, LayoutEventArgs e)
        {
            var LayoutEvent = this.LayoutEvent;
            if (LayoutEvent != null)
            {
                LayoutEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays SizeChanged; nothing is raised without subscribers.
        /// </summary>
        public void box_SizeChanged(object sender, EventArgs e)
        {
            var SizeChangedEvent = this.SizeChangedEvent;
            if (SizeChangedEvent != null)
            {
                SizeChangedEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays Move; nothing is raised without subscribers.
        /// </summary>
        public void box_Move(object sender, EventArgs e)
        {
            var MoveEvent = this.MoveEvent;
            if (MoveEvent != null)
            {
                MoveEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays RightToLeftChanged with the original EventArgs.
        /// </summary>
        public void box_RightToLeftChanged(object sender, EventArgs e)
        {
            var RightToLeftChangedEvent = this.RightToLeftChangedEvent;
            if (RightToLeftChangedEvent != null)
            {
                RightToLeftChangedEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays Validated with the original EventArgs.
        /// </summary>
        public void box_Validated(object sender, EventArgs e)
        {
            var ValidatedEvent = this.ValidatedEvent;
            if (ValidatedEvent != null)
            {
                ValidatedEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Subscribers receive the control's own CancelEventArgs, so setting Cancel here cancels
        /// the control's validation.
        /// </summary>
        public void box_Validating(object sender, CancelEventArgs e)
        {
            var ValidatingEvent = this.ValidatingEvent;
            if (ValidatingEvent != null)
            {
                ValidatingEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }

        /// <summary>
        /// Relays VisibleChanged; like every relay method here, it ignores the incoming sender.
        /// </summary>
        public void box_VisibleChanged(object sender, EventArgs e)
        {
            var VisibleChangedEvent = this.VisibleChangedEvent;
            if (VisibleChangedEvent != null)
            {
                VisibleChangedEvent(this, e, (NumericUpDownEvents)(-1));
            }
        }
    }
}
