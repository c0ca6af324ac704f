using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
	public partial class frmLabSettings : System.Windows.Forms.Form
	{
		// Il form esegue l'override del metodo Dispose per pulire l'elenco dei componenti.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is object) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Richiesto da Progettazione Windows Form
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLabSettings));
			lbl = new System.Windows.Forms.Label();
			btnOk = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			btnHelp = new System.Windows.Forms.Button();
			txbx = new System.Windows.Forms.TextBox();
			btnLogo = new System.Windows.Forms.Button();
			btnLogoDelete = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// lbl
			// 
			lbl.Dock = System.Windows.Forms.DockStyle.Top;
			lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			lbl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			lbl.Location = new System.Drawing.Point(0, 0);
			lbl.Name = "lbl";
			lbl.Size = new System.Drawing.Size(323, 28);
			lbl.TabIndex = 0;
			lbl.Text = "Insert your Laboratory Title. The Title will appear at every Analysis Report as a Header:";
			lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnOk
			// 
			btnOk.Location = new System.Drawing.Point(24, 189);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(75, 23);
			btnOk.TabIndex = 1;
			btnOk.Text = "Ok";
			btnOk.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			btnCancel.Location = new System.Drawing.Point(126, 189);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			btnHelp.Location = new System.Drawing.Point(228, 189);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new System.Drawing.Size(75, 23);
			btnHelp.TabIndex = 3;
			btnHelp.Text = "Help";
			btnHelp.UseVisualStyleBackColor = true;
			// 
			// txbx
			// 
			txbx.Location = new System.Drawing.Point(12, 31);
			txbx.Multiline = true;
			txbx.Name = "txbx";
			txbx.Size = new System.Drawing.Size(299, 43);
			txbx.TabIndex = 5;
			// 
			// btnLogo
			// 
			btnLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			btnLogo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			btnLogo.Image = My.Resources.Resources.Open;
			btnLogo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnLogo.Location = new System.Drawing.Point(12, 81);
			btnLogo.Name = "btnLogo";
			btnLogo.Size = new System.Drawing.Size(299, 69);
			btnLogo.TabIndex = 6;
			btnLogo.Text = "UPLOAD your Laboratory Logo.  The Logo image will appear at every Analysis Report.";
			btnLogo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnLogo.UseVisualStyleBackColor = true;
			// 
			// btnLogoDelete
			// 
			btnLogoDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			btnLogoDelete.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			btnLogoDelete.Image = (System.Drawing.Image)resources.GetObject("btnLogoDelete.Image");
			btnLogoDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnLogoDelete.Location = new System.Drawing.Point(12, 156);
			btnLogoDelete.Name = "btnLogoDelete";
			btnLogoDelete.Size = new System.Drawing.Size(299, 27);
			btnLogoDelete.TabIndex = 7;
			btnLogoDelete.Text = "Remove Laboratory Logo image from Reports";
			btnLogoDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnLogoDelete.UseVisualStyleBackColor = true;
			// 
			// frmLabSettings
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(323, 226);
			Controls.Add(btnLogoDelete);
			Controls.Add(btnLogo);
			Controls.Add(txbx);
			Controls.Add(btnHelp);
			Controls.Add(btnCancel);
			Controls.Add(btnOk);
			Controls.Add(lbl);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmLabSettings";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Laboratory Settings";
			TopMost = true;
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual System.Windows.Forms.Label lbl { get; set; }

		private System.Windows.Forms.Button _btnOk;

		internal virtual System.Windows.Forms.Button btnOk
		{
			get
			{
				return _btnOk;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler value_Click = btnOk_Click;
				if (_btnOk != null)
					_btnOk.Click -= value_Click;
				_btnOk = value;
				if (_btnOk != null)
					_btnOk.Click += value_Click;
			}
		}

		private System.Windows.Forms.Button _btnCancel;

		internal virtual System.Windows.Forms.Button btnCancel
		{
			get
			{
				return _btnCancel;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler value_Click = btnCancel_Click;
				if (_btnCancel != null)
					_btnCancel.Click -= value_Click;
				_btnCancel = value;
				if (_btnCancel != null)
					_btnCancel.Click += value_Click;
			}
		}

		private System.Windows.Forms.Button _btnHelp;

		internal virtual System.Windows.Forms.Button btnHelp
		{
			get
			{
				return _btnHelp;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler value_Click = btnHelp_Click;
				if (_btnHelp != null)
					_btnHelp.Click -= value_Click;
				_btnHelp = value;
				if (_btnHelp != null)
					_btnHelp.Click += value_Click;
			}
		}

		internal virtual System.Windows.Forms.TextBox txbx { get; set; }
		private System.Windows.Forms.Button _btnLogo;

		internal virtual System.Windows.Forms.Button btnLogo
		{
			get
			{
				return _btnLogo;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler value_Click = btnLogo_Click;
				if (_btnLogo != null)
					_btnLogo.Click -= value_Click;
				_btnLogo = value;
				if (_btnLogo != null)
					_btnLogo.Click += value_Click;
			}
		}

		private System.Windows.Forms.Button _btnLogoDelete;

		internal virtual System.Windows.Forms.Button btnLogoDelete
		{
			get
			{
				return _btnLogoDelete;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler value_Click = btnLogoDelete_Click;
				if (_btnLogoDelete != null)
					_btnLogoDelete.Click -= value_Click;
				_btnLogoDelete = value;
				if (_btnLogoDelete != null)
					_btnLogoDelete.Click += value_Click;
			}
		}

		private System.Windows.Forms.OpenFileDialog fileOpen;
	}
}
