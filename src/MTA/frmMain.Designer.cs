namespace MTA {
    public partial class frmMain : System.Windows.Forms.Form
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.imgTree = new System.Windows.Forms.ImageList(this.components);
            this.imgChBx = new System.Windows.Forms.ImageList(this.components);
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlUserLogo = new System.Windows.Forms.Panel();
            this.ptbxSubscription = new System.Windows.Forms.PictureBox();
            this.lblUserInitial = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.pcbxUserArrow = new System.Windows.Forms.PictureBox();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItSaveData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItAnalyze = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnItSaveReserve = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItRestoreReserve = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnItExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TestEditFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnalyzeReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LaboratorySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ApplyDefaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.AllDisordersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnItAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.DemoSepar1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.DemoMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DemoSepar2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.DemoMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.dlgOutFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.dlgKey = new System.Windows.Forms.OpenFileDialog();
            this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ToolTipDemo = new System.Windows.Forms.ToolTip(this.components);
            this.SplitContainer4 = new System.Windows.Forms.SplitContainer();
            this.Label17 = new System.Windows.Forms.Label();
            this.TreeView1 = new System.Windows.Forms.TreeView();
            this.Label18 = new System.Windows.Forms.Label();
            this.PictureBox12 = new System.Windows.Forms.PictureBox();
            this.GroupBox18 = new System.Windows.Forms.GroupBox();
            this.PictureBox13 = new System.Windows.Forms.PictureBox();
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.GroupBox19 = new System.Windows.Forms.GroupBox();
            this.Panel23 = new System.Windows.Forms.Panel();
            this.Panel24 = new System.Windows.Forms.Panel();
            this.Panel25 = new System.Windows.Forms.Panel();
            this.Panel26 = new System.Windows.Forms.Panel();
            this.Panel27 = new System.Windows.Forms.Panel();
            this.Panel28 = new System.Windows.Forms.Panel();
            this.CheckBox4 = new System.Windows.Forms.CheckBox();
            this.CheckBox5 = new System.Windows.Forms.CheckBox();
            this.CheckBox6 = new System.Windows.Forms.CheckBox();
            this.CheckBox7 = new System.Windows.Forms.CheckBox();
            this.CheckBox8 = new System.Windows.Forms.CheckBox();
            this.CheckBox9 = new System.Windows.Forms.CheckBox();
            this.GroupBox20 = new System.Windows.Forms.GroupBox();
            this.PictureBox14 = new System.Windows.Forms.PictureBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.GroupBox21 = new System.Windows.Forms.GroupBox();
            this.Panel29 = new System.Windows.Forms.Panel();
            this.Panel30 = new System.Windows.Forms.Panel();
            this.Panel31 = new System.Windows.Forms.Panel();
            this.Panel32 = new System.Windows.Forms.Panel();
            this.Panel33 = new System.Windows.Forms.Panel();
            this.Panel34 = new System.Windows.Forms.Panel();
            this.CheckBox10 = new System.Windows.Forms.CheckBox();
            this.CheckBox11 = new System.Windows.Forms.CheckBox();
            this.CheckBox12 = new System.Windows.Forms.CheckBox();
            this.CheckBox13 = new System.Windows.Forms.CheckBox();
            this.CheckBox14 = new System.Windows.Forms.CheckBox();
            this.CheckBox15 = new System.Windows.Forms.CheckBox();
            this.SplitContainer5 = new System.Windows.Forms.SplitContainer();
            this.Label22 = new System.Windows.Forms.Label();
            this.TreeView2 = new System.Windows.Forms.TreeView();
            this.Label23 = new System.Windows.Forms.Label();
            this.PictureBox15 = new System.Windows.Forms.PictureBox();
            this.GroupBox22 = new System.Windows.Forms.GroupBox();
            this.PictureBox16 = new System.Windows.Forms.PictureBox();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.GroupBox23 = new System.Windows.Forms.GroupBox();
            this.Panel35 = new System.Windows.Forms.Panel();
            this.Panel36 = new System.Windows.Forms.Panel();
            this.Panel37 = new System.Windows.Forms.Panel();
            this.Panel38 = new System.Windows.Forms.Panel();
            this.Panel39 = new System.Windows.Forms.Panel();
            this.Panel40 = new System.Windows.Forms.Panel();
            this.CheckBox16 = new System.Windows.Forms.CheckBox();
            this.CheckBox17 = new System.Windows.Forms.CheckBox();
            this.CheckBox18 = new System.Windows.Forms.CheckBox();
            this.CheckBox19 = new System.Windows.Forms.CheckBox();
            this.CheckBox20 = new System.Windows.Forms.CheckBox();
            this.CheckBox21 = new System.Windows.Forms.CheckBox();
            this.GroupBox24 = new System.Windows.Forms.GroupBox();
            this.PictureBox17 = new System.Windows.Forms.PictureBox();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.GroupBox25 = new System.Windows.Forms.GroupBox();
            this.Panel41 = new System.Windows.Forms.Panel();
            this.Panel42 = new System.Windows.Forms.Panel();
            this.Panel43 = new System.Windows.Forms.Panel();
            this.Panel44 = new System.Windows.Forms.Panel();
            this.Panel45 = new System.Windows.Forms.Panel();
            this.Panel46 = new System.Windows.Forms.Panel();
            this.CheckBox22 = new System.Windows.Forms.CheckBox();
            this.CheckBox23 = new System.Windows.Forms.CheckBox();
            this.CheckBox24 = new System.Windows.Forms.CheckBox();
            this.CheckBox25 = new System.Windows.Forms.CheckBox();
            this.CheckBox26 = new System.Windows.Forms.CheckBox();
            this.CheckBox27 = new System.Windows.Forms.CheckBox();
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.BindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.BindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.BindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.BindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.BindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.BindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.BindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.BindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.BindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.BindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.prgTestOpen = new System.Windows.Forms.ProgressBar();
            this.DataGridView2 = new System.Windows.Forms.DataGridView();
            this.Label2 = new System.Windows.Forms.Label();
            this.pnlAccount = new System.Windows.Forms.Panel();
            this.Panel47 = new System.Windows.Forms.Panel();
            this.lblOrder = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.Label44 = new System.Windows.Forms.Label();
            this.Label45 = new System.Windows.Forms.Label();
            this.Panel48 = new System.Windows.Forms.Panel();
            this.lblUserEmail = new System.Windows.Forms.Label();
            this.lblUserNameBig = new System.Windows.Forms.Label();
            this.lblUserInitialBig = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            this.pnlUserLogo.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)(this.ptbxSubscription)).BeginInit();
            (( System.ComponentModel.ISupportInitialize)(this.pcbxUserArrow)).BeginInit();
            this.MenuStrip1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.SplitContainer4.Panel1.SuspendLayout();
            this.SplitContainer4.Panel2.SuspendLayout();
            this.SplitContainer4.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox12)).BeginInit();
            this.GroupBox18.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox13)).BeginInit();
            this.GroupBox19.SuspendLayout();
            this.GroupBox20.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox14)).BeginInit();
            this.GroupBox21.SuspendLayout();
            this.SplitContainer5.Panel1.SuspendLayout();
            this.SplitContainer5.Panel2.SuspendLayout();
            this.SplitContainer5.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox15)).BeginInit();
            this.GroupBox22.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox16)).BeginInit();
            this.GroupBox23.SuspendLayout();
            this.GroupBox24.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox17)).BeginInit();
            this.GroupBox25.SuspendLayout();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            (( System.ComponentModel.ISupportInitialize)(this.BindingNavigator1)).BeginInit();
            this.BindingNavigator1.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)(this.DataGridView2)).BeginInit();
            this.pnlAccount.SuspendLayout();
            this.Panel47.SuspendLayout();
            this.Panel48.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgTree
            // 
            this.imgTree.ImageStream = ( System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream"));
            this.imgTree.TransparentColor = System.Drawing.SystemColors.ScrollBar;
            this.imgTree.Images.SetKeyName(0, "TreeCls.gif");
            this.imgTree.Images.SetKeyName(1, "TreeClsPr.gif");
            this.imgTree.Images.SetKeyName(2, "TreeFld.gif");
            this.imgTree.Images.SetKeyName(3, "TreeFldPr.gif");
            this.imgTree.Images.SetKeyName(4, "TreeMtd.gif");
            this.imgTree.Images.SetKeyName(5, "TreeMtdPr.gif");
            this.imgTree.Images.SetKeyName(6, "TreeProp.gif");
            this.imgTree.Images.SetKeyName(7, "TreePropPr.gif");
            this.imgTree.Images.SetKeyName(8, "TreeEvnt.gif");
            this.imgTree.Images.SetKeyName(9, "TreeFldStr.gif");
            this.imgTree.Images.SetKeyName(10, "Rsrcs.gif");
            this.imgTree.Images.SetKeyName(11, "Rsrc.gif");
            this.imgTree.Images.SetKeyName(12, "dflt.gif");
            this.imgTree.Images.SetKeyName(13, "txt.gif");
            this.imgTree.Images.SetKeyName(14, "bln.gif");
            this.imgTree.Images.SetKeyName(15, "ico.gif");
            this.imgTree.Images.SetKeyName(16, "img.gif");
            this.imgTree.Images.SetKeyName(17, "dll.gif");
            this.imgTree.Images.SetKeyName(18, "info.gif");
            this.imgTree.Images.SetKeyName(19, "key.gif");
            // 
            // imgChBx
            // 
            this.imgChBx.ImageStream = ( System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgChBx.ImageStream"));
            this.imgChBx.TransparentColor = System.Drawing.Color.Transparent;
            this.imgChBx.Images.SetKeyName(0, "chkb0.gif");
            this.imgChBx.Images.SetKeyName(1, "chkb1.gif");
            // 
            // dlgSave
            // 
            this.dlgSave.FileName = "doc1";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FloralWhite;
            this.pnlTop.BackgroundImage = ( System.Drawing.Image)(resources.GetObject("pnlTop.BackgroundImage"));
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTop.Controls.Add(this.pnlUserLogo);
            this.pnlTop.Controls.Add(this.MenuStrip1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(898, 32);
            this.pnlTop.TabIndex = 9;
            // 
            // pnlUserLogo
            // 
            this.pnlUserLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUserLogo.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserLogo.Controls.Add(this.ptbxSubscription);
            this.pnlUserLogo.Controls.Add(this.lblUserInitial);
            this.pnlUserLogo.Controls.Add(this.lblUserName);
            this.pnlUserLogo.Controls.Add(this.pcbxUserArrow);
            this.pnlUserLogo.Location = new System.Drawing.Point(402, 2);
            this.pnlUserLogo.Name = "pnlUserLogo";
            this.pnlUserLogo.Size = new System.Drawing.Size(489, 24);
            this.pnlUserLogo.TabIndex = 16;
            // 
            // ptbxSubscription
            // 
            this.ptbxSubscription.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ptbxSubscription.Dock = System.Windows.Forms.DockStyle.Left;
            this.ptbxSubscription.Image = ( System.Drawing.Image)(resources.GetObject("ptbxSubscription.Image"));
            this.ptbxSubscription.Location = new System.Drawing.Point(0, 0);
            this.ptbxSubscription.Name = "ptbxSubscription";
            this.ptbxSubscription.Size = new System.Drawing.Size(269, 24);
            this.ptbxSubscription.TabIndex = 3;
            this.ptbxSubscription.TabStop = false;
            // 
            // lblUserInitial
            // 
            this.lblUserInitial.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUserInitial.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblUserInitial.Font = new System.Drawing.Font("Lucida Sans Unicode", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.lblUserInitial.ForeColor = System.Drawing.Color.White;
            this.lblUserInitial.Location = new System.Drawing.Point(465, 1);
            this.lblUserInitial.Name = "lblUserInitial";
            this.lblUserInitial.Size = new System.Drawing.Size(20, 21);
            this.lblUserInitial.TabIndex = 2;
            this.lblUserInitial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUserName.Font = new System.Drawing.Font("Lucida Sans Unicode", 7.4F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.lblUserName.Location = new System.Drawing.Point(275, 5);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(176, 13);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pcbxUserArrow
            // 
            this.pcbxUserArrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbxUserArrow.Image = MTA.My.Resources.Resources.a1;
            this.pcbxUserArrow.Location = new System.Drawing.Point(454, 5);
            this.pcbxUserArrow.Name = "pcbxUserArrow";
            this.pcbxUserArrow.Size = new System.Drawing.Size(9, 15);
            this.pcbxUserArrow.TabIndex = 0;
            this.pcbxUserArrow.TabStop = false;
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.BackgroundImage = ( System.Drawing.Image)(resources.GetObject("MenuStrip1.BackgroundImage"));
            this.MenuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.MenuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.MenuStrip1.GripMargin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.FileMenuItem,
        this.ToolsToolStripMenuItem,
        this.HelpToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(35, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.MenuStrip1.Size = new System.Drawing.Size(127, 24);
            this.MenuStrip1.TabIndex = 11;
            this.MenuStrip1.Text = "MenuStrip1";
            this.MenuStrip1.Visible = false;
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mnItSaveData,
        this.mnItAdd,
        this.mnItEdit,
        this.ToolStripMenuItem4,
        this.mnItAnalyze,
        this.ToolStripSeparator1,
        this.mnItSaveReserve,
        this.mnItRestoreReserve,
        this.ToolStripMenuItem1,
        this.mnItExit});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(35, 22);
            this.FileMenuItem.Text = "File";
            // 
            // mnItSaveData
            // 
            this.mnItSaveData.Image = ( System.Drawing.Image)(resources.GetObject("mnItSaveData.Image"));
            this.mnItSaveData.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnItSaveData.Name = "mnItSaveData";
            this.mnItSaveData.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnItSaveData.Size = new System.Drawing.Size(204, 22);
            this.mnItSaveData.Text = "Save Data";
            // 
            // mnItAdd
            // 
            this.mnItAdd.Image = ( System.Drawing.Image)(resources.GetObject("mnItAdd.Image"));
            this.mnItAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnItAdd.Name = "mnItAdd";
            this.mnItAdd.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnItAdd.Size = new System.Drawing.Size(204, 22);
            this.mnItAdd.Text = "Add New Test";
            // 
            // mnItEdit
            // 
            this.mnItEdit.Image = ( System.Drawing.Image)(resources.GetObject("mnItEdit.Image"));
            this.mnItEdit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnItEdit.Name = "mnItEdit";
            this.mnItEdit.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnItEdit.Size = new System.Drawing.Size(204, 22);
            this.mnItEdit.Text = "Edit Test";
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Image = ( System.Drawing.Image)(resources.GetObject("ToolStripMenuItem4.Image"));
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(204, 22);
            this.ToolStripMenuItem4.Text = "Test Report";
            // 
            // mnItAnalyze
            // 
            this.mnItAnalyze.Image = ( System.Drawing.Image)(resources.GetObject("mnItAnalyze.Image"));
            this.mnItAnalyze.Name = "mnItAnalyze";
            this.mnItAnalyze.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnItAnalyze.Size = new System.Drawing.Size(204, 22);
            this.mnItAnalyze.Text = "Analyze";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(201, 6);
            // 
            // mnItSaveReserve
            // 
            this.mnItSaveReserve.Image = ( System.Drawing.Image)(resources.GetObject("mnItSaveReserve.Image"));
            this.mnItSaveReserve.Name = "mnItSaveReserve";
            this.mnItSaveReserve.Size = new System.Drawing.Size(204, 22);
            this.mnItSaveReserve.Text = "Save Reserve Copy";
            // 
            // mnItRestoreReserve
            // 
            this.mnItRestoreReserve.Image = ( System.Drawing.Image)(resources.GetObject("mnItRestoreReserve.Image"));
            this.mnItRestoreReserve.Name = "mnItRestoreReserve";
            this.mnItRestoreReserve.Size = new System.Drawing.Size(204, 22);
            this.mnItRestoreReserve.Text = "Restore from Reserve Copy";
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(201, 6);
            // 
            // mnItExit
            // 
            this.mnItExit.Name = "mnItExit";
            this.mnItExit.ShortcutKeys = ((System.Windows.Forms.Keys)(( System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.mnItExit.Size = new System.Drawing.Size(204, 22);
            this.mnItExit.Text = "Exit";
            // 
            // ToolsToolStripMenuItem
            // 
            this.ToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.TestEditFormToolStripMenuItem,
        this.AnalyzeReportToolStripMenuItem,
        this.LaboratorySettingsToolStripMenuItem,
        this.ApplyDefaultSettingsToolStripMenuItem,
        this.ToolStripMenuItem6,
        this.AllDisordersToolStripMenuItem});
            this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            this.ToolsToolStripMenuItem.Size = new System.Drawing.Size(45, 22);
            this.ToolsToolStripMenuItem.Text = "Tools";
            // 
            // TestEditFormToolStripMenuItem
            // 
            this.TestEditFormToolStripMenuItem.Name = "TestEditFormToolStripMenuItem";
            this.TestEditFormToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.TestEditFormToolStripMenuItem.Text = "Test Edit Form Settings";
            // 
            // AnalyzeReportToolStripMenuItem
            // 
            this.AnalyzeReportToolStripMenuItem.Name = "AnalyzeReportToolStripMenuItem";
            this.AnalyzeReportToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.AnalyzeReportToolStripMenuItem.Text = "Analyze Report Settings";
            // 
            // LaboratorySettingsToolStripMenuItem
            // 
            this.LaboratorySettingsToolStripMenuItem.Name = "LaboratorySettingsToolStripMenuItem";
            this.LaboratorySettingsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.LaboratorySettingsToolStripMenuItem.Text = "Laboratory Settings";
            // 
            // ApplyDefaultSettingsToolStripMenuItem
            // 
            this.ApplyDefaultSettingsToolStripMenuItem.Name = "ApplyDefaultSettingsToolStripMenuItem";
            this.ApplyDefaultSettingsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.ApplyDefaultSettingsToolStripMenuItem.Text = "Apply Default Settings";
            // 
            // ToolStripMenuItem6
            // 
            this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
            this.ToolStripMenuItem6.Size = new System.Drawing.Size(184, 6);
            // 
            // AllDisordersToolStripMenuItem
            // 
            this.AllDisordersToolStripMenuItem.Name = "AllDisordersToolStripMenuItem";
            this.AllDisordersToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.AllDisordersToolStripMenuItem.Text = "All Disorders";
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mnItHelp,
        this.mnItWeb,
        this.ToolStripMenuItem2,
        this.mnItAbout,
        this.DemoSepar1,
        this.ToolStripMenuItem3,
        this.DemoMenuItem1,
        this.DemoSepar2,
        this.ToolStripMenuItem5,
        this.DemoMenuItem4});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(41, 22);
            this.HelpToolStripMenuItem.Text = "Help";
            // 
            // mnItHelp
            // 
            this.mnItHelp.Image = ( System.Drawing.Image)(resources.GetObject("mnItHelp.Image"));
            this.mnItHelp.Name = "mnItHelp";
            this.mnItHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnItHelp.Size = new System.Drawing.Size(243, 22);
            this.mnItHelp.Text = "Help";
            // 
            // mnItWeb
            // 
            this.mnItWeb.Image = ( System.Drawing.Image)(resources.GetObject("mnItWeb.Image"));
            this.mnItWeb.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mnItWeb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnItWeb.Name = "mnItWeb";
            this.mnItWeb.Size = new System.Drawing.Size(243, 22);
            this.mnItWeb.Text = "MTA on Web";
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(240, 6);
            // 
            // mnItAbout
            // 
            this.mnItAbout.Image = ( System.Drawing.Image)(resources.GetObject("mnItAbout.Image"));
            this.mnItAbout.Name = "mnItAbout";
            this.mnItAbout.Size = new System.Drawing.Size(243, 22);
            this.mnItAbout.Text = "About MTA";
            // 
            // DemoSepar1
            // 
            this.DemoSepar1.Name = "DemoSepar1";
            this.DemoSepar1.Size = new System.Drawing.Size(240, 6);
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.CheckOnClick = true;
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(243, 22);
            this.ToolStripMenuItem3.Text = "Show Welcome Window on Startup";
            // 
            // DemoMenuItem1
            // 
            this.DemoMenuItem1.CheckOnClick = true;
            this.DemoMenuItem1.Name = "DemoMenuItem1";
            this.DemoMenuItem1.Size = new System.Drawing.Size(243, 22);
            this.DemoMenuItem1.Text = "Show FAQ on Startup";
            // 
            // DemoSepar2
            // 
            this.DemoSepar2.Name = "DemoSepar2";
            this.DemoSepar2.Size = new System.Drawing.Size(240, 6);
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Image = ( System.Drawing.Image)(resources.GetObject("ToolStripMenuItem5.Image"));
            this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            this.ToolStripMenuItem5.Size = new System.Drawing.Size(243, 22);
            this.ToolStripMenuItem5.Text = "Bibliography";
            // 
            // DemoMenuItem4
            // 
            this.DemoMenuItem4.Name = "DemoMenuItem4";
            this.DemoMenuItem4.Size = new System.Drawing.Size(243, 22);
            this.DemoMenuItem4.Text = "Disclaimer";
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ( System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream"));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "Open.gif");
            this.ImageList1.Images.SetKeyName(1, "Save.gif");
            this.ImageList1.Images.SetKeyName(2, "Obfuscate.gif");
            this.ImageList1.Images.SetKeyName(3, "TreeCls.bmp");
            this.ImageList1.Images.SetKeyName(4, "Stop.gif");
            this.ImageList1.Images.SetKeyName(5, "chkb0.gif");
            this.ImageList1.Images.SetKeyName(6, "chkb1.gif");
            this.ImageList1.Images.SetKeyName(7, "delete.jpg");
            this.ImageList1.Images.SetKeyName(8, "edit.jpg");
            this.ImageList1.Images.SetKeyName(9, "ChartsIcon.bmp");
            this.ImageList1.Images.SetKeyName(10, "report.bmp");
            // 
            // BackgroundWorker1
            // 
            this.BackgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.StatusLabel});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 463);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(898, 22);
            this.StatusStrip1.TabIndex = 9;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // StatusLabel
            // 
            this.StatusLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // ToolTip1
            // 
            this.ToolTip1.AutoPopDelay = 5000;
            this.ToolTip1.BackColor = System.Drawing.Color.LavenderBlush;
            this.ToolTip1.InitialDelay = 100;
            this.ToolTip1.ReshowDelay = 100;
            // 
            // ToolTipDemo
            // 
            this.ToolTipDemo.AutomaticDelay = 200000;
            this.ToolTipDemo.BackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(242)) )), ( (int)(( (byte)(255)) )), ( (int)(( (byte)(255)) )));
            this.ToolTipDemo.ForeColor = System.Drawing.Color.Blue;
            this.ToolTipDemo.IsBalloon = true;
            this.ToolTipDemo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTipDemo.ToolTipTitle = "DEMO version";
            // 
            // SplitContainer4
            // 
            this.SplitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer4.Location = new System.Drawing.Point(3, 3);
            this.SplitContainer4.Name = "SplitContainer4";
            // 
            // SplitContainer4.Panel1
            // 
            this.SplitContainer4.Panel1.Controls.Add(this.Label17);
            this.SplitContainer4.Panel1.Controls.Add(this.TreeView1);
            this.SplitContainer4.Panel1.Controls.Add(this.Label18);
            // 
            // SplitContainer4.Panel2
            // 
            this.SplitContainer4.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SplitContainer4.Panel2.Controls.Add(this.PictureBox12);
            this.SplitContainer4.Panel2.Controls.Add(this.GroupBox18);
            this.SplitContainer4.Panel2.Controls.Add(this.GroupBox19);
            this.SplitContainer4.Panel2.Controls.Add(this.GroupBox20);
            this.SplitContainer4.Panel2.Controls.Add(this.GroupBox21);
            this.SplitContainer4.Size = new System.Drawing.Size(840, 438);
            this.SplitContainer4.SplitterDistance = 500;
            this.SplitContainer4.TabIndex = 12;
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.Label17.ForeColor = System.Drawing.Color.Silver;
            this.Label17.Location = new System.Drawing.Point(172, 1);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(290, 12);
            this.Label17.TabIndex = 8;
            this.Label17.Text = "Public members will NOT be obfuscated in Demo version";
            this.Label17.Visible = false;
            // 
            // TreeView1
            // 
            this.TreeView1.CheckBoxes = true;
            this.TreeView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TreeView1.ImageIndex = 0;
            this.TreeView1.ImageList = this.imgTree;
            this.TreeView1.Indent = 26;
            this.TreeView1.ItemHeight = 17;
            this.TreeView1.Location = new System.Drawing.Point(0, 152);
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.SelectedImageKey = "TreeCls.bmp";
            this.TreeView1.ShowNodeToolTips = true;
            this.TreeView1.Size = new System.Drawing.Size(500, 286);
            this.TreeView1.TabIndex = 7;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Label18.Location = new System.Drawing.Point(-1, 0);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(167, 13);
            this.Label18.TabIndex = 6;
            this.Label18.Text = "Check to include Public members:";
            // 
            // PictureBox12
            // 
            this.PictureBox12.BackColor = System.Drawing.Color.Silver;
            this.PictureBox12.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBox12.Location = new System.Drawing.Point(0, 0);
            this.PictureBox12.Name = "PictureBox12";
            this.PictureBox12.Size = new System.Drawing.Size(1, 438);
            this.PictureBox12.TabIndex = 10;
            this.PictureBox12.TabStop = false;
            // 
            // GroupBox18
            // 
            this.GroupBox18.Controls.Add(this.PictureBox13);
            this.GroupBox18.Controls.Add(this.TextBox4);
            this.GroupBox18.Location = new System.Drawing.Point(13, 321);
            this.GroupBox18.Name = "GroupBox18";
            this.GroupBox18.Size = new System.Drawing.Size(254, 77);
            this.GroupBox18.TabIndex = 7;
            this.GroupBox18.TabStop = false;
            // 
            // PictureBox13
            // 
            this.PictureBox13.Image = ( System.Drawing.Image)(resources.GetObject("PictureBox13.Image"));
            this.PictureBox13.Location = new System.Drawing.Point(5, 12);
            this.PictureBox13.Name = "PictureBox13";
            this.PictureBox13.Size = new System.Drawing.Size(22, 22);
            this.PictureBox13.TabIndex = 1;
            this.PictureBox13.TabStop = false;
            // 
            // TextBox4
            // 
            this.TextBox4.BackColor = System.Drawing.Color.FloralWhite;
            this.TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.TextBox4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.TextBox4.Location = new System.Drawing.Point(31, 11);
            this.TextBox4.Multiline = true;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.ReadOnly = true;
            this.TextBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox4.Size = new System.Drawing.Size(212, 60);
            this.TextBox4.TabIndex = 0;
            // 
            // GroupBox19
            // 
            this.GroupBox19.Controls.Add(this.Panel23);
            this.GroupBox19.Controls.Add(this.Panel24);
            this.GroupBox19.Controls.Add(this.Panel25);
            this.GroupBox19.Controls.Add(this.Panel26);
            this.GroupBox19.Controls.Add(this.Panel27);
            this.GroupBox19.Controls.Add(this.Panel28);
            this.GroupBox19.Controls.Add(this.CheckBox4);
            this.GroupBox19.Controls.Add(this.CheckBox5);
            this.GroupBox19.Controls.Add(this.CheckBox6);
            this.GroupBox19.Controls.Add(this.CheckBox7);
            this.GroupBox19.Controls.Add(this.CheckBox8);
            this.GroupBox19.Controls.Add(this.CheckBox9);
            this.GroupBox19.Location = new System.Drawing.Point(13, 134);
            this.GroupBox19.Name = "GroupBox19";
            this.GroupBox19.Size = new System.Drawing.Size(317, 127);
            this.GroupBox19.TabIndex = 9;
            this.GroupBox19.TabStop = false;
            // 
            // Panel23
            // 
            this.Panel23.BackColor = System.Drawing.Color.Silver;
            this.Panel23.Location = new System.Drawing.Point(18, 113);
            this.Panel23.Name = "Panel23";
            this.Panel23.Size = new System.Drawing.Size(12, 1);
            this.Panel23.TabIndex = 21;
            // 
            // Panel24
            // 
            this.Panel24.BackColor = System.Drawing.Color.Silver;
            this.Panel24.Location = new System.Drawing.Point(18, 96);
            this.Panel24.Name = "Panel24";
            this.Panel24.Size = new System.Drawing.Size(12, 1);
            this.Panel24.TabIndex = 20;
            // 
            // Panel25
            // 
            this.Panel25.BackColor = System.Drawing.Color.Silver;
            this.Panel25.Location = new System.Drawing.Point(18, 79);
            this.Panel25.Name = "Panel25";
            this.Panel25.Size = new System.Drawing.Size(12, 1);
            this.Panel25.TabIndex = 19;
            // 
            // Panel26
            // 
            this.Panel26.BackColor = System.Drawing.Color.Silver;
            this.Panel26.Location = new System.Drawing.Point(18, 62);
            this.Panel26.Name = "Panel26";
            this.Panel26.Size = new System.Drawing.Size(12, 1);
            this.Panel26.TabIndex = 18;
            // 
            // Panel27
            // 
            this.Panel27.BackColor = System.Drawing.Color.Silver;
            this.Panel27.Location = new System.Drawing.Point(18, 45);
            this.Panel27.Name = "Panel27";
            this.Panel27.Size = new System.Drawing.Size(12, 1);
            this.Panel27.TabIndex = 17;
            // 
            // Panel28
            // 
            this.Panel28.BackColor = System.Drawing.Color.Silver;
            this.Panel28.Location = new System.Drawing.Point(18, 31);
            this.Panel28.Name = "Panel28";
            this.Panel28.Size = new System.Drawing.Size(1, 82);
            this.Panel28.TabIndex = 16;
            // 
            // CheckBox4
            // 
            this.CheckBox4.AutoSize = true;
            this.CheckBox4.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox4.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox4.ImageList = this.imgChBx;
            this.CheckBox4.Location = new System.Drawing.Point(30, 105);
            this.CheckBox4.Name = "CheckBox4";
            this.CheckBox4.Size = new System.Drawing.Size(235, 17);
            this.CheckBox4.TabIndex = 15;
            this.CheckBox4.Text = "Obfuscate Public Events of private members";
            this.CheckBox4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox4.UseVisualStyleBackColor = false;
            // 
            // CheckBox5
            // 
            this.CheckBox5.AutoSize = true;
            this.CheckBox5.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox5.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox5.ImageList = this.imgChBx;
            this.CheckBox5.Location = new System.Drawing.Point(30, 88);
            this.CheckBox5.Name = "CheckBox5";
            this.CheckBox5.Size = new System.Drawing.Size(249, 17);
            this.CheckBox5.TabIndex = 14;
            this.CheckBox5.Text = "Obfuscate Public Properties of private members";
            this.CheckBox5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox5.UseVisualStyleBackColor = false;
            // 
            // CheckBox6
            // 
            this.CheckBox6.AutoSize = true;
            this.CheckBox6.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox6.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox6.ImageList = this.imgChBx;
            this.CheckBox6.Location = new System.Drawing.Point(30, 71);
            this.CheckBox6.Name = "CheckBox6";
            this.CheckBox6.Size = new System.Drawing.Size(229, 17);
            this.CheckBox6.TabIndex = 8;
            this.CheckBox6.Text = "Obfuscate Public Fields of private members";
            this.CheckBox6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox6.UseVisualStyleBackColor = false;
            // 
            // CheckBox7
            // 
            this.CheckBox7.AutoSize = true;
            this.CheckBox7.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox7.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox7.ImageList = this.imgChBx;
            this.CheckBox7.Location = new System.Drawing.Point(30, 54);
            this.CheckBox7.Name = "CheckBox7";
            this.CheckBox7.Size = new System.Drawing.Size(243, 17);
            this.CheckBox7.TabIndex = 7;
            this.CheckBox7.Text = "Obfuscate Public Methods of private members";
            this.CheckBox7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox7.UseVisualStyleBackColor = false;
            // 
            // CheckBox8
            // 
            this.CheckBox8.AutoSize = true;
            this.CheckBox8.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox8.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox8.ImageList = this.imgChBx;
            this.CheckBox8.Location = new System.Drawing.Point(30, 37);
            this.CheckBox8.Name = "CheckBox8";
            this.CheckBox8.Size = new System.Drawing.Size(238, 17);
            this.CheckBox8.TabIndex = 6;
            this.CheckBox8.Text = "Obfuscate Public Classes of private members";
            this.CheckBox8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox8.UseVisualStyleBackColor = false;
            // 
            // CheckBox9
            // 
            this.CheckBox9.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBox9.AutoSize = true;
            this.CheckBox9.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.CheckBox9.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckBox9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox9.ImageIndex = 0;
            this.CheckBox9.ImageList = this.imgChBx;
            this.CheckBox9.Location = new System.Drawing.Point(6, 12);
            this.CheckBox9.Name = "CheckBox9";
            this.CheckBox9.Size = new System.Drawing.Size(88, 23);
            this.CheckBox9.TabIndex = 3;
            this.CheckBox9.Text = "CheckBox1";
            this.CheckBox9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox9.UseVisualStyleBackColor = false;
            // 
            // GroupBox20
            // 
            this.GroupBox20.Controls.Add(this.PictureBox14);
            this.GroupBox20.Controls.Add(this.Label19);
            this.GroupBox20.Controls.Add(this.Label20);
            this.GroupBox20.Controls.Add(this.Label21);
            this.GroupBox20.Location = new System.Drawing.Point(13, 262);
            this.GroupBox20.Name = "GroupBox20";
            this.GroupBox20.Size = new System.Drawing.Size(254, 58);
            this.GroupBox20.TabIndex = 5;
            this.GroupBox20.TabStop = false;
            // 
            // PictureBox14
            // 
            this.PictureBox14.Image = ( System.Drawing.Image)(resources.GetObject("PictureBox14.Image"));
            this.PictureBox14.Location = new System.Drawing.Point(5, 12);
            this.PictureBox14.Name = "PictureBox14";
            this.PictureBox14.Size = new System.Drawing.Size(21, 21);
            this.PictureBox14.TabIndex = 3;
            this.PictureBox14.TabStop = false;
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Label19.Location = new System.Drawing.Point(31, 40);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(0, 13);
            this.Label19.TabIndex = 2;
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Label20.Location = new System.Drawing.Point(31, 26);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(0, 13);
            this.Label20.TabIndex = 1;
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Label21.Location = new System.Drawing.Point(31, 12);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(0, 13);
            this.Label21.TabIndex = 0;
            // 
            // GroupBox21
            // 
            this.GroupBox21.Controls.Add(this.Panel29);
            this.GroupBox21.Controls.Add(this.Panel30);
            this.GroupBox21.Controls.Add(this.Panel31);
            this.GroupBox21.Controls.Add(this.Panel32);
            this.GroupBox21.Controls.Add(this.Panel33);
            this.GroupBox21.Controls.Add(this.Panel34);
            this.GroupBox21.Controls.Add(this.CheckBox10);
            this.GroupBox21.Controls.Add(this.CheckBox11);
            this.GroupBox21.Controls.Add(this.CheckBox12);
            this.GroupBox21.Controls.Add(this.CheckBox13);
            this.GroupBox21.Controls.Add(this.CheckBox14);
            this.GroupBox21.Controls.Add(this.CheckBox15);
            this.GroupBox21.Location = new System.Drawing.Point(13, 6);
            this.GroupBox21.Name = "GroupBox21";
            this.GroupBox21.Size = new System.Drawing.Size(302, 127);
            this.GroupBox21.TabIndex = 8;
            this.GroupBox21.TabStop = false;
            // 
            // Panel29
            // 
            this.Panel29.BackColor = System.Drawing.Color.Silver;
            this.Panel29.Location = new System.Drawing.Point(18, 113);
            this.Panel29.Name = "Panel29";
            this.Panel29.Size = new System.Drawing.Size(12, 1);
            this.Panel29.TabIndex = 13;
            // 
            // Panel30
            // 
            this.Panel30.BackColor = System.Drawing.Color.Silver;
            this.Panel30.Location = new System.Drawing.Point(18, 96);
            this.Panel30.Name = "Panel30";
            this.Panel30.Size = new System.Drawing.Size(12, 1);
            this.Panel30.TabIndex = 12;
            // 
            // Panel31
            // 
            this.Panel31.BackColor = System.Drawing.Color.Silver;
            this.Panel31.Location = new System.Drawing.Point(18, 79);
            this.Panel31.Name = "Panel31";
            this.Panel31.Size = new System.Drawing.Size(12, 1);
            this.Panel31.TabIndex = 11;
            // 
            // Panel32
            // 
            this.Panel32.BackColor = System.Drawing.Color.Silver;
            this.Panel32.Location = new System.Drawing.Point(18, 62);
            this.Panel32.Name = "Panel32";
            this.Panel32.Size = new System.Drawing.Size(12, 1);
            this.Panel32.TabIndex = 10;
            // 
            // Panel33
            // 
            this.Panel33.BackColor = System.Drawing.Color.Silver;
            this.Panel33.Location = new System.Drawing.Point(18, 45);
            this.Panel33.Name = "Panel33";
            this.Panel33.Size = new System.Drawing.Size(12, 1);
            this.Panel33.TabIndex = 9;
            // 
            // Panel34
            // 
            this.Panel34.BackColor = System.Drawing.Color.Silver;
            this.Panel34.Location = new System.Drawing.Point(18, 31);
            this.Panel34.Name = "Panel34";
            this.Panel34.Size = new System.Drawing.Size(1, 82);
            this.Panel34.TabIndex = 8;
            // 
            // CheckBox10
            // 
            this.CheckBox10.AutoSize = true;
            this.CheckBox10.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox10.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox10.ImageList = this.imgChBx;
            this.CheckBox10.Location = new System.Drawing.Point(30, 105);
            this.CheckBox10.Name = "CheckBox10";
            this.CheckBox10.Size = new System.Drawing.Size(156, 17);
            this.CheckBox10.TabIndex = 7;
            this.CheckBox10.Text = "Obfuscate all Public Events";
            this.CheckBox10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox10.UseVisualStyleBackColor = false;
            // 
            // CheckBox11
            // 
            this.CheckBox11.AutoSize = true;
            this.CheckBox11.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox11.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox11.ImageList = this.imgChBx;
            this.CheckBox11.Location = new System.Drawing.Point(30, 88);
            this.CheckBox11.Name = "CheckBox11";
            this.CheckBox11.Size = new System.Drawing.Size(170, 17);
            this.CheckBox11.TabIndex = 6;
            this.CheckBox11.Text = "Obfuscate all Public Properties";
            this.CheckBox11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox11.UseVisualStyleBackColor = false;
            // 
            // CheckBox12
            // 
            this.CheckBox12.AutoSize = true;
            this.CheckBox12.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox12.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox12.ImageList = this.imgChBx;
            this.CheckBox12.Location = new System.Drawing.Point(30, 71);
            this.CheckBox12.Name = "CheckBox12";
            this.CheckBox12.Size = new System.Drawing.Size(150, 17);
            this.CheckBox12.TabIndex = 5;
            this.CheckBox12.Text = "Obfuscate all Public Fields";
            this.CheckBox12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox12.UseVisualStyleBackColor = false;
            // 
            // CheckBox13
            // 
            this.CheckBox13.AutoSize = true;
            this.CheckBox13.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox13.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox13.ImageList = this.imgChBx;
            this.CheckBox13.Location = new System.Drawing.Point(30, 54);
            this.CheckBox13.Name = "CheckBox13";
            this.CheckBox13.Size = new System.Drawing.Size(164, 17);
            this.CheckBox13.TabIndex = 4;
            this.CheckBox13.Text = "Obfuscate all Public Methods";
            this.CheckBox13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox13.UseVisualStyleBackColor = true;
            // 
            // CheckBox14
            // 
            this.CheckBox14.AutoSize = true;
            this.CheckBox14.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox14.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox14.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox14.ImageList = this.imgChBx;
            this.CheckBox14.Location = new System.Drawing.Point(30, 37);
            this.CheckBox14.Name = "CheckBox14";
            this.CheckBox14.Size = new System.Drawing.Size(159, 17);
            this.CheckBox14.TabIndex = 3;
            this.CheckBox14.Text = "Obfuscate all Public Classes";
            this.CheckBox14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox14.UseVisualStyleBackColor = false;
            // 
            // CheckBox15
            // 
            this.CheckBox15.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBox15.AutoSize = true;
            this.CheckBox15.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.CheckBox15.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox15.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckBox15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox15.ImageIndex = 0;
            this.CheckBox15.ImageList = this.imgChBx;
            this.CheckBox15.Location = new System.Drawing.Point(6, 12);
            this.CheckBox15.Name = "CheckBox15";
            this.CheckBox15.Size = new System.Drawing.Size(88, 23);
            this.CheckBox15.TabIndex = 2;
            this.CheckBox15.Text = "CheckBox1";
            this.CheckBox15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox15.UseVisualStyleBackColor = false;
            // 
            // SplitContainer5
            // 
            this.SplitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer5.Location = new System.Drawing.Point(3, 3);
            this.SplitContainer5.Name = "SplitContainer5";
            // 
            // SplitContainer5.Panel1
            // 
            this.SplitContainer5.Panel1.Controls.Add(this.Label22);
            this.SplitContainer5.Panel1.Controls.Add(this.TreeView2);
            this.SplitContainer5.Panel1.Controls.Add(this.Label23);
            // 
            // SplitContainer5.Panel2
            // 
            this.SplitContainer5.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SplitContainer5.Panel2.Controls.Add(this.PictureBox15);
            this.SplitContainer5.Panel2.Controls.Add(this.GroupBox22);
            this.SplitContainer5.Panel2.Controls.Add(this.GroupBox23);
            this.SplitContainer5.Panel2.Controls.Add(this.GroupBox24);
            this.SplitContainer5.Panel2.Controls.Add(this.GroupBox25);
            this.SplitContainer5.Size = new System.Drawing.Size(840, 438);
            this.SplitContainer5.SplitterDistance = 500;
            this.SplitContainer5.TabIndex = 12;
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.Label22.ForeColor = System.Drawing.Color.Silver;
            this.Label22.Location = new System.Drawing.Point(172, 1);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(290, 12);
            this.Label22.TabIndex = 8;
            this.Label22.Text = "Public members will NOT be obfuscated in Demo version";
            this.Label22.Visible = false;
            // 
            // TreeView2
            // 
            this.TreeView2.CheckBoxes = true;
            this.TreeView2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TreeView2.ImageIndex = 0;
            this.TreeView2.ImageList = this.imgTree;
            this.TreeView2.Indent = 26;
            this.TreeView2.ItemHeight = 17;
            this.TreeView2.Location = new System.Drawing.Point(0, 152);
            this.TreeView2.Name = "TreeView2";
            this.TreeView2.SelectedImageKey = "TreeCls.bmp";
            this.TreeView2.ShowNodeToolTips = true;
            this.TreeView2.Size = new System.Drawing.Size(500, 286);
            this.TreeView2.TabIndex = 7;
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Label23.Location = new System.Drawing.Point(-1, 0);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(167, 13);
            this.Label23.TabIndex = 6;
            this.Label23.Text = "Check to include Public members:";
            // 
            // PictureBox15
            // 
            this.PictureBox15.BackColor = System.Drawing.Color.Silver;
            this.PictureBox15.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBox15.Location = new System.Drawing.Point(0, 0);
            this.PictureBox15.Name = "PictureBox15";
            this.PictureBox15.Size = new System.Drawing.Size(1, 438);
            this.PictureBox15.TabIndex = 10;
            this.PictureBox15.TabStop = false;
            // 
            // GroupBox22
            // 
            this.GroupBox22.Controls.Add(this.PictureBox16);
            this.GroupBox22.Controls.Add(this.TextBox5);
            this.GroupBox22.Location = new System.Drawing.Point(13, 321);
            this.GroupBox22.Name = "GroupBox22";
            this.GroupBox22.Size = new System.Drawing.Size(254, 77);
            this.GroupBox22.TabIndex = 7;
            this.GroupBox22.TabStop = false;
            // 
            // PictureBox16
            // 
            this.PictureBox16.Image = ( System.Drawing.Image)(resources.GetObject("PictureBox16.Image"));
            this.PictureBox16.Location = new System.Drawing.Point(5, 12);
            this.PictureBox16.Name = "PictureBox16";
            this.PictureBox16.Size = new System.Drawing.Size(22, 22);
            this.PictureBox16.TabIndex = 1;
            this.PictureBox16.TabStop = false;
            // 
            // TextBox5
            // 
            this.TextBox5.BackColor = System.Drawing.Color.FloralWhite;
            this.TextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.TextBox5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.TextBox5.Location = new System.Drawing.Point(31, 11);
            this.TextBox5.Multiline = true;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.ReadOnly = true;
            this.TextBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox5.Size = new System.Drawing.Size(212, 60);
            this.TextBox5.TabIndex = 0;
            // 
            // GroupBox23
            // 
            this.GroupBox23.Controls.Add(this.Panel35);
            this.GroupBox23.Controls.Add(this.Panel36);
            this.GroupBox23.Controls.Add(this.Panel37);
            this.GroupBox23.Controls.Add(this.Panel38);
            this.GroupBox23.Controls.Add(this.Panel39);
            this.GroupBox23.Controls.Add(this.Panel40);
            this.GroupBox23.Controls.Add(this.CheckBox16);
            this.GroupBox23.Controls.Add(this.CheckBox17);
            this.GroupBox23.Controls.Add(this.CheckBox18);
            this.GroupBox23.Controls.Add(this.CheckBox19);
            this.GroupBox23.Controls.Add(this.CheckBox20);
            this.GroupBox23.Controls.Add(this.CheckBox21);
            this.GroupBox23.Location = new System.Drawing.Point(13, 134);
            this.GroupBox23.Name = "GroupBox23";
            this.GroupBox23.Size = new System.Drawing.Size(317, 127);
            this.GroupBox23.TabIndex = 9;
            this.GroupBox23.TabStop = false;
            // 
            // Panel35
            // 
            this.Panel35.BackColor = System.Drawing.Color.Silver;
            this.Panel35.Location = new System.Drawing.Point(18, 113);
            this.Panel35.Name = "Panel35";
            this.Panel35.Size = new System.Drawing.Size(12, 1);
            this.Panel35.TabIndex = 21;
            // 
            // Panel36
            // 
            this.Panel36.BackColor = System.Drawing.Color.Silver;
            this.Panel36.Location = new System.Drawing.Point(18, 96);
            this.Panel36.Name = "Panel36";
            this.Panel36.Size = new System.Drawing.Size(12, 1);
            this.Panel36.TabIndex = 20;
            // 
            // Panel37
            // 
            this.Panel37.BackColor = System.Drawing.Color.Silver;
            this.Panel37.Location = new System.Drawing.Point(18, 79);
            this.Panel37.Name = "Panel37";
            this.Panel37.Size = new System.Drawing.Size(12, 1);
            this.Panel37.TabIndex = 19;
            // 
            // Panel38
            // 
            this.Panel38.BackColor = System.Drawing.Color.Silver;
            this.Panel38.Location = new System.Drawing.Point(18, 62);
            this.Panel38.Name = "Panel38";
            this.Panel38.Size = new System.Drawing.Size(12, 1);
            this.Panel38.TabIndex = 18;
            // 
            // Panel39
            // 
            this.Panel39.BackColor = System.Drawing.Color.Silver;
            this.Panel39.Location = new System.Drawing.Point(18, 45);
            this.Panel39.Name = "Panel39";
            this.Panel39.Size = new System.Drawing.Size(12, 1);
            this.Panel39.TabIndex = 17;
            // 
            // Panel40
            // 
            this.Panel40.BackColor = System.Drawing.Color.Silver;
            this.Panel40.Location = new System.Drawing.Point(18, 31);
            this.Panel40.Name = "Panel40";
            this.Panel40.Size = new System.Drawing.Size(1, 82);
            this.Panel40.TabIndex = 16;
            // 
            // CheckBox16
            // 
            this.CheckBox16.AutoSize = true;
            this.CheckBox16.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox16.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox16.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox16.ImageList = this.imgChBx;
            this.CheckBox16.Location = new System.Drawing.Point(30, 105);
            this.CheckBox16.Name = "CheckBox16";
            this.CheckBox16.Size = new System.Drawing.Size(235, 17);
            this.CheckBox16.TabIndex = 15;
            this.CheckBox16.Text = "Obfuscate Public Events of private members";
            this.CheckBox16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox16.UseVisualStyleBackColor = false;
            // 
            // CheckBox17
            // 
            this.CheckBox17.AutoSize = true;
            this.CheckBox17.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox17.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox17.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox17.ImageList = this.imgChBx;
            this.CheckBox17.Location = new System.Drawing.Point(30, 88);
            this.CheckBox17.Name = "CheckBox17";
            this.CheckBox17.Size = new System.Drawing.Size(249, 17);
            this.CheckBox17.TabIndex = 14;
            this.CheckBox17.Text = "Obfuscate Public Properties of private members";
            this.CheckBox17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox17.UseVisualStyleBackColor = false;
            // 
            // CheckBox18
            // 
            this.CheckBox18.AutoSize = true;
            this.CheckBox18.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox18.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox18.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox18.ImageList = this.imgChBx;
            this.CheckBox18.Location = new System.Drawing.Point(30, 71);
            this.CheckBox18.Name = "CheckBox18";
            this.CheckBox18.Size = new System.Drawing.Size(229, 17);
            this.CheckBox18.TabIndex = 8;
            this.CheckBox18.Text = "Obfuscate Public Fields of private members";
            this.CheckBox18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox18.UseVisualStyleBackColor = false;
            // 
            // CheckBox19
            // 
            this.CheckBox19.AutoSize = true;
            this.CheckBox19.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox19.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox19.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox19.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox19.ImageList = this.imgChBx;
            this.CheckBox19.Location = new System.Drawing.Point(30, 54);
            this.CheckBox19.Name = "CheckBox19";
            this.CheckBox19.Size = new System.Drawing.Size(243, 17);
            this.CheckBox19.TabIndex = 7;
            this.CheckBox19.Text = "Obfuscate Public Methods of private members";
            this.CheckBox19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox19.UseVisualStyleBackColor = false;
            // 
            // CheckBox20
            // 
            this.CheckBox20.AutoSize = true;
            this.CheckBox20.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox20.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox20.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox20.ImageList = this.imgChBx;
            this.CheckBox20.Location = new System.Drawing.Point(30, 37);
            this.CheckBox20.Name = "CheckBox20";
            this.CheckBox20.Size = new System.Drawing.Size(238, 17);
            this.CheckBox20.TabIndex = 6;
            this.CheckBox20.Text = "Obfuscate Public Classes of private members";
            this.CheckBox20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox20.UseVisualStyleBackColor = false;
            // 
            // CheckBox21
            // 
            this.CheckBox21.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBox21.AutoSize = true;
            this.CheckBox21.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.CheckBox21.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox21.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox21.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckBox21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox21.ImageIndex = 0;
            this.CheckBox21.ImageList = this.imgChBx;
            this.CheckBox21.Location = new System.Drawing.Point(6, 12);
            this.CheckBox21.Name = "CheckBox21";
            this.CheckBox21.Size = new System.Drawing.Size(88, 23);
            this.CheckBox21.TabIndex = 3;
            this.CheckBox21.Text = "CheckBox1";
            this.CheckBox21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox21.UseVisualStyleBackColor = false;
            // 
            // GroupBox24
            // 
            this.GroupBox24.Controls.Add(this.PictureBox17);
            this.GroupBox24.Controls.Add(this.Label24);
            this.GroupBox24.Controls.Add(this.Label25);
            this.GroupBox24.Controls.Add(this.Label26);
            this.GroupBox24.Location = new System.Drawing.Point(13, 262);
            this.GroupBox24.Name = "GroupBox24";
            this.GroupBox24.Size = new System.Drawing.Size(254, 58);
            this.GroupBox24.TabIndex = 5;
            this.GroupBox24.TabStop = false;
            // 
            // PictureBox17
            // 
            this.PictureBox17.Image = ( System.Drawing.Image)(resources.GetObject("PictureBox17.Image"));
            this.PictureBox17.Location = new System.Drawing.Point(5, 12);
            this.PictureBox17.Name = "PictureBox17";
            this.PictureBox17.Size = new System.Drawing.Size(21, 21);
            this.PictureBox17.TabIndex = 3;
            this.PictureBox17.TabStop = false;
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Label24.Location = new System.Drawing.Point(31, 40);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(0, 13);
            this.Label24.TabIndex = 2;
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Label25.Location = new System.Drawing.Point(31, 26);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(0, 13);
            this.Label25.TabIndex = 1;
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Label26.Location = new System.Drawing.Point(31, 12);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(0, 13);
            this.Label26.TabIndex = 0;
            // 
            // GroupBox25
            // 
            this.GroupBox25.Controls.Add(this.Panel41);
            this.GroupBox25.Controls.Add(this.Panel42);
            this.GroupBox25.Controls.Add(this.Panel43);
            this.GroupBox25.Controls.Add(this.Panel44);
            this.GroupBox25.Controls.Add(this.Panel45);
            this.GroupBox25.Controls.Add(this.Panel46);
            this.GroupBox25.Controls.Add(this.CheckBox22);
            this.GroupBox25.Controls.Add(this.CheckBox23);
            this.GroupBox25.Controls.Add(this.CheckBox24);
            this.GroupBox25.Controls.Add(this.CheckBox25);
            this.GroupBox25.Controls.Add(this.CheckBox26);
            this.GroupBox25.Controls.Add(this.CheckBox27);
            this.GroupBox25.Location = new System.Drawing.Point(13, 6);
            this.GroupBox25.Name = "GroupBox25";
            this.GroupBox25.Size = new System.Drawing.Size(302, 127);
            this.GroupBox25.TabIndex = 8;
            this.GroupBox25.TabStop = false;
            // 
            // Panel41
            // 
            this.Panel41.BackColor = System.Drawing.Color.Silver;
            this.Panel41.Location = new System.Drawing.Point(18, 113);
            this.Panel41.Name = "Panel41";
            this.Panel41.Size = new System.Drawing.Size(12, 1);
            this.Panel41.TabIndex = 13;
            // 
            // Panel42
            // 
            this.Panel42.BackColor = System.Drawing.Color.Silver;
            this.Panel42.Location = new System.Drawing.Point(18, 96);
            this.Panel42.Name = "Panel42";
            this.Panel42.Size = new System.Drawing.Size(12, 1);
            this.Panel42.TabIndex = 12;
            // 
            // Panel43
            // 
            this.Panel43.BackColor = System.Drawing.Color.Silver;
            this.Panel43.Location = new System.Drawing.Point(18, 79);
            this.Panel43.Name = "Panel43";
            this.Panel43.Size = new System.Drawing.Size(12, 1);
            this.Panel43.TabIndex = 11;
            // 
            // Panel44
            // 
            this.Panel44.BackColor = System.Drawing.Color.Silver;
            this.Panel44.Location = new System.Drawing.Point(18, 62);
            this.Panel44.Name = "Panel44";
            this.Panel44.Size = new System.Drawing.Size(12, 1);
            this.Panel44.TabIndex = 10;
            // 
            // Panel45
            // 
            this.Panel45.BackColor = System.Drawing.Color.Silver;
            this.Panel45.Location = new System.Drawing.Point(18, 45);
            this.Panel45.Name = "Panel45";
            this.Panel45.Size = new System.Drawing.Size(12, 1);
            this.Panel45.TabIndex = 9;
            // 
            // Panel46
            // 
            this.Panel46.BackColor = System.Drawing.Color.Silver;
            this.Panel46.Location = new System.Drawing.Point(18, 31);
            this.Panel46.Name = "Panel46";
            this.Panel46.Size = new System.Drawing.Size(1, 82);
            this.Panel46.TabIndex = 8;
            // 
            // CheckBox22
            // 
            this.CheckBox22.AutoSize = true;
            this.CheckBox22.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox22.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox22.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox22.ImageList = this.imgChBx;
            this.CheckBox22.Location = new System.Drawing.Point(30, 105);
            this.CheckBox22.Name = "CheckBox22";
            this.CheckBox22.Size = new System.Drawing.Size(156, 17);
            this.CheckBox22.TabIndex = 7;
            this.CheckBox22.Text = "Obfuscate all Public Events";
            this.CheckBox22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox22.UseVisualStyleBackColor = false;
            // 
            // CheckBox23
            // 
            this.CheckBox23.AutoSize = true;
            this.CheckBox23.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox23.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox23.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox23.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox23.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox23.ImageList = this.imgChBx;
            this.CheckBox23.Location = new System.Drawing.Point(30, 88);
            this.CheckBox23.Name = "CheckBox23";
            this.CheckBox23.Size = new System.Drawing.Size(170, 17);
            this.CheckBox23.TabIndex = 6;
            this.CheckBox23.Text = "Obfuscate all Public Properties";
            this.CheckBox23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox23.UseVisualStyleBackColor = false;
            // 
            // CheckBox24
            // 
            this.CheckBox24.AutoSize = true;
            this.CheckBox24.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox24.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox24.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox24.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox24.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox24.ImageList = this.imgChBx;
            this.CheckBox24.Location = new System.Drawing.Point(30, 71);
            this.CheckBox24.Name = "CheckBox24";
            this.CheckBox24.Size = new System.Drawing.Size(150, 17);
            this.CheckBox24.TabIndex = 5;
            this.CheckBox24.Text = "Obfuscate all Public Fields";
            this.CheckBox24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox24.UseVisualStyleBackColor = false;
            // 
            // CheckBox25
            // 
            this.CheckBox25.AutoSize = true;
            this.CheckBox25.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox25.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox25.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox25.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox25.ImageList = this.imgChBx;
            this.CheckBox25.Location = new System.Drawing.Point(30, 54);
            this.CheckBox25.Name = "CheckBox25";
            this.CheckBox25.Size = new System.Drawing.Size(164, 17);
            this.CheckBox25.TabIndex = 4;
            this.CheckBox25.Text = "Obfuscate all Public Methods";
            this.CheckBox25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox25.UseVisualStyleBackColor = true;
            // 
            // CheckBox26
            // 
            this.CheckBox26.AutoSize = true;
            this.CheckBox26.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox26.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox26.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox26.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox26.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox26.ImageList = this.imgChBx;
            this.CheckBox26.Location = new System.Drawing.Point(30, 37);
            this.CheckBox26.Name = "CheckBox26";
            this.CheckBox26.Size = new System.Drawing.Size(159, 17);
            this.CheckBox26.TabIndex = 3;
            this.CheckBox26.Text = "Obfuscate all Public Classes";
            this.CheckBox26.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox26.UseVisualStyleBackColor = false;
            // 
            // CheckBox27
            // 
            this.CheckBox27.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBox27.AutoSize = true;
            this.CheckBox27.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.CheckBox27.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CheckBox27.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(192)) )), ( (int)(( (byte)(192)) )), ( (int)(( (byte)(255)) )));
            this.CheckBox27.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LavenderBlush;
            this.CheckBox27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckBox27.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox27.ImageIndex = 0;
            this.CheckBox27.ImageList = this.imgChBx;
            this.CheckBox27.Location = new System.Drawing.Point(6, 12);
            this.CheckBox27.Name = "CheckBox27";
            this.CheckBox27.Size = new System.Drawing.Size(88, 23);
            this.CheckBox27.TabIndex = 2;
            this.CheckBox27.Text = "CheckBox1";
            this.CheckBox27.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBox27.UseVisualStyleBackColor = false;
            // 
            // SplitContainer1
            // 
            this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer1.Location = new System.Drawing.Point(0, 32);
            this.SplitContainer1.Name = "SplitContainer1";
            this.SplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.BackgroundImage = ( System.Drawing.Image)(resources.GetObject("SplitContainer1.Panel1.BackgroundImage"));
            this.SplitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SplitContainer1.Panel1.Controls.Add(this.DataGridView1);
            this.SplitContainer1.Panel1.Controls.Add(this.BindingNavigator1);
            this.SplitContainer1.Panel1.Controls.Add(this.Label1);
            // 
            // SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.BackgroundImage = ( System.Drawing.Image)(resources.GetObject("SplitContainer1.Panel2.BackgroundImage"));
            this.SplitContainer1.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SplitContainer1.Panel2.Controls.Add(this.prgTestOpen);
            this.SplitContainer1.Panel2.Controls.Add(this.DataGridView2);
            this.SplitContainer1.Panel2.Controls.Add(this.Label2);
            this.SplitContainer1.Size = new System.Drawing.Size(898, 453);
            this.SplitContainer1.SplitterDistance = 226;
            this.SplitContainer1.TabIndex = 10;
            // 
            // DataGridView1
            // 
            this.DataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridView1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Location = new System.Drawing.Point(3, 32);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(892, 191);
            this.DataGridView1.TabIndex = 0;
            // 
            // BindingNavigator1
            // 
            this.BindingNavigator1.AddNewItem = this.BindingNavigatorAddNewItem;
            this.BindingNavigator1.BackColor = System.Drawing.Color.Transparent;
            this.BindingNavigator1.CountItem = this.BindingNavigatorCountItem;
            this.BindingNavigator1.DeleteItem = null;
            this.BindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.BindingNavigatorMoveFirstItem,
        this.BindingNavigatorMovePreviousItem,
        this.BindingNavigatorSeparator,
        this.BindingNavigatorPositionItem,
        this.BindingNavigatorCountItem,
        this.BindingNavigatorSeparator1,
        this.BindingNavigatorMoveNextItem,
        this.BindingNavigatorMoveLastItem,
        this.BindingNavigatorSeparator2,
        this.BindingNavigatorAddNewItem,
        this.BindingNavigatorDeleteItem,
        this.ToolStripButton1,
        this.ToolStripButton2});
            this.BindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.BindingNavigator1.MoveFirstItem = this.BindingNavigatorMoveFirstItem;
            this.BindingNavigator1.MoveLastItem = this.BindingNavigatorMoveLastItem;
            this.BindingNavigator1.MoveNextItem = this.BindingNavigatorMoveNextItem;
            this.BindingNavigator1.MovePreviousItem = this.BindingNavigatorMovePreviousItem;
            this.BindingNavigator1.Name = "BindingNavigator1";
            this.BindingNavigator1.PositionItem = this.BindingNavigatorPositionItem;
            this.BindingNavigator1.Size = new System.Drawing.Size(898, 29);
            this.BindingNavigator1.TabIndex = 2;
            this.BindingNavigator1.Text = "BindingNavigator1";
            // 
            // BindingNavigatorAddNewItem
            // 
            this.BindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BindingNavigatorAddNewItem.Image = ( System.Drawing.Image)(resources.GetObject("BindingNavigatorAddNewItem.Image"));
            this.BindingNavigatorAddNewItem.Name = "BindingNavigatorAddNewItem";
            this.BindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.BindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 26);
            this.BindingNavigatorAddNewItem.Text = "Add new";
            // 
            // BindingNavigatorCountItem
            // 
            this.BindingNavigatorCountItem.Name = "BindingNavigatorCountItem";
            this.BindingNavigatorCountItem.Size = new System.Drawing.Size(35, 26);
            this.BindingNavigatorCountItem.Text = "of {0}";
            this.BindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // BindingNavigatorMoveFirstItem
            // 
            this.BindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BindingNavigatorMoveFirstItem.Image = ( System.Drawing.Image)(resources.GetObject("BindingNavigatorMoveFirstItem.Image"));
            this.BindingNavigatorMoveFirstItem.Name = "BindingNavigatorMoveFirstItem";
            this.BindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.BindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.BindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // BindingNavigatorMovePreviousItem
            // 
            this.BindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BindingNavigatorMovePreviousItem.Image = ( System.Drawing.Image)(resources.GetObject("BindingNavigatorMovePreviousItem.Image"));
            this.BindingNavigatorMovePreviousItem.Name = "BindingNavigatorMovePreviousItem";
            this.BindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.BindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.BindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // BindingNavigatorSeparator
            // 
            this.BindingNavigatorSeparator.Name = "BindingNavigatorSeparator";
            this.BindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // BindingNavigatorPositionItem
            // 
            this.BindingNavigatorPositionItem.AccessibleName = "Position";
            this.BindingNavigatorPositionItem.AutoSize = false;
            this.BindingNavigatorPositionItem.Name = "BindingNavigatorPositionItem";
            this.BindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.BindingNavigatorPositionItem.Text = "0";
            this.BindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // BindingNavigatorSeparator1
            // 
            this.BindingNavigatorSeparator1.Name = "BindingNavigatorSeparator1";
            this.BindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // BindingNavigatorMoveNextItem
            // 
            this.BindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BindingNavigatorMoveNextItem.Image = ( System.Drawing.Image)(resources.GetObject("BindingNavigatorMoveNextItem.Image"));
            this.BindingNavigatorMoveNextItem.Name = "BindingNavigatorMoveNextItem";
            this.BindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.BindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.BindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // BindingNavigatorMoveLastItem
            // 
            this.BindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BindingNavigatorMoveLastItem.Image = ( System.Drawing.Image)(resources.GetObject("BindingNavigatorMoveLastItem.Image"));
            this.BindingNavigatorMoveLastItem.Name = "BindingNavigatorMoveLastItem";
            this.BindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.BindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.BindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // BindingNavigatorSeparator2
            // 
            this.BindingNavigatorSeparator2.Name = "BindingNavigatorSeparator2";
            this.BindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // BindingNavigatorDeleteItem
            // 
            this.BindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BindingNavigatorDeleteItem.Image = ( System.Drawing.Image)(resources.GetObject("BindingNavigatorDeleteItem.Image"));
            this.BindingNavigatorDeleteItem.Name = "BindingNavigatorDeleteItem";
            this.BindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.BindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 26);
            this.BindingNavigatorDeleteItem.Text = "Delete";
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton1.Image = ( System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image"));
            this.ToolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(27, 26);
            this.ToolStripButton1.Text = "Save";
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton2.Image = ( System.Drawing.Image)(resources.GetObject("ToolStripButton2.Image"));
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Size = new System.Drawing.Size(23, 26);
            this.ToolStripButton2.Text = "ToolStripButton2";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.Label1.Location = new System.Drawing.Point(10, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(188, 16);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Select Patient or Add New";
            // 
            // prgTestOpen
            // 
            this.prgTestOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prgTestOpen.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.prgTestOpen.Location = new System.Drawing.Point(460, 163);
            this.prgTestOpen.Name = "prgTestOpen";
            this.prgTestOpen.Size = new System.Drawing.Size(432, 23);
            this.prgTestOpen.Step = 1;
            this.prgTestOpen.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prgTestOpen.TabIndex = 5;
            this.prgTestOpen.Visible = false;
            // 
            // DataGridView2
            // 
            this.DataGridView2.AllowUserToAddRows = false;
            this.DataGridView2.AllowUserToDeleteRows = false;
            this.DataGridView2.AllowUserToOrderColumns = true;
            this.DataGridView2.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.DataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DataGridView2.Location = new System.Drawing.Point(0, 24);
            this.DataGridView2.MultiSelect = false;
            this.DataGridView2.Name = "DataGridView2";
            this.DataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView2.Size = new System.Drawing.Size(809, 124);
            this.DataGridView2.TabIndex = 3;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.Label2.Location = new System.Drawing.Point(3, 4);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(40, 16);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "1111";
            // 
            // pnlAccount
            // 
            this.pnlAccount.Controls.Add(this.Panel47);
            this.pnlAccount.Controls.Add(this.Panel48);
            this.pnlAccount.Location = new System.Drawing.Point(175, 92);
            this.pnlAccount.Name = "pnlAccount";
            this.pnlAccount.Size = new System.Drawing.Size(261, 119);
            this.pnlAccount.TabIndex = 17;
            this.pnlAccount.Visible = false;
            // 
            // Panel47
            // 
            this.Panel47.BackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )));
            this.Panel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel47.Controls.Add(this.lblOrder);
            this.Panel47.Controls.Add(this.lblStatus);
            this.Panel47.Controls.Add(this.Label44);
            this.Panel47.Controls.Add(this.Label45);
            this.Panel47.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel47.Location = new System.Drawing.Point(0, 59);
            this.Panel47.Name = "Panel47";
            this.Panel47.Size = new System.Drawing.Size(261, 60);
            this.Panel47.TabIndex = 1;
            // 
            // lblOrder
            // 
            this.lblOrder.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblOrder.BackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )));
            this.lblOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.lblOrder.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblOrder.Location = new System.Drawing.Point(162, 32);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(98, 13);
            this.lblOrder.TabIndex = 10;
            this.lblOrder.Text = "DalvoVel Licensing";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatus.Font = new System.Drawing.Font("Lucida Sans Unicode", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Location = new System.Drawing.Point(65, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(190, 32);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label44
            // 
            this.Label44.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label44.BackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )));
            this.Label44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.Label44.ForeColor = System.Drawing.Color.LightBlue;
            this.Label44.Location = new System.Drawing.Point(12, 32);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(107, 13);
            this.Label44.TabIndex = 5;
            this.Label44.Text = "Account Settings...";
            this.Label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label45
            // 
            this.Label45.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label45.AutoSize = true;
            this.Label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.Label45.ForeColor = System.Drawing.Color.LightBlue;
            this.Label45.Location = new System.Drawing.Point(12, 7);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(54, 18);
            this.Label45.TabIndex = 4;
            this.Label45.Text = "Status:";
            this.Label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel48
            // 
            this.Panel48.BackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )));
            this.Panel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel48.Controls.Add(this.lblUserEmail);
            this.Panel48.Controls.Add(this.lblUserNameBig);
            this.Panel48.Controls.Add(this.lblUserInitialBig);
            this.Panel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel48.Location = new System.Drawing.Point(0, 0);
            this.Panel48.Name = "Panel48";
            this.Panel48.Size = new System.Drawing.Size(261, 60);
            this.Panel48.TabIndex = 0;
            // 
            // lblUserEmail
            // 
            this.lblUserEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUserEmail.BackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )));
            this.lblUserEmail.ForeColor = System.Drawing.Color.Lavender;
            this.lblUserEmail.Location = new System.Drawing.Point(56, 32);
            this.lblUserEmail.Name = "lblUserEmail";
            this.lblUserEmail.Size = new System.Drawing.Size(194, 13);
            this.lblUserEmail.TabIndex = 5;
            this.lblUserEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserNameBig
            // 
            this.lblUserNameBig.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUserNameBig.AutoSize = true;
            this.lblUserNameBig.BackColor = System.Drawing.Color.FromArgb(( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )), ( (int)(( (byte)(16)) )));
            this.lblUserNameBig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.lblUserNameBig.ForeColor = System.Drawing.Color.Lavender;
            this.lblUserNameBig.Location = new System.Drawing.Point(56, 7);
            this.lblUserNameBig.Name = "lblUserNameBig";
            this.lblUserNameBig.Size = new System.Drawing.Size(0, 18);
            this.lblUserNameBig.TabIndex = 4;
            this.lblUserNameBig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserInitialBig
            // 
            this.lblUserInitialBig.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUserInitialBig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblUserInitialBig.Font = new System.Drawing.Font("Lucida Sans Unicode", 20.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( byte)0);
            this.lblUserInitialBig.ForeColor = System.Drawing.Color.White;
            this.lblUserInitialBig.Location = new System.Drawing.Point(9, 7);
            this.lblUserInitialBig.Name = "lblUserInitialBig";
            this.lblUserInitialBig.Size = new System.Drawing.Size(40, 42);
            this.lblUserInitialBig.TabIndex = 3;
            this.lblUserInitialBig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 485);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlAccount);
            this.Icon = ( System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.Name = "frmMain";
            this.Text = "frmMain1";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlUserLogo.ResumeLayout(false);
            (( System.ComponentModel.ISupportInitialize)(this.ptbxSubscription)).EndInit();
            (( System.ComponentModel.ISupportInitialize)(this.pcbxUserArrow)).EndInit();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.SplitContainer4.Panel1.ResumeLayout(false);
            this.SplitContainer4.Panel1.PerformLayout();
            this.SplitContainer4.Panel2.ResumeLayout(false);
            this.SplitContainer4.ResumeLayout(false);
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox12)).EndInit();
            this.GroupBox18.ResumeLayout(false);
            this.GroupBox18.PerformLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox13)).EndInit();
            this.GroupBox19.ResumeLayout(false);
            this.GroupBox19.PerformLayout();
            this.GroupBox20.ResumeLayout(false);
            this.GroupBox20.PerformLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox14)).EndInit();
            this.GroupBox21.ResumeLayout(false);
            this.GroupBox21.PerformLayout();
            this.SplitContainer5.Panel1.ResumeLayout(false);
            this.SplitContainer5.Panel1.PerformLayout();
            this.SplitContainer5.Panel2.ResumeLayout(false);
            this.SplitContainer5.ResumeLayout(false);
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox15)).EndInit();
            this.GroupBox22.ResumeLayout(false);
            this.GroupBox22.PerformLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox16)).EndInit();
            this.GroupBox23.ResumeLayout(false);
            this.GroupBox23.PerformLayout();
            this.GroupBox24.ResumeLayout(false);
            this.GroupBox24.PerformLayout();
            (( System.ComponentModel.ISupportInitialize)(this.PictureBox17)).EndInit();
            this.GroupBox25.ResumeLayout(false);
            this.GroupBox25.PerformLayout();
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel1.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            this.SplitContainer1.Panel2.PerformLayout();
            this.SplitContainer1.ResumeLayout(false);
            (( System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            (( System.ComponentModel.ISupportInitialize)(this.BindingNavigator1)).EndInit();
            this.BindingNavigator1.ResumeLayout(false);
            this.BindingNavigator1.PerformLayout();
            (( System.ComponentModel.ISupportInitialize)(this.DataGridView2)).EndInit();
            this.pnlAccount.ResumeLayout(false);
            this.Panel47.ResumeLayout(false);
            this.Panel47.PerformLayout();
            this.Panel48.ResumeLayout(false);
            this.Panel48.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
