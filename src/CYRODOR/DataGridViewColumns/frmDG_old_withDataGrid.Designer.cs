using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Runtime.CompilerServices;

namespace CYRODOR.DataGridViewColumns
{
    public partial class Combo
    {
        partial class frmDG_old_withDataGrid
        {
            private System.ComponentModel.IContainer components;

            private System.Windows.Forms.DataGrid _DataGrid1;
            private System.Windows.Forms.Panel _pnl;
            private System.Windows.Forms.PictureBox _btnOk;
            private System.Windows.Forms.PictureBox _btnCancel;
            private System.Windows.Forms.Label _lbl;

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }

            internal virtual System.Windows.Forms.DataGrid DataGrid1
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return this._DataGrid1;
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    KeyEventHandler keyDown = new KeyEventHandler(this.frmDG_KeyDown);
                    EventHandler currentCellChanged = new EventHandler(this.DataGrid1_CurrentCellChanged);
                    EventHandler enter = new EventHandler(this.DataGrid1_Enter);
                    if (this._DataGrid1 != null)
                    {
                        this._DataGrid1.KeyDown -= keyDown;
                        this._DataGrid1.CurrentCellChanged -= currentCellChanged;
                        this._DataGrid1.Enter -= enter;
                    }
                    this._DataGrid1 = value;
                    if (this._DataGrid1 != null)
                    {
                        this._DataGrid1.KeyDown += keyDown;
                        this._DataGrid1.CurrentCellChanged += currentCellChanged;
                        this._DataGrid1.Enter += enter;
                    }
                }
            }

            internal virtual System.Windows.Forms.Panel pnl
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return this._pnl;
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    this._pnl = value;
                }
            }

            internal virtual System.Windows.Forms.PictureBox btnOk
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return this._btnOk;
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    EventHandler mouseLeave = new EventHandler(this.btnOk_MouseLeave);
                    EventHandler click = new EventHandler(this.btnOk_Click);
                    EventHandler mouseEnter = new EventHandler(this.btnOk_MouseEnter);
                    if (this._btnOk != null)
                    {
                        this._btnOk.MouseLeave -= mouseLeave;
                        this._btnOk.Click -= click;
                        this._btnOk.MouseEnter -= mouseEnter;
                    }
                    this._btnOk = value;
                    if (this._btnOk != null)
                    {
                        this._btnOk.MouseLeave += mouseLeave;
                        this._btnOk.Click += click;
                        this._btnOk.MouseEnter += mouseEnter;
                    }
                }
            }

            internal virtual System.Windows.Forms.PictureBox btnCancel
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return this._btnCancel;
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    EventHandler mouseLeave = new EventHandler(this.btnCancel_MouseLeave);
                    EventHandler mouseEnter = new EventHandler(this.btnCancel_MouseEnter);
                    EventHandler click = new EventHandler(this.btnCancel_Click);
                    if (this._btnCancel != null)
                    {
                        this._btnCancel.MouseLeave -= mouseLeave;
                        this._btnCancel.MouseEnter -= mouseEnter;
                        this._btnCancel.Click -= click;
                    }
                    this._btnCancel = value;
                    if (this._btnCancel != null)
                    {
                        this._btnCancel.MouseLeave += mouseLeave;
                        this._btnCancel.MouseEnter += mouseEnter;
                        this._btnCancel.Click += click;
                    }
                }
            }

            internal virtual System.Windows.Forms.Label lbl
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return this._lbl;
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    this._lbl = value;
                }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            private void InitializeComponent()
            {
                this.DataGrid1 = new System.Windows.Forms.DataGrid();
                this.pnl = new System.Windows.Forms.Panel();
                this.btnOk = new System.Windows.Forms.PictureBox();
                this.btnCancel = new System.Windows.Forms.PictureBox();
                this.lbl = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)this.DataGrid1).BeginInit();
                this.pnl.SuspendLayout();
                this.SuspendLayout();
                // 
                // DataGrid1
                // 
                this.DataGrid1.DataMember = "";
                this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Top;
                this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                this.DataGrid1.Name = "DataGrid1";
                this.DataGrid1.Size = new System.Drawing.Size(292, 230);
                this.DataGrid1.TabIndex = 0;
                // 
                // pnl
                // 
                this.pnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.pnl.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel, this.lbl });
                this.pnl.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.pnl.Location = new System.Drawing.Point(0, 230);
                this.pnl.Name = "pnl";
                this.pnl.Size = new System.Drawing.Size(292, 20);
                // 
                // btnOk
                // 
                this.btnOk.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.btnOk.ForeColor = System.Drawing.SystemColors.Control;
                this.btnOk.Location = new System.Drawing.Point(255, 2);
                this.btnOk.Name = "btnOk";
                this.btnOk.Size = new System.Drawing.Size(32, 16);
                // 
                // btnCancel
                // 
                this.btnCancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.btnCancel.ForeColor = System.Drawing.SystemColors.Control;
                this.btnCancel.Location = new System.Drawing.Point(215, 2);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.Size = new System.Drawing.Size(32, 16);
                // 
                // lbl
                // 
                this.lbl.Dock = System.Windows.Forms.DockStyle.Left;
                this.lbl.Name = "lbl";
                this.lbl.Size = new System.Drawing.Size(152, 16);
                // 
                // frmDG
                // 
                this.ClientSize = new System.Drawing.Size(292, 250);
                this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnl, this.DataGrid1 });
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "frmDG";
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                ((System.ComponentModel.ISupportInitialize)this.DataGrid1).EndInit();
                this.pnl.ResumeLayout(false);
                this.ResumeLayout(false);
            }

            private System.Drawing.Image StringImage(string ImgStr)
            {
                System.Text.Encoding enc =
                    System.Text.Encoding.GetEncoding(1252);
                byte[] b = new byte[ImgStr.Length - 1 + 1];
                System.IO.MemoryStream ms;
                System.Drawing.Image tmpImage;

                b = enc.GetBytes(ImgStr.ToCharArray());
                ms = new System.IO.MemoryStream(b);
                tmpImage = System.Drawing.Image.FromStream(ms);
                return tmpImage;
            }
        }
    }
}
