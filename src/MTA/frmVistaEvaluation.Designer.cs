using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
	[DesignerGenerated()]
public partial class frmVistaEvaluation : System.Windows.Forms.Form
{
	
	//Form overrides dispose to clean up the component list.
	[DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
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
	[DebuggerStepThrough()]
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVistaEvaluation));
		this.TextBox1 = new System.Windows.Forms.TextBox();
		this.Label1 = new System.Windows.Forms.Label();
		this.Label2 = new System.Windows.Forms.Label();
		this.Label3 = new System.Windows.Forms.Label();
		this.SuspendLayout();
		this.TextBox1.Location = new System.Drawing.Point(12, 132);
		this.TextBox1.Name = "TextBox1";
		this.TextBox1.ReadOnly = true;
		this.TextBox1.Size = new System.Drawing.Size(370, 20);
		this.TextBox1.TabIndex = 0;
		this.Label1.Dock = System.Windows.Forms.DockStyle.Top;
		this.Label1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.Label1.ForeColor = System.Drawing.Color.DarkViolet;
		this.Label1.Location = new System.Drawing.Point(0, 0);
		this.Label1.Name = "Label1";
		this.Label1.Size = new System.Drawing.Size(394, 73);
		this.Label1.TabIndex = 1;
		this.Label1.Text = "Label1";
		this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		this.Label2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.Label2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.Label2.ForeColor = System.Drawing.Color.Navy;
		this.Label2.Location = new System.Drawing.Point(0, 165);
		this.Label2.Name = "Label2";
		this.Label2.Size = new System.Drawing.Size(394, 165);
		this.Label2.TabIndex = 2;
		this.Label2.Text = "Label2";
		this.Label3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.Label3.ForeColor = System.Drawing.Color.Navy;
		this.Label3.Location = new System.Drawing.Point(0, 92);
		this.Label3.Name = "Label3";
		this.Label3.Size = new System.Drawing.Size(394, 37);
		this.Label3.TabIndex = 3;
		this.Label3.Text = "Label3";
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(394, 330);
		this.Controls.Add(this.Label3);
		this.Controls.Add(this.Label2);
		this.Controls.Add(this.Label1);
		this.Controls.Add(this.TextBox1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmVistaEvaluation";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Not Enough Administrative Rights";
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private TextBox _TextBox1;

	internal virtual TextBox TextBox1
	{
		[DebuggerNonUserCode()]
		get
		{
			return _TextBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		set
		{
			_TextBox1 = value;
		}
	}

	private Label _Label1;

	internal virtual Label Label1
	{
		[DebuggerNonUserCode()]
		get
		{
			return _Label1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		set
		{
			_Label1 = value;
		}
	}

	private Label _Label2;

	internal virtual Label Label2
	{
		[DebuggerNonUserCode()]
		get
		{
			return _Label2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		set
		{
			_Label2 = value;
		}
	}

	private Label _Label3;

	internal virtual Label Label3 {
        [DebuggerNonUserCode]
        get => _Label3;
        [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label3 = value;
    }
}
}
