/*
 * Shows a small fixed-size dialog where the user picks a procedure name from a sorted,
 * autocompleting drop-down. The list is built from the label texts of the frmTest form held in
 * frmTestImage. The Load handler walks that form's control tree exactly five levels deep to
 * collect the names, so frmTestImage must be assigned before the form is shown. Picking an item
 * fires SelectedValueChanged, which clicks the find button. The find button walks the same tree,
 * stores the matching label, its two enclosing TabControls and the names of the containers between
 * them in public fields, and then closes the form. The arrow button opens frmProcedures seeded
 * with the current selection and copies back the procedure it returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
namespace MTA
{
    [DesignerGenerated()]
    public class frmSearch : Form
    {

        [DebuggerNonUserCode()]
        public frmSearch()
        {
            // The handler is only attached here and runs later, when the form is shown, so
            // frmTestImage can still be set between construction and Show.
            base.Load += this.frmSearch_Load;
            __ENCAddToList(this);
            InitializeComponent();
        }
        /// <summary>
        /// Shared by every frmSearch instance and locked on itself. The references are weak, so
        /// being listed does not keep a closed form alive.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                // Dead entries are purged only when the list is full. For example, with Capacity
                // 4, Count 4 and entries 1 and 3 dead, entries 0 and 2 move to slots 0 and 1,
                // slots 2 and 3 are removed, and Capacity drops to 2 before the new entry is
                // added.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int index = 0;
                    int num = __ENCList.Count - 1;
                    int index2 = 0;
                    // index2 visits every entry while index marks the next free slot for a live
                    // one, so the survivors keep their order.
                    while (index2 <= num)
                    {
                        WeakReference weakReference = __ENCList[index2];
                        if (weakReference.IsAlive)
                        {
                            if (index2 != index)
                            {
                                __ENCList[index] = __ENCList[index2];
                            }
                            index += 1;
                        }
                        index2 += 1;
                    }
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose runs even if disposing the component
            // container throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MTA.frmSearch));
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //ComboBox1
            //
            this.ComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(12, 12);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(305, 21);
            this.ComboBox1.Sorted = true;
            this.ComboBox1.TabIndex = 0;
            //
            //Button1
            //
            this.Button1.Location = new System.Drawing.Point(356, 11);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(23, 23);
            this.Button1.TabIndex = 1;
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Button2
            //
            this.Button2.BackColor = System.Drawing.Color.Lavender;
            this.Button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button2.Image = global::MTA.My.Resources.Resources.upArw;
            this.Button2.Location = new System.Drawing.Point(321, 12);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(23, 21);
            this.Button2.TabIndex = 2;
            this.Button2.UseVisualStyleBackColor = false;
            //
            //frmSearch
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 55);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.ComboBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Procedure";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        [AccessedThroughProperty("ComboBox1")]
        private System.Windows.Forms.ComboBox _ComboBox1;

        internal virtual System.Windows.Forms.ComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get { return _ComboBox1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // The setter unhooks the handler from the old control before hooking the new one,
                // so each assignment leaves exactly one subscription. The designer's assignment in
                // InitializeComponent is what wires the event.
                EventHandler eventHandler = ComboBox1_SelectedValueChanged;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedValueChanged -= eventHandler;
                }
                _ComboBox1 = value;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedValueChanged += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [DebuggerNonUserCode()]
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Same swap pattern as ComboBox1, here for the find button's Click.
                EventHandler eventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("Button2")]
        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Button Button2
        {
            [DebuggerNonUserCode()]
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Same swap pattern, here for the arrow button's Click.
                EventHandler eventHandler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Tree that both searches walk. If it is null when the form loads, the loop in
        /// frmSearch_Load throws outside any try.
        /// </summary>
        public frmTest frmTestImage;
        /// <summary>
        /// The fields from here to _lbl are written only when a match is found. Otherwise they keep
        /// their earlier values.
        /// </summary>
        public TabControl _f;

        public string _c;

        public TabControl _ct;

        public string _ctr;

        public Label _lbl;

        private void frmSearch_Load(object sender, EventArgs e)
        {
            ImagingVariables imagingVariables = new ImagingVariables();
            Button1.Image = imagingVariables.StringImage(imagingVariables.gifFind);
            // Replaces the designer's Append mode, and the suggestions come from the items added
            // below.
            ComboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ComboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;

            // Only controls at exactly depth five are examined, so labels at any other depth never
            // reach the list.
            foreach (Control o in frmTestImage.Controls)
            {
                foreach (Control c in o.Controls)
                {
                    foreach (Control ct in c.Controls)
                    {
                        foreach (Control ctr in ct.Controls)
                        {
                            foreach (Control lbl in ctr.Controls)
                            {
                                // Errors are swallowed one control at a time. A name under 3
                                // characters makes Substring throw, and so does a 5-character name
                                // such as "lbl12" at the 6-character check, so such controls are
                                // simply skipped.
                                try
                                {
                                    if (lbl.Name.Substring(0, 3) == "lbl")
                                    {
                                        if (!(lbl.Name.Substring(0, 6) == "lblmsr"))
                                        {
                                            // Removes every colon (start 1, count -1), so
                                            // "Glucose:" becomes "Glucose".
                                            string i = Strings.Replace(lbl.Text, ":", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                                            // Add indicator if this is a URINE test, which is only for internal usage to distingulish two same name procedures
                                            if (Strings.InStr(lbl.Name, "l5_4_", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                                            {
                                                i = i + " (URINE TEST)";
                                            }
                                            // Duplicates are skipped. The list is Sorted, so the
                                            // order of insertion does not matter.
                                            if (!ComboBox1.Items.Contains(i))
                                            {
                                                ComboBox1.Items.Add(i);
                                            }

                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                    }
                }
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                // If nothing is selected, SelectedItem.ToString throws inside the inner try for
                // each label. No match is found and the form still closes.
                foreach (Control o in frmTestImage.Controls)
                {

                    foreach (Control c in o.Controls)
                    {

                        foreach (Control ct in c.Controls)
                        {

                            foreach (Control ctr in ct.Controls)
                            {

                                foreach (Control lbl in ctr.Controls)
                                {

                                    try
                                    {
                                        if (lbl.Name.Substring(0, 3) == "lbl")
                                        {
                                            // The colon removal and suffix must match
                                            // frmSearch_Load exactly, or the comparison below
                                            // never succeeds.
                                            string i = Strings.Replace(lbl.Text, ":", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                                            // The list marks urine tests, so the label's text is
                                            // marked the same way before the two are compared.
                                            if (Strings.InStr(lbl.Name, "l5_4_", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                                            {
                                                i = i + " (URINE TEST)";
                                            }
                                            // Both sides are trimmed, and the first label in
                                            // traversal order that matches wins.
                                            if (ComboBox1.SelectedItem.ToString().Trim() == i.Trim())
                                            {
                                                this._lbl = (Label)lbl;
                                                // The casts expect TabControls at levels one and
                                                // three. If a cast throws, the inner catch moves on
                                                // to the next label.
                                                this._f = (TabControl)o;
                                                this._c = c.Name;
                                                this._ct = (TabControl)ct;
                                                this._ctr = ctr.Name;
                                                // Returning right after Close stops the search, so
                                                // later labels cannot overwrite the stored fields.
                                                Close();
                                                return;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Reached when no label matched or the outer walk failed. The dialog closes either
            // way.
            Close();
        }

        private void ComboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Picking an item runs the search at once, so a selection closes the dialog without a
            // separate click.
            Button1.PerformClick();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            try
            {
                frmProcedures frmProcedures = new frmProcedures();
                try
                {
                    // With no selection, ToString on a null SelectedItem throws, and the catch
                    // seeds the dialog with an empty string instead.
                    frmProcedures.Procedure = ComboBox1.SelectedItem.ToString().Trim();
                }
                catch (Exception ex)
                {
                    frmProcedures.Procedure = string.Empty;
                }
                // The dialog is modal, so Procedure is read only after the user has closed it.
                frmProcedures.ShowDialog();
                // The ?? "" operands make null count as empty, so a null or empty result leaves
                // the combo text unchanged.
                if (!((frmProcedures.Procedure ?? "") == (string.Empty ?? "")))
                {
                    ComboBox1.Text = frmProcedures.Procedure;
                }
            }
            catch (Exception e1)
            {
            }
        }
    }
}
