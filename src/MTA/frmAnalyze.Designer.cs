using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MTA
{
	public partial class frmAnalyze : Form
	{
		internal virtual TabControl TabControl1
		{
			[DebuggerNonUserCode]
			get
			{
				TabControl tabControl = this._TabControl1;
				return tabControl;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._TabControl1 = value;
			}
		}

		internal virtual TabPage TabPage1
		{
			[DebuggerNonUserCode]
			get
			{
				TabPage tabPage = this._TabPage1;
				return tabPage;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._TabPage1 = value;
			}
		}

		internal virtual TabPage TabPage2
		{
			[DebuggerNonUserCode]
			get
			{
				TabPage tabPage = this._TabPage2;
				return tabPage;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._TabPage2 = value;
			}
		}

		internal virtual Label Label2
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label2;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._Label2 = value;
			}
		}

		internal virtual TabPage TabPage3
		{
			[DebuggerNonUserCode]
			get
			{
				TabPage tabPage = this._TabPage3;
				return tabPage;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._TabPage3 = value;
			}
		}

		internal virtual PictureBox ptbxPg2Up
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._ptbxPg2Up;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.ptbxPg2Up_Click);
				EventHandler eventHandler2 = new EventHandler(this.ptbxPg2Up_MouseLeave);
				EventHandler eventHandler3 = new EventHandler(this.ptbxPg2Up_MouseEnter);
				EventHandler eventHandler4 = new EventHandler(this.ptbxPg2Up_MouseEnter);
				bool flag = this._ptbxPg2Up != null;
				if (flag)
				{
					this._ptbxPg2Up.Click -= eventHandler;
					this._ptbxPg2Up.MouseLeave -= eventHandler2;
					this._ptbxPg2Up.MouseEnter -= eventHandler3;
					this._ptbxPg2Up.MouseHover -= eventHandler4;
				}
				this._ptbxPg2Up = value;
				flag = (this._ptbxPg2Up != null);
				if (flag)
				{
					this._ptbxPg2Up.Click += eventHandler;
					this._ptbxPg2Up.MouseLeave += eventHandler2;
					this._ptbxPg2Up.MouseEnter += eventHandler3;
					this._ptbxPg2Up.MouseHover += eventHandler4;
				}
			}
		}

		internal virtual PictureBox ptbxPg3Down
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._ptbxPg3Down;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.ptbxPg3Up_Click);
				EventHandler eventHandler2 = new EventHandler(this.ptbxPg3Down_MouseLeave);
				EventHandler eventHandler3 = new EventHandler(this.ptbxPg3Down_MouseEnter);
				EventHandler eventHandler4 = new EventHandler(this.ptbxPg3Down_MouseEnter);
				bool flag = this._ptbxPg3Down != null;
				if (flag)
				{
					this._ptbxPg3Down.Click -= eventHandler;
					this._ptbxPg3Down.MouseLeave -= eventHandler2;
					this._ptbxPg3Down.MouseEnter -= eventHandler3;
					this._ptbxPg3Down.MouseHover -= eventHandler4;
				}
				this._ptbxPg3Down = value;
				flag = (this._ptbxPg3Down != null);
				if (flag)
				{
					this._ptbxPg3Down.Click += eventHandler;
					this._ptbxPg3Down.MouseLeave += eventHandler2;
					this._ptbxPg3Down.MouseEnter += eventHandler3;
					this._ptbxPg3Down.MouseHover += eventHandler4;
				}
			}
		}

		internal virtual PictureBox ptbxPg3Up
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._ptbxPg3Up;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.ptbxPg3Up_Click);
				EventHandler eventHandler2 = new EventHandler(this.ptbxPg3Up_MouseLeave);
				EventHandler eventHandler3 = new EventHandler(this.ptbxPg3Up_MouseEnter);
				EventHandler eventHandler4 = new EventHandler(this.ptbxPg3Up_MouseEnter);
				bool flag = this._ptbxPg3Up != null;
				if (flag)
				{
					this._ptbxPg3Up.Click -= eventHandler;
					this._ptbxPg3Up.MouseLeave -= eventHandler2;
					this._ptbxPg3Up.MouseEnter -= eventHandler3;
					this._ptbxPg3Up.MouseHover -= eventHandler4;
				}
				this._ptbxPg3Up = value;
				flag = (this._ptbxPg3Up != null);
				if (flag)
				{
					this._ptbxPg3Up.Click += eventHandler;
					this._ptbxPg3Up.MouseLeave += eventHandler2;
					this._ptbxPg3Up.MouseEnter += eventHandler3;
					this._ptbxPg3Up.MouseHover += eventHandler4;
				}
			}
		}

		internal virtual Label lblName
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._lblName;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.lblName_MouseLeave);
				EventHandler eventHandler2 = new EventHandler(this.lblName_MouseHover);
				EventHandler eventHandler3 = new EventHandler(this.lblName_MouseHover);
				EventHandler eventHandler4 = new EventHandler(this.lblName_Click);
				bool flag = this._lblName != null;
				if (flag)
				{
					this._lblName.MouseLeave -= eventHandler;
					this._lblName.MouseEnter -= eventHandler2;
					this._lblName.MouseHover -= eventHandler3;
					this._lblName.Click -= eventHandler4;
				}
				this._lblName = value;
				flag = (this._lblName != null);
				if (flag)
				{
					this._lblName.MouseLeave += eventHandler;
					this._lblName.MouseEnter += eventHandler2;
					this._lblName.MouseHover += eventHandler3;
					this._lblName.Click += eventHandler4;
				}
			}
		}

		internal virtual Label lblICD10
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._lblICD10;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._lblICD10 = value;
			}
		}

		internal virtual Label lblICD9
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._lblICD9;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._lblICD9 = value;
			}
		}

		internal virtual Panel pnlDescription
		{
			[DebuggerNonUserCode]
			get
			{
				Panel panel = this._pnlDescription;
				return panel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._pnlDescription = value;
			}
		}

		internal virtual Panel pnlDescrImage
		{
			[DebuggerNonUserCode]
			get
			{
				Panel panel = this._pnlDescrImage;
				return panel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.pnlDescrImage_Click);
				EventHandler eventHandler2 = new EventHandler(this.pnlDescrImage_Click);
				bool flag = this._pnlDescrImage != null;
				if (flag)
				{
					this._pnlDescrImage.MouseLeave -= eventHandler;
					this._pnlDescrImage.Click -= eventHandler2;
				}
				this._pnlDescrImage = value;
				flag = (this._pnlDescrImage != null);
				if (flag)
				{
					this._pnlDescrImage.MouseLeave += eventHandler;
					this._pnlDescrImage.Click += eventHandler2;
				}
			}
		}

		internal virtual PictureBox ptbxDescription
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._ptbxDescription;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.ptbxDescription_MouseEnter);
				EventHandler eventHandler2 = new EventHandler(this.ptbxDescription_MouseEnter);
				bool flag = this._ptbxDescription != null;
				if (flag)
				{
					this._ptbxDescription.Click -= eventHandler;
					this._ptbxDescription.MouseEnter -= eventHandler2;
				}
				this._ptbxDescription = value;
				flag = (this._ptbxDescription != null);
				if (flag)
				{
					this._ptbxDescription.Click += eventHandler;
					this._ptbxDescription.MouseEnter += eventHandler2;
				}
			}
		}

		internal virtual Label lblDescription
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._lblDescription;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._lblDescription = value;
			}
		}

		internal virtual PictureBox ptbxExpandDesc
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._ptbxExpandDesc;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.ptbxExpandDesc_MouseLeave);
				EventHandler eventHandler2 = new EventHandler(this.ptbxExpandDesc_MouseEnter);
				EventHandler eventHandler3 = new EventHandler(this.ptbxExpandDesc_MouseEnter);
				EventHandler eventHandler4 = new EventHandler(this.ptbxExpandDesc_Click);
				bool flag = this._ptbxExpandDesc != null;
				if (flag)
				{
					this._ptbxExpandDesc.MouseLeave -= eventHandler;
					this._ptbxExpandDesc.MouseEnter -= eventHandler2;
					this._ptbxExpandDesc.MouseHover -= eventHandler3;
					this._ptbxExpandDesc.Click -= eventHandler4;
				}
				this._ptbxExpandDesc = value;
				flag = (this._ptbxExpandDesc != null);
				if (flag)
				{
					this._ptbxExpandDesc.MouseLeave += eventHandler;
					this._ptbxExpandDesc.MouseEnter += eventHandler2;
					this._ptbxExpandDesc.MouseHover += eventHandler3;
					this._ptbxExpandDesc.Click += eventHandler4;
				}
			}
		}

		internal virtual Label Label3
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label3;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.Label3_Click);
				bool flag = this._Label3 != null;
				if (flag)
				{
					this._Label3.Click -= eventHandler;
				}
				this._Label3 = value;
				flag = (this._Label3 != null);
				if (flag)
				{
					this._Label3.Click += eventHandler;
				}
			}
		}

		internal virtual Label Label1
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label1;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._Label1 = value;
			}
		}

		internal virtual Label Label4
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label4;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.Label4_Click);
				bool flag = this._Label4 != null;
				if (flag)
				{
					this._Label4.Click -= eventHandler;
				}
				this._Label4 = value;
				flag = (this._Label4 != null);
				if (flag)
				{
					this._Label4.Click += eventHandler;
				}
			}
		}

		internal virtual Label Label5
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label5;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._Label5 = value;
			}
		}

		internal virtual ProgressBar ProgressBar1
		{
			[DebuggerNonUserCode]
			get
			{
				ProgressBar progressBar = this._ProgressBar1;
				return progressBar;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._ProgressBar1 = value;
			}
		}

		internal virtual ProgressBar ProgressBar2
		{
			[DebuggerNonUserCode]
			get
			{
				ProgressBar progressBar = this._ProgressBar2;
				return progressBar;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._ProgressBar2 = value;
			}
		}

		internal virtual Label Label6
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label6;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.lblName_Click);
				bool flag = this._Label6 != null;
				if (flag)
				{
					this._Label6.Click -= eventHandler;
				}
				this._Label6 = value;
				flag = (this._Label6 != null);
				if (flag)
				{
					this._Label6.Click += eventHandler;
				}
			}
		}

		internal virtual ToolTip ToolTip1
		{
			[DebuggerNonUserCode]
			get
			{
				ToolTip toolTip = this._ToolTip1;
				return toolTip;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._ToolTip1 = value;
			}
		}

		internal virtual Panel pnlTests0
		{
			[DebuggerNonUserCode]
			get
			{
				Panel panel = this._pnlTests0;
				return panel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._pnlTests0 = value;
			}
		}

		internal virtual WebBrowser WebBrowser1
		{
			[DebuggerNonUserCode]
			get
			{
				WebBrowser webBrowser = this._WebBrowser1;
				return webBrowser;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._WebBrowser1 = value;
			}
		}

		internal virtual Panel Panel1
		{
			[DebuggerNonUserCode]
			get
			{
				Panel panel = this._Panel1;
				return panel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._Panel1 = value;
			}
		}

		internal virtual Panel pnlButtons
		{
			[DebuggerNonUserCode]
			get
			{
				Panel panel = this._pnlButtons;
				return panel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._pnlButtons = value;
			}
		}

		internal virtual ProgressBar ProgressBar3
		{
			[DebuggerNonUserCode]
			get
			{
				ProgressBar progressBar = this._ProgressBar3;
				return progressBar;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._ProgressBar3 = value;
			}
		}

		internal virtual Label Label14
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label14;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.Label4_Click);
				bool flag = this._Label14 != null;
				if (flag)
				{
					this._Label14.Click -= eventHandler;
				}
				this._Label14 = value;
				flag = (this._Label14 != null);
				if (flag)
				{
					this._Label14.Click += eventHandler;
				}
			}
		}

		internal virtual Label Label13
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label13;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.Label3_Click);
				bool flag = this._Label13 != null;
				if (flag)
				{
					this._Label13.Click -= eventHandler;
				}
				this._Label13 = value;
				flag = (this._Label13 != null);
				if (flag)
				{
					this._Label13.Click += eventHandler;
				}
			}
		}

		internal virtual Label Label11
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label11;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._Label11 = value;
			}
		}

		internal virtual PictureBox ptbxPg2Down
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._ptbxPg2Down;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.ptbxPg2Up_Click);
				EventHandler eventHandler2 = new EventHandler(this.ptbxPg2Down_MouseLeave);
				EventHandler eventHandler3 = new EventHandler(this.ptbxPg2Down_MouseEnter);
				EventHandler eventHandler4 = new EventHandler(this.ptbxPg2Down_MouseEnter);
				bool flag = this._ptbxPg2Down != null;
				if (flag)
				{
					this._ptbxPg2Down.Click -= eventHandler;
					this._ptbxPg2Down.MouseLeave -= eventHandler2;
					this._ptbxPg2Down.MouseEnter -= eventHandler3;
					this._ptbxPg2Down.MouseHover -= eventHandler4;
				}
				this._ptbxPg2Down = value;
				flag = (this._ptbxPg2Down != null);
				if (flag)
				{
					this._ptbxPg2Down.Click += eventHandler;
					this._ptbxPg2Down.MouseLeave += eventHandler2;
					this._ptbxPg2Down.MouseEnter += eventHandler3;
					this._ptbxPg2Down.MouseHover += eventHandler4;
				}
			}
		}

		internal virtual PictureBox ptbxTreeVertical0
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._ptbxTreeVertical0;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._ptbxTreeVertical0 = value;
			}
		}

		internal virtual Panel pnlSymptoms
		{
			[DebuggerNonUserCode]
			get
			{
				Panel panel = this._pnlSymptoms;
				return panel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._pnlSymptoms = value;
			}
		}

		internal virtual Panel pnlTests1
		{
			[DebuggerNonUserCode]
			get
			{
				Panel panel = this._pnlTests1;
				return panel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._pnlTests1 = value;
			}
		}

		internal virtual CheckBox chbxConstrictExpand
		{
			[DebuggerNonUserCode]
			get
			{
				CheckBox checkBox = this._chbxConstrictExpand;
				return checkBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.chbxConstrictExpand_Click);
				EventHandler eventHandler2 = new EventHandler(this.chbxConstrictExpand_MouseLeave);
				EventHandler eventHandler3 = new EventHandler(this.chbxConstrictExpand_MouseEnter);
				EventHandler eventHandler4 = new EventHandler(this.chbxConstrictExpand_MouseEnter);
				bool flag = this._chbxConstrictExpand != null;
				if (flag)
				{
					this._chbxConstrictExpand.Click -= eventHandler;
					this._chbxConstrictExpand.MouseLeave -= eventHandler2;
					this._chbxConstrictExpand.MouseEnter -= eventHandler3;
					this._chbxConstrictExpand.MouseHover -= eventHandler4;
				}
				this._chbxConstrictExpand = value;
				flag = (this._chbxConstrictExpand != null);
				if (flag)
				{
					this._chbxConstrictExpand.Click += eventHandler;
					this._chbxConstrictExpand.MouseLeave += eventHandler2;
					this._chbxConstrictExpand.MouseEnter += eventHandler3;
					this._chbxConstrictExpand.MouseHover += eventHandler4;
				}
			}
		}

		internal virtual Label Label8
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label8;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.LabelsBibliography_Click);
				bool flag = this._Label8 != null;
				if (flag)
				{
					this._Label8.Click -= eventHandler;
				}
				this._Label8 = value;
				flag = (this._Label8 != null);
				if (flag)
				{
					this._Label8.Click += eventHandler;
				}
			}
		}

		internal virtual Label Label7
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label7;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.LabelsBibliography_Click);
				bool flag = this._Label7 != null;
				if (flag)
				{
					this._Label7.Click -= eventHandler;
				}
				this._Label7 = value;
				flag = (this._Label7 != null);
				if (flag)
				{
					this._Label7.Click += eventHandler;
				}
			}
		}

		internal virtual Label Label9
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label9;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._Label9 = value;
			}
		}

		internal virtual TextBox TextBox1
		{
			[DebuggerNonUserCode]
			get
			{
				TextBox textBox = this._TextBox1;
				return textBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.TextBox1_TextChanged);
				bool flag = this._TextBox1 != null;
				if (flag)
				{
					this._TextBox1.TextChanged -= eventHandler;
				}
				this._TextBox1 = value;
				flag = (this._TextBox1 != null);
				if (flag)
				{
					this._TextBox1.TextChanged += eventHandler;
				}
			}
		}

		internal virtual Label Label10
		{
			[DebuggerNonUserCode]
			get
			{
				Label label = this._Label10;
				return label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._Label10 = value;
			}
		}

		internal virtual PictureBox buttonAddDisorder
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._buttonAddDisorder;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.buttonAddDisorder_Click);
				bool flag = this._buttonAddDisorder != null;
				if (flag)
				{
					this._buttonAddDisorder.Click -= eventHandler;
				}
				this._buttonAddDisorder = value;
				flag = (this._buttonAddDisorder != null);
				if (flag)
				{
					this._buttonAddDisorder.Click += eventHandler;
				}
			}
		}

		internal virtual PictureBox buttonShareDisorders
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._buttonShareDisorders;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.buttonShareDisorders_Click);
				bool flag = this._buttonShareDisorders != null;
				if (flag)
				{
					this._buttonShareDisorders.Click -= eventHandler;
				}
				this._buttonShareDisorders = value;
				flag = (this._buttonShareDisorders != null);
				if (flag)
				{
					this._buttonShareDisorders.Click += eventHandler;
				}
			}
		}

		internal virtual PictureBox pxbExpander
		{
			[DebuggerNonUserCode]
			get
			{
				PictureBox pictureBox = this._pxbExpander;
				return pictureBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler eventHandler = new EventHandler(this.pxbExpander_Click);
				EventHandler eventHandler2 = new EventHandler(this.pxbExpander_Click);
				bool flag = this._pxbExpander != null;
				if (flag)
				{
					this._pxbExpander.MouseHover -= eventHandler;
					this._pxbExpander.Click -= eventHandler2;
				}
				this._pxbExpander = value;
				flag = (this._pxbExpander != null);
				if (flag)
				{
					this._pxbExpander.MouseHover += eventHandler;
					this._pxbExpander.Click += eventHandler2;
				}
			}
		}
	}
}
