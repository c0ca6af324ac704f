using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    [DesignerGenerated()]
    public partial class frmFastTest : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {

            try
            {
                if (disposing && components is object)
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
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFastTest));
            Panel0 = new System.Windows.Forms.Panel();
            btnLinkTest = new System.Windows.Forms.Button();
            txbxLink = new System.Windows.Forms.TextBox();
            lbllink = new System.Windows.Forms.Label();
            txbxDescription = new System.Windows.Forms.RichTextBox();
            Label4 = new System.Windows.Forms.Label();
            txbxICD10 = new System.Windows.Forms.TextBox();
            txbxICD9 = new System.Windows.Forms.TextBox();
            txbxTitle = new System.Windows.Forms.TextBox();
            Label3 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            Panel1 = new System.Windows.Forms.Panel();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            PictureBox1 = new System.Windows.Forms.PictureBox();
            Panel2 = new System.Windows.Forms.Panel();
            BindingNavigator1 = new System.Windows.Forms.BindingNavigator(components);
            BindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            BindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            BindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            BindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            BindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            BindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            BindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            BindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            BindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            BindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            BindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            DataGridView1 = new System.Windows.Forms.DataGridView();
            prgbx = new System.Windows.Forms.ProgressBar();
            PictureBox2 = new System.Windows.Forms.PictureBox();
            MenuStrip1 = new System.Windows.Forms.MenuStrip();
            FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnItSaveData = new System.Windows.Forms.ToolStripMenuItem();
            mnItAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnItEdit = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            mnItAnalyze = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnItSaveReserve = new System.Windows.Forms.ToolStripMenuItem();
            mnItRestoreReserve = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            mnItExit = new System.Windows.Forms.ToolStripMenuItem();
            ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            TestEditFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            AnalyzeReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            LaboratorySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ApplyDefaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            AllDisordersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnItHelp = new System.Windows.Forms.ToolStripMenuItem();
            mnItWeb = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            mnItAbout = new System.Windows.Forms.ToolStripMenuItem();
            DemoSepar1 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            DemoMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            DemoSepar2 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            DemoMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            pnlUserLogo = new System.Windows.Forms.Panel();
            ptbxSubscription = new System.Windows.Forms.PictureBox();
            lblUserInitial = new System.Windows.Forms.Label();
            lblUserName = new System.Windows.Forms.Label();
            pcbxUserArrow = new System.Windows.Forms.PictureBox();
            pnlAccount = new System.Windows.Forms.Panel();
            Panel47 = new System.Windows.Forms.Panel();
            lblOrder = new System.Windows.Forms.Label();
            lblStatus = new System.Windows.Forms.Label();
            Label44 = new System.Windows.Forms.Label();
            Label45 = new System.Windows.Forms.Label();
            Panel48 = new System.Windows.Forms.Panel();
            lblUserEmail = new System.Windows.Forms.Label();
            lblUserNameBig = new System.Windows.Forms.Label();
            lblUserInitialBig = new System.Windows.Forms.Label();
            Panel0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BindingNavigator1).BeginInit();
            BindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            MenuStrip1.SuspendLayout();
            pnlUserLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ptbxSubscription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcbxUserArrow).BeginInit();
            pnlAccount.SuspendLayout();
            Panel47.SuspendLayout();
            Panel48.SuspendLayout();
            SuspendLayout();
            // 
            // Panel0
            // 
            Panel0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Panel0.Controls.Add(btnLinkTest);
            Panel0.Controls.Add(txbxLink);
            Panel0.Controls.Add(lbllink);
            Panel0.Controls.Add(txbxDescription);
            Panel0.Controls.Add(Label4);
            Panel0.Controls.Add(txbxICD10);
            Panel0.Controls.Add(txbxICD9);
            Panel0.Controls.Add(txbxTitle);
            Panel0.Controls.Add(Label3);
            Panel0.Controls.Add(Label2);
            Panel0.Controls.Add(Label1);
            Panel0.Dock = System.Windows.Forms.DockStyle.Top;
            Panel0.Location = new System.Drawing.Point(0, 0);
            Panel0.Name = "Panel0";
            Panel0.Size = new System.Drawing.Size(924, 125);
            Panel0.TabIndex = 3;
            Panel0.Visible = false;
            // 
            // btnLinkTest
            // 
            btnLinkTest.ForeColor = System.Drawing.SystemColors.HotTrack;
            btnLinkTest.Location = new System.Drawing.Point(640, 96);
            btnLinkTest.Name = "btnLinkTest";
            btnLinkTest.Size = new System.Drawing.Size(62, 23);
            btnLinkTest.TabIndex = 11;
            btnLinkTest.Text = "Test Link";
            btnLinkTest.UseVisualStyleBackColor = true;
            // 
            // txbxLink
            // 
            txbxLink.Location = new System.Drawing.Point(106, 98);
            txbxLink.Name = "txbxLink";
            txbxLink.Size = new System.Drawing.Size(526, 20);
            txbxLink.TabIndex = 10;
            // 
            // lbllink
            // 
            lbllink.AutoSize = true;
            lbllink.ForeColor = System.Drawing.SystemColors.HotTrack;
            lbllink.Location = new System.Drawing.Point(3, 101);
            lbllink.Name = "lbllink";
            lbllink.Size = new System.Drawing.Size(100, 13);
            lbllink.TabIndex = 9;
            lbllink.Text = "Disorder Page Link:";
            // 
            // txbxDescription
            // 
            txbxDescription.Location = new System.Drawing.Point(106, 29);
            txbxDescription.Name = "txbxDescription";
            txbxDescription.Size = new System.Drawing.Size(811, 64);
            txbxDescription.TabIndex = 8;
            txbxDescription.Text = "";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.ForeColor = System.Drawing.SystemColors.HotTrack;
            Label4.Location = new System.Drawing.Point(3, 29);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(105, 13);
            Label4.TabIndex = 7;
            Label4.Text = "Disorder Description:";
            // 
            // txbxICD10
            // 
            txbxICD10.Location = new System.Drawing.Point(852, 4);
            txbxICD10.Name = "txbxICD10";
            txbxICD10.Size = new System.Drawing.Size(58, 20);
            txbxICD10.TabIndex = 6;
            // 
            // txbxICD9
            // 
            txbxICD9.Location = new System.Drawing.Point(746, 4);
            txbxICD9.Name = "txbxICD9";
            txbxICD9.Size = new System.Drawing.Size(58, 20);
            txbxICD9.TabIndex = 5;
            // 
            // txbxTitle
            // 
            txbxTitle.Location = new System.Drawing.Point(106, 4);
            txbxTitle.Name = "txbxTitle";
            txbxTitle.Size = new System.Drawing.Size(526, 20);
            txbxTitle.TabIndex = 4;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            Label3.Location = new System.Drawing.Point(811, 7);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(40, 13);
            Label3.TabIndex = 3;
            Label3.Text = "ICD10:";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            Label2.Location = new System.Drawing.Point(713, 7);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(34, 13);
            Label2.TabIndex = 2;
            Label2.Text = "ICD9:";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            Label1.Location = new System.Drawing.Point(3, 7);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(97, 13);
            Label1.TabIndex = 0;
            Label1.Text = "New Disorder Title:";
            // 
            // Panel1
            // 
            Panel1.AutoScroll = true;
            Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(637, 356);
            Panel1.TabIndex = 0;
            // 
            // ToolTip1
            // 
            ToolTip1.BackColor = System.Drawing.Color.LightSteelBlue;
            ToolTip1.ForeColor = System.Drawing.Color.White;
            ToolTip1.IsBalloon = true;
            // 
            // PictureBox1
            // 
            PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new System.Drawing.Point(26, 403);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(15, 15);
            PictureBox1.TabIndex = 1;
            PictureBox1.TabStop = false;
            PictureBox1.Visible = false;
            // 
            // Panel2
            // 
            Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel2.Controls.Add(BindingNavigator1);
            Panel2.Controls.Add(DataGridView1);
            Panel2.Location = new System.Drawing.Point(643, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(281, 356);
            Panel2.TabIndex = 2;
            // 
            // BindingNavigator1
            // 
            BindingNavigator1.AddNewItem = BindingNavigatorAddNewItem;
            BindingNavigator1.BackColor = System.Drawing.Color.Transparent;
            BindingNavigator1.CountItem = BindingNavigatorCountItem;
            BindingNavigator1.DeleteItem = null;
            BindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { BindingNavigatorMoveFirstItem, BindingNavigatorMovePreviousItem, BindingNavigatorSeparator, BindingNavigatorPositionItem, BindingNavigatorCountItem, BindingNavigatorSeparator1, BindingNavigatorMoveNextItem, BindingNavigatorMoveLastItem, BindingNavigatorSeparator2, BindingNavigatorAddNewItem, BindingNavigatorDeleteItem });
            BindingNavigator1.Location = new System.Drawing.Point(0, 0);
            BindingNavigator1.MoveFirstItem = BindingNavigatorMoveFirstItem;
            BindingNavigator1.MoveLastItem = BindingNavigatorMoveLastItem;
            BindingNavigator1.MoveNextItem = BindingNavigatorMoveNextItem;
            BindingNavigator1.MovePreviousItem = BindingNavigatorMovePreviousItem;
            BindingNavigator1.Name = "BindingNavigator1";
            BindingNavigator1.PositionItem = BindingNavigatorPositionItem;
            BindingNavigator1.Size = new System.Drawing.Size(279, 25);
            BindingNavigator1.TabIndex = 3;
            BindingNavigator1.Text = "BindingNavigator1";
            // 
            // BindingNavigatorAddNewItem
            // 
            BindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BindingNavigatorAddNewItem.Image = (System.Drawing.Image)resources.GetObject("BindingNavigatorAddNewItem.Image");
            BindingNavigatorAddNewItem.Name = "BindingNavigatorAddNewItem";
            BindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            BindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            BindingNavigatorAddNewItem.Text = "Add new Symptom";
            // 
            // BindingNavigatorCountItem
            // 
            BindingNavigatorCountItem.Name = "BindingNavigatorCountItem";
            BindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            BindingNavigatorCountItem.Text = "of {0}";
            BindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // BindingNavigatorMoveFirstItem
            // 
            BindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BindingNavigatorMoveFirstItem.Image = (System.Drawing.Image)resources.GetObject("BindingNavigatorMoveFirstItem.Image");
            BindingNavigatorMoveFirstItem.Name = "BindingNavigatorMoveFirstItem";
            BindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            BindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            BindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // BindingNavigatorMovePreviousItem
            // 
            BindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BindingNavigatorMovePreviousItem.Image = (System.Drawing.Image)resources.GetObject("BindingNavigatorMovePreviousItem.Image");
            BindingNavigatorMovePreviousItem.Name = "BindingNavigatorMovePreviousItem";
            BindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            BindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            BindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // BindingNavigatorSeparator
            // 
            BindingNavigatorSeparator.Name = "BindingNavigatorSeparator";
            BindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // BindingNavigatorPositionItem
            // 
            BindingNavigatorPositionItem.AccessibleName = "Position";
            BindingNavigatorPositionItem.AutoSize = false;
            BindingNavigatorPositionItem.Name = "BindingNavigatorPositionItem";
            BindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            BindingNavigatorPositionItem.Text = "0";
            BindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // BindingNavigatorSeparator1
            // 
            BindingNavigatorSeparator1.Name = "BindingNavigatorSeparator1";
            BindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // BindingNavigatorMoveNextItem
            // 
            BindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BindingNavigatorMoveNextItem.Image = (System.Drawing.Image)resources.GetObject("BindingNavigatorMoveNextItem.Image");
            BindingNavigatorMoveNextItem.Name = "BindingNavigatorMoveNextItem";
            BindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            BindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            BindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // BindingNavigatorMoveLastItem
            // 
            BindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("BindingNavigatorMoveLastItem.Image");
            BindingNavigatorMoveLastItem.Name = "BindingNavigatorMoveLastItem";
            BindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            BindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            BindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // BindingNavigatorSeparator2
            // 
            BindingNavigatorSeparator2.Name = "BindingNavigatorSeparator2";
            BindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // BindingNavigatorDeleteItem
            // 
            BindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BindingNavigatorDeleteItem.Image = (System.Drawing.Image)resources.GetObject("BindingNavigatorDeleteItem.Image");
            BindingNavigatorDeleteItem.Name = "BindingNavigatorDeleteItem";
            BindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            BindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            BindingNavigatorDeleteItem.Text = "Delete Symptom";
            // 
            // DataGridView1
            // 
            DataGridView1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            DataGridView1.Location = new System.Drawing.Point(0, 34);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.Size = new System.Drawing.Size(279, 320);
            DataGridView1.TabIndex = 1;
            // 
            // prgbx
            // 
            prgbx.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            prgbx.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            prgbx.Location = new System.Drawing.Point(272, 383);
            prgbx.Name = "prgbx";
            prgbx.Size = new System.Drawing.Size(432, 23);
            prgbx.Step = 1;
            prgbx.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            prgbx.TabIndex = 6;
            prgbx.Visible = false;
            // 
            // PictureBox2
            // 
            PictureBox2.Image = (System.Drawing.Image)resources.GetObject("PictureBox2.Image");
            PictureBox2.Location = new System.Drawing.Point(5, 403);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new System.Drawing.Size(16, 16);
            PictureBox2.TabIndex = 7;
            PictureBox2.TabStop = false;
            PictureBox2.Visible = false;
            // 
            // MenuStrip1
            // 
            MenuStrip1.BackgroundImage = (System.Drawing.Image)resources.GetObject("MenuStrip1.BackgroundImage");
            MenuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            MenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            MenuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            MenuStrip1.GripMargin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { FileMenuItem, ToolsToolStripMenuItem, HelpToolStripMenuItem });
            MenuStrip1.Location = new System.Drawing.Point(7, 350);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            MenuStrip1.Size = new System.Drawing.Size(127, 24);
            MenuStrip1.TabIndex = 12;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // FileMenuItem
            // 
            FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnItSaveData, mnItAdd, mnItEdit, ToolStripMenuItem4, mnItAnalyze, ToolStripSeparator1, mnItSaveReserve, mnItRestoreReserve, ToolStripMenuItem1, mnItExit });
            FileMenuItem.Name = "FileMenuItem";
            FileMenuItem.Size = new System.Drawing.Size(35, 22);
            FileMenuItem.Text = "File";
            // 
            // mnItSaveData
            // 
            mnItSaveData.Image = (System.Drawing.Image)resources.GetObject("mnItSaveData.Image");
            mnItSaveData.ImageTransparentColor = System.Drawing.Color.Transparent;
            mnItSaveData.Name = "mnItSaveData";
            mnItSaveData.ShortcutKeys = System.Windows.Forms.Keys.F2;
            mnItSaveData.Size = new System.Drawing.Size(204, 22);
            mnItSaveData.Text = "Save Data";
            // 
            // mnItAdd
            // 
            mnItAdd.Image = (System.Drawing.Image)resources.GetObject("mnItAdd.Image");
            mnItAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
            mnItAdd.Name = "mnItAdd";
            mnItAdd.ShortcutKeys = System.Windows.Forms.Keys.F3;
            mnItAdd.Size = new System.Drawing.Size(204, 22);
            mnItAdd.Text = "Clear Test";
            // 
            // mnItEdit
            // 
            mnItEdit.Image = MTA.My.Resources.Resources.demograph;
            mnItEdit.ImageTransparentColor = System.Drawing.Color.Transparent;
            mnItEdit.Name = "mnItEdit";
            mnItEdit.ShortcutKeys = System.Windows.Forms.Keys.F4;
            mnItEdit.Size = new System.Drawing.Size(204, 22);
            mnItEdit.Text = "Patient Demographics";
            // 
            // ToolStripMenuItem4
            // 
            ToolStripMenuItem4.Image = (System.Drawing.Image)resources.GetObject("ToolStripMenuItem4.Image");
            ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            ToolStripMenuItem4.ShortcutKeys = System.Windows.Forms.Keys.F5;
            ToolStripMenuItem4.Size = new System.Drawing.Size(204, 22);
            ToolStripMenuItem4.Text = "Test Report";
            // 
            // mnItAnalyze
            // 
            mnItAnalyze.Image = (System.Drawing.Image)resources.GetObject("mnItAnalyze.Image");
            mnItAnalyze.Name = "mnItAnalyze";
            mnItAnalyze.ShortcutKeys = System.Windows.Forms.Keys.F6;
            mnItAnalyze.Size = new System.Drawing.Size(204, 22);
            mnItAnalyze.Text = "Analyze";
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new System.Drawing.Size(201, 6);
            // 
            // mnItSaveReserve
            // 
            mnItSaveReserve.Image = (System.Drawing.Image)resources.GetObject("mnItSaveReserve.Image");
            mnItSaveReserve.Name = "mnItSaveReserve";
            mnItSaveReserve.Size = new System.Drawing.Size(204, 22);
            mnItSaveReserve.Text = "Save Reserve Copy";
            // 
            // mnItRestoreReserve
            // 
            mnItRestoreReserve.Image = (System.Drawing.Image)resources.GetObject("mnItRestoreReserve.Image");
            mnItRestoreReserve.Name = "mnItRestoreReserve";
            mnItRestoreReserve.Size = new System.Drawing.Size(204, 22);
            mnItRestoreReserve.Text = "Restore from Reserve Copy";
            // 
            // ToolStripMenuItem1
            // 
            ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            ToolStripMenuItem1.Size = new System.Drawing.Size(201, 6);
            // 
            // mnItExit
            // 
            mnItExit.Name = "mnItExit";
            mnItExit.ShortcutKeys = (System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt);
            mnItExit.Size = new System.Drawing.Size(204, 22);
            mnItExit.Text = "Exit";
            // 
            // ToolsToolStripMenuItem
            // 
            ToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { TestEditFormToolStripMenuItem, AnalyzeReportToolStripMenuItem, LaboratorySettingsToolStripMenuItem, ApplyDefaultSettingsToolStripMenuItem, ToolStripMenuItem6, AllDisordersToolStripMenuItem });
            ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            ToolsToolStripMenuItem.Size = new System.Drawing.Size(45, 22);
            ToolsToolStripMenuItem.Text = "Tools";
            // 
            // TestEditFormToolStripMenuItem
            // 
            TestEditFormToolStripMenuItem.Enabled = false;
            TestEditFormToolStripMenuItem.Name = "TestEditFormToolStripMenuItem";
            TestEditFormToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            TestEditFormToolStripMenuItem.Text = "Test Edit Form Settings";
            // 
            // AnalyzeReportToolStripMenuItem
            // 
            AnalyzeReportToolStripMenuItem.Name = "AnalyzeReportToolStripMenuItem";
            AnalyzeReportToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            AnalyzeReportToolStripMenuItem.Text = "Analyze Report Settings";
            // 
            // LaboratorySettingsToolStripMenuItem
            // 
            LaboratorySettingsToolStripMenuItem.Name = "LaboratorySettingsToolStripMenuItem";
            LaboratorySettingsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            LaboratorySettingsToolStripMenuItem.Text = "Laboratory Settings";
            // 
            // ApplyDefaultSettingsToolStripMenuItem
            // 
            ApplyDefaultSettingsToolStripMenuItem.Name = "ApplyDefaultSettingsToolStripMenuItem";
            ApplyDefaultSettingsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            ApplyDefaultSettingsToolStripMenuItem.Text = "Apply Default Settings";
            // 
            // ToolStripMenuItem6
            // 
            ToolStripMenuItem6.Name = "ToolStripMenuItem6";
            ToolStripMenuItem6.Size = new System.Drawing.Size(184, 6);
            // 
            // AllDisordersToolStripMenuItem
            // 
            AllDisordersToolStripMenuItem.Name = "AllDisordersToolStripMenuItem";
            AllDisordersToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            AllDisordersToolStripMenuItem.Text = "All Disorders";
            // 
            // HelpToolStripMenuItem
            // 
            HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnItHelp, mnItWeb, ToolStripMenuItem2, mnItAbout, DemoSepar1, ToolStripMenuItem3, DemoMenuItem1, DemoSepar2, ToolStripMenuItem5, DemoMenuItem4 });
            HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            HelpToolStripMenuItem.Size = new System.Drawing.Size(41, 22);
            HelpToolStripMenuItem.Text = "Help";
            // 
            // mnItHelp
            // 
            mnItHelp.Image = (System.Drawing.Image)resources.GetObject("mnItHelp.Image");
            mnItHelp.Name = "mnItHelp";
            mnItHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            mnItHelp.Size = new System.Drawing.Size(243, 22);
            mnItHelp.Text = "Help";
            // 
            // mnItWeb
            // 
            mnItWeb.Image = (System.Drawing.Image)resources.GetObject("mnItWeb.Image");
            mnItWeb.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            mnItWeb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            mnItWeb.Name = "mnItWeb";
            mnItWeb.Size = new System.Drawing.Size(243, 22);
            mnItWeb.Text = "DDxHub on Web";
            // 
            // ToolStripMenuItem2
            // 
            ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            ToolStripMenuItem2.Size = new System.Drawing.Size(240, 6);
            // 
            // mnItAbout
            // 
            mnItAbout.Image = (System.Drawing.Image)resources.GetObject("mnItAbout.Image");
            mnItAbout.Name = "mnItAbout";
            mnItAbout.Size = new System.Drawing.Size(243, 22);
            mnItAbout.Text = "About DDxHub";
            // 
            // DemoSepar1
            // 
            DemoSepar1.Name = "DemoSepar1";
            DemoSepar1.Size = new System.Drawing.Size(240, 6);
            // 
            // ToolStripMenuItem3
            // 
            ToolStripMenuItem3.CheckOnClick = true;
            ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            ToolStripMenuItem3.Size = new System.Drawing.Size(243, 22);
            ToolStripMenuItem3.Text = "Show Welcome Window on Startup";
            // 
            // DemoMenuItem1
            // 
            DemoMenuItem1.CheckOnClick = true;
            DemoMenuItem1.Name = "DemoMenuItem1";
            DemoMenuItem1.Size = new System.Drawing.Size(243, 22);
            DemoMenuItem1.Text = "Show FAQ on Startup";
            // 
            // DemoSepar2
            // 
            DemoSepar2.Name = "DemoSepar2";
            DemoSepar2.Size = new System.Drawing.Size(240, 6);
            // 
            // ToolStripMenuItem5
            // 
            ToolStripMenuItem5.Image = (System.Drawing.Image)resources.GetObject("ToolStripMenuItem5.Image");
            ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            ToolStripMenuItem5.Size = new System.Drawing.Size(243, 22);
            ToolStripMenuItem5.Text = "Bibliography";
            // 
            // DemoMenuItem4
            // 
            DemoMenuItem4.Name = "DemoMenuItem4";
            DemoMenuItem4.Size = new System.Drawing.Size(243, 22);
            DemoMenuItem4.Text = "Disclaimer";
            // 
            // pnlUserLogo
            // 
            pnlUserLogo.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            pnlUserLogo.BackColor = System.Drawing.Color.Transparent;
            pnlUserLogo.Controls.Add(ptbxSubscription);
            pnlUserLogo.Controls.Add(lblUserInitial);
            pnlUserLogo.Controls.Add(lblUserName);
            pnlUserLogo.Controls.Add(pcbxUserArrow);
            pnlUserLogo.Location = new System.Drawing.Point(397, 353);
            pnlUserLogo.Name = "pnlUserLogo";
            pnlUserLogo.Size = new System.Drawing.Size(489, 24);
            pnlUserLogo.TabIndex = 15;
            // 
            // ptbxSubscription
            // 
            ptbxSubscription.Cursor = System.Windows.Forms.Cursors.Hand;
            ptbxSubscription.Dock = System.Windows.Forms.DockStyle.Left;
            ptbxSubscription.Image = (System.Drawing.Image)resources.GetObject("ptbxSubscription.Image");
            ptbxSubscription.Location = new System.Drawing.Point(0, 0);
            ptbxSubscription.Name = "ptbxSubscription";
            ptbxSubscription.Size = new System.Drawing.Size(269, 24);
            ptbxSubscription.TabIndex = 3;
            ptbxSubscription.TabStop = false;
            ptbxSubscription.Visible = false;
            // 
            // lblUserInitial
            // 
            lblUserInitial.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblUserInitial.BackColor = System.Drawing.Color.LightSteelBlue;
            lblUserInitial.Font = new System.Drawing.Font("Lucida Sans Unicode", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblUserInitial.ForeColor = System.Drawing.Color.White;
            lblUserInitial.Location = new System.Drawing.Point(465, 1);
            lblUserInitial.Name = "lblUserInitial";
            lblUserInitial.Size = new System.Drawing.Size(20, 21);
            lblUserInitial.TabIndex = 2;
            lblUserInitial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUserName
            // 
            lblUserName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblUserName.BackColor = System.Drawing.Color.Transparent;
            lblUserName.Cursor = System.Windows.Forms.Cursors.Hand;
            lblUserName.Font = new System.Drawing.Font("Lucida Sans Unicode", 7.4f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblUserName.Location = new System.Drawing.Point(275, 5);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new System.Drawing.Size(176, 13);
            lblUserName.TabIndex = 1;
            lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pcbxUserArrow
            // 
            pcbxUserArrow.Cursor = System.Windows.Forms.Cursors.Hand;
            pcbxUserArrow.Image = (System.Drawing.Image)MTA.My.Resources.Resources.a1;
            pcbxUserArrow.Location = new System.Drawing.Point(454, 5);
            pcbxUserArrow.Name = "pcbxUserArrow";
            pcbxUserArrow.Size = new System.Drawing.Size(9, 15);
            pcbxUserArrow.TabIndex = 0;
            pcbxUserArrow.TabStop = false;
            // 
            // pnlAccount
            // 
            pnlAccount.Controls.Add(Panel47);
            pnlAccount.Controls.Add(Panel48);
            pnlAccount.Location = new System.Drawing.Point(332, 100);
            pnlAccount.Name = "pnlAccount";
            pnlAccount.Size = new System.Drawing.Size(261, 119);
            pnlAccount.TabIndex = 16;
            pnlAccount.Visible = false;
            // 
            // Panel47
            // 
            Panel47.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            Panel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel47.Controls.Add(lblOrder);
            Panel47.Controls.Add(lblStatus);
            Panel47.Controls.Add(Label44);
            Panel47.Controls.Add(Label45);
            Panel47.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel47.Location = new System.Drawing.Point(0, 59);
            Panel47.Name = "Panel47";
            Panel47.Size = new System.Drawing.Size(261, 60);
            Panel47.TabIndex = 1;
            // 
            // lblOrder
            // 
            lblOrder.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblOrder.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            lblOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            lblOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblOrder.ForeColor = System.Drawing.Color.AliceBlue;
            lblOrder.Location = new System.Drawing.Point(162, 32);
            lblOrder.Name = "lblOrder";
            lblOrder.Size = new System.Drawing.Size(98, 13);
            lblOrder.TabIndex = 10;
            lblOrder.Text = "DDxHub Licensing";
            lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblStatus.Font = new System.Drawing.Font("Lucida Sans Unicode", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblStatus.ForeColor = System.Drawing.Color.White;
            lblStatus.Location = new System.Drawing.Point(65, 0);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(190, 32);
            lblStatus.TabIndex = 9;
            lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label44
            // 
            Label44.Anchor = System.Windows.Forms.AnchorStyles.Right;
            Label44.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            Label44.Cursor = System.Windows.Forms.Cursors.Hand;
            Label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label44.ForeColor = System.Drawing.Color.LightBlue;
            Label44.Location = new System.Drawing.Point(12, 32);
            Label44.Name = "Label44";
            Label44.Size = new System.Drawing.Size(107, 13);
            Label44.TabIndex = 5;
            Label44.Text = "Account Settings...";
            Label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label45
            // 
            Label45.Anchor = System.Windows.Forms.AnchorStyles.Right;
            Label45.AutoSize = true;
            Label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label45.ForeColor = System.Drawing.Color.LightBlue;
            Label45.Location = new System.Drawing.Point(12, 7);
            Label45.Name = "Label45";
            Label45.Size = new System.Drawing.Size(54, 18);
            Label45.TabIndex = 4;
            Label45.Text = "Status:";
            Label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel48
            // 
            Panel48.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            Panel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel48.Controls.Add(lblUserEmail);
            Panel48.Controls.Add(lblUserNameBig);
            Panel48.Controls.Add(lblUserInitialBig);
            Panel48.Dock = System.Windows.Forms.DockStyle.Top;
            Panel48.Location = new System.Drawing.Point(0, 0);
            Panel48.Name = "Panel48";
            Panel48.Size = new System.Drawing.Size(261, 60);
            Panel48.TabIndex = 0;
            // 
            // lblUserEmail
            // 
            lblUserEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblUserEmail.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            lblUserEmail.ForeColor = System.Drawing.Color.Lavender;
            lblUserEmail.Location = new System.Drawing.Point(56, 32);
            lblUserEmail.Name = "lblUserEmail";
            lblUserEmail.Size = new System.Drawing.Size(194, 13);
            lblUserEmail.TabIndex = 5;
            lblUserEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserNameBig
            // 
            lblUserNameBig.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblUserNameBig.AutoSize = true;
            lblUserNameBig.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            lblUserNameBig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblUserNameBig.ForeColor = System.Drawing.Color.Lavender;
            lblUserNameBig.Location = new System.Drawing.Point(56, 7);
            lblUserNameBig.Name = "lblUserNameBig";
            lblUserNameBig.Size = new System.Drawing.Size(0, 18);
            lblUserNameBig.TabIndex = 4;
            lblUserNameBig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserInitialBig
            // 
            lblUserInitialBig.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblUserInitialBig.BackColor = System.Drawing.Color.LightSteelBlue;
            lblUserInitialBig.Font = new System.Drawing.Font("Lucida Sans Unicode", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblUserInitialBig.ForeColor = System.Drawing.Color.White;
            lblUserInitialBig.Location = new System.Drawing.Point(9, 7);
            lblUserInitialBig.Name = "lblUserInitialBig";
            lblUserInitialBig.Size = new System.Drawing.Size(40, 42);
            lblUserInitialBig.TabIndex = 3;
            lblUserInitialBig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmFastTest
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(924, 419);
            Controls.Add(pnlAccount);
            Controls.Add(pnlUserLogo);
            Controls.Add(MenuStrip1);
            Controls.Add(PictureBox2);
            Controls.Add(prgbx);
            Controls.Add(Panel2);
            Controls.Add(PictureBox1);
            Controls.Add(Panel0);
            Controls.Add(Panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            HelpButton = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFastTest";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Lab Test";
            Panel0.ResumeLayout(false);
            Panel0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)BindingNavigator1).EndInit();
            BindingNavigator1.ResumeLayout(false);
            BindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            pnlUserLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ptbxSubscription).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcbxUserArrow).EndInit();
            pnlAccount.ResumeLayout(false);
            Panel47.ResumeLayout(false);
            Panel47.PerformLayout();
            Panel48.ResumeLayout(false);
            Panel48.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
