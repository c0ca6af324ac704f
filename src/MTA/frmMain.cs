/*
 * Holds the main form's dialogs, image lists, background worker, tooltips, status bar, menus,
 * split containers, tree view, labels, picture boxes, group boxes, panels and check boxes as
 * internal virtual properties, each one reading and writing its own underscore-prefixed backing
 * field. Six menu items (mnItHelp, mnItWeb, mnItAbout, DemoMenuItem1, DemoMenuItem4 and
 * ToolStripMenuItem3) have setters that detach the Click handler from the old item before storing
 * the new one and attach it to the new one afterwards, so replacing a control moves its handler
 * instead of leaving it behind or doubling it. Every setter is marked Synchronized, so assignments
 * on one form instance run one at a time under a lock on that instance, while the getters take no
 * lock.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// The getter returns null until something assigns the dialog. DebuggerNonUserCode makes
		/// the debugger step over both accessors when Just My Code is on, and the Synchronized
		/// attribute on the setter locks this form instance for the duration of the assignment.
		/// </summary>
		internal virtual SaveFileDialog dlgSave { [DebuggerNonUserCode()] get { return _dlgSave; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _dlgSave = value; } }

        internal virtual Panel pnlTop { [DebuggerNonUserCode()] get { return _pnlTop; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _pnlTop = value; } }

        internal virtual ImageList ImageList1 { [DebuggerNonUserCode()] get { return _ImageList1; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _ImageList1 = value; } }

        /// <summary>
        /// There are two separate OpenFileDialog instances, this one and dlgKey. Each dialog keeps
        /// its own filter, initial directory and last chosen file name, so using one does not
        /// change what the other shows.
        /// </summary>
        internal virtual OpenFileDialog dlgOpen { [DebuggerNonUserCode()] get { return _dlgOpen; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _dlgOpen = value; } }

        internal virtual FolderBrowserDialog dlgOutFolder { [DebuggerNonUserCode()] get { return _dlgOutFolder; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _dlgOutFolder = value; } }

        internal virtual OpenFileDialog dlgKey { [DebuggerNonUserCode()] get { return _dlgKey; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _dlgKey = value; } }

        /// <summary>
        /// The worker is stored as given, and no DoWork, ProgressChanged or RunWorkerCompleted
        /// handler is attached in this setter. Assigning a new BackgroundWorker through this
        /// property therefore carries none of the old instance's subscriptions over to it.
        /// </summary>
        internal virtual BackgroundWorker BackgroundWorker1 { [DebuggerNonUserCode()] get { return _BackgroundWorker1; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _BackgroundWorker1 = value; } }

        internal virtual ImageList imgTree { [DebuggerNonUserCode()] get { return _imgTree; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _imgTree = value; } }

        /// <summary>
        /// Each ToolTip instance keeps its own table of per-control texts and its own delay
        /// settings. Because of that, ToolTip1 and ToolTipDemo can give the same control different
        /// tips and timings independently.
        /// </summary>
        internal virtual ToolTip ToolTip1 { [DebuggerNonUserCode()] get { return _ToolTip1; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _ToolTip1 = value; } }

        internal virtual StatusStrip StatusStrip1 { [DebuggerNonUserCode()] get { return _StatusStrip1; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _StatusStrip1 = value; } }

        internal virtual ImageList imgChBx { [DebuggerNonUserCode()] get { return _imgChBx; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _imgChBx = value; } }

        /// <summary>
        /// A ToolStripStatusLabel is a ToolStrip item, not a Control. It lives in a ToolStrip's
        /// Items collection rather than in a Controls collection, and setting this property does
        /// not place it in any strip.
        /// </summary>
        internal virtual ToolStripStatusLabel StatusLabel { [DebuggerNonUserCode()] get { return _StatusLabel; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _StatusLabel = value; } }

        internal virtual MenuStrip MenuStrip1 { [DebuggerNonUserCode()] get { return _MenuStrip1; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _MenuStrip1 = value; } }

        internal virtual ToolStripMenuItem HelpToolStripMenuItem { [DebuggerNonUserCode()] get { return _HelpToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _HelpToolStripMenuItem = value; } }

        /// <summary>
        /// The order of steps matters. The old item's Click subscription must be removed before
        /// _mnItHelp is overwritten, because afterwards the old reference is lost and the handler
        /// would stay on the discarded item. The null checks let the first assignment, or an
        /// assignment of null to clear the item, go through without an exception.
        /// </summary>
        internal virtual ToolStripMenuItem mnItHelp { [DebuggerNonUserCode()] get { return _mnItHelp; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { if (_mnItHelp != null) _mnItHelp.Click -= mnItHelp_Click; _mnItHelp = value; if (_mnItHelp != null) _mnItHelp.Click += mnItHelp_Click; } }

        /// <summary>
        /// For example, assigning item A and then item B leaves A with no mnItWeb_Click handler and
        /// B with exactly one. Assigning A twice first removes the handler and then re-adds it, so
        /// A still fires the handler once per click, not twice.
        /// </summary>
        internal virtual ToolStripMenuItem mnItWeb { [DebuggerNonUserCode()] get { return _mnItWeb; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { if (_mnItWeb != null) _mnItWeb.Click -= mnItWeb_Click; _mnItWeb = value; if (_mnItWeb != null) _mnItWeb.Click += mnItWeb_Click; } }

        /// <summary>
        /// Despite its name, this property holds a ToolStripSeparator, not a menu item. It is
        /// stored with no Click wiring.
        /// </summary>
        internal virtual ToolStripSeparator ToolStripMenuItem2 { [DebuggerNonUserCode()] get { return _ToolStripMenuItem2; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _ToolStripMenuItem2 = value; } }

        /// <summary>
        /// This setter follows the same detach, store, attach sequence as mnItHelp. Assigning null
        /// removes mnItAbout_Click from the current item and leaves _mnItAbout empty, so nothing
        /// stays subscribed.
        /// </summary>
        internal virtual ToolStripMenuItem mnItAbout { [DebuggerNonUserCode()] get { return _mnItAbout; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { if (_mnItAbout != null) _mnItAbout.Click -= mnItAbout_Click; _mnItAbout = value; if (_mnItAbout != null) _mnItAbout.Click += mnItAbout_Click; } }

        /// <summary>
        /// This is a second ToolTip, kept apart from ToolTip1. Its texts and timings are held in
        /// its own instance.
        /// </summary>
        internal virtual ToolTip ToolTipDemo { [DebuggerNonUserCode()] get { return _ToolTipDemo; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _ToolTipDemo = value; } }

        internal virtual ToolStripSeparator DemoSepar1 { [DebuggerNonUserCode()] get { return _DemoSepar1; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _DemoSepar1 = value; } }

        /// <summary>
        /// The Click wiring moves with the assigned item. After DemoMenuItem1 is replaced, only the
        /// new item raises DemoMenuItem1_Click, and the old item raises nothing.
        /// </summary>
        internal virtual ToolStripMenuItem DemoMenuItem1 { [DebuggerNonUserCode()] get { return _DemoMenuItem1; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { if (_DemoMenuItem1 != null) _DemoMenuItem1.Click -= DemoMenuItem1_Click; _DemoMenuItem1 = value; if (_DemoMenuItem1 != null) _DemoMenuItem1.Click += DemoMenuItem1_Click; } }

        internal virtual ToolStripSeparator DemoSepar2 { [DebuggerNonUserCode()] get { return _DemoSepar2; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _DemoSepar2 = value; } }

        /// <summary>
        /// As with DemoMenuItem1, the handler is detached from the previous item before
        /// _DemoMenuItem4 is replaced. This keeps exactly one DemoMenuItem4_Click subscription on
        /// whichever item is current.
        /// </summary>
        internal virtual ToolStripMenuItem DemoMenuItem4 { [DebuggerNonUserCode()] get { return _DemoMenuItem4; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { if (_DemoMenuItem4 != null) _DemoMenuItem4.Click -= DemoMenuItem4_Click; _DemoMenuItem4 = value; if (_DemoMenuItem4 != null) _DemoMenuItem4.Click += DemoMenuItem4_Click; } }

        /// <summary>
        /// This is the one ToolStripMenuItem-named property whose setter wires a Click handler,
        /// ToolStripMenuItem3_Click. ToolStripMenuItem2 is a separator and has no wiring.
        /// </summary>
        internal virtual ToolStripMenuItem ToolStripMenuItem3 { [DebuggerNonUserCode()] get { return _ToolStripMenuItem3; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { if (_ToolStripMenuItem3 != null) _ToolStripMenuItem3.Click -= ToolStripMenuItem3_Click; _ToolStripMenuItem3 = value; if (_ToolStripMenuItem3 != null) _ToolStripMenuItem3.Click += ToolStripMenuItem3_Click; } }

        internal virtual SplitContainer SplitContainer4 { [DebuggerNonUserCode()] get { return _SplitContainer4; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _SplitContainer4 = value; } }

        internal virtual Label Label17 { [DebuggerNonUserCode()] get { return _Label17; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Label17 = value; } }

        /// <summary>
        /// The tree view is stored without attaching any AfterSelect, AfterCheck or other handler
        /// here. Replacing it through this property moves no event subscriptions to the new
        /// instance.
        /// </summary>
        internal virtual TreeView TreeView1 { [DebuggerNonUserCode()] get { return _TreeView1; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _TreeView1 = value; } }

        internal virtual Label Label18 { [DebuggerNonUserCode()] get { return _Label18; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Label18 = value; } }

        internal virtual PictureBox PictureBox12 { [DebuggerNonUserCode()] get { return _PictureBox12; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _PictureBox12 = value; } }

        internal virtual GroupBox GroupBox18 { [DebuggerNonUserCode()] get { return _GroupBox18; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _GroupBox18 = value; } }

        internal virtual PictureBox PictureBox13 { [DebuggerNonUserCode()] get { return _PictureBox13; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _PictureBox13 = value; } }

        internal virtual TextBox TextBox4 { [DebuggerNonUserCode()] get { return _TextBox4; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _TextBox4 = value; } }

        internal virtual GroupBox GroupBox19 { [DebuggerNonUserCode()] get { return _GroupBox19; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _GroupBox19 = value; } }

        internal virtual Panel Panel23 { [DebuggerNonUserCode()] get { return _Panel23; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel23 = value; } }

        internal virtual Panel Panel24 { [DebuggerNonUserCode()] get { return _Panel24; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel24 = value; } }

        internal virtual Panel Panel25 { [DebuggerNonUserCode()] get { return _Panel25; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel25 = value; } }

        internal virtual Panel Panel26 { [DebuggerNonUserCode()] get { return _Panel26; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel26 = value; } }

        internal virtual Panel Panel27 { [DebuggerNonUserCode()] get { return _Panel27; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel27 = value; } }

        internal virtual Panel Panel28 { [DebuggerNonUserCode()] get { return _Panel28; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel28 = value; } }

        /// <summary>
        /// Like every check box property from CheckBox4 through CheckBox15, this setter attaches no
        /// CheckedChanged or Click handler. Assigning a new CheckBox does not carry any existing
        /// subscriptions across.
        /// </summary>
        internal virtual CheckBox CheckBox4 { [DebuggerNonUserCode()] get { return _CheckBox4; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox4 = value; } }

        internal virtual CheckBox CheckBox5 { [DebuggerNonUserCode()] get { return _CheckBox5; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox5 = value; } }

        internal virtual CheckBox CheckBox6 { [DebuggerNonUserCode()] get { return _CheckBox6; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox6 = value; } }

        internal virtual CheckBox CheckBox7 { [DebuggerNonUserCode()] get { return _CheckBox7; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox7 = value; } }

        internal virtual CheckBox CheckBox8 { [DebuggerNonUserCode()] get { return _CheckBox8; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox8 = value; } }

        internal virtual CheckBox CheckBox9 { [DebuggerNonUserCode()] get { return _CheckBox9; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox9 = value; } }

        /// <summary>
        /// The setter only stores the reference. Assigning a different GroupBox here does not move
        /// any child controls into it or out of the old one.
        /// </summary>
        internal virtual GroupBox GroupBox20 { [DebuggerNonUserCode()] get { return _GroupBox20; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _GroupBox20 = value; } }

        internal virtual PictureBox PictureBox14 { [DebuggerNonUserCode()] get { return _PictureBox14; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _PictureBox14 = value; } }

        internal virtual Label Label19 { [DebuggerNonUserCode()] get { return _Label19; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Label19 = value; } }

        internal virtual Label Label20 { [DebuggerNonUserCode()] get { return _Label20; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Label20 = value; } }

        internal virtual Label Label21 { [DebuggerNonUserCode()] get { return _Label21; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Label21 = value; } }

        internal virtual GroupBox GroupBox21 { [DebuggerNonUserCode()] get { return _GroupBox21; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _GroupBox21 = value; } }

        internal virtual Panel Panel29 { [DebuggerNonUserCode()] get { return _Panel29; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel29 = value; } }

        internal virtual Panel Panel30 { [DebuggerNonUserCode()] get { return _Panel30; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel30 = value; } }

        internal virtual Panel Panel31 { [DebuggerNonUserCode()] get { return _Panel31; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel31 = value; } }

        internal virtual Panel Panel32 { [DebuggerNonUserCode()] get { return _Panel32; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel32 = value; } }

        internal virtual Panel Panel33 { [DebuggerNonUserCode()] get { return _Panel33; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel33 = value; } }

        internal virtual Panel Panel34 { [DebuggerNonUserCode()] get { return _Panel34; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Panel34 = value; } }

        /// <summary>
        /// CheckBox10 through CheckBox15 use the same pattern as CheckBox4 through CheckBox9. The
        /// setter takes the instance lock, stores the reference and returns, with no event
        /// handling.
        /// </summary>
        internal virtual CheckBox CheckBox10 { [DebuggerNonUserCode()] get { return _CheckBox10; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox10 = value; } }

        internal virtual CheckBox CheckBox11 { [DebuggerNonUserCode()] get { return _CheckBox11; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox11 = value; } }

        internal virtual CheckBox CheckBox12 { [DebuggerNonUserCode()] get { return _CheckBox12; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox12 = value; } }

        internal virtual CheckBox CheckBox13 { [DebuggerNonUserCode()] get { return _CheckBox13; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox13 = value; } }

        internal virtual CheckBox CheckBox14 { [DebuggerNonUserCode()] get { return _CheckBox14; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox14 = value; } }

        internal virtual CheckBox CheckBox15 { [DebuggerNonUserCode()] get { return _CheckBox15; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _CheckBox15 = value; } }

        /// <summary>
        /// SplitContainer5 stores and returns _SplitContainer5 with no wiring. Its splitter
        /// position and panel contents are left unchanged by assignment through this property.
        /// </summary>
        internal virtual SplitContainer SplitContainer5 { [DebuggerNonUserCode()] get { return _SplitContainer5; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _SplitContainer5 = value; } }
	}
}
