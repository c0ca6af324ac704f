#pragma warning disable 1591

namespace MTA
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    public partial class frmFastTest : System.Windows.Forms.Form
    {
        
        internal virtual System.Windows.Forms.ToolStripMenuItem AllDisordersToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._AllDisordersToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.AllDisordersToolStripMenuItem_Click);
                if ((this._AllDisordersToolStripMenuItem != null))
                {
                    this._AllDisordersToolStripMenuItem.Click -= handler;
                }
                this._AllDisordersToolStripMenuItem = value;
                if ((this._AllDisordersToolStripMenuItem != null))
                {
                    this._AllDisordersToolStripMenuItem.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._HelpToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._HelpToolStripMenuItem = value;
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripMenuItem mnItHelp
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._mnItHelp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.mnItHelp_Click);
                if ((this._mnItHelp != null))
                {
                    this._mnItHelp.Click -= handler;
                }
                this._mnItHelp = value;
                if ((this._mnItHelp != null))
                {
                    this._mnItHelp.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripMenuItem mnItWeb
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._mnItWeb;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.mnItWeb_Click);
                if ((this._mnItWeb != null))
                {
                    this._mnItWeb.Click -= handler;
                }
                this._mnItWeb = value;
                if ((this._mnItWeb != null))
                {
                    this._mnItWeb.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem2
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._ToolStripMenuItem2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._ToolStripMenuItem2 = value;
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripMenuItem mnItAbout
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._mnItAbout;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.mnItAbout_Click);
                if ((this._mnItAbout != null))
                {
                    this._mnItAbout.Click -= handler;
                }
                this._mnItAbout = value;
                if ((this._mnItAbout != null))
                {
                    this._mnItAbout.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripSeparator DemoSepar1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._DemoSepar1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._DemoSepar1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._ToolStripMenuItem3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.ToolStripMenuItem3_Click);
                if ((this._ToolStripMenuItem3 != null))
                {
                    this._ToolStripMenuItem3.Click -= handler;
                }
                this._ToolStripMenuItem3 = value;
                if ((this._ToolStripMenuItem3 != null))
                {
                    this._ToolStripMenuItem3.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripMenuItem DemoMenuItem1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._DemoMenuItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.DemoMenuItem1_Click);
                if ((this._DemoMenuItem1 != null))
                {
                    this._DemoMenuItem1.Click -= handler;
                }
                this._DemoMenuItem1 = value;
                if ((this._DemoMenuItem1 != null))
                {
                    this._DemoMenuItem1.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripSeparator DemoSepar2
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._DemoSepar2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._DemoSepar2 = value;
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._ToolStripMenuItem5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.ToolStripMenuItem5_Click);
                if ((this._ToolStripMenuItem5 != null))
                {
                    this._ToolStripMenuItem5.Click -= handler;
                }
                this._ToolStripMenuItem5 = value;
                if ((this._ToolStripMenuItem5 != null))
                {
                    this._ToolStripMenuItem5.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolStripMenuItem DemoMenuItem4
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._DemoMenuItem4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.DemoMenuItem4_Click);
                if ((this._DemoMenuItem4 != null))
                {
                    this._DemoMenuItem4.Click -= handler;
                }
                this._DemoMenuItem4 = value;
                if ((this._DemoMenuItem4 != null))
                {
                    this._DemoMenuItem4.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Panel pnlUserLogo
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._pnlUserLogo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._pnlUserLogo = value;
            }
        }
        
        internal virtual System.Windows.Forms.PictureBox ptbxSubscription
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._ptbxSubscription;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.ptbxSubscription_Click);
                if ((this._ptbxSubscription != null))
                {
                    this._ptbxSubscription.Click -= handler;
                }
                this._ptbxSubscription = value;
                if ((this._ptbxSubscription != null))
                {
                    this._ptbxSubscription.Click += handler;
                }
            }
        }
        
        public virtual System.Windows.Forms.Label lblUserInitial
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._lblUserInitial;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.PictureBox1_Click);
                if ((this._lblUserInitial != null))
                {
                    this._lblUserInitial.Click -= handler;
                }
                this._lblUserInitial = value;
                if ((this._lblUserInitial != null))
                {
                    this._lblUserInitial.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Label lblUserName
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._lblUserName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.PictureBox1_Click);
                if ((this._lblUserName != null))
                {
                    this._lblUserName.Click -= handler;
                }
                this._lblUserName = value;
                if ((this._lblUserName != null))
                {
                    this._lblUserName.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.PictureBox pcbxUserArrow
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._pcbxUserArrow;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler leaveHandler = new System.EventHandler(this.PictureBox1_MouseLeave);
                System.EventHandler clickHandler = new System.EventHandler(this.PictureBox1_Click);
                System.EventHandler hoverHandler = new System.EventHandler(this.PictureBox1_MouseEnter);
                System.EventHandler enterHandler = new System.EventHandler(this.PictureBox1_MouseEnter);
                if ((this._pcbxUserArrow != null))
                {
                    this._pcbxUserArrow.MouseLeave -= leaveHandler;
                    this._pcbxUserArrow.Click -= clickHandler;
                    this._pcbxUserArrow.MouseHover -= hoverHandler;
                    this._pcbxUserArrow.MouseEnter -= enterHandler;
                }
                this._pcbxUserArrow = value;
                if ((this._pcbxUserArrow != null))
                {
                    this._pcbxUserArrow.MouseLeave += leaveHandler;
                    this._pcbxUserArrow.Click += clickHandler;
                    this._pcbxUserArrow.MouseHover += hoverHandler;
                    this._pcbxUserArrow.MouseEnter += enterHandler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Panel pnlAccount
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._pnlAccount;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.pnlAccount_LostFocus);
                if ((this._pnlAccount != null))
                {
                    this._pnlAccount.LostFocus -= handler;
                }
                this._pnlAccount = value;
                if ((this._pnlAccount != null))
                {
                    this._pnlAccount.LostFocus += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Panel Panel47
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Panel47;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._Panel47 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Label lblOrder
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._lblOrder;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.lblOrder_Click);
                if ((this._lblOrder != null))
                {
                    this._lblOrder.Click -= handler;
                }
                this._lblOrder = value;
                if ((this._lblOrder != null))
                {
                    this._lblOrder.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Label lblStatus
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._lblStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._lblStatus = value;
            }
        }
        
        internal virtual System.Windows.Forms.Label Label44
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Label44;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.Label44_Click);
                if ((this._Label44 != null))
                {
                    this._Label44.Click -= handler;
                }
                this._Label44 = value;
                if ((this._Label44 != null))
                {
                    this._Label44.Click += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Label Label45
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Label45;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._Label45 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Panel Panel48
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Panel48;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._Panel48 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Label lblUserEmail
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._lblUserEmail;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._lblUserEmail = value;
            }
        }
        
        internal virtual System.Windows.Forms.Label lblUserNameBig
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._lblUserNameBig;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._lblUserNameBig = value;
            }
        }
        
        public virtual System.Windows.Forms.Label lblUserInitialBig
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._lblUserInitialBig;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._lblUserInitialBig = value;
            }
        }
        
        internal virtual XPButton btnSave
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._btnSave;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.btnSave_Click);
                if ((this._btnSave != null))
                {
                    this._btnSave.Click -= handler;
                }
                this._btnSave = value;
                if ((this._btnSave != null))
                {
                    this._btnSave.Click += handler;
                }
            }
        }
        
        internal virtual XPButton btnClear
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._btnClear;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.btnClear_Click);
                if ((this._btnClear != null))
                {
                    this._btnClear.Click -= handler;
                }
                this._btnClear = value;
                if ((this._btnClear != null))
                {
                    this._btnClear.Click += handler;
                }
            }
        }
        
        internal virtual XPButton btnPatient
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._btnPatient;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.btnPatient_Click);
                if ((this._btnPatient != null))
                {
                    this._btnPatient.Click -= handler;
                }
                this._btnPatient = value;
                if ((this._btnPatient != null))
                {
                    this._btnPatient.Click += handler;
                }
            }
        }
        
        internal virtual XPButton btnSwitch
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._btnSwitch;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.btnSwitch_Click);
                if ((this._btnSwitch != null))
                {
                    this._btnSwitch.Click -= handler;
                }
                this._btnSwitch = value;
                if ((this._btnSwitch != null))
                {
                    this._btnSwitch.Click += handler;
                }
            }
        }
        
        internal virtual XPButton btnDisorders
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._btnDisorders;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.btnDisorders_Click);
                if ((this._btnDisorders != null))
                {
                    this._btnDisorders.Click -= handler;
                }
                this._btnDisorders = value;
                if ((this._btnDisorders != null))
                {
                    this._btnDisorders.Click += handler;
                }
            }
        }
        
        internal virtual XPButton btnReport
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._btnReport;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.btnReport_Click);
                if ((this._btnReport != null))
                {
                    this._btnReport.Click -= handler;
                }
                this._btnReport = value;
                if ((this._btnReport != null))
                {
                    this._btnReport.Click += handler;
                }
            }
        }
        
        internal virtual XPButton btnAnalyze
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._btnAnalyze;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.btnAnalyze_Click);
                if ((this._btnAnalyze != null))
                {
                    this._btnAnalyze.Click -= handler;
                }
                this._btnAnalyze = value;
                if ((this._btnAnalyze != null))
                {
                    this._btnAnalyze.Click += handler;
                }
            }
        }
        
        private System.Windows.Forms.DataGridViewButtonColumn Column2
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Column2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._Column2 = value;
            }
        }
    }
}

#pragma warning restore 1591
