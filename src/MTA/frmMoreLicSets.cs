/*
 * Lets the user edit licensing settings that are kept as static members of GlobModl: two messages,
 * a flag that governs the trial message box, a three-way stop action, and a registry mark option
 * with its path and sub key. Loading the form copies those values into the controls and enables
 * the dependent controls from the two check boxes, and the check box handlers keep that enabling
 * in step afterwards. Ok writes every control back to GlobModl and closes, while Cancel closes
 * without writing. A button opens frmRegedit to choose the registry path, and each instance built
 * by the constructor is recorded in a static list of weak references.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace MTA
{
    /// <summary>
    /// Designer-style form whose controls are reached through properties, so replacing a control
    /// also moves its event handler.
    /// </summary>
    [DesignerGenerated()]
	public class frmMoreLicSets : System.Windows.Forms.Form
	{

			public frmMoreLicSets()
			{
				// Load is subscribed before the controls exist, which is fine because the handler
				// runs only when the form is first shown, after InitializeComponent has finished.
				Load += frmMoreLicSets_Load;
				// Registers this instance as a weak reference, so the static list never keeps a
				// closed form alive.
				__ENCAddToList(this);
				// Assigning controls here goes through the property setters below, and that is
				// what attaches the Click and CheckedChanged handlers.
				InitializeComponent();
			}
			//Form overrides dispose to clean up the component list.
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void Dispose(bool disposing)
			{
				// The null check covers the case where components was never created, so Dispose
				// can be called on any instance.
				if (disposing && components != null) {
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			//Required by the Windows Form Designer
			private System.ComponentModel.IContainer components;
			[System.Diagnostics.DebuggerStepThrough()]
			private void InitializeComponent()
			{
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoreLicSets));
                this.Panel1 = new System.Windows.Forms.Panel();
                this.btnHelp = new System.Windows.Forms.Button();
                this.btnCancel = new System.Windows.Forms.Button();
                this.btnOk = new System.Windows.Forms.Button();
                this.Label1 = new System.Windows.Forms.Label();
                this.txbxLicStopMsg = new System.Windows.Forms.TextBox();
                this.chbxChartHiLitRefRgs = new System.Windows.Forms.CheckBox();
                this.txbxLicTrialMsg = new System.Windows.Forms.TextBox();
                this.Label2 = new System.Windows.Forms.Label();
                this.Label3 = new System.Windows.Forms.Label();
                this.rbLicStop1 = new System.Windows.Forms.RadioButton();
                this.rbLicStop2 = new System.Windows.Forms.RadioButton();
                this.rbLicStop3 = new System.Windows.Forms.RadioButton();
                this.chbxLicRedownload = new System.Windows.Forms.CheckBox();
                this.btnLicStopMark = new System.Windows.Forms.Button();
                this.Label39 = new System.Windows.Forms.Label();
                this.txbxLicStopMarkSubKey = new System.Windows.Forms.TextBox();
                this.txbxLicStopMark = new System.Windows.Forms.TextBox();
                this.Label40 = new System.Windows.Forms.Label();
                this.Panel2 = new System.Windows.Forms.Panel();
                this.Panel3 = new System.Windows.Forms.Panel();
                this.Panel4 = new System.Windows.Forms.Panel();
                this.Panel1.SuspendLayout();
                this.SuspendLayout();
                //
                //Panel1
                //
                this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Panel1.Controls.Add(this.btnHelp);
                this.Panel1.Controls.Add(this.btnCancel);
                this.Panel1.Controls.Add(this.btnOk);
                this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.Panel1.Location = new System.Drawing.Point(0, 332);
                this.Panel1.Name = "Panel1";
                this.Panel1.Size = new System.Drawing.Size(491, 48);
                this.Panel1.TabIndex = 0;
                //
                //btnHelp
                //
                this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.btnHelp.Location = new System.Drawing.Point(308, 11);
                this.btnHelp.Name = "btnHelp";
                this.btnHelp.Size = new System.Drawing.Size(75, 23);
                this.btnHelp.TabIndex = 16;
                this.btnHelp.Text = "Help";
                this.btnHelp.UseVisualStyleBackColor = true;
                //
                //btnCancel
                //
                this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.btnCancel.Location = new System.Drawing.Point(206, 11);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.Size = new System.Drawing.Size(75, 23);
                this.btnCancel.TabIndex = 15;
                this.btnCancel.Text = "Cancel";
                this.btnCancel.UseVisualStyleBackColor = true;
                //
                //btnOk
                //
                this.btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.btnOk.Location = new System.Drawing.Point(104, 11);
                this.btnOk.Name = "btnOk";
                this.btnOk.Size = new System.Drawing.Size(75, 23);
                this.btnOk.TabIndex = 14;
                this.btnOk.Text = "Ok";
                this.btnOk.UseVisualStyleBackColor = true;
                //
                //Label1
                //
                this.Label1.AutoSize = true;
                this.Label1.Location = new System.Drawing.Point(4, 3);
                this.Label1.Name = "Label1";
                this.Label1.Size = new System.Drawing.Size(195, 13);
                this.Label1.TabIndex = 1;
                this.Label1.Text = "Message on \"Evaluation stopped\" form:";
                //
                //txbxLicStopMsg
                //
                this.txbxLicStopMsg.Location = new System.Drawing.Point(7, 19);
                this.txbxLicStopMsg.Multiline = true;
                this.txbxLicStopMsg.Name = "txbxLicStopMsg";
                this.txbxLicStopMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.txbxLicStopMsg.Size = new System.Drawing.Size(477, 44);
                this.txbxLicStopMsg.TabIndex = 2;
                //
                //chbxChartHiLitRefRgs
                //
                this.chbxChartHiLitRefRgs.AutoSize = true;
                this.chbxChartHiLitRefRgs.Location = new System.Drawing.Point(7, 74);
                this.chbxChartHiLitRefRgs.Name = "chbxChartHiLitRefRgs";
                this.chbxChartHiLitRefRgs.Size = new System.Drawing.Size(234, 17);
                this.chbxChartHiLitRefRgs.TabIndex = 3;
                this.chbxChartHiLitRefRgs.Text = "Show Trial Reminder Form during evaluation";
                this.chbxChartHiLitRefRgs.UseVisualStyleBackColor = true;
                //
                //txbxLicTrialMsg
                //
                this.txbxLicTrialMsg.Location = new System.Drawing.Point(7, 107);
                this.txbxLicTrialMsg.Multiline = true;
                this.txbxLicTrialMsg.Name = "txbxLicTrialMsg";
                this.txbxLicTrialMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.txbxLicTrialMsg.Size = new System.Drawing.Size(477, 44);
                this.txbxLicTrialMsg.TabIndex = 5;
                //
                //Label2
                //
                this.Label2.AutoSize = true;
                this.Label2.Location = new System.Drawing.Point(4, 91);
                this.Label2.Name = "Label2";
                this.Label2.Size = new System.Drawing.Size(162, 13);
                this.Label2.TabIndex = 4;
                this.Label2.Text = "Message on Trial Reminder form:";
                //
                //Label3
                //
                this.Label3.AutoSize = true;
                this.Label3.Location = new System.Drawing.Point(4, 163);
                this.Label3.Name = "Label3";
                this.Label3.Size = new System.Drawing.Size(267, 13);
                this.Label3.TabIndex = 6;
                this.Label3.Text = "When User closes the \"Evaluation stopped\" form it will:";
                //
                //rbLicStop1
                //
                this.rbLicStop1.AutoSize = true;
                this.rbLicStop1.Location = new System.Drawing.Point(7, 178);
                this.rbLicStop1.Name = "rbLicStop1";
                this.rbLicStop1.Size = new System.Drawing.Size(137, 17);
                this.rbLicStop1.TabIndex = 7;
                this.rbLicStop1.TabStop = true;
                this.rbLicStop1.Text = "Close whole Application";
                this.rbLicStop1.UseVisualStyleBackColor = true;
                //
                //rbLicStop2
                //
                this.rbLicStop2.AutoSize = true;
                this.rbLicStop2.Location = new System.Drawing.Point(7, 198);
                this.rbLicStop2.Name = "rbLicStop2";
                this.rbLicStop2.Size = new System.Drawing.Size(197, 17);
                this.rbLicStop2.TabIndex = 8;
                this.rbLicStop2.TabStop = true;
                this.rbLicStop2.Text = "Close Module where the form started";
                this.rbLicStop2.UseVisualStyleBackColor = true;
                //
                //rbLicStop3
                //
                this.rbLicStop3.AutoSize = true;
                this.rbLicStop3.Location = new System.Drawing.Point(7, 218);
                this.rbLicStop3.Name = "rbLicStop3";
                this.rbLicStop3.Size = new System.Drawing.Size(72, 17);
                this.rbLicStop3.TabIndex = 9;
                this.rbLicStop3.TabStop = true;
                this.rbLicStop3.Text = "No Action";
                this.rbLicStop3.UseVisualStyleBackColor = true;
                //
                //chbxLicRedownload
                //
                this.chbxLicRedownload.AutoSize = true;
                this.chbxLicRedownload.Location = new System.Drawing.Point(7, 248);
                this.chbxLicRedownload.Name = "chbxLicRedownload";
                this.chbxLicRedownload.Size = new System.Drawing.Size(481, 17);
                this.chbxLicRedownload.TabIndex = 10;
                this.chbxLicRedownload.Text = "Prevent re-download/re-install attempt. It will break new Trial if Application wa" + "s evaluated before.";
                this.chbxLicRedownload.UseVisualStyleBackColor = true;
                //
                //btnLicStopMark
                //
                this.btnLicStopMark.Image = (System.Drawing.Image)(resources.GetObject("btnLicStopMark.Image"));
                this.btnLicStopMark.Location = new System.Drawing.Point(458, 278);
                this.btnLicStopMark.Name = "btnLicStopMark";
                this.btnLicStopMark.Size = new System.Drawing.Size(26, 25);
                this.btnLicStopMark.TabIndex = 20;
                this.btnLicStopMark.UseVisualStyleBackColor = true;
                //
                //Label39
                //
                this.Label39.AutoSize = true;
                this.Label39.Location = new System.Drawing.Point(4, 307);
                this.Label39.Name = "Label39";
                this.Label39.Size = new System.Drawing.Size(81, 13);
                this.Label39.TabIndex = 23;
                this.Label39.Text = "Sub Key Name:";
                //
                //txbxLicStopMarkSubKey
                //
                this.txbxLicStopMarkSubKey.Location = new System.Drawing.Point(91, 304);
                this.txbxLicStopMarkSubKey.Name = "txbxLicStopMarkSubKey";
                this.txbxLicStopMarkSubKey.Size = new System.Drawing.Size(192, 20);
                this.txbxLicStopMarkSubKey.TabIndex = 21;
                //
                //txbxLicStopMark
                //
                this.txbxLicStopMark.Location = new System.Drawing.Point(7, 281);
                this.txbxLicStopMark.Name = "txbxLicStopMark";
                this.txbxLicStopMark.ReadOnly = true;
                this.txbxLicStopMark.Size = new System.Drawing.Size(445, 20);
                this.txbxLicStopMark.TabIndex = 19;
                //
                //Label40
                //
                this.Label40.AutoSize = true;
                this.Label40.Location = new System.Drawing.Point(4, 266);
                this.Label40.Name = "Label40";
                this.Label40.Size = new System.Drawing.Size(259, 13);
                this.Label40.TabIndex = 22;
                this.Label40.Text = "Registry Path where to store \"Already Installed\" mark:";
                //
                //Panel2
                //
                this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Panel2.Location = new System.Drawing.Point(7, 67);
                this.Panel2.Name = "Panel2";
                this.Panel2.Size = new System.Drawing.Size(477, 4);
                this.Panel2.TabIndex = 24;
                //
                //Panel3
                //
                this.Panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Panel3.Location = new System.Drawing.Point(7, 155);
                this.Panel3.Name = "Panel3";
                this.Panel3.Size = new System.Drawing.Size(477, 4);
                this.Panel3.TabIndex = 25;
                //
                //Panel4
                //
                this.Panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Panel4.Location = new System.Drawing.Point(7, 238);
                this.Panel4.Name = "Panel4";
                this.Panel4.Size = new System.Drawing.Size(477, 4);
                this.Panel4.TabIndex = 26;
                //
                //frmMoreLicSets
                //
                this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(491, 380);
                this.Controls.Add(this.Panel4);
                this.Controls.Add(this.Panel3);
                this.Controls.Add(this.Panel2);
                this.Controls.Add(this.btnLicStopMark);
                this.Controls.Add(this.Label39);
                this.Controls.Add(this.txbxLicStopMarkSubKey);
                this.Controls.Add(this.txbxLicStopMark);
                this.Controls.Add(this.Label40);
                this.Controls.Add(this.chbxLicRedownload);
                this.Controls.Add(this.rbLicStop3);
                this.Controls.Add(this.rbLicStop2);
                this.Controls.Add(this.rbLicStop1);
                this.Controls.Add(this.Label3);
                this.Controls.Add(this.txbxLicTrialMsg);
                this.Controls.Add(this.Label2);
                this.Controls.Add(this.chbxChartHiLitRefRgs);
                this.Controls.Add(this.txbxLicStopMsg);
                this.Controls.Add(this.Label1);
                this.Controls.Add(this.Panel1);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "frmMoreLicSets";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "More Licensing Settings";
                this.Panel1.ResumeLayout(false);
                this.ResumeLayout(false);
                this.PerformLayout();

            }
			/// <summary>
			/// Panel1 is docked to the bottom and holds the Ok, Cancel and Help buttons.
			/// </summary>
			internal virtual System.Windows.Forms.Panel Panel1 {
				get { return _Panel1; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _Panel1 = value; }
			}
			private System.Windows.Forms.Panel _Panel1;
			/// <summary>
			/// Each event-carrying setter detaches the handler from the old control before
			/// attaching it to the new one, so a handler is never left on a discarded control or
			/// subscribed twice; Synchronized locks the instance while this happens.
			/// </summary>
			internal virtual System.Windows.Forms.Button btnHelp {
				get { return _btnHelp; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set {
					EventHandler value_Click = btnHelp_Click;
					if (_btnHelp != null) {
						_btnHelp.Click -= value_Click;
					}
					_btnHelp = value;
					if (_btnHelp != null) {
						_btnHelp.Click += value_Click;
					}
				}
			}
			private System.Windows.Forms.Button _btnHelp;
			internal virtual System.Windows.Forms.Button btnCancel {
				get { return _btnCancel; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set {
					EventHandler value_Click = btnCancel_Click;
					if (_btnCancel != null) {
						_btnCancel.Click -= value_Click;
					}
					_btnCancel = value;
					if (_btnCancel != null) {
						_btnCancel.Click += value_Click;
					}
				}
			}
			private System.Windows.Forms.Button _btnCancel;
			internal virtual System.Windows.Forms.Button btnOk {
				get { return _btnOk; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set {
					EventHandler value_Click = btnOk_Click;
					if (_btnOk != null) {
						_btnOk.Click -= value_Click;
					}
					_btnOk = value;
					if (_btnOk != null) {
						_btnOk.Click += value_Click;
					}
				}
			}
			private System.Windows.Forms.Button _btnOk;
			internal virtual System.Windows.Forms.Label Label1 {
				get { return _Label1; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _Label1 = value; }
			}
			private System.Windows.Forms.Label _Label1;
			internal virtual System.Windows.Forms.TextBox txbxLicStopMsg {
				get { return _txbxLicStopMsg; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _txbxLicStopMsg = value; }
			}
			private System.Windows.Forms.TextBox _txbxLicStopMsg;
			/// <summary>
			/// Its Checked state is stored in GlobModl.ChartHiLitRefRgs and decides whether
			/// txbxLicTrialMsg can be edited.
			/// </summary>
			internal virtual System.Windows.Forms.CheckBox chbxChartHiLitRefRgs {
				get { return _chbxChartHiLitRefRgs; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set {
					EventHandler value_CheckedChanged = chbxChartHiLitRefRgs_CheckedChanged;
					if (_chbxChartHiLitRefRgs != null) {
						_chbxChartHiLitRefRgs.CheckedChanged -= value_CheckedChanged;
					}
					_chbxChartHiLitRefRgs = value;
					if (_chbxChartHiLitRefRgs != null) {
						_chbxChartHiLitRefRgs.CheckedChanged += value_CheckedChanged;
					}
				}
			}
			private System.Windows.Forms.CheckBox _chbxChartHiLitRefRgs;
			internal virtual System.Windows.Forms.TextBox txbxLicTrialMsg {
				get { return _txbxLicTrialMsg; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _txbxLicTrialMsg = value; }
			}
			private System.Windows.Forms.TextBox _txbxLicTrialMsg;
			internal virtual System.Windows.Forms.Label Label2 {
				get { return _Label2; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _Label2 = value; }
			}
			private System.Windows.Forms.Label _Label2;
			internal virtual System.Windows.Forms.Label Label3 {
				get { return _Label3; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _Label3 = value; }
			}
			private System.Windows.Forms.Label _Label3;
			internal virtual System.Windows.Forms.RadioButton rbLicStop1 {
				get { return _rbLicStop1; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _rbLicStop1 = value; }
			}
			private System.Windows.Forms.RadioButton _rbLicStop1;
			internal virtual System.Windows.Forms.RadioButton rbLicStop2 {
				get { return _rbLicStop2; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _rbLicStop2 = value; }
			}
			private System.Windows.Forms.RadioButton _rbLicStop2;
			internal virtual System.Windows.Forms.RadioButton rbLicStop3 {
				get { return _rbLicStop3; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _rbLicStop3 = value; }
			}
			private System.Windows.Forms.RadioButton _rbLicStop3;
			/// <summary>
			/// Its Checked state enables or disables the registry path box, the sub key box and the
			/// path picker button together.
			/// </summary>
			internal virtual System.Windows.Forms.CheckBox chbxLicRedownload {
				get { return _chbxLicRedownload; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set {
					EventHandler value_CheckedChanged = chbxLicRedownload_CheckedChanged;
					if (_chbxLicRedownload != null) {
						_chbxLicRedownload.CheckedChanged -= value_CheckedChanged;
					}
					_chbxLicRedownload = value;
					if (_chbxLicRedownload != null) {
						_chbxLicRedownload.CheckedChanged += value_CheckedChanged;
					}
				}
			}
			private System.Windows.Forms.CheckBox _chbxLicRedownload;
			internal virtual System.Windows.Forms.Button btnLicStopMark {
				get { return _btnLicStopMark; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set {
					EventHandler value_Click = btnLicStopMark_Click;
					if (_btnLicStopMark != null) {
						_btnLicStopMark.Click -= value_Click;
					}
					_btnLicStopMark = value;
					if (_btnLicStopMark != null) {
						_btnLicStopMark.Click += value_Click;
					}
				}
			}
			private System.Windows.Forms.Button _btnLicStopMark;
			internal virtual System.Windows.Forms.Label Label39 {
				get { return _Label39; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _Label39 = value; }
			}
			private System.Windows.Forms.Label _Label39;
			internal virtual System.Windows.Forms.TextBox txbxLicStopMarkSubKey {
				get { return _txbxLicStopMarkSubKey; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _txbxLicStopMarkSubKey = value; }
			}
			private System.Windows.Forms.TextBox _txbxLicStopMarkSubKey;
			internal virtual System.Windows.Forms.TextBox txbxLicStopMark {
				get { return _txbxLicStopMark; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _txbxLicStopMark = value; }
			}
			private System.Windows.Forms.TextBox _txbxLicStopMark;
			internal virtual System.Windows.Forms.Label Label40 {
				get { return _Label40; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				set { _Label40 = value; }
			}
			private System.Windows.Forms.Label _Label40;
            internal virtual System.Windows.Forms.Panel Panel2
            {
                get { return _Panel2; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _Panel2 = value; }
            }
            private System.Windows.Forms.Panel _Panel2;
            internal virtual System.Windows.Forms.Panel Panel3
            {
                get { return _Panel3; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _Panel3 = value; }
            }
            private System.Windows.Forms.Panel _Panel3;
            internal virtual System.Windows.Forms.Panel Panel4
            {
                get { return _Panel4; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _Panel4 = value; }
            }
            private System.Windows.Forms.Panel _Panel4;

			/// <summary>
			/// Any exception is swallowed, so a failing GlobModl read skips the remaining
			/// assignments and leaves those controls at their designer defaults.
			/// </summary>
			private void frmMoreLicSets_Load(object sender, System.EventArgs e)
            {
                try
                {
                    txbxLicStopMsg.Text = GlobModl.LicStopMsg;
                    txbxLicTrialMsg.Text = GlobModl.LicTrialMsg;
                    chbxChartHiLitRefRgs.Checked = GlobModl.ChartHiLitRefRgs;
                    // LicStop maps 0, 1, 2 to the three radio buttons; any other value, for
                    // example 5, leaves all three unchecked.
                    rbLicStop1.Checked = GlobModl.LicStop == 0;
                    rbLicStop2.Checked = GlobModl.LicStop == 1;
                    rbLicStop3.Checked = GlobModl.LicStop == 2;
                    chbxLicRedownload.Checked = GlobModl.LicRedownload;
                    txbxLicStopMark.Text = GlobModl.LicStopMark;
                    txbxLicStopMarkSubKey.Text = GlobModl.LicStopMarkSubKey;
                    // These explicit lines are needed because setting Checked to false on an
                    // already unchecked box raises no CheckedChanged, so the handlers alone would
                    // leave the dependent controls enabled.
                    txbxLicTrialMsg.Enabled = chbxChartHiLitRefRgs.Checked;
                    txbxLicStopMark.Enabled = chbxLicRedownload.Checked;
                    txbxLicStopMarkSubKey.Enabled = chbxLicRedownload.Checked;
                    btnLicStopMark.Enabled = chbxLicRedownload.Checked;
                }
                catch (Exception)
                {
                }
            }

			private void chbxChartHiLitRefRgs_CheckedChanged(object sender, System.EventArgs e)
            {
                txbxLicTrialMsg.Enabled = chbxChartHiLitRefRgs.Checked;
                // When the box has just been unchecked the text box is disabled, so Focus has no
                // effect; when it is checked, the caret moves straight into the message.
                txbxLicTrialMsg.Focus();
            }

			/// <summary>
			/// Keeps the three registry mark controls enabled exactly when the box is checked.
			/// </summary>
			private void chbxLicRedownload_CheckedChanged(object sender, System.EventArgs e)
            {
                txbxLicStopMark.Enabled = chbxLicRedownload.Checked;
                txbxLicStopMarkSubKey.Enabled = chbxLicRedownload.Checked;
                btnLicStopMark.Enabled = chbxLicRedownload.Checked;
            }

			/// <summary>
			/// Writes happen in order inside the try, so an exception keeps the earlier writes,
			/// skips the later ones, and the form still closes because Close is outside the try.
			/// </summary>
			private void btnOk_Click(object sender, System.EventArgs e)
            {
                try
                {
                    GlobModl.LicStopMsg = txbxLicStopMsg.Text;
                    GlobModl.LicTrialMsg = txbxLicTrialMsg.Text;
                    GlobModl.ChartHiLitRefRgs = chbxChartHiLitRefRgs.Checked;
                    // If no radio button is checked, which happens after loading an out-of-range
                    // value, LicStop keeps its previous value.
                    if (rbLicStop1.Checked)
                    {
                        GlobModl.LicStop = 0;
                    }
                    else if (rbLicStop2.Checked)
                    {
                        GlobModl.LicStop = 1;
                    }
                    else if (rbLicStop3.Checked)
                    {
                        GlobModl.LicStop = 2;
                    }
                    GlobModl.LicRedownload = chbxLicRedownload.Checked;
                    // The path and sub key are stored even when the check box is off and the boxes
                    // are disabled.
                    GlobModl.LicStopMark = txbxLicStopMark.Text;
                    GlobModl.LicStopMarkSubKey = txbxLicStopMarkSubKey.Text;
                }
                catch (Exception)
                {
                }
                Close();
            }

			/// <summary>
			/// Opens frmRegedit modally, seeded with the current path, and reads its Key after the
			/// dialog closes.
			/// </summary>
			private void btnLicStopMark_Click(object sender, System.EventArgs e)
            {
                var frmRegeditLsm = new frmRegedit();
                frmRegedit argfrm = frmRegeditLsm;
                argfrm.Text = "Select Registry Path where to store 'Already Installed' mark";
                argfrm.Key = txbxLicStopMark.Text;
                argfrm.ShowDialog();
                // The binary comparison treats only an exactly empty Key as no selection; in that
                // case the text box keeps its previous path.
                if (Operators.CompareString(argfrm.Key, string.Empty, false) != 0)
                {
                    txbxLicStopMark.Text = argfrm.Key;
                }
                argfrm = null;
            }

			/// <summary>
			/// Closes without touching GlobModl, so every edit made in the form is discarded.
			/// </summary>
			private void btnCancel_Click(object sender, System.EventArgs e)
            {
                Close();
            }

			private void btnHelp_Click(object sender, System.EventArgs e) //Handles btnHelp.Click
            {
                // Failures while creating or activating the help system are swallowed, so they do
                // not propagate out of the click handler.
                try
                {
                    var helpSystem1 = new HelpSystem();
                    helpSystem1.Activate(0);
                }
                catch (Exception)
                {
                }
            }
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
			static frmMoreLicSets()
			{
				// Creating the list in the static constructor guarantees that it exists before any
				// instance constructor calls __ENCAddToList.
				__ENCList = new List<WeakReference>();
			}

		/// <summary>
		/// Adds a weak reference under a lock on the list, pruning dead entries only when the list
		/// is full.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private static void __ENCAddToList(object value)
		{
			List<WeakReference> __ENCList = frmMoreLicSets.__ENCList;
			lock (__ENCList)
			{
				// Compaction runs only when the next Add would otherwise grow the backing array.
				if (__ENCList.Count == __ENCList.Capacity)
				{
					int num = 0;
					checked
					{
						int num2 = __ENCList.Count - 1;
						int i = 0;
						// Live references are slid toward the front; num counts how many have been
						// kept so far and is the next free slot.
						while (i <= num2)
						{
							WeakReference weakReference = __ENCList[i];
							if (weakReference.IsAlive)
							{
								// Copying is skipped while no dead entry has been passed yet,
								// because the slot already holds that reference.
								if (i != num)
								{
									__ENCList[num] = __ENCList[i];
								}
								num++;
							}
							i++;
						}
						// Example: with Capacity 4 and entries at 1 and 3 dead, the live ones move
						// to slots 0 and 1, RemoveRange(2, 2) drops the tail, and Capacity shrinks
						// to 2.
						__ENCList.RemoveRange(num, __ENCList.Count - num);
						__ENCList.Capacity = __ENCList.Count;
					}
				}
				// If nothing was pruned, Capacity still equals Count, so this Add lets the list
				// grow as usual.
				__ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
			}
		}

        /// <summary>
        /// Shared by all instances and guarded by locking on the list itself.
        /// </summary>
        private static List<WeakReference> __ENCList;
    }
}
