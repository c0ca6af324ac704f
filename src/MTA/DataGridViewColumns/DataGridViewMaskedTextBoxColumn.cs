/*
 * Defines a DataGridView column whose cells are DataGridViewMaskedTextBoxCell instances and which
 * owns one MaskedTextBox whose events it re-raises as its own. The box property setter moves the
 * column's handlers from the old box to the new one, so only the current box feeds the column. The
 * constructor installs a fresh box right after the base constructor receives a new masked cell as
 * the template. Each box event reaches a public box_* method, which reads the matching private
 * delegate field and invokes it with the column as sender, the box's own event args and a
 * MaskedTextBoxEvents value naming the event. Subscription, unsubscription and box replacement all
 * lock on the column instance, while raising reads the delegate field into a local without a lock.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace MTA.DataGridViewColumns
{
    /// <summary>
    /// A DataGridViewColumn that refuses unrelated cell templates and relays 27 events from its
    /// MaskedTextBox. All 27 follow one pattern: a delegate type, a private field, an event with
    /// locked accessors, a box_* raiser, and a -= and += line in the box setter. Adding an event
    /// means adding all of these, keeping the detach and attach lists in step.
    /// </summary>
    public class DataGridViewMaskedTextBoxColumn : DataGridViewColumn
    {
        /// <summary>
        /// The box whose events the column relays. Setting null detaches every handler and leaves
        /// the column with no relay source, after which the getter returns null. The property is
        /// virtual, so an override that never reaches this setter leaves the handlers unwired.
        /// </summary>
        public virtual MaskedTextBox box {
            // DebuggerNonUserCode makes the debugger step over this getter and every accessor
            // marked the same way below.
            [DebuggerNonUserCode()]
            get {
                // The getter reads _box without the lock the setter takes, so a read racing a
                // replacement sees either the old box or the new one.
                MaskedTextBox functionReturnValue = default(MaskedTextBox);
                functionReturnValue = _box;
                return functionReturnValue;
            }
            // Synchronized locks on the column instance for the whole swap. This is the same lock
            // the event add and remove accessors take, so two concurrent replacements cannot
            // interleave their detach and attach steps.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set {
                // Detaching from the outgoing box comes first. Without it, the old box would keep
                // a reference to this column and keep raising the column's events after
                // replacement. The null check skips this block on the first assignment made by the
                // constructor.
                if ((_box != null)) {
                    // Each -= must name the same method as the matching += below, or the old box
                    // keeps that handler.
                    _box.MaskChanged -= box_MaskChanged;
                    _box.VisibleChanged -= box_VisibleChanged;
                    _box.Validating -= box_Validating;
                    _box.Validated -= box_Validated;
                    _box.RightToLeftChanged -= box_RightToLeftChanged;
                    _box.Move -= box_Move;
                    _box.SizeChanged -= box_SizeChanged;
                    _box.Layout -= box_Layout;
                    _box.KeyUp -= box_KeyUp;
                    _box.KeyPress -= box_KeyPress;
                    _box.KeyDown -= box_KeyDown;
                    _box.Invalidated -= box_Invalidated;
                    // The box's TextChanged is routed to box_ValueChanged, which raises the
                    // column's TextChanged event; only the handler's name differs.
                    _box.TextChanged -= box_ValueChanged;
                    _box.MouseWheel -= box_MouseWheel;
                    _box.MouseUp -= box_MouseUp;
                    _box.MouseDown -= box_MouseDown;
                    _box.MouseMove -= box_MouseMove;
                    _box.MouseLeave -= box_MouseLeave;
                    _box.MouseHover -= box_MouseHover;
                    _box.MouseEnter -= box_MouseEnter;
                    _box.LostFocus -= box_LostFocus;
                    _box.Leave -= box_Leave;
                    _box.GotFocus -= box_GotFocus;
                    _box.Enter -= box_Enter;
                    _box.DoubleClick -= box_DoubleClick;
                    _box.Click -= box_Click;
                    _box.MaskInputRejected -= box_MaskInputRejected;
                }

                // The field is replaced between the two blocks, so the detach block works on the
                // old box and the attach block on the new one.
                _box = value;
                // Assigning the box that is already set detaches and then reattaches, leaving one
                // subscription per event rather than two.
                if ((_box != null)) {
                    // The attach list mirrors the detach list event for event. Keeping the two
                    // identical is what stops a replaced box from keeping this column's handlers.
                    _box.MaskChanged += box_MaskChanged;
                    _box.VisibleChanged += box_VisibleChanged;
                    _box.Validating += box_Validating;
                    _box.Validated += box_Validated;
                    _box.RightToLeftChanged += box_RightToLeftChanged;
                    _box.Move += box_Move;
                    _box.SizeChanged += box_SizeChanged;
                    _box.Layout += box_Layout;
                    _box.KeyUp += box_KeyUp;
                    _box.KeyPress += box_KeyPress;
                    _box.KeyDown += box_KeyDown;
                    _box.Invalidated += box_Invalidated;
                    _box.TextChanged += box_ValueChanged;
                    _box.MouseWheel += box_MouseWheel;
                    _box.MouseUp += box_MouseUp;
                    _box.MouseDown += box_MouseDown;
                    _box.MouseMove += box_MouseMove;
                    _box.MouseLeave += box_MouseLeave;
                    _box.MouseHover += box_MouseHover;
                    _box.MouseEnter += box_MouseEnter;
                    _box.LostFocus += box_LostFocus;
                    _box.Leave += box_Leave;
                    _box.GotFocus += box_GotFocus;
                    _box.Enter += box_Enter;
                    _box.DoubleClick += box_DoubleClick;
                    _box.Click += box_Click;
                    _box.MaskInputRejected += box_MaskInputRejected;
                }
            }
        }


        /// <summary>
        /// The base constructor is given a fresh DataGridViewMaskedTextBoxCell as the template from
        /// which the grid creates this column's cells.
        /// </summary>
        public DataGridViewMaskedTextBoxColumn() : base(new MTA.DataGridViewColumns.DataGridViewMaskedTextBoxCell())
        {
            // Assigning through the property, not the field, is what attaches the 27 relay
            // handlers. Writing _box directly would leave every event of the column silent.
            box = new MaskedTextBox();
        }

        /// <summary>
        /// CellTemplate is overridden only to guard the setter; the getter returns the base value
        /// unchanged.
        /// </summary>
        public override DataGridViewCell CellTemplate {
            get { return base.CellTemplate; }
            // A null value skips the type test and goes straight to the base setter. Otherwise,
            // the test asks whether DataGridViewMaskedTextBoxCell can be assigned to the value's
            // runtime type. A DataGridViewMaskedTextBoxCell instance passes; a cell whose type is
            // neither that class nor one of its base types throws.
            set {
                // Ensure that the cell used for the template is a DataGridViewMaskedTextBoxCell.
                if ((value != null) && !value.GetType().IsAssignableFrom(typeof(MTA.DataGridViewColumns.DataGridViewMaskedTextBoxCell))) {
                    // The throw happens before the base setter is reached, so the previous
                    // template stays in place.
                    throw new InvalidCastException("Must be a DataGridViewMaskedTextBoxCell");
                } else {
                    base.CellTemplate = value;
                }
            }
        }


        /// <summary>
        /// Each relayed event has its own delegate type: the usual sender and event-args pair plus
        /// a MaskedTextBoxEvents value. C# method-group conversion accepts a handler whose second
        /// parameter is a less derived args type. So one method taking (object, EventArgs,
        /// MaskedTextBoxEvents) can subscribe to every event here and branch on the third argument.
        /// </summary>
        public delegate void ClickEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents Click);
        public delegate void DoubleClickEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents DoubleClick);
        public delegate void boxEnterEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents boxEnter);
        public delegate void GotFocusEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents GotFocus);
        public delegate void LeaveEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents Leave);
        public delegate void LostFocusEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents LostFocus);
        public delegate void MaskChangedEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents MaskChanged);
        /// <summary>
        /// MaskInputRejected passes the box's MaskInputRejectedEventArgs through, so subscribers
        /// see the rejected position and rejection hint reported by the box.
        /// </summary>
        public delegate void MaskInputRejectedEventHandler(object sender, System.Windows.Forms.MaskInputRejectedEventArgs e, MaskedTextBoxEvents MaskInputRejected);
        public delegate void MouseDownEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, MaskedTextBoxEvents MouseDown);
        public delegate void MouseEnterEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents MouseEnter);
        public delegate void MouseHoverEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents MouseHover);
        public delegate void MouseLeaveEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents MouseLeave);
        public delegate void MouseMoveEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, MaskedTextBoxEvents MouseMove);
        public delegate void MouseUpEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, MaskedTextBoxEvents MouseUp);
        public delegate void MouseWheelEventHandler(object sender, System.Windows.Forms.MouseEventArgs e, MaskedTextBoxEvents MouseWheel);
        public delegate void TextChangedEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents TextChanged);
        /// <summary>
        /// Invalidated carries the box's InvalidateEventArgs, whose rectangle is in the box's own
        /// client coordinates, not grid or cell coordinates.
        /// </summary>
        public delegate void InvalidatedEventHandler(object sender, System.Windows.Forms.InvalidateEventArgs e, MaskedTextBoxEvents Invalidated);
        public delegate void KeyDownEventHandler(object sender, System.Windows.Forms.KeyEventArgs e, MaskedTextBoxEvents KeyDown);
        /// <summary>
        /// KeyPress and KeyDown pass on the same args object the box uses, so a subscriber that
        /// sets Handled affects how the box treats the key.
        /// </summary>
        public delegate void KeyPressEventHandler(object sender, System.Windows.Forms.KeyPressEventArgs e, MaskedTextBoxEvents KeyPress);
        public delegate void KeyUpEventHandler(object sender, System.Windows.Forms.KeyEventArgs e, MaskedTextBoxEvents KeyUp);
        public delegate void LayoutEventHandler(object sender, System.Windows.Forms.LayoutEventArgs e, MaskedTextBoxEvents Layout);
        public delegate void SizeChangedEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents SizeChanged);
        public delegate void MoveEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents Move);
        public delegate void RightToLeftChangedEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents RightToLeftChanged);
        public delegate void ValidatedEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents Validated);
        /// <summary>
        /// Validating hands on the box's CancelEventArgs. Because it is the same object, setting
        /// Cancel in a column subscriber is seen by the box's own validation.
        /// </summary>
        public delegate void ValidatingEventHandler(object sender, System.ComponentModel.CancelEventArgs e, MaskedTextBoxEvents Validating);
        public delegate void VisibleChangedEventHandler(object sender, System.EventArgs e, MaskedTextBoxEvents VisibleChanged);

        /// <summary>
        /// Backing field for Click; null means no subscribers. The add and remove accessors replace
        /// it rather than change it, since Delegate.Combine and Delegate.Remove return new delegate
        /// instances, and box_Click reads it.
        /// </summary>
        private ClickEventHandler ClickEvent;
        /// <summary>
        /// Custom accessors take the place of the compiler-generated ones, so every change to the
        /// field happens under the instance lock.
        /// </summary>
        public event ClickEventHandler Click {
            // Synchronized on an instance accessor locks on the column itself, the same lock the
            // box setter takes. A subscription therefore cannot interleave with a box swap or with
            // another subscription.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                // Combine with a null field returns the new handler alone. Adding the same handler
                // twice makes it run twice per event.
                ClickEvent = (ClickEventHandler)System.Delegate.Combine(ClickEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                // Remove drops the last matching occurrence and returns the field unchanged when
                // the handler is absent. Once the last handler is gone it yields null, which the
                // raiser treats as no subscribers.
                ClickEvent = (ClickEventHandler)System.Delegate.Remove(ClickEvent, value);
            }
        }

        /// <summary>
        /// DoubleClick, and each event below, repeats the Click pattern: a private delegate field
        /// with locked add and remove accessors over Combine and Remove.
        /// </summary>
        private DoubleClickEventHandler DoubleClickEvent;
        public event DoubleClickEventHandler DoubleClick {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                DoubleClickEvent = (DoubleClickEventHandler)System.Delegate.Combine(DoubleClickEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                DoubleClickEvent = (DoubleClickEventHandler)System.Delegate.Remove(DoubleClickEvent, value);
            }
        }

        /// <summary>
        /// boxEnter relays the box's Enter event under a different name, and its raiser passes
        /// MaskedTextBoxEvents.boxEnter.
        /// </summary>
        private boxEnterEventHandler boxEnterEvent;
        public event boxEnterEventHandler boxEnter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                boxEnterEvent = (boxEnterEventHandler)System.Delegate.Combine(boxEnterEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                boxEnterEvent = (boxEnterEventHandler)System.Delegate.Remove(boxEnterEvent, value);
            }
        }

        /// <summary>
        /// GotFocus relays the box's Control.GotFocus event, which is separate from the Enter event
        /// relayed as boxEnter.
        /// </summary>
        private GotFocusEventHandler GotFocusEvent;
        public event GotFocusEventHandler GotFocus {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                GotFocusEvent = (GotFocusEventHandler)System.Delegate.Combine(GotFocusEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                GotFocusEvent = (GotFocusEventHandler)System.Delegate.Remove(GotFocusEvent, value);
            }
        }

        private LeaveEventHandler LeaveEvent;
        public event LeaveEventHandler Leave {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                LeaveEvent = (LeaveEventHandler)System.Delegate.Combine(LeaveEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                LeaveEvent = (LeaveEventHandler)System.Delegate.Remove(LeaveEvent, value);
            }
        }

        private LostFocusEventHandler LostFocusEvent;

        public event LostFocusEventHandler LostFocus {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                LostFocusEvent = (LostFocusEventHandler)System.Delegate.Combine(LostFocusEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                LostFocusEvent = (LostFocusEventHandler)System.Delegate.Remove(LostFocusEvent, value);
            }
        }

        /// <summary>
        /// Raised through box_MaskChanged whenever the box reports a change to its Mask.
        /// </summary>
        private MaskChangedEventHandler MaskChangedEvent;
        public event MaskChangedEventHandler MaskChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MaskChangedEvent = (MaskChangedEventHandler)System.Delegate.Combine(MaskChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MaskChangedEvent = (MaskChangedEventHandler)System.Delegate.Remove(MaskChangedEvent, value);
            }
        }

        private MaskInputRejectedEventHandler MaskInputRejectedEvent;
        public event MaskInputRejectedEventHandler MaskInputRejected {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MaskInputRejectedEvent = (MaskInputRejectedEventHandler)System.Delegate.Combine(MaskInputRejectedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MaskInputRejectedEvent = (MaskInputRejectedEventHandler)System.Delegate.Remove(MaskInputRejectedEvent, value);
            }
        }

        private MouseDownEventHandler MouseDownEvent;
        public event MouseDownEventHandler MouseDown {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MouseDownEvent = (MouseDownEventHandler)System.Delegate.Combine(MouseDownEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MouseDownEvent = (MouseDownEventHandler)System.Delegate.Remove(MouseDownEvent, value);
            }
        }
        private MouseEnterEventHandler MouseEnterEvent;
        public event MouseEnterEventHandler MouseEnter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MouseEnterEvent = (MouseEnterEventHandler)System.Delegate.Combine(MouseEnterEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MouseEnterEvent = (MouseEnterEventHandler)System.Delegate.Remove(MouseEnterEvent, value);
            }
        }
        private MouseHoverEventHandler MouseHoverEvent;
        public event MouseHoverEventHandler MouseHover {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MouseHoverEvent = (MouseHoverEventHandler)System.Delegate.Combine(MouseHoverEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MouseHoverEvent = (MouseHoverEventHandler)System.Delegate.Remove(MouseHoverEvent, value);
            }
        }
        private MouseLeaveEventHandler MouseLeaveEvent;
        public event MouseLeaveEventHandler MouseLeave {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MouseLeaveEvent = (MouseLeaveEventHandler)System.Delegate.Combine(MouseLeaveEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MouseLeaveEvent = (MouseLeaveEventHandler)System.Delegate.Remove(MouseLeaveEvent, value);
            }
        }
        private MouseMoveEventHandler MouseMoveEvent;
        public event MouseMoveEventHandler MouseMove {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MouseMoveEvent = (MouseMoveEventHandler)System.Delegate.Combine(MouseMoveEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MouseMoveEvent = (MouseMoveEventHandler)System.Delegate.Remove(MouseMoveEvent, value);
            }
        }
        private MouseUpEventHandler MouseUpEvent;
        public event MouseUpEventHandler MouseUp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MouseUpEvent = (MouseUpEventHandler)System.Delegate.Combine(MouseUpEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MouseUpEvent = (MouseUpEventHandler)System.Delegate.Remove(MouseUpEvent, value);
            }
        }
        /// <summary>
        /// MouseWheel is wired in code by the box setter like every other event here.
        /// </summary>
        private MouseWheelEventHandler MouseWheelEvent;
        public event MouseWheelEventHandler MouseWheel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MouseWheelEvent = (MouseWheelEventHandler)System.Delegate.Combine(MouseWheelEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MouseWheelEvent = (MouseWheelEventHandler)System.Delegate.Remove(MouseWheelEvent, value);
            }
        }
        /// <summary>
        /// TextChanged is raised by box_ValueChanged, not by a method named after the event; trace
        /// text changes through that name.
        /// </summary>
        private TextChangedEventHandler TextChangedEvent;
        public event TextChangedEventHandler TextChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                TextChangedEvent = (TextChangedEventHandler)System.Delegate.Combine(TextChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                TextChangedEvent = (TextChangedEventHandler)System.Delegate.Remove(TextChangedEvent, value);
            }
        }
        private InvalidatedEventHandler InvalidatedEvent;
        public event InvalidatedEventHandler Invalidated {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                InvalidatedEvent = (InvalidatedEventHandler)System.Delegate.Combine(InvalidatedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                InvalidatedEvent = (InvalidatedEventHandler)System.Delegate.Remove(InvalidatedEvent, value);
            }
        }
        private KeyDownEventHandler KeyDownEvent;
        public event KeyDownEventHandler KeyDown {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                KeyDownEvent = (KeyDownEventHandler)System.Delegate.Combine(KeyDownEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                KeyDownEvent = (KeyDownEventHandler)System.Delegate.Remove(KeyDownEvent, value);
            }
        }
        private KeyPressEventHandler KeyPressEvent;
        public event KeyPressEventHandler KeyPress {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                KeyPressEvent = (KeyPressEventHandler)System.Delegate.Combine(KeyPressEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                KeyPressEvent = (KeyPressEventHandler)System.Delegate.Remove(KeyPressEvent, value);
            }
        }
        private KeyUpEventHandler KeyUpEvent;
        public event KeyUpEventHandler KeyUp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                KeyUpEvent = (KeyUpEventHandler)System.Delegate.Combine(KeyUpEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                KeyUpEvent = (KeyUpEventHandler)System.Delegate.Remove(KeyUpEvent, value);
            }
        }
        /// <summary>
        /// Layout relays the box's layout passes; LayoutEventArgs names the affected control and
        /// property when the box supplies them.
        /// </summary>
        private LayoutEventHandler LayoutEvent;
        public event LayoutEventHandler Layout {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                LayoutEvent = (LayoutEventHandler)System.Delegate.Combine(LayoutEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                LayoutEvent = (LayoutEventHandler)System.Delegate.Remove(LayoutEvent, value);
            }
        }
        /// <summary>
        /// Move and SizeChanged let subscribers follow the box's position and size; the column
        /// itself does not react to either.
        /// </summary>
        private SizeChangedEventHandler SizeChangedEvent;
        public event SizeChangedEventHandler SizeChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                SizeChangedEvent = (SizeChangedEventHandler)System.Delegate.Combine(SizeChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                SizeChangedEvent = (SizeChangedEventHandler)System.Delegate.Remove(SizeChangedEvent, value);
            }
        }
        private MoveEventHandler MoveEvent;
        public event MoveEventHandler Move {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                MoveEvent = (MoveEventHandler)System.Delegate.Combine(MoveEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                MoveEvent = (MoveEventHandler)System.Delegate.Remove(MoveEvent, value);
            }
        }
        /// <summary>
        /// Like every event here, this reports on the box alone; none of the args identify a grid
        /// cell or row.
        /// </summary>
        private RightToLeftChangedEventHandler RightToLeftChangedEvent;
        public event RightToLeftChangedEventHandler RightToLeftChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)System.Delegate.Combine(RightToLeftChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                RightToLeftChangedEvent = (RightToLeftChangedEventHandler)System.Delegate.Remove(RightToLeftChangedEvent, value);
            }
        }
        /// <summary>
        /// On the box, Validated follows Validating only when validation was not cancelled, so this
        /// event does not fire after a Cancel.
        /// </summary>
        private ValidatedEventHandler ValidatedEvent;
        public event ValidatedEventHandler Validated {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                ValidatedEvent = (ValidatedEventHandler)System.Delegate.Combine(ValidatedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                ValidatedEvent = (ValidatedEventHandler)System.Delegate.Remove(ValidatedEvent, value);
            }
        }
        private ValidatingEventHandler ValidatingEvent;
        public event ValidatingEventHandler Validating {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                ValidatingEvent = (ValidatingEventHandler)System.Delegate.Combine(ValidatingEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                ValidatingEvent = (ValidatingEventHandler)System.Delegate.Remove(ValidatingEvent, value);
            }
        }
        private VisibleChangedEventHandler VisibleChangedEvent;
        public event VisibleChangedEventHandler VisibleChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            add {
                VisibleChangedEvent = (VisibleChangedEventHandler)System.Delegate.Combine(VisibleChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            remove {
                VisibleChangedEvent = (VisibleChangedEventHandler)System.Delegate.Remove(VisibleChangedEvent, value);
            }
        }

        /// <summary>
        /// Relay for the box's Click. The incoming sender is ignored and the column is passed
        /// instead, so subscribers reach the box through the box property, not through sender.
        /// Because the method is public, calling it directly raises Click with whatever args are
        /// given.
        /// </summary>
        public void box_Click(object sender, System.EventArgs e)
        {
            // The field is copied to a local first. A handler removed on another thread between
            // the null check and the call then cannot turn the call into a null dereference, and
            // the invocation list captured here is the one that runs.
            ClickEventHandler ClickEvent = this.ClickEvent;
            // With no subscribers the event is dropped without any effect.
            if (!(ClickEvent == null)) {
                // The fixed MaskedTextBoxEvents value lets a handler shared across several events
                // tell which one fired.
                ClickEvent(this, e, MaskedTextBoxEvents.Click);
            }
        }


        /// <summary>
        /// Each raiser below repeats box_Click's steps: snapshot the field, check for null, then
        /// invoke with the column as sender and a fixed MaskedTextBoxEvents value.
        /// </summary>
        public void box_DoubleClick(object sender, System.EventArgs e)
        {
            DoubleClickEventHandler DoubleClickEvent = this.DoubleClickEvent;
            if (!(DoubleClickEvent == null)) {
                DoubleClickEvent(this, e, MaskedTextBoxEvents.DoubleClick);
            }
        }

        /// <summary>
        /// The handler name follows the box event Enter, while the field, event and enum value it
        /// uses are named boxEnter.
        /// </summary>
        public void box_Enter(object sender, System.EventArgs e)
        {
            boxEnterEventHandler boxEnterEvent = this.boxEnterEvent;
            if (!(boxEnterEvent == null)) {
                boxEnterEvent(this, e, MaskedTextBoxEvents.boxEnter);
            }
        }

        public void box_GotFocus(object sender, System.EventArgs e)
        {
            GotFocusEventHandler GotFocusEvent = this.GotFocusEvent;
            if (!(GotFocusEvent == null)) {
                GotFocusEvent(this, e, MaskedTextBoxEvents.GotFocus);
            }
        }

        public void box_Leave(object sender, System.EventArgs e)
        {
            LeaveEventHandler LeaveEvent = this.LeaveEvent;
            if (!(LeaveEvent == null)) {
                LeaveEvent(this, e, MaskedTextBoxEvents.Leave);
            }
        }

        public void box_LostFocus(object sender, System.EventArgs e)
        {
            LostFocusEventHandler LostFocusEvent = this.LostFocusEvent;
            if (!(LostFocusEvent == null)) {
                LostFocusEvent(this, e, MaskedTextBoxEvents.LostFocus);
            }
        }

        public void box_MaskChanged(object sender, System.EventArgs e)
        {
            MaskChangedEventHandler MaskChangedEvent = this.MaskChangedEvent;
            if (!(MaskChangedEvent == null)) {
                MaskChangedEvent(this, e, MaskedTextBoxEvents.MaskChanged);
            }
        }

        /// <summary>
        /// The MaskInputRejectedEventArgs object is forwarded unchanged, so every subscriber sees
        /// the same instance.
        /// </summary>
        public void box_MaskInputRejected(object sender, System.Windows.Forms.MaskInputRejectedEventArgs e)
        {
            MaskInputRejectedEventHandler MaskInputRejectedEvent = this.MaskInputRejectedEvent;
            if (!(MaskInputRejectedEvent == null)) {
                MaskInputRejectedEvent(this, e, MaskedTextBoxEvents.MaskInputRejected);
            }
        }

        public void box_MouseEnter(object sender, System.EventArgs e)
        {
            MouseEnterEventHandler MouseEnterEvent = this.MouseEnterEvent;
            if (!(MouseEnterEvent == null)) {
                MouseEnterEvent(this, e, MaskedTextBoxEvents.MouseEnter);
            }
        }

        public void box_MouseHover(object sender, System.EventArgs e)
        {
            MouseHoverEventHandler MouseHoverEvent = this.MouseHoverEvent;
            if (!(MouseHoverEvent == null)) {
                MouseHoverEvent(this, e, MaskedTextBoxEvents.MouseHover);
            }
        }

        public void box_MouseLeave(object sender, System.EventArgs e)
        {
            MouseLeaveEventHandler MouseLeaveEvent = this.MouseLeaveEvent;
            if (!(MouseLeaveEvent == null)) {
                MouseLeaveEvent(this, e, MaskedTextBoxEvents.MouseLeave);
            }
        }

        /// <summary>
        /// MouseMove can fire many times in quick succession. Every subscriber runs synchronously
        /// inside this call, on the thread that raised the box's event, so slow handlers delay the
        /// box.
        /// </summary>
        public void box_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEventHandler MouseMoveEvent = this.MouseMoveEvent;
            if (!(MouseMoveEvent == null)) {
                MouseMoveEvent(this, e, MaskedTextBoxEvents.MouseMove);
            }
        }

        public void box_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEventHandler MouseDownEvent = this.MouseDownEvent;
            if (!(MouseDownEvent == null)) {
                MouseDownEvent(this, e, MaskedTextBoxEvents.MouseDown);
            }
        }

        public void box_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEventHandler MouseUpEvent = this.MouseUpEvent;
            if (!(MouseUpEvent == null)) {
                MouseUpEvent(this, e, MaskedTextBoxEvents.MouseUp);
            }
        }

        /// <summary>
        /// The MouseEventArgs, including its wheel Delta, is forwarded without scaling.
        /// </summary>
        public void box_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseWheelEventHandler MouseWheelEvent = this.MouseWheelEvent;
            if (!(MouseWheelEvent == null)) {
                MouseWheelEvent(this, e, MaskedTextBoxEvents.MouseWheel);
            }
        }

        /// <summary>
        /// Wired to the box's TextChanged in the box setter; it raises the column's TextChanged
        /// event with MaskedTextBoxEvents.TextChanged.
        /// </summary>
        public void box_ValueChanged(object sender, System.EventArgs e)
        {
            TextChangedEventHandler TextChangedEvent = this.TextChangedEvent;
            if (!(TextChangedEvent == null)) {
                TextChangedEvent(this, e, MaskedTextBoxEvents.TextChanged);
            }
        }

        public void box_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            InvalidatedEventHandler InvalidatedEvent = this.InvalidatedEvent;
            if (!(InvalidatedEvent == null)) {
                InvalidatedEvent(this, e, MaskedTextBoxEvents.Invalidated);
            }
        }

        public void box_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            KeyDownEventHandler KeyDownEvent = this.KeyDownEvent;
            if (!(KeyDownEvent == null)) {
                KeyDownEvent(this, e, MaskedTextBoxEvents.KeyDown);
            }
        }

        /// <summary>
        /// Handlers run in subscription order, and because they share e, a later handler sees any
        /// Handled or KeyChar change made by an earlier one.
        /// </summary>
        public void box_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            KeyPressEventHandler KeyPressEvent = this.KeyPressEvent;
            if (!(KeyPressEvent == null)) {
                KeyPressEvent(this, e, MaskedTextBoxEvents.KeyPress);
            }
        }

        public void box_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            KeyUpEventHandler KeyUpEvent = this.KeyUpEvent;
            if (!(KeyUpEvent == null)) {
                KeyUpEvent(this, e, MaskedTextBoxEvents.KeyUp);
            }
        }

        public void box_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            LayoutEventHandler LayoutEvent = this.LayoutEvent;
            if (!(LayoutEvent == null)) {
                LayoutEvent(this, e, MaskedTextBoxEvents.Layout);
            }
        }

        public void box_SizeChanged(object sender, System.EventArgs e)
        {
            SizeChangedEventHandler SizeChangedEvent = this.SizeChangedEvent;
            if (!(SizeChangedEvent == null)) {
                SizeChangedEvent(this, e, MaskedTextBoxEvents.SizeChanged);
            }
        }

        public void box_Move(object sender, System.EventArgs e)
        {
            MoveEventHandler MoveEvent = this.MoveEvent;
            if (!(MoveEvent == null)) {
                MoveEvent(this, e, MaskedTextBoxEvents.Move);
            }
        }

        public void box_RightToLeftChanged(object sender, System.EventArgs e)
        {
            RightToLeftChangedEventHandler RightToLeftChangedEvent = this.RightToLeftChangedEvent;
            if (!(RightToLeftChangedEvent == null)) {
                RightToLeftChangedEvent(this, e, MaskedTextBoxEvents.RightToLeftChanged);
            }
        }

        public void box_Validated(object sender, System.EventArgs e)
        {
            ValidatedEventHandler ValidatedEvent = this.ValidatedEvent;
            if (!(ValidatedEvent == null)) {
                ValidatedEvent(this, e, MaskedTextBoxEvents.Validated);
            }
        }

        /// <summary>
        /// If a handler throws, the handlers after it in the list do not run and the exception
        /// propagates into the box's validation call.
        /// </summary>
        public void box_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidatingEventHandler ValidatingEvent = this.ValidatingEvent;
            if (!(ValidatingEvent == null)) {
                ValidatingEvent(this, e, MaskedTextBoxEvents.Validating);
            }
        }

        /// <summary>
        /// Last relay. Within this class these methods are wired to the box only in the box setter,
        /// so a new raiser without a matching += there never runs from the box.
        /// </summary>
        public void box_VisibleChanged(object sender, System.EventArgs e)
        {
            VisibleChangedEventHandler VisibleChangedEvent = this.VisibleChangedEvent;
            if (!(VisibleChangedEvent == null)) {
                VisibleChangedEvent(this, e, MaskedTextBoxEvents.VisibleChanged);
            }
        }

        /// <summary>
        /// Backing field for box; AccessedThroughProperty tells tools that reads and writes go
        /// through the box property. Assigning this field directly bypasses the handler wiring in
        /// the setter.
        /// </summary>
        [AccessedThroughProperty("box")]
        private MaskedTextBox _box;
    }

}
