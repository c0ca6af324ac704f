using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;



namespace MTA
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmProcedures : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcedures));
			Panel1 = new Panel();
			Label3 = new Label();
			ListBox1 = new ListView();
			TextBox1 = new TextBox();
			ComboBox1 = new ComboBox();
			Label2 = new Label();
			Label1 = new Label();
			Panel1.SuspendLayout();
			this.SuspendLayout();
			//
			//Panel1
			//
			Panel1.BorderStyle = BorderStyle.Fixed3D;
			Panel1.Controls.Add(Label3);
			Panel1.Controls.Add(ListBox1);
			Panel1.Controls.Add(TextBox1);
			Panel1.Controls.Add(ComboBox1);
			Panel1.Controls.Add(Label2);
			Panel1.Controls.Add(Label1);
			Panel1.Dock = DockStyle.Top;
			Panel1.Location = new Point(0, 0);
			Panel1.Name = "Panel1";
			Panel1.Size = new Size(541, 350);
			Panel1.TabIndex = 0;
			//
			//Label3
			//
			Label3.AutoSize = true;
			Label3.ForeColor = SystemColors.HotTrack;
			Label3.Location = new Point(331, 56);
			Label3.Name = "Label3";
			Label3.Size = new Size(157, 13);
			Label3.TabIndex = 5;
			Label3.Text = "Enter a Word you want to find...";
			//
			//ListBox1
			//
			ListBox1.Alignment = ListViewAlignment.Left;
			ListBox1.BackgroundImage = (Image)resources.GetObject("ListBox1.BackgroundImage");
			ListBox1.BackgroundImageTiled = true;
			ListBox1.CheckBoxes = true;
			ListBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
			ListBox1.ForeColor = SystemColors.HotTrack;
			ListBox1.Location = new Point(13, 76);
			ListBox1.MultiSelect = false;
			ListBox1.Name = "ListBox1";
			ListBox1.ShowItemToolTips = true;
			ListBox1.Size = new Size(514, 263);
			ListBox1.TabIndex = 4;
			ListBox1.UseCompatibleStateImageBehavior = false;
			ListBox1.View = View.List;
			//
			//TextBox1
			//
			TextBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
			TextBox1.ForeColor = SystemColors.HotTrack;
			TextBox1.Location = new Point(13, 53);
			TextBox1.Name = "TextBox1";
			TextBox1.Size = new Size(311, 20);
			TextBox1.TabIndex = 3;
			//
			//ComboBox1
			//
			ComboBox1.FormattingEnabled = true;
			ComboBox1.Location = new Point(13, 14);
			ComboBox1.Name = "ComboBox1";
			ComboBox1.Size = new Size(311, 21);
			ComboBox1.TabIndex = 2;
			//
			//Label2
			//
			Label2.AutoSize = true;
			Label2.Location = new Point(10, 39);
			Label2.Name = "Label2";
			Label2.Size = new Size(105, 13);
			Label2.TabIndex = 1;
			Label2.Text = "Search a Procedure:";
			//
			//Label1
			//
			Label1.AutoSize = true;
			Label1.Location = new Point(10, 0);
			Label1.Name = "Label1";
			Label1.Size = new Size(66, 13);
			Label1.TabIndex = 0;
			Label1.Text = "Test Panels:";
			//
			//frmProcedures
			//
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(541, 406);
			this.Controls.Add(Panel1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "frmProcedures";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Select Procedure";
			Panel1.ResumeLayout(false);
			Panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		internal virtual Panel Panel1 {
			get { return _Panel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}
		private Panel _Panel1;
		internal virtual ListView ListBox1 {
			get { return _ListBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj1 = new EventHandler(btnOk_Click);
				if (_ListBox1 != null) {
					_ListBox1.DoubleClick -= obj1;
				}
				_ListBox1 = value;
				if (_ListBox1 != null) {
					_ListBox1.DoubleClick += obj1;
				}
			}
		}
		private ListView _ListBox1;
		internal virtual TextBox TextBox1 {
			get { return _TextBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj1 = new EventHandler(TextBox1_TextChanged);
				if (_TextBox1 != null) {
					_TextBox1.TextChanged -= obj1;
				}
				_TextBox1 = value;
				if (_TextBox1 != null) {
					_TextBox1.TextChanged += obj1;
				}
			}
		}
		private TextBox _TextBox1;
		internal virtual ComboBox ComboBox1 {
			get { return _ComboBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj1 = new EventHandler(ComboBox1_SelectedIndexChanged);
				if (_ComboBox1 != null) {
					_ComboBox1.SelectedIndexChanged -= obj1;
				}
				_ComboBox1 = value;
				if (_ComboBox1 != null) {
					_ComboBox1.SelectedIndexChanged += obj1;
				}
			}
		}
		private ComboBox _ComboBox1;
		internal virtual Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private Label _Label2;
		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private Label _Label1;
		internal virtual Label Label3 {
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		private Label _Label3;
		public string Procedure = null;
		internal virtual XPButton btnOk {
			get { return _btnOk; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj1 = new EventHandler(btnOk_Click);
				if (_btnOk != null) {
					_btnOk.Click -= obj1;
				}
				_btnOk = value;
				if (_btnOk != null) {
					_btnOk.Click += obj1;
				}
			}
		}
		internal virtual XPButton btnCancel {
			get { return _btnCancel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj1 = new EventHandler(btnCancel_Click);
				if (_btnCancel != null) {
					_btnCancel.Click -= obj1;
				}
				_btnCancel = value;
				if (_btnCancel != null) {
					_btnCancel.Click += obj1;
				}
			}
		}
	}
}
