using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace MTA
{
	[DesignerGenerated()]
	public partial class frmRegedit : System.Windows.Forms.Form
	{

		public frmRegedit()
		{
			this.Load += new System.EventHandler(frmRegedit_Load);
			Key = "";
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is object)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private TreeView withEventsField_tvRegistry;
		internal virtual TreeView tvRegistry
		{
			[DebuggerNonUserCode()]
			get
			{
				return withEventsField_tvRegistry;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				withEventsField_tvRegistry = value;
			}
		}
		private Button withEventsField_btnHelp;
		internal virtual Button btnHelp
		{
			[DebuggerNonUserCode()]
			get
			{
				return withEventsField_btnHelp;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value1 = btnHelp_Click;
				if (withEventsField_btnHelp is object)
				{
					withEventsField_btnHelp.Click -= value1;
				}

				withEventsField_btnHelp = value;
				if (withEventsField_btnHelp is object)
				{
					withEventsField_btnHelp.Click += value1;
				}
			}
		}
		private Button withEventsField_btnCancel;
		internal virtual Button btnCancel
		{
			[DebuggerNonUserCode()]
			get
			{
				return withEventsField_btnCancel;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value1 = btnCancel_Click;
				if (withEventsField_btnCancel is object)
				{
					withEventsField_btnCancel.Click -= value1;
				}

				withEventsField_btnCancel = value;
				if (withEventsField_btnCancel is object)
				{
					withEventsField_btnCancel.Click += value1;
				}
			}
		}
		private Button withEventsField_btnOk;
		internal virtual Button btnOk
		{
			[DebuggerNonUserCode()]
			get
			{
				return withEventsField_btnOk;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value1 = btnOk_Click;
				if (withEventsField_btnOk is object)
				{
					withEventsField_btnOk.Click -= value1;
				}

				withEventsField_btnOk = value;
				if (withEventsField_btnOk is object)
				{
					withEventsField_btnOk.Click += value1;
				}
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegedit));
			tvRegistry = new TreeView();
			btnHelp = new Button();
			btnCancel = new Button();
			btnOk = new Button();
			SuspendLayout();
			resources.ApplyResources(tvRegistry, "tvRegistry");
			tvRegistry.Name = "tvRegistry";
			resources.ApplyResources(btnHelp, "btnHelp");
			btnHelp.Name = "btnHelp";
			btnHelp.UseVisualStyleBackColor = true;
			resources.ApplyResources(btnCancel, "btnCancel");
			btnCancel.Name = "btnCancel";
			btnCancel.UseVisualStyleBackColor = true;
			resources.ApplyResources(btnOk, "btnOk");
			btnOk.Name = "btnOk";
			btnOk.UseVisualStyleBackColor = true;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(btnHelp);
			Controls.Add(btnCancel);
			Controls.Add(btnOk);
			Controls.Add(tvRegistry);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmRegedit";
			ResumeLayout(false);
		}
	}
}
