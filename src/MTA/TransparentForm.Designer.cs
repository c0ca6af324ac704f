using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MTA
{
public partial class TransparentForm : System.Windows.Forms.Form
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
		this.PictureBox1 = new System.Windows.Forms.PictureBox();
		this.SuspendLayout();
		this.PictureBox1.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
		this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.PictureBox1.Location = new System.Drawing.Point(124, 24);
		this.PictureBox1.Name = "PictureBox1";
		this.PictureBox1.Size = new System.Drawing.Size(76, 76);
		this.PictureBox1.TabStop = false;
		this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.PictureBox1.Image = MTA.My.Resources.Resources.StartButton0;
		this.AllowDrop = true;
		this.AutoScaleBaseSize = new System.Drawing.Size(80, 180);
		this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
		this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.ImeMode = System.Windows.Forms.ImeMode.Off;
		this.Name = "TipTextMark";
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.ShowInTaskbar = false;
		this.TopMost = true;
		base.Controls.AddRange(new System.Windows.Forms.Control[]{this.PictureBox1});
		this.TransparencyKey = System.Drawing.Color.FromArgb(255, 128, 128);
		this.ResumeLayout(false);
	}

	private PictureBox _PictureBox1;

	internal virtual PictureBox PictureBox1
	{
		[DebuggerNonUserCode()]
		get
		{
			return _PictureBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		set
		{
			MouseEventHandler value1 = new MouseEventHandler(PictureBox1_MouseClick);
			EventHandler value2 = new EventHandler(PictureBox1_MouseLeave);
			EventHandler value3 = new EventHandler(PictureBox1_MouseHover);
			if (_PictureBox1 != null)
			{
				_PictureBox1.MouseClick -= value1;
				_PictureBox1.MouseLeave -= value2;
				_PictureBox1.MouseHover -= value3;
			}
			
			_PictureBox1 = value;
			if (_PictureBox1 != null)
			{
				_PictureBox1.MouseClick += value1;
				_PictureBox1.MouseLeave += value2;
				_PictureBox1.MouseHover += value3;
			}
		}
	}
}
}
