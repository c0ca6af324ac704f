/*
 * Shows and edits a comment that callers pass in as "ID|text". When the form loads, it splits
 * Comment at the first bar, keeps the ID part, and puts the rest in the text box. When the form
 * closes, it joins them back into Comment so the caller can read the edited value.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    [DesignerGenerated()]
    public class frmSpecialComment : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Callers set these before showing the form; Title and Disorder only build the caption.
        /// </summary>
        public string Title;
        public string Disorder;
        public string Comment;
        private string ID;

        [DebuggerNonUserCode()]
        public frmSpecialComment()
        {
            base.Load += frmSpecialComment_Load;
            base.FormClosing += frmSpecialComment_FormClosing;
            Title = "";
            Disorder = "";
            Comment = "";
            ID = "";
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal virtual TextBox OutputTextBox { get; set; }

        internal virtual SaveFileDialog dlgSave { get; set; }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.OutputTextBox = new TextBox();
            this.dlgSave = new SaveFileDialog();
            this.SuspendLayout();
            //
            // OutputTextBox
            //
            this.OutputTextBox.BackColor = SystemColors.ButtonHighlight;
            this.OutputTextBox.Dock = DockStyle.Fill;
            this.OutputTextBox.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.OutputTextBox.ForeColor = Color.MidnightBlue;
            this.OutputTextBox.Location = new Point(0, 0);
            this.OutputTextBox.Multiline = true;
            this.OutputTextBox.Name = "OutputTextBox";
            this.OutputTextBox.ScrollBars = ScrollBars.Both;
            this.OutputTextBox.Size = new Size(488, 358);
            this.OutputTextBox.TabIndex = 3;
            //
            // frmSpecialComment
            //
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(488, 358);
            this.Controls.Add(this.OutputTextBox);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.Name = "frmSpecialComment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Obfuscation Log Info";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmSpecialComment_Load(object sender, EventArgs e)
        {
            // If Comment has no bar, InStr gives 0 and Mid gets length -1 and throws. The empty
            // catch then leaves ID blank and the box empty.
            try
            {
                this.Text = "Special Comment for " + Title + " in relation to " + Disorder;
                // For "12|Note", InStr returns 3, so ID is "12" and the box shows "Note".
                ID = Strings.Mid(Comment, 1, Strings.InStr(Comment, "|", CompareMethod.Binary) - 1);
                OutputTextBox.Text = Strings.Mid(Comment, Strings.InStr(Comment, "|", CompareMethod.Binary) + 1);
            }
            catch (Exception)
            {
            }
        }

        private void frmSpecialComment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs even on cancel, so Comment always gets the ID back with its bar.
            Comment = ID + "|" + OutputTextBox.Text;
        }
    }
}
