using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MTA
{
#pragma warning disable 109
	public partial class TipTextMark : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (!ReferenceEquals(components, null)))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Label1.AutoSize = true;
			this.Label1.BackColor = System.Drawing.SystemColors.Window;
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(42, 15);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Label1";
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.ClientSize = new System.Drawing.Size(50, 12);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.Label1});
			this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.Name = "TipTextMark";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		private Label _Label1;

		internal virtual Label Label1
		{
			[DebuggerNonUserCode]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set { _Label1 = value; }
		}
	}

#pragma warning restore 109
}
