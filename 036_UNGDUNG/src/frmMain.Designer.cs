using System;

namespace UNGDUNG
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private string selectedNode = "";
        private string parentNode = "";
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvDatabases;
        private System.Windows.Forms.ListView lvObjects;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.TextBox lbHeader;
        private System.Windows.Forms.ImageList LeftImageList;
        private System.Windows.Forms.ContextMenuStrip ctmRight;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smallImagesToolStripMenuItem;
        private System.Windows.Forms.ImageList RightImageList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip ctmLeft;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Action;
        private System.Windows.Forms.ToolStripMenuItem ActionNew;
        private System.Windows.Forms.ToolStripMenuItem ActionDelete;
        private System.Windows.Forms.ToolStripMenuItem ActionBackup;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem queryAnanlyzerToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip ctmMain;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem minimizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel lbUser;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Action = new System.Windows.Forms.ToolStripMenuItem();
            this.ActionNew = new System.Windows.Forms.ToolStripMenuItem();
            this.ActionDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ActionBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.queryAnanlyzerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvDatabases = new System.Windows.Forms.TreeView();
            this.ctmLeft = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.LeftImageList = new System.Windows.Forms.ImageList(this.components);
            this.lbHeader = new System.Windows.Forms.TextBox();
            this.lvObjects = new System.Windows.Forms.ListView();
            this.ctmRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smallImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RightImageList = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ctmMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ctmLeft.SuspendLayout();
            this.ctmRight.SuspendLayout();
            this.ctmMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.Action,
            this.toolStripMenuItem6,
            this.helpToolStripMenuItem1,
            this.aboutUsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(705, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // Action
            // 
            this.Action.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ActionNew,
            this.ActionDelete,
            this.ActionBackup});
            this.Action.Name = "Action";
            this.Action.Size = new System.Drawing.Size(49, 20);
            this.Action.Text = "Action";
            // 
            // ActionNew
            // 
            this.ActionNew.Name = "ActionNew";
            this.ActionNew.Size = new System.Drawing.Size(152, 22);
            this.ActionNew.Text = "New";
            this.ActionNew.Click += new System.EventHandler(this.ActionNew_Click);
            // 
            // ActionDelete
            // 
            this.ActionDelete.Name = "ActionDelete";
            this.ActionDelete.Size = new System.Drawing.Size(152, 22);
            this.ActionDelete.Text = "Delete";
            this.ActionDelete.Click += new System.EventHandler(this.ActionDelete_Click);
            // 
            // ActionBackup
            // 
            this.ActionBackup.Name = "ActionBackup";
            this.ActionBackup.Size = new System.Drawing.Size(152, 22);
            this.ActionBackup.Text = "Backup";
            this.ActionBackup.Click += new System.EventHandler(this.ActionBackup_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.queryAnanlyzerToolStripMenuItem});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItem6.Text = "Tools";
            // 
            // queryAnanlyzerToolStripMenuItem
            // 
            this.queryAnanlyzerToolStripMenuItem.Name = "queryAnanlyzerToolStripMenuItem";
            this.queryAnanlyzerToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.queryAnanlyzerToolStripMenuItem.Text = "Query Ananlyzer";
            this.queryAnanlyzerToolStripMenuItem.Click += new System.EventHandler(this.queryAnanlyzerToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.lbUser});
            this.statusStrip1.Location = new System.Drawing.Point(0, 517);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(705, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(50, 17);
            this.toolStripStatusLabel1.Text = "Ready...";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(167, 17);
            this.toolStripStatusLabel2.Text = "SQL Server Management Console";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Image = global::UNGDUNG.Properties.Resources._2;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(250, 17);
            this.toolStripStatusLabel3.Text = "Visit our web site at http://www.ixvazo.example";
            this.toolStripStatusLabel3.ToolTipText = "Welcome to ixvazo.example";
            // 
            // lbUser
            // 
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(29, 17);
            this.lbUser.Text = "User";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(705, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::UNGDUNG.Properties.Resources._1;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.ToolTipText = "New";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::UNGDUNG.Properties.Resources._9;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.ToolTipText = "Open";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::UNGDUNG.Properties.Resources._5;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.ToolTipText = "Delete";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::UNGDUNG.Properties.Resources._6;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::UNGDUNG.Properties.Resources._7;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvDatabases);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lbHeader);
            this.splitContainer1.Panel2.Controls.Add(this.lvObjects);
            this.splitContainer1.Size = new System.Drawing.Size(705, 468);
            this.splitContainer1.SplitterDistance = 181;
            this.splitContainer1.TabIndex = 4;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // tvDatabases
            // 
            this.tvDatabases.ContextMenuStrip = this.ctmLeft;
            this.tvDatabases.ImageIndex = 0;
            this.tvDatabases.ImageList = this.LeftImageList;
            this.tvDatabases.Location = new System.Drawing.Point(4, 4);
            this.tvDatabases.Name = "tvDatabases";
            this.tvDatabases.SelectedImageIndex = 0;
            this.tvDatabases.Size = new System.Drawing.Size(175, 461);
            this.tvDatabases.TabIndex = 0;
            this.tvDatabases.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDatabases_AfterSelect);
            // 
            // ctmLeft
            // 
            this.ctmLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem8});
            this.ctmLeft.Name = "ctmRight";
            this.ctmLeft.Size = new System.Drawing.Size(120, 92);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(119, 22);
            this.toolStripMenuItem3.Text = "New";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(119, 22);
            this.toolStripMenuItem4.Text = "Delete";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(119, 22);
            this.toolStripMenuItem5.Text = "Backup";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(119, 22);
            this.toolStripMenuItem8.Text = "Help";
            // 
            // LeftImageList
            // 
            this.LeftImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LeftImageList.ImageStream")));
            this.LeftImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.LeftImageList.Images.SetKeyName(0, "iClose.ico");
            this.LeftImageList.Images.SetKeyName(1, "iOpen.ico");
            this.LeftImageList.Images.SetKeyName(2, "iDatabase.ico");
            this.LeftImageList.Images.SetKeyName(3, "iDatabase1.ico");
            this.LeftImageList.Images.SetKeyName(4, "iSQL.ico");
            this.LeftImageList.Images.SetKeyName(5, "iSQL1.ico");
            this.LeftImageList.Images.SetKeyName(6, "iSQLServer.ico");
            this.LeftImageList.Images.SetKeyName(7, "user.ico");
            this.LeftImageList.Images.SetKeyName(8, "iRoles.ico");
            this.LeftImageList.Images.SetKeyName(9, "iLink.ico");
            this.LeftImageList.Images.SetKeyName(10, "iRemote.ico");
            this.LeftImageList.Images.SetKeyName(11, "iDiagram.ico");
            this.LeftImageList.Images.SetKeyName(12, "iTables.ico");
            this.LeftImageList.Images.SetKeyName(13, "iViews.ico");
            this.LeftImageList.Images.SetKeyName(14, "iSPs.ico");
            this.LeftImageList.Images.SetKeyName(15, "user.ico");
            this.LeftImageList.Images.SetKeyName(16, "groupH.ico");
            this.LeftImageList.Images.SetKeyName(17, "iRules.ico");
            this.LeftImageList.Images.SetKeyName(18, "iDefaults.ico");
            this.LeftImageList.Images.SetKeyName(19, "iTypes.ico");
            this.LeftImageList.Images.SetKeyName(20, "iFunctions.ico");
            // 
            // lbHeader
            // 
            this.lbHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbHeader.Location = new System.Drawing.Point(0, 4);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(503, 20);
            this.lbHeader.TabIndex = 1;
            // 
            // lvObjects
            // 
            this.lvObjects.ContextMenuStrip = this.ctmRight;
            this.lvObjects.FullRowSelect = true;
            this.lvObjects.Location = new System.Drawing.Point(0, 25);
            this.lvObjects.Name = "lvObjects";
            this.lvObjects.Size = new System.Drawing.Size(503, 440);
            this.lvObjects.SmallImageList = this.RightImageList;
            this.lvObjects.TabIndex = 0;
            this.lvObjects.UseCompatibleStateImageBehavior = false;
            this.lvObjects.View = System.Windows.Forms.View.Details;
            this.lvObjects.DoubleClick += new System.EventHandler(this.lvObjects_DoubleClick);
            this.lvObjects.SelectedIndexChanged += new System.EventHandler(this.lvObjects_SelectedIndexChanged);
            // 
            // ctmRight
            // 
            this.ctmRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.ctmRight.Name = "ctmRight";
            this.ctmRight.Size = new System.Drawing.Size(117, 92);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem1.Text = "New";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem2.Text = "Delete";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.smallImagesToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.detailsToolStripMenuItem.Text = "Details";
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // smallImagesToolStripMenuItem
            // 
            this.smallImagesToolStripMenuItem.Name = "smallImagesToolStripMenuItem";
            this.smallImagesToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.smallImagesToolStripMenuItem.Text = "Small Icon";
            this.smallImagesToolStripMenuItem.Click += new System.EventHandler(this.smallImagesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // RightImageList
            // 
            this.RightImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RightImageList.ImageStream")));
            this.RightImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.RightImageList.Images.SetKeyName(0, "iClose.ico");
            this.RightImageList.Images.SetKeyName(1, "iOpen.ico");
            this.RightImageList.Images.SetKeyName(2, "iDatabase.ico");
            this.RightImageList.Images.SetKeyName(3, "iDatabase1.ico");
            this.RightImageList.Images.SetKeyName(4, "iSQL.ico");
            this.RightImageList.Images.SetKeyName(5, "iSQL1.ico");
            this.RightImageList.Images.SetKeyName(6, "iSQLServer.ico");
            this.RightImageList.Images.SetKeyName(7, "user.ico");
            this.RightImageList.Images.SetKeyName(8, "iRoles.ico");
            this.RightImageList.Images.SetKeyName(9, "iLink.ico");
            this.RightImageList.Images.SetKeyName(10, "iRemote.ico");
            this.RightImageList.Images.SetKeyName(11, "iDiagram.ico");
            this.RightImageList.Images.SetKeyName(12, "iTables.ico");
            this.RightImageList.Images.SetKeyName(13, "iViews.ico");
            this.RightImageList.Images.SetKeyName(14, "iSPs.ico");
            this.RightImageList.Images.SetKeyName(15, "user.ico");
            this.RightImageList.Images.SetKeyName(16, "groupH.ico");
            this.RightImageList.Images.SetKeyName(17, "iRules.ico");
            this.RightImageList.Images.SetKeyName(18, "iDefaults.ico");
            this.RightImageList.Images.SetKeyName(19, "iTypes.ico");
            this.RightImageList.Images.SetKeyName(20, "iFunctions.ico");
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.ctmMain;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "SQL Server Management";
            this.notifyIcon1.Visible = true;
            // 
            // ctmMain
            // 
            this.ctmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem1,
            this.minimizeToolStripMenuItem});
            this.ctmMain.Name = "ctmMain";
            this.ctmMain.Size = new System.Drawing.Size(131, 48);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // minimizeToolStripMenuItem
            // 
            this.minimizeToolStripMenuItem.Name = "minimizeToolStripMenuItem";
            this.minimizeToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.minimizeToolStripMenuItem.Text = "Minimized";
            this.minimizeToolStripMenuItem.Click += new System.EventHandler(this.minimizeToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 539);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SQL Server Management";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ctmLeft.ResumeLayout(false);
            this.ctmRight.ResumeLayout(false);
            this.ctmMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
