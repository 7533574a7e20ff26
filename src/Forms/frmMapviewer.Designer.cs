using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using MapViewerV2.General;

namespace MapViewerV2.Forms
{
    partial class frmMapviewer
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapviewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReloadMap = new System.Windows.Forms.Button();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.tabProv = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.cntxSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nAvigateMapToLocalOrLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.txtProvInfo = new System.Windows.Forms.RichTextBox();
            this.ctxFindText = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.findInMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openNobleDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtUserNotes = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.menuConfig = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pic_usernote = new System.Windows.Forms.PictureBox();
            this.txtUseRNoteTag = new System.Windows.Forms.TextBox();
            this.lblUserNoteTag = new System.Windows.Forms.Label();
            this.chckReminder = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.txtLocInfo = new System.Windows.Forms.RichTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tblActivity = new System.Windows.Forms.TabPage();
            this.txtActionProvince = new System.Windows.Forms.RichTextBox();
            this.tblActivityHist = new System.Windows.Forms.TabPage();
            this.txtActionProvinceHist = new System.Windows.Forms.RichTextBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tblActivityLoc = new System.Windows.Forms.TabPage();
            this.txtActionLocal = new System.Windows.Forms.RichTextBox();
            this.tblHistoryLoc = new System.Windows.Forms.TabPage();
            this.txtLocHistory = new System.Windows.Forms.RichTextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.tabMarketInfo = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtMarket = new System.Windows.Forms.RichTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.treeMarket = new System.Windows.Forms.TreeView();
            this.marketTrans = new System.Windows.Forms.DataGridView();
            this.Trade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Who = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnLoadStances = new System.Windows.Forms.Button();
            this.richDataBox = new System.Windows.Forms.RichTextBox();
            this.tabManager = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.rtxtWhatIs = new System.Windows.Forms.RichTextBox();
            this.txtWhatIs = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.treeMainData = new System.Windows.Forms.TreeView();
            this.tabParser = new System.Windows.Forms.TabPage();
            this.chkPromptEndReport = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.RichTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkExtraLines = new System.Windows.Forms.CheckBox();
            this.progressBarFiles = new System.Windows.Forms.ProgressBar();
            this.btnParseReport = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.cntxMainMap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showGarrisonStockControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centerProvinceInMinimapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.setDefaultCentreProvinceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manuallyEditProvinceDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.pinInnerLocationsOnMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unpinInnerLocationsOnMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportHTML = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageListTextures = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMapOptions = new System.Windows.Forms.Label();
            this.lblMapTypes = new System.Windows.Forms.Label();
            this.lblZoom = new System.Windows.Forms.Label();
            this.cboZoom = new System.Windows.Forms.ComboBox();
            this.picMagnify = new System.Windows.Forms.PictureBox();
            this.picZoom = new System.Windows.Forms.PictureBox();
            this.pic_Storms = new System.Windows.Forms.PictureBox();
            this.pic_sea = new System.Windows.Forms.PictureBox();
            this.PicFindMap = new System.Windows.Forms.PictureBox();
            this.pic_alliance = new System.Windows.Forms.PictureBox();
            this.pic_save = new System.Windows.Forms.PictureBox();
            this.pic_tooltip = new System.Windows.Forms.PictureBox();
            this.pic_stances = new System.Windows.Forms.PictureBox();
            this.pic_unvisited = new System.Windows.Forms.PictureBox();
            this.pic_markets = new System.Windows.Forms.PictureBox();
            this.pic_quests = new System.Windows.Forms.PictureBox();
            this.pic_cities = new System.Windows.Forms.PictureBox();
            this.topBox = new System.Windows.Forms.PictureBox();
            this.pic_continents = new System.Windows.Forms.PictureBox();
            this.pic_nobles = new System.Windows.Forms.PictureBox();
            this.leftBox = new System.Windows.Forms.PictureBox();
            this.pic_civilization = new System.Windows.Forms.PictureBox();
            this.pic_color = new System.Windows.Forms.PictureBox();
            this.pic_Border = new System.Windows.Forms.PictureBox();
            this.pic_cartoon = new System.Windows.Forms.PictureBox();
            this.pic_rps = new System.Windows.Forms.PictureBox();
            this.picMainMap = new System.Windows.Forms.PictureBox();
            this.pic_landscape = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblOwner = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblUserNote = new System.Windows.Forms.Label();
            this.picMiniMap = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.picFaery = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picCloudland = new System.Windows.Forms.PictureBox();
            this.skillHelp = new System.Windows.Forms.HelpProvider();
            this.toolTipMainMap = new MyTooltip(this.components);
            this.mainTabControl.SuspendLayout();
            this.tabProv.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.cntxSelect.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.ctxFindText.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.menuConfig.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_usernote)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.tblActivity.SuspendLayout();
            this.tblActivityHist.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tblActivityLoc.SuspendLayout();
            this.tblHistoryLoc.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabMarketInfo.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marketTrans)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabManager.SuspendLayout();
            this.tabParser.SuspendLayout();
            this.cntxMainMap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Storms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_sea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicFindMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_alliance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tooltip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_stances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_unvisited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_markets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_continents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_nobles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_civilization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Border)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cartoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_rps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_landscape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMiniMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFaery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCloudland)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(5, 541);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(221, 41);
            this.label1.TabIndex = 4;
            // 
            // btnReloadMap
            // 
            this.btnReloadMap.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnReloadMap.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnReloadMap.Location = new System.Drawing.Point(100, 70);
            this.btnReloadMap.Name = "btnReloadMap";
            this.btnReloadMap.Size = new System.Drawing.Size(103, 22);
            this.btnReloadMap.TabIndex = 6;
            this.btnReloadMap.Text = "Reload Map";
            this.btnReloadMap.UseVisualStyleBackColor = false;
            this.btnReloadMap.Visible = false;
            this.btnReloadMap.Click += new System.EventHandler(this.btnReloadMap_Click);
            // 
            // mainTabControl
            // 
            this.mainTabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.mainTabControl.Controls.Add(this.tabProv);
            this.mainTabControl.Controls.Add(this.tabManager);
            this.mainTabControl.Controls.Add(this.tabParser);
            this.mainTabControl.Cursor = Cursors.Hand;
            this.mainTabControl.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTabControl.HotTrack = true;
            this.mainTabControl.ItemSize = new System.Drawing.Size(80, 16);
            this.mainTabControl.Location = new System.Drawing.Point(4, 65);
            this.mainTabControl.Multiline = true;
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(336, 460);
            this.mainTabControl.SizeMode = TabSizeMode.Fixed;
            this.mainTabControl.TabIndex = 7;
            // 
            // tabProv
            // 
            this.tabProv.BackColor = System.Drawing.SystemColors.Control;
            this.tabProv.Controls.Add(this.tabControl2);
            this.tabProv.Cursor = Cursors.Arrow;
            this.tabProv.Location = new System.Drawing.Point(4, 20);
            this.tabProv.Name = "tabProv";
            this.tabProv.Size = new System.Drawing.Size(328, 436);
            this.tabProv.TabIndex = 5;
            this.tabProv.Text = "Province Info";
            // 
            // tabControl2
            // 
            this.tabControl2.ContextMenuStrip = this.cntxSelect;
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Cursor = Cursors.Hand;
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Multiline = true;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(328, 436);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.DrawItem += new DrawItemEventHandler(this.tabControl2_DrawItem);
            // 
            // cntxSelect
            // 
            this.cntxSelect.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cntxSelect.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.nAvigateMapToLocalOrLocationToolStripMenuItem});
            this.cntxSelect.Name = "contextMenuStrip1";
            this.cntxSelect.ShowImageMargin = false;
            this.cntxSelect.Size = new System.Drawing.Size(465, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.Color.PaleGreen;
            this.toolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(464, 22);
            this.toolStripMenuItem1.Text = "Copy contents to clipboard  (select node containing location)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // nAvigateMapToLocalOrLocationToolStripMenuItem
            // 
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Name = "nAvigateMapToLocalOrLocationToolStripMenuItem";
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Size = new System.Drawing.Size(464, 22);
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Text = "Navigate map to local or location (select node containing location)";
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Click +=new EventHandler(this.nAvigateMapToLocalOrLocationToolStripMenuItem_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.BackgroundImageLayout = ImageLayout.None;
            this.tabPage7.Controls.Add(this.splitContainer3);
            this.tabPage7.Cursor = Cursors.Arrow;
            this.tabPage7.Location = new System.Drawing.Point(4, 21);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(320, 411);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "Province";
            // 
            // splitContainer3
            // 
            this.splitContainer3.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.txtProvInfo);
            this.splitContainer3.Panel2.Controls.Add(this.panel5);
            this.splitContainer3.Size = new System.Drawing.Size(314, 405);
            this.splitContainer3.SplitterDistance = 274;
            this.splitContainer3.TabIndex = 7;
            // 
            // txtProvInfo
            // 
            this.txtProvInfo.BackColor = System.Drawing.Color.White;
            this.txtProvInfo.ContextMenuStrip = this.ctxFindText;
            this.txtProvInfo.Cursor = Cursors.Arrow;
            this.txtProvInfo.Dock = DockStyle.Fill;
            this.txtProvInfo.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProvInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtProvInfo.Location = new System.Drawing.Point(0, 0);
            this.txtProvInfo.Name = "txtProvInfo";
            this.txtProvInfo.ReadOnly = true;
            this.txtProvInfo.Size = new System.Drawing.Size(314, 274);
            this.txtProvInfo.TabIndex = 6;
            this.txtProvInfo.Text = "";
            this.txtProvInfo.WordWrap = false;
            // 
            // ctxFindText
            // 
            this.ctxFindText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxFindText.Items.AddRange(new ToolStripItem[] {
            this.findInMapToolStripMenuItem,
            this.openNobleDetailToolStripMenuItem});
            this.ctxFindText.Name = "contextMenuStrip1";
            this.ctxFindText.ShowImageMargin = false;
            this.ctxFindText.Size = new System.Drawing.Size(345, 48);
            // 
            // findInMapToolStripMenuItem
            // 
            this.findInMapToolStripMenuItem.Name = "findInMapToolStripMenuItem";
            this.findInMapToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.findInMapToolStripMenuItem.Text = "Find in map (highlight location ID to find)";
            this.findInMapToolStripMenuItem.Click += new EventHandler(this.findInMapToolStripMenuItem_Click);
            // 
            // openNobleDetailToolStripMenuItem
            // 
            this.openNobleDetailToolStripMenuItem.Name = "openNobleDetailToolStripMenuItem";
            this.openNobleDetailToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.openNobleDetailToolStripMenuItem.Text = "Browse noble detailed (highlight ID to browse)";
            this.openNobleDetailToolStripMenuItem.Click +=new EventHandler(this.openNobleDetailToolStripMenuItem_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(314, 127);
            this.panel5.TabIndex = 22;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtUserNotes);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(284, 104);
            this.panel6.TabIndex = 20;
            // 
            // txtUserNotes
            // 
            this.txtUserNotes.BackColor = System.Drawing.Color.White;
            this.txtUserNotes.Dock = DockStyle.Fill;
            this.txtUserNotes.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txtUserNotes.Location = new System.Drawing.Point(0, 0);
            this.txtUserNotes.MaxLength = 2000;
            this.txtUserNotes.Multiline = true;
            this.txtUserNotes.Name = "txtUserNotes";
            this.txtUserNotes.ScrollBars = ScrollBars.Both;
            this.txtUserNotes.Size = new System.Drawing.Size(284, 104);
            this.txtUserNotes.TabIndex = 18;
            this.txtUserNotes.TextChanged += new EventHandler(this.txtUserNotes_TextChanged);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.menuConfig);
            this.panel7.Dock = DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(284, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(30, 104);
            this.panel7.TabIndex = 16;
            // 
            // menuConfig
            // 
            this.menuConfig.BackColor = System.Drawing.Color.PaleGreen;
            this.menuConfig.Dock = DockStyle.Fill;
            this.menuConfig.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.menuConfig.GripStyle = ToolStripGripStyle.Visible;
            this.menuConfig.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem2});
            this.menuConfig.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menuConfig.Location = new System.Drawing.Point(0, 0);
            this.menuConfig.Name = "menuConfig";
            this.menuConfig.Padding = new Padding(2, 2, 0, 2);
            this.menuConfig.RenderMode = ToolStripRenderMode.System;
            this.menuConfig.Size = new System.Drawing.Size(30, 104);
            this.menuConfig.TabIndex = 16;
            this.menuConfig.Text = "OK";
            this.menuConfig.TextDirection = ToolStripTextDirection.Vertical90;
            this.menuConfig.ItemClicked += new ToolStripItemClickedEventHandler(this.menuConfig_ItemClicked);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(27, 76);
            this.toolStripMenuItem2.Text = "Save Note";
            this.toolStripMenuItem2.TextDirection = ToolStripTextDirection.Vertical90;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.Control;
            this.panel8.Controls.Add(this.pic_usernote);
            this.panel8.Controls.Add(this.txtUseRNoteTag);
            this.panel8.Controls.Add(this.lblUserNoteTag);
            this.panel8.Controls.Add(this.chckReminder);
            this.panel8.Dock = DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 104);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(314, 23);
            this.panel8.TabIndex = 19;
            // 
            // pic_usernote
            // 
            this.pic_usernote.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_usernote.BackColor = System.Drawing.Color.White;
            this.pic_usernote.BorderStyle = BorderStyle.FixedSingle;
            this.pic_usernote.Cursor = Cursors.No;
            this.pic_usernote.Image = ((System.Drawing.Image)(resources.GetObject("pic_usernote.Image")));
            this.pic_usernote.Location = new System.Drawing.Point(290, 1);
            this.pic_usernote.Name = "pic_usernote";
            this.pic_usernote.Size = new System.Drawing.Size(22, 21);
            this.pic_usernote.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_usernote.TabIndex = 42;
            this.pic_usernote.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_usernote, "Display user notes on map");
            this.pic_usernote.Click += new EventHandler(this.pic_usernote_Click);
            // 
            // txtUseRNoteTag
            // 
            this.txtUseRNoteTag.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtUseRNoteTag.Location = new System.Drawing.Point(33, 3);
            this.txtUseRNoteTag.MaxLength = 4;
            this.txtUseRNoteTag.Name = "txtUseRNoteTag";
            this.txtUseRNoteTag.Size = new System.Drawing.Size(41, 18);
            this.txtUseRNoteTag.TabIndex = 2;
            this.txtUseRNoteTag.TextChanged += new EventHandler(this.txtUseRNoteTag_TextChanged);
            // 
            // lblUserNoteTag
            // 
            this.lblUserNoteTag.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblUserNoteTag.AutoSize = true;
            this.lblUserNoteTag.Location = new System.Drawing.Point(3, 5);
            this.lblUserNoteTag.Name = "lblUserNoteTag";
            this.lblUserNoteTag.Size = new System.Drawing.Size(23, 12);
            this.lblUserNoteTag.TabIndex = 1;
            this.lblUserNoteTag.Text = "Tag";
            // 
            // chckReminder
            // 
            this.chckReminder.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.chckReminder.AutoSize = true;
            this.chckReminder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chckReminder.Cursor = Cursors.Hand;
            this.chckReminder.Location = new System.Drawing.Point(92, 3);
            this.chckReminder.Name = "chckReminder";
            this.chckReminder.Size = new System.Drawing.Size(142, 16);
            this.chckReminder.TabIndex = 0;
            this.chckReminder.Text = "Remind me on map load";
            this.chckReminder.UseVisualStyleBackColor = true;
            this.chckReminder.CheckedChanged += new EventHandler(this.chckReminder_CheckedChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.txtLocInfo);
            this.tabPage6.Cursor = Cursors.Arrow;
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(320, 411);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Local";
            // 
            // txtLocInfo
            // 
            this.txtLocInfo.BackColor = System.Drawing.Color.White;
            this.txtLocInfo.ContextMenuStrip = this.ctxFindText;
            this.txtLocInfo.Cursor = Cursors.Arrow;
            this.txtLocInfo.Dock = DockStyle.Fill;
            this.txtLocInfo.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtLocInfo.Location = new System.Drawing.Point(3, 3);
            this.txtLocInfo.Name = "txtLocInfo";
            this.txtLocInfo.ReadOnly = true;
            this.txtLocInfo.Size = new System.Drawing.Size(314, 405);
            this.txtLocInfo.TabIndex = 0;
            this.txtLocInfo.Text = "";
            this.txtLocInfo.WordWrap = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.splitContainer2);
            this.tabPage4.Cursor = Cursors.Arrow;
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(320, 411);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "Activity";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.TabControl1);
            this.splitContainer2.Panel2.Controls.Add(this.tabControl3);
            this.splitContainer2.Size = new System.Drawing.Size(320, 411);
            this.splitContainer2.SplitterDistance = 171;
            this.splitContainer2.TabIndex = 8;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.tblActivity);
            this.TabControl1.Controls.Add(this.tblActivityHist);
            this.TabControl1.Cursor = Cursors.Hand;
            this.TabControl1.Dock = DockStyle.Fill;
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(320, 171);
            this.TabControl1.TabIndex = 5;
            // 
            // tblActivity
            // 
            this.tblActivity.BackColor = System.Drawing.SystemColors.Control;
            this.tblActivity.Controls.Add(this.txtActionProvince);
            this.tblActivity.Cursor = Cursors.Arrow;
            this.tblActivity.Location = new System.Drawing.Point(4, 21);
            this.tblActivity.Name = "tblActivity";
            this.tblActivity.Padding = new Padding(3);
            this.tblActivity.Size = new System.Drawing.Size(312, 146);
            this.tblActivity.TabIndex = 0;
            this.tblActivity.Text = "Activity in Province";
            // 
            // txtActionProvince
            // 
            this.txtActionProvince.BackColor = System.Drawing.Color.White;
            this.txtActionProvince.Cursor = Cursors.Arrow;
            this.txtActionProvince.Dock = DockStyle.Fill;
            this.txtActionProvince.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActionProvince.ForeColor = System.Drawing.Color.DimGray;
            this.txtActionProvince.Location = new System.Drawing.Point(3, 3);
            this.txtActionProvince.Name = "txtActionProvince";
            this.txtActionProvince.ReadOnly = true;
            this.txtActionProvince.Size = new System.Drawing.Size(306, 140);
            this.txtActionProvince.TabIndex = 3;
            this.txtActionProvince.Text = "";
            this.txtActionProvince.WordWrap = false;
            // 
            // tblActivityHist
            // 
            this.tblActivityHist.BackColor = System.Drawing.SystemColors.Control;
            this.tblActivityHist.Controls.Add(this.txtActionProvinceHist);
            this.tblActivityHist.Cursor = Cursors.Arrow;
            this.tblActivityHist.Location = new System.Drawing.Point(4, 21);
            this.tblActivityHist.Name = "tblActivityHist";
            this.tblActivityHist.Padding = new Padding(3);
            this.tblActivityHist.Size = new System.Drawing.Size(312, 145);
            this.tblActivityHist.TabIndex = 1;
            this.tblActivityHist.Text = "History in Province";
            // 
            // txtActionProvinceHist
            // 
            this.txtActionProvinceHist.BackColor = System.Drawing.Color.White;
            this.txtActionProvinceHist.Cursor = Cursors.Arrow;
            this.txtActionProvinceHist.Dock = DockStyle.Fill;
            this.txtActionProvinceHist.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActionProvinceHist.ForeColor = System.Drawing.Color.DimGray;
            this.txtActionProvinceHist.Location = new System.Drawing.Point(3, 3);
            this.txtActionProvinceHist.Name = "txtActionProvinceHist";
            this.txtActionProvinceHist.ReadOnly = true;
            this.txtActionProvinceHist.Size = new System.Drawing.Size(306, 139);
            this.txtActionProvinceHist.TabIndex = 4;
            this.txtActionProvinceHist.Text = "";
            this.txtActionProvinceHist.WordWrap = false;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tblActivityLoc);
            this.tabControl3.Controls.Add(this.tblHistoryLoc);
            this.tabControl3.Cursor = Cursors.Hand;
            this.tabControl3.Dock = DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(320, 236);
            this.tabControl3.TabIndex = 6;
            // 
            // tblActivityLoc
            // 
            this.tblActivityLoc.BackColor = System.Drawing.SystemColors.Control;
            this.tblActivityLoc.Controls.Add(this.txtActionLocal);
            this.tblActivityLoc.Cursor = Cursors.Arrow;
            this.tblActivityLoc.Location = new System.Drawing.Point(4, 21);
            this.tblActivityLoc.Name = "tblActivityLoc";
            this.tblActivityLoc.Padding = new Padding(3);
            this.tblActivityLoc.Size = new System.Drawing.Size(312, 211);
            this.tblActivityLoc.TabIndex = 0;
            this.tblActivityLoc.Text = "Activity in Location";
            // 
            // txtActionLocal
            // 
            this.txtActionLocal.BackColor = System.Drawing.Color.White;
            this.txtActionLocal.Cursor = Cursors.Arrow;
            this.txtActionLocal.Dock = DockStyle.Fill;
            this.txtActionLocal.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActionLocal.ForeColor = System.Drawing.Color.DimGray;
            this.txtActionLocal.Location = new System.Drawing.Point(3, 3);
            this.txtActionLocal.Name = "txtActionLocal";
            this.txtActionLocal.ReadOnly = true;
            this.txtActionLocal.Size = new System.Drawing.Size(306, 205);
            this.txtActionLocal.TabIndex = 2;
            this.txtActionLocal.Text = "";
            this.txtActionLocal.WordWrap = false;
            // 
            // tblHistoryLoc
            // 
            this.tblHistoryLoc.BackColor = System.Drawing.SystemColors.Control;
            this.tblHistoryLoc.Controls.Add(this.txtLocHistory);
            this.tblHistoryLoc.Cursor = Cursors.Arrow;
            this.tblHistoryLoc.Location = new System.Drawing.Point(4, 21);
            this.tblHistoryLoc.Name = "tblHistoryLoc";
            this.tblHistoryLoc.Padding = new Padding(3);
            this.tblHistoryLoc.Size = new System.Drawing.Size(312, 211);
            this.tblHistoryLoc.TabIndex = 1;
            this.tblHistoryLoc.Text = "History in Location";
            // 
            // txtLocHistory
            // 
            this.txtLocHistory.BackColor = System.Drawing.Color.White;
            this.txtLocHistory.Cursor = Cursors.Arrow;
            this.txtLocHistory.Dock = DockStyle.Fill;
            this.txtLocHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocHistory.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocHistory.Location = new System.Drawing.Point(3, 3);
            this.txtLocHistory.Name = "txtLocHistory";
            this.txtLocHistory.ReadOnly = true;
            this.txtLocHistory.Size = new System.Drawing.Size(306, 205);
            this.txtLocHistory.TabIndex = 4;
            this.txtLocHistory.Text = "";
            this.txtLocHistory.WordWrap = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.tabMarketInfo);
            this.tabPage1.Controls.Add(this.marketTrans);
            this.tabPage1.Cursor = Cursors.Arrow;
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(320, 411);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Market";
            // 
            // button2
            // 
            this.button2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.button2.Location = new System.Drawing.Point(205, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Load Info";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // tabMarketInfo
            // 
            this.tabMarketInfo.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.tabMarketInfo.Controls.Add(this.tabPage3);
            this.tabMarketInfo.Controls.Add(this.tabPage5);
            this.tabMarketInfo.Location = new System.Drawing.Point(3, 12);
            this.tabMarketInfo.Name = "tabMarketInfo";
            this.tabMarketInfo.SelectedIndex = 0;
            this.tabMarketInfo.Size = new System.Drawing.Size(314, 197);
            this.tabMarketInfo.TabIndex = 4;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtMarket);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(306, 172);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Market Information";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtMarket
            // 
            this.txtMarket.BackColor = System.Drawing.Color.White;
            this.txtMarket.Cursor = Cursors.Arrow;
            this.txtMarket.Dock = DockStyle.Fill;
            this.txtMarket.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarket.ForeColor = System.Drawing.Color.DimGray;
            this.txtMarket.Location = new System.Drawing.Point(3, 3);
            this.txtMarket.Name = "txtMarket";
            this.txtMarket.ReadOnly = true;
            this.txtMarket.Size = new System.Drawing.Size(300, 166);
            this.txtMarket.TabIndex = 1;
            this.txtMarket.Text = "";
            this.txtMarket.WordWrap = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.treeMarket);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(306, 172);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Historic Data";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // treeMarket
            // 
            this.treeMarket.Dock = DockStyle.Fill;
            this.treeMarket.Location = new System.Drawing.Point(3, 3);
            this.treeMarket.Name = "treeMarket";
            this.treeMarket.Size = new System.Drawing.Size(300, 166);
            this.treeMarket.TabIndex = 0;
            // 
            // marketTrans
            // 
            this.marketTrans.AllowUserToAddRows = false;
            this.marketTrans.AllowUserToDeleteRows = false;
            this.marketTrans.AllowUserToOrderColumns = true;
            this.marketTrans.AllowUserToResizeRows = false;
            this.marketTrans.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.marketTrans.BackgroundColor = System.Drawing.SystemColors.Control;
            this.marketTrans.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.marketTrans.Columns.AddRange(new DataGridViewColumn[] {
            this.Trade,
            this.Who,
            this.Price,
            this.Qty,
            this.Wt,
            this.Item,
            this.ItemName});
            this.marketTrans.GridColor = System.Drawing.SystemColors.ControlLight;
            this.marketTrans.Location = new System.Drawing.Point(0, 210);
            this.marketTrans.Name = "marketTrans";
            this.marketTrans.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.marketTrans.RowHeadersVisible = false;
            this.marketTrans.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.marketTrans.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.marketTrans.Size = new System.Drawing.Size(319, 160);
            this.marketTrans.TabIndex = 2;

            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            this.Trade.DefaultCellStyle = dataGridViewCellStyle13;
            this.Trade.HeaderText = "Type";
            this.Trade.MaxInputLength = 4;
            this.Trade.Name = "Trade";
            this.Trade.ReadOnly = true;
            this.Trade.Width = 30;
            // 
            // Who
            // 
            this.Who.HeaderText = "Who";
            this.Who.Name = "Who";
            this.Who.ReadOnly = true;
            this.Who.Width = 40;
            // 
            // Price
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Price.DefaultCellStyle = dataGridViewCellStyle14;
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 40;
            // 
            // Qty
            // 
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle15;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 40;
            // 
            // Wt
            // 
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Wt.DefaultCellStyle = dataGridViewCellStyle17;
            this.Wt.HeaderText = "Wt";
            this.Wt.Name = "Wt";
            this.Wt.ReadOnly = true;
            this.Wt.Width = 40;
            // 
            // Item
            // 
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Item.DefaultCellStyle = dataGridViewCellStyle16;
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.Width = 45;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "Name";
            this.ItemName.Name = "ItemName";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.btnLoadStances);
            this.tabPage2.Controls.Add(this.richDataBox);
            this.tabPage2.Cursor = Cursors.Arrow;
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(320, 411);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Stances";
            // 
            // btnLoadStances
            // 
            this.btnLoadStances.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.btnLoadStances.Location = new System.Drawing.Point(3, 2);
            this.btnLoadStances.Name = "btnLoadStances";
            this.btnLoadStances.Size = new System.Drawing.Size(313, 23);
            this.btnLoadStances.TabIndex = 2;
            this.btnLoadStances.Text = "Load stance information for province";
            this.btnLoadStances.UseVisualStyleBackColor = true;
            this.btnLoadStances.Click += new EventHandler(this.btnLoadStances_Click);
            // 
            // richDataBox
            // 
            this.richDataBox.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.richDataBox.BackColor = System.Drawing.Color.White;
            this.richDataBox.Cursor = Cursors.Arrow;
            this.richDataBox.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richDataBox.ForeColor = System.Drawing.Color.DarkBlue;
            this.richDataBox.Location = new System.Drawing.Point(0, 25);
            this.richDataBox.Name = "richDataBox";
            this.richDataBox.ReadOnly = true;
            this.richDataBox.Size = new System.Drawing.Size(319, 317);
            this.richDataBox.TabIndex = 1;
            this.richDataBox.Text = "";
            this.richDataBox.WordWrap = false;
            // 
            // tabManager
            // 
            this.tabManager.BackColor = System.Drawing.SystemColors.Control;
            this.tabManager.Controls.Add(this.button3);
            this.tabManager.Controls.Add(this.rtxtWhatIs);
            this.tabManager.Controls.Add(this.txtWhatIs);
            this.tabManager.Controls.Add(this.label2);
            this.tabManager.Controls.Add(this.label4);
            this.tabManager.Controls.Add(this.treeMainData);
            this.tabManager.Cursor = Cursors.Arrow;
            this.tabManager.Location = new System.Drawing.Point(4, 20);
            this.tabManager.Name = "tabManager";
            this.tabManager.Size = new System.Drawing.Size(328, 436);
            this.tabManager.TabIndex = 2;
            this.tabManager.Text = "Data Manager";
            // 
            // button3
            // 
            this.button3.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.button3.Cursor = Cursors.Hand;
            this.button3.Location = new System.Drawing.Point(149, 284);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(175, 26);
            this.button3.TabIndex = 26;
            this.button3.Text = "Tell me what this ID is";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // rtxtWhatIs
            // 
            this.rtxtWhatIs.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.rtxtWhatIs.BorderStyle = BorderStyle.FixedSingle;
            this.rtxtWhatIs.Location = new System.Drawing.Point(3, 314);
            this.rtxtWhatIs.Name = "rtxtWhatIs";
            this.rtxtWhatIs.ReadOnly = true;
            this.rtxtWhatIs.Size = new System.Drawing.Size(321, 119);
            this.rtxtWhatIs.TabIndex = 25;
            this.rtxtWhatIs.Text = "";
            // 
            // txtWhatIs
            // 
            this.txtWhatIs.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtWhatIs.Location = new System.Drawing.Point(74, 288);
            this.txtWhatIs.Name = "txtWhatIs";
            this.txtWhatIs.Size = new System.Drawing.Size(69, 18);
            this.txtWhatIs.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 291);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "What is...";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(4, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(289, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "Select entry and right click to copy contents to clipboard";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // treeMainData
            // 
            this.treeMainData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.treeMainData.BackColor = System.Drawing.SystemColors.Control;
            this.treeMainData.CausesValidation = false;
            this.treeMainData.ContextMenuStrip = this.cntxSelect;
            this.treeMainData.Cursor = Cursors.Hand;
            this.treeMainData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.treeMainData.Location = new System.Drawing.Point(3, 19);
            this.treeMainData.Name = "treeMainData";
            this.treeMainData.Size = new System.Drawing.Size(322, 259);
            this.treeMainData.TabIndex = 0;
            // 
            // tabParser
            // 
            this.tabParser.BackColor = System.Drawing.SystemColors.Control;
            this.tabParser.Controls.Add(this.chkPromptEndReport);
            this.tabParser.Controls.Add(this.textBox1);
            this.tabParser.Controls.Add(this.label20);
            this.tabParser.Controls.Add(this.chkExtraLines);
            this.tabParser.Controls.Add(this.progressBarFiles);
            this.tabParser.Controls.Add(this.btnParseReport);
            this.tabParser.Cursor = Cursors.Arrow;
            this.tabParser.Location = new System.Drawing.Point(4, 20);
            this.tabParser.Name = "tabParser";
            this.tabParser.Size = new System.Drawing.Size(328, 436);
            this.tabParser.TabIndex = 3;
            this.tabParser.Text = "Report Parser";
            // 
            // chkPromptEndReport
            // 
            this.chkPromptEndReport.AutoSize = true;
            this.chkPromptEndReport.Cursor = Cursors.Hand;
            this.chkPromptEndReport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPromptEndReport.Location = new System.Drawing.Point(9, 67);
            this.chkPromptEndReport.Name = "chkPromptEndReport";
            this.chkPromptEndReport.Size = new System.Drawing.Size(166, 16);
            this.chkPromptEndReport.TabIndex = 23;
            this.chkPromptEndReport.Text = "Prompt at end of each report";
            this.chkPromptEndReport.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("Consolas", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(6, 132);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(317, 301);
            this.textBox1.TabIndex = 22;
            this.textBox1.Text = "";
            this.textBox1.WordWrap = false;
            // 
            // label20
            // 
            this.label20.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(31, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(263, 24);
            this.label20.TabIndex = 21;
            this.label20.Text = "Please note that reports must preserve the original \r\nindentation or may result i" +
                "n inaccurate results.";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkExtraLines
            // 
            this.chkExtraLines.AutoSize = true;
            this.chkExtraLines.Cursor = Cursors.Hand;
            this.chkExtraLines.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkExtraLines.Location = new System.Drawing.Point(9, 85);
            this.chkExtraLines.Name = "chkExtraLines";
            this.chkExtraLines.Size = new System.Drawing.Size(254, 16);
            this.chkExtraLines.TabIndex = 20;
            this.chkExtraLines.Text = "Report with extra lines (special email formats)";
            this.chkExtraLines.UseVisualStyleBackColor = true;
            // 
            // progressBarFiles
            // 
            this.progressBarFiles.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.progressBarFiles.BackColor = System.Drawing.SystemColors.Control;
            this.progressBarFiles.ForeColor = System.Drawing.SystemColors.ControlText;
            this.progressBarFiles.Location = new System.Drawing.Point(3, 107);
            this.progressBarFiles.Name = "progressBarFiles";
            this.progressBarFiles.Size = new System.Drawing.Size(325, 20);
            this.progressBarFiles.Step = 1;
            this.progressBarFiles.TabIndex = 17;
            // 
            // btnParseReport
            // 
            this.btnParseReport.Cursor = Cursors.Hand;
            this.btnParseReport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnParseReport.Location = new System.Drawing.Point(9, 38);
            this.btnParseReport.Name = "btnParseReport";
            this.btnParseReport.Size = new System.Drawing.Size(122, 23);
            this.btnParseReport.TabIndex = 3;
            this.btnParseReport.Text = "Parse report";
            this.btnParseReport.UseVisualStyleBackColor = true;
            this.btnParseReport.Click += new EventHandler(this.btnParseReport_Click_2);
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(9, 528);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Province hovering";
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.mainMenuStrip.AutoSize = false;
            this.mainMenuStrip.Dock = DockStyle.None;
            this.mainMenuStrip.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainMenuStrip.GripStyle = ToolStripGripStyle.Visible;
            this.mainMenuStrip.ImeMode = ImeMode.NoControl;
            this.mainMenuStrip.Location = new System.Drawing.Point(3, 2);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.RenderMode = ToolStripRenderMode.System;
            this.mainMenuStrip.Size = new System.Drawing.Size(340, 22);
            this.mainMenuStrip.TabIndex = 14;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // cntxMainMap
            // 
            this.cntxMainMap.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cntxMainMap.Items.AddRange(new ToolStripItem[] {
            this.showGarrisonStockControlToolStripMenuItem,
            this.centerProvinceInMinimapToolStripMenuItem,
            this.toolStripSeparator1,
            this.setDefaultCentreProvinceToolStripMenuItem,
            this.manuallyEditProvinceDataToolStripMenuItem,
            this.toolStripMenuItem3,
            this.pinInnerLocationsOnMapToolStripMenuItem,
            this.unpinInnerLocationsOnMapToolStripMenuItem});
            this.cntxMainMap.Name = "contextMenuStrip1";
            this.cntxMainMap.ShowImageMargin = false;
            this.cntxMainMap.Size = new System.Drawing.Size(337, 148);
            // 
            // showGarrisonStockControlToolStripMenuItem
            // 
            this.showGarrisonStockControlToolStripMenuItem.Name = "showGarrisonStockControlToolStripMenuItem";
            this.showGarrisonStockControlToolStripMenuItem.Size = new System.Drawing.Size(336, 22);
            this.showGarrisonStockControlToolStripMenuItem.Text = "Show Garrison Stock control for province";
            this.showGarrisonStockControlToolStripMenuItem.Click += new EventHandler(this.showGarrisonStockControlToolStripMenuItem_Click);
            // 
            // centerProvinceInMinimapToolStripMenuItem
            // 
            this.centerProvinceInMinimapToolStripMenuItem.Name = "centerProvinceInMinimapToolStripMenuItem";
            this.centerProvinceInMinimapToolStripMenuItem.Size = new System.Drawing.Size(336, 22);
            this.centerProvinceInMinimapToolStripMenuItem.Text = "Center map on this province";
            this.centerProvinceInMinimapToolStripMenuItem.Click += new EventHandler(this.centerProvinceInMinimapToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(333, 6);
            // 
            // setDefaultCentreProvinceToolStripMenuItem
            // 
            this.setDefaultCentreProvinceToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.setDefaultCentreProvinceToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setDefaultCentreProvinceToolStripMenuItem.Name = "setDefaultCentreProvinceToolStripMenuItem";
            this.setDefaultCentreProvinceToolStripMenuItem.Size = new System.Drawing.Size(336, 22);
            this.setDefaultCentreProvinceToolStripMenuItem.Text = "Save default \"centre province\" for this map";
            this.setDefaultCentreProvinceToolStripMenuItem.Click +=new EventHandler(this.setDefaultCentreProvinceToolStripMenuItem_Click);
            // 
            // manuallyEditProvinceDataToolStripMenuItem
            // 
            this.manuallyEditProvinceDataToolStripMenuItem.BackColor = System.Drawing.Color.Tomato;
            this.manuallyEditProvinceDataToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.manuallyEditProvinceDataToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.manuallyEditProvinceDataToolStripMenuItem.Name = "manuallyEditProvinceDataToolStripMenuItem";
            this.manuallyEditProvinceDataToolStripMenuItem.Size = new System.Drawing.Size(336, 22);
            this.manuallyEditProvinceDataToolStripMenuItem.Text = "Manually edit province data";
            this.manuallyEditProvinceDataToolStripMenuItem.Click +=new EventHandler(this.manuallyEditProvinceDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(333, 6);
            // 
            // pinInnerLocationsOnMapToolStripMenuItem
            // 
            this.pinInnerLocationsOnMapToolStripMenuItem.Name = "pinInnerLocationsOnMapToolStripMenuItem";
            this.pinInnerLocationsOnMapToolStripMenuItem.Size = new System.Drawing.Size(336, 22);
            this.pinInnerLocationsOnMapToolStripMenuItem.Text = "<Pin> types on map";
            this.pinInnerLocationsOnMapToolStripMenuItem.Click += new EventHandler(this.pinInnerLocationsOnMapToolStripMenuItem_Click);
            // 
            // unpinInnerLocationsOnMapToolStripMenuItem
            // 
            this.unpinInnerLocationsOnMapToolStripMenuItem.Name = "unpinInnerLocationsOnMapToolStripMenuItem";
            this.unpinInnerLocationsOnMapToolStripMenuItem.Size = new System.Drawing.Size(336, 22);
            this.unpinInnerLocationsOnMapToolStripMenuItem.Text = "<Unpin> types from map";
            this.unpinInnerLocationsOnMapToolStripMenuItem.Click +=new EventHandler(this.unpinInnerLocationsOnMapToolStripMenuItem_Click);
            // 
            // btnExportHTML
            // 
            this.btnExportHTML.BackColor = System.Drawing.Color.Coral;
            this.btnExportHTML.Location = new System.Drawing.Point(100, 97);
            this.btnExportHTML.Name = "btnExportHTML";
            this.btnExportHTML.Size = new System.Drawing.Size(103, 22);
            this.btnExportHTML.TabIndex = 16;
            this.btnExportHTML.Text = "Export HTML";
            this.btnExportHTML.UseVisualStyleBackColor = false;
            this.btnExportHTML.Visible = false;
            this.btnExportHTML.Click += new EventHandler(this.btnExportHTML_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Lime;
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(100, 124);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 22);
            this.button1.TabIndex = 17;
            this.button1.Text = "Create Province Holders";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Desert1_rpg.png");
            this.imageList1.Images.SetKeyName(1, "DesertCastle1.png");
            this.imageList1.Images.SetKeyName(2, "DesertCastleOther1.png");
            this.imageList1.Images.SetKeyName(3, "DesertCity1.png");
            this.imageList1.Images.SetKeyName(4, "DesertCityCastle1.png");
            this.imageList1.Images.SetKeyName(5, "DesertCityCastleOther1.png");
            this.imageList1.Images.SetKeyName(6, "DesertCityOther1.png");
            this.imageList1.Images.SetKeyName(7, "DesertOther1.png");
            this.imageList1.Images.SetKeyName(8, "Forest1_rpg.png");
            this.imageList1.Images.SetKeyName(9, "ForestCastle1.png");
            this.imageList1.Images.SetKeyName(10, "ForestCastleCity1.png");
            this.imageList1.Images.SetKeyName(11, "ForestCastleOther1.png");
            this.imageList1.Images.SetKeyName(12, "ForestCity1.png");
            this.imageList1.Images.SetKeyName(13, "ForestCityCastleOther1.png");
            this.imageList1.Images.SetKeyName(14, "ForestCityOther1.png");
            this.imageList1.Images.SetKeyName(15, "ForestOther1.png");
            this.imageList1.Images.SetKeyName(16, "Mountain1_rpg.png");
            this.imageList1.Images.SetKeyName(17, "MountainCastle1.png");
            this.imageList1.Images.SetKeyName(18, "MountainCastleOther1.png");
            this.imageList1.Images.SetKeyName(19, "MountainCity1.png");
            this.imageList1.Images.SetKeyName(20, "MountainCityCastle1.png");
            this.imageList1.Images.SetKeyName(21, "MountainCityCastleOther1.png");
            this.imageList1.Images.SetKeyName(22, "MountainCityOther1.png");
            this.imageList1.Images.SetKeyName(23, "MountainOther1.png");
            this.imageList1.Images.SetKeyName(24, "Ocean1.png");
            this.imageList1.Images.SetKeyName(25, "OceanEastCoast1.png");
            this.imageList1.Images.SetKeyName(26, "OceanEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(27, "OceanIsle1.png");
            this.imageList1.Images.SetKeyName(28, "OceanIsleShip1.png");
            this.imageList1.Images.SetKeyName(29, "OceanIsleShip2.png");
            this.imageList1.Images.SetKeyName(30, "OceanNorthCoast1.png");
            this.imageList1.Images.SetKeyName(31, "OceanNorthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(32, "OceanNorthEastCoast1.png");
            this.imageList1.Images.SetKeyName(33, "OceanNorthEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(34, "OceanNorthEastSouthCoast1.png");
            this.imageList1.Images.SetKeyName(35, "OceanNorthEastSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(36, "OceanNorthEastWestCoast1.png");
            this.imageList1.Images.SetKeyName(37, "OceanNorthEastWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(38, "OceanNorthSouthCoast1.png");
            this.imageList1.Images.SetKeyName(39, "OceanNorthSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(40, "OceanNorthWestCoast1.png");
            this.imageList1.Images.SetKeyName(41, "OceanNorthWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(42, "OceanNorthWestSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(43, "OceanSeaLane1.png");
            this.imageList1.Images.SetKeyName(44, "OceanShip1.png");
            this.imageList1.Images.SetKeyName(45, "OceanSouthCoast1.png");
            this.imageList1.Images.SetKeyName(46, "OceanSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(47, "OceanSouthEastCoast1.png");
            this.imageList1.Images.SetKeyName(48, "OceanSouthEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(49, "OceanSouthEastWestCoast1.png");
            this.imageList1.Images.SetKeyName(50, "OceanSouthEastWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(51, "OceanSouthEastWestNorthCoast1.png");
            this.imageList1.Images.SetKeyName(52, "OceanSouthEastWestNorthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(53, "OceanSouthWestCoast1.png");
            this.imageList1.Images.SetKeyName(54, "OceanSouthWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(55, "OceanSouthWestNorthCoast1.png");
            this.imageList1.Images.SetKeyName(56, "OceanWestCoast1.png");
            this.imageList1.Images.SetKeyName(57, "OceanWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(58, "OceanWestEastCoast1.png");
            this.imageList1.Images.SetKeyName(59, "OceanWestEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(60, "ShipOceanEastCoast1.png");
            this.imageList1.Images.SetKeyName(61, "ShipOceanEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(62, "ShipOceanNorthCoast1.png");
            this.imageList1.Images.SetKeyName(63, "ShipOceanNorthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(64, "ShipOceanNorthEastCoast1.png");
            this.imageList1.Images.SetKeyName(65, "ShipOceanNorthEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(66, "ShipOceanNorthEastSouthCoast1.png");
            this.imageList1.Images.SetKeyName(67, "ShipOceanNorthEastSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(68, "ShipOceanNorthEastWestCoast1.png");
            this.imageList1.Images.SetKeyName(69, "ShipOceanNorthEastWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(70, "ShipOceanNorthSouthCoast1.png");
            this.imageList1.Images.SetKeyName(71, "ShipOceanNorthSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(72, "ShipOceanNorthWestCoast1.png");
            this.imageList1.Images.SetKeyName(73, "ShipOceanNorthWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(74, "ShipOceanNorthWestSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(75, "ShipOceanSouthCoast1.png");
            this.imageList1.Images.SetKeyName(76, "ShipOceanSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(77, "ShipOceanSouthEastCoast1.png");
            this.imageList1.Images.SetKeyName(78, "ShipOceanSouthEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(79, "ShipOceanSouthEastWestCoast1.png");
            this.imageList1.Images.SetKeyName(80, "ShipOceanSouthEastWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(81, "ShipOceanSouthEastWestNorthCoast1.png");
            this.imageList1.Images.SetKeyName(82, "ShipOceanSouthEastWestNorthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(83, "ShipOceanSouthWestCoast1.png");
            this.imageList1.Images.SetKeyName(84, "ShipOceanSouthWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(85, "ShipOceanSouthWestNorthCoast1.png");
            this.imageList1.Images.SetKeyName(86, "shipOceanWestCoast1.png");
            this.imageList1.Images.SetKeyName(87, "ShipOceanWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(88, "ShipOceanWestEastCoast1.png");
            this.imageList1.Images.SetKeyName(89, "ShipOceanWestEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(90, "noTerrain1.png");
            this.imageList1.Images.SetKeyName(91, "noTerrainCastle1.png");
            this.imageList1.Images.SetKeyName(92, "noTerrainCastleOther1.png");
            this.imageList1.Images.SetKeyName(93, "noTerrainCity1.png");
            this.imageList1.Images.SetKeyName(94, "noTerrainCityCastle1.png");
            this.imageList1.Images.SetKeyName(95, "noTerrainCityCastleOther1.png");
            this.imageList1.Images.SetKeyName(96, "noTerrainCityOther1.png");
            this.imageList1.Images.SetKeyName(97, "noTerrainOther1.png");
            this.imageList1.Images.SetKeyName(98, "Plain1_rpg.png");
            this.imageList1.Images.SetKeyName(99, "PlainCastle1.png");
            this.imageList1.Images.SetKeyName(100, "PlainCastleOther1.png");
            this.imageList1.Images.SetKeyName(101, "PlainCity1.png");
            this.imageList1.Images.SetKeyName(102, "PlainCityCastle1.png");
            this.imageList1.Images.SetKeyName(103, "PlainCityCastleOther1.png");
            this.imageList1.Images.SetKeyName(104, "PlainCityOther1.png");
            this.imageList1.Images.SetKeyName(105, "PlainOther1.png");
            this.imageList1.Images.SetKeyName(106, "Sealane1.png");
            this.imageList1.Images.SetKeyName(107, "SealaneEastCoast1.png");
            this.imageList1.Images.SetKeyName(108, "SealaneEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(109, "SealaneIsle1.png");
            this.imageList1.Images.SetKeyName(110, "SealaneNorthCoast1.png");
            this.imageList1.Images.SetKeyName(111, "SealaneNorthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(112, "SealaneNorthEastCoast1.png");
            this.imageList1.Images.SetKeyName(113, "SealaneNorthEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(114, "SealaneNorthEastSouthCoast1.png");
            this.imageList1.Images.SetKeyName(115, "SealaneNorthEastSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(116, "SealaneNorthEastWestCoast1.png");
            this.imageList1.Images.SetKeyName(117, "SealaneNorthEastWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(118, "SealaneNorthSouthCoast1.png");
            this.imageList1.Images.SetKeyName(119, "SealaneNorthSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(120, "SealaneNorthWestCoast1.png");
            this.imageList1.Images.SetKeyName(121, "SealaneNorthWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(122, "SealaneNorthWestSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(123, "SealaneSeaLane1.png");
            this.imageList1.Images.SetKeyName(124, "SealaneSouthCoast1.png");
            this.imageList1.Images.SetKeyName(125, "SealaneSouthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(126, "SealaneSouthEastCoast1.png");
            this.imageList1.Images.SetKeyName(127, "SealaneSouthEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(128, "SealaneSouthEastWestCoast1.png");
            this.imageList1.Images.SetKeyName(129, "SealaneSouthEastWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(130, "SealaneSouthEastWestNorthCoast1.png");
            this.imageList1.Images.SetKeyName(131, "SealaneSouthEastWestNorthCoastIsle1.png");
            this.imageList1.Images.SetKeyName(132, "SealaneSouthWestCoast1.png");
            this.imageList1.Images.SetKeyName(133, "SealaneSouthWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(134, "SealaneSouthWestNorthCoast1.png");
            this.imageList1.Images.SetKeyName(135, "SealaneWestCoast1.png");
            this.imageList1.Images.SetKeyName(136, "SealaneWestCoastIsle1.png");
            this.imageList1.Images.SetKeyName(137, "SealaneWestEastCoast1.png");
            this.imageList1.Images.SetKeyName(138, "SealaneWestEastCoastIsle1.png");
            this.imageList1.Images.SetKeyName(139, "Swamp1_RPG.png");
            this.imageList1.Images.SetKeyName(140, "SwampCastle1.png");
            this.imageList1.Images.SetKeyName(141, "SwampCastleOther1.png");
            this.imageList1.Images.SetKeyName(142, "SwampCity1.png");
            this.imageList1.Images.SetKeyName(143, "SwampCityCastle1.png");
            this.imageList1.Images.SetKeyName(144, "SwampCityCastleOther1.png");
            this.imageList1.Images.SetKeyName(145, "SwampCityOther1.png");
            this.imageList1.Images.SetKeyName(146, "SwampOther1.png");
            this.imageList1.Images.SetKeyName(147, "cave_disabled.png");
            this.imageList1.Images.SetKeyName(148, "cave_entrance.png");
            this.imageList1.Images.SetKeyName(149, "Explored.png");
            this.imageList1.Images.SetKeyName(150, "Explored_disabled.png");
            this.imageList1.Images.SetKeyName(151, "faery_disabled.png");
            this.imageList1.Images.SetKeyName(152, "magic_stones.png");
            this.imageList1.Images.SetKeyName(153, "magic_stones_disabled.png");
            this.imageList1.Images.SetKeyName(154, "tick-icon.png");
            this.imageList1.Images.SetKeyName(155, "FaeryButton.png");
            this.imageList1.Images.SetKeyName(156, "magnify.png");
            this.imageList1.Images.SetKeyName(157, "magnify_check.png");
            this.imageList1.Images.SetKeyName(158, "magic_stones_transp.png");
            // 
            // imageListTextures
            // 
            this.imageListTextures.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListTextures.ImageStream")));
            this.imageListTextures.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTextures.Images.SetKeyName(0, "BluePin.png");
            this.imageListTextures.Images.SetKeyName(1, "redPin.png");
            this.imageListTextures.Images.SetKeyName(2, "greenPin.png");
            this.imageListTextures.Images.SetKeyName(3, "YellowPin.png");
            this.imageListTextures.Images.SetKeyName(4, "skullSign.png");
            this.imageListTextures.Images.SetKeyName(5, "caravan.png");
            this.imageListTextures.Images.SetKeyName(6, "caravan_check_1.png");
            this.imageListTextures.Images.SetKeyName(7, "Castle.png");
            this.imageListTextures.Images.SetKeyName(8, "Castle_check_1.png");
            this.imageListTextures.Images.SetKeyName(9, "Cities.png");
            this.imageListTextures.Images.SetKeyName(10, "Cities_check_1.png");
            this.imageListTextures.Images.SetKeyName(11, "maze.png");
            this.imageListTextures.Images.SetKeyName(12, "maze_check_1.png");
            this.imageListTextures.Images.SetKeyName(13, "Quests.png");
            this.imageListTextures.Images.SetKeyName(14, "Quests_check_1.png");
            this.imageListTextures.Images.SetKeyName(15, "sign_post.png");
            this.imageListTextures.Images.SetKeyName(16, "sign_post_check_1.png");
            this.imageListTextures.Images.SetKeyName(17, "statue.png");
            this.imageListTextures.Images.SetKeyName(18, "statue_check_1.png");
            this.imageListTextures.Images.SetKeyName(19, "tooltip.png");
            this.imageListTextures.Images.SetKeyName(20, "tooltip_check_1.png");
            this.imageListTextures.Images.SetKeyName(21, "tower_round_flag.png");
            this.imageListTextures.Images.SetKeyName(22, "tower_round_flag_check_1.png");
            this.imageListTextures.Images.SetKeyName(23, "village.png");
            this.imageListTextures.Images.SetKeyName(24, "village_check_1.png");
            this.imageListTextures.Images.SetKeyName(25, "arch.png");
            this.imageListTextures.Images.SetKeyName(26, "arch_check2.png");
            this.imageListTextures.Images.SetKeyName(27, "arrowLeft2.png");
            this.imageListTextures.Images.SetKeyName(28, "arrowRight2.png");
            this.imageListTextures.Images.SetKeyName(29, "anchor_4.png");
            this.imageListTextures.Images.SetKeyName(30, "anchor_4_check.png");
            this.imageListTextures.Images.SetKeyName(31, "storm.png");
            this.imageListTextures.Images.SetKeyName(32, "storm_check.png");
            this.imageListTextures.Images.SetKeyName(33, "userNote.png");
            this.imageListTextures.Images.SetKeyName(34, "userNote_check.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.lblMapOptions);
            this.panel1.Controls.Add(this.lblMapTypes);
            this.panel1.Controls.Add(this.lblZoom);
            this.panel1.Controls.Add(this.cboZoom);
            this.panel1.Controls.Add(this.picMagnify);
            this.panel1.Controls.Add(this.picZoom);
            this.panel1.Controls.Add(this.pic_Storms);
            this.panel1.Controls.Add(this.pic_sea);
            this.panel1.Controls.Add(this.PicFindMap);
            this.panel1.Controls.Add(this.pic_alliance);
            this.panel1.Controls.Add(this.pic_save);
            this.panel1.Controls.Add(this.pic_tooltip);
            this.panel1.Controls.Add(this.pic_stances);
            this.panel1.Controls.Add(this.pic_unvisited);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.pic_markets);
            this.panel1.Controls.Add(this.btnExportHTML);
            this.panel1.Controls.Add(this.pic_quests);
            this.panel1.Controls.Add(this.btnReloadMap);
            this.panel1.Controls.Add(this.pic_cities);
            this.panel1.Controls.Add(this.topBox);
            this.panel1.Controls.Add(this.pic_continents);
            this.panel1.Controls.Add(this.pic_nobles);
            this.panel1.Controls.Add(this.leftBox);
            this.panel1.Controls.Add(this.pic_civilization);
            this.panel1.Controls.Add(this.pic_color);
            this.panel1.Controls.Add(this.pic_Border);
            this.panel1.Controls.Add(this.pic_cartoon);
            this.panel1.Controls.Add(this.pic_rps);
            this.panel1.Controls.Add(this.picMainMap);
            this.panel1.Controls.Add(this.pic_landscape);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(597, 649);
            this.panel1.TabIndex = 34;
            // 
            // lblMapOptions
            // 
            this.lblMapOptions.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblMapOptions.AutoSize = true;
            this.lblMapOptions.Location = new System.Drawing.Point(301, 6);
            this.lblMapOptions.Name = "lblMapOptions";
            this.lblMapOptions.Size = new System.Drawing.Size(69, 12);
            this.lblMapOptions.TabIndex = 47;
            this.lblMapOptions.Text = "Map Options";
            // 
            // lblMapTypes
            // 
            this.lblMapTypes.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblMapTypes.AutoSize = true;
            this.lblMapTypes.Location = new System.Drawing.Point(145, 6);
            this.lblMapTypes.Name = "lblMapTypes";
            this.lblMapTypes.Size = new System.Drawing.Size(57, 12);
            this.lblMapTypes.TabIndex = 46;
            this.lblMapTypes.Text = "Map types";
            // 
            // lblZoom
            // 
            this.lblZoom.AutoSize = true;
            this.lblZoom.Location = new System.Drawing.Point(22, 6);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(33, 12);
            this.lblZoom.TabIndex = 45;
            this.lblZoom.Text = "Zoom";
            // 
            // cboZoom
            // 
            this.cboZoom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboZoom.FormattingEnabled = true;
            this.cboZoom.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cboZoom.Location = new System.Drawing.Point(22, 21);
            this.cboZoom.Name = "cboZoom";
            this.cboZoom.Size = new System.Drawing.Size(33, 20);
            this.cboZoom.TabIndex = 44;
            this.cboZoom.TabStop = false;
            this.cboZoom.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // picMagnify
            // 
            this.picMagnify.BackColor = System.Drawing.SystemColors.Control;
            this.picMagnify.Cursor = Cursors.No;
            this.picMagnify.Image = ((System.Drawing.Image)(resources.GetObject("picMagnify.Image")));
            this.picMagnify.Location = new System.Drawing.Point(97, 14);
            this.picMagnify.Name = "picMagnify";
            this.picMagnify.Size = new System.Drawing.Size(26, 24);
            this.picMagnify.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picMagnify.TabIndex = 43;
            this.picMagnify.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.picMagnify, "Show magnify glass on map");
            this.picMagnify.Click += new EventHandler(this.picMagnify_Click);
            // 
            // picZoom
            // 
            this.picZoom.Location = new System.Drawing.Point(338, 66);
            this.picZoom.Name = "picZoom";
            this.picZoom.Size = new System.Drawing.Size(250, 250);
            this.picZoom.TabIndex = 42;
            this.picZoom.TabStop = false;
            this.picZoom.Visible = false;
            // 
            // pic_Storms
            // 
            this.pic_Storms.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_Storms.BackColor = System.Drawing.Color.White;
            this.pic_Storms.BorderStyle = BorderStyle.FixedSingle;
            this.pic_Storms.Cursor = Cursors.No;
            this.pic_Storms.Image = ((System.Drawing.Image)(resources.GetObject("pic_Storms.Image")));
            this.pic_Storms.Location = new System.Drawing.Point(518, 20);
            this.pic_Storms.Name = "pic_Storms";
            this.pic_Storms.Size = new System.Drawing.Size(22, 24);
            this.pic_Storms.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_Storms.TabIndex = 41;
            this.pic_Storms.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_Storms, "Storms");
            this.pic_Storms.Click += new EventHandler(this.pic_Storms_Click);
            // 
            // pic_sea
            // 
            this.pic_sea.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_sea.BackColor = System.Drawing.Color.LightCyan;
            this.pic_sea.BorderStyle = BorderStyle.FixedSingle;
            this.pic_sea.Cursor = Cursors.No;
            this.pic_sea.Image = ((System.Drawing.Image)(resources.GetObject("pic_sea.Image")));
            this.pic_sea.Location = new System.Drawing.Point(245, 20);
            this.pic_sea.Name = "pic_sea";
            this.pic_sea.Size = new System.Drawing.Size(22, 24);
            this.pic_sea.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_sea.TabIndex = 40;
            this.pic_sea.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_sea, "Seafaring map");
            this.pic_sea.Click += new EventHandler(this.pic_sea_Click);
            // 
            // PicFindMap
            // 
            this.PicFindMap.BackColor = System.Drawing.SystemColors.Control;
            this.PicFindMap.Cursor = Cursors.No;
            this.PicFindMap.Image = ((System.Drawing.Image)(resources.GetObject("PicFindMap.Image")));
            this.PicFindMap.Location = new System.Drawing.Point(61, 10);
            this.PicFindMap.Name = "PicFindMap";
            this.PicFindMap.Size = new System.Drawing.Size(34, 33);
            this.PicFindMap.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PicFindMap.TabIndex = 21;
            this.PicFindMap.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.PicFindMap, "Find Province");
            this.PicFindMap.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // pic_alliance
            // 
            this.pic_alliance.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_alliance.BackColor = System.Drawing.Color.White;
            this.pic_alliance.BorderStyle = BorderStyle.FixedSingle;
            this.pic_alliance.Cursor = Cursors.No;
            this.pic_alliance.Image = ((System.Drawing.Image)(resources.GetObject("pic_alliance.Image")));
            this.pic_alliance.Location = new System.Drawing.Point(350, 20);
            this.pic_alliance.Name = "pic_alliance";
            this.pic_alliance.Size = new System.Drawing.Size(22, 24);
            this.pic_alliance.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_alliance.TabIndex = 39;
            this.pic_alliance.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_alliance, "Alliances");
            this.pic_alliance.Click += new EventHandler(this.pic_alliance_Click);
            // 
            // pic_save
            // 
            this.pic_save.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_save.BorderStyle = BorderStyle.FixedSingle;
            this.pic_save.Cursor = Cursors.Hand;
            this.pic_save.Image = ((System.Drawing.Image)(resources.GetObject("pic_save.Image")));
            this.pic_save.Location = new System.Drawing.Point(570, 21);
            this.pic_save.Name = "pic_save";
            this.pic_save.Size = new System.Drawing.Size(22, 22);
            this.pic_save.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_save.TabIndex = 38;
            this.pic_save.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_save, "Save map options");
            this.pic_save.Click += new EventHandler(this.pictureBox2_Click_1);
            // 
            // pic_tooltip
            // 
            this.pic_tooltip.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_tooltip.BackColor = System.Drawing.Color.White;
            this.pic_tooltip.BorderStyle = BorderStyle.FixedSingle;
            this.pic_tooltip.Cursor = Cursors.No;
            this.pic_tooltip.Image = ((System.Drawing.Image)(resources.GetObject("pic_tooltip.Image")));
            this.pic_tooltip.Location = new System.Drawing.Point(546, 21);
            this.pic_tooltip.Name = "pic_tooltip";
            this.pic_tooltip.Size = new System.Drawing.Size(22, 22);
            this.pic_tooltip.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_tooltip.TabIndex = 37;
            this.pic_tooltip.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_tooltip, "Show tooltips");
            this.pic_tooltip.Click += new EventHandler(this.pic_tooltip_Click);
            // 
            // pic_stances
            // 
            this.pic_stances.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_stances.BackColor = System.Drawing.Color.White;
            this.pic_stances.BorderStyle = BorderStyle.FixedSingle;
            this.pic_stances.Cursor = Cursors.No;
            this.pic_stances.Image = ((System.Drawing.Image)(resources.GetObject("pic_stances.Image")));
            this.pic_stances.Location = new System.Drawing.Point(494, 20);
            this.pic_stances.Name = "pic_stances";
            this.pic_stances.Size = new System.Drawing.Size(22, 24);
            this.pic_stances.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_stances.TabIndex = 36;
            this.pic_stances.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_stances, "Noble stances");
            this.pic_stances.Click += new EventHandler(this.pic_stances_Click);
            // 
            // pic_unvisited
            // 
            this.pic_unvisited.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_unvisited.BackColor = System.Drawing.Color.White;
            this.pic_unvisited.BorderStyle = BorderStyle.FixedSingle;
            this.pic_unvisited.Cursor = Cursors.No;
            this.pic_unvisited.Image = ((System.Drawing.Image)(resources.GetObject("pic_unvisited.Image")));
            this.pic_unvisited.Location = new System.Drawing.Point(470, 20);
            this.pic_unvisited.Name = "pic_unvisited";
            this.pic_unvisited.Size = new System.Drawing.Size(22, 24);
            this.pic_unvisited.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_unvisited.TabIndex = 35;
            this.pic_unvisited.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_unvisited, "Unvisited provinces");
            this.pic_unvisited.Click += new EventHandler(this.pic_unvisited_Click);
            // 
            // pic_markets
            // 
            this.pic_markets.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_markets.BackColor = System.Drawing.Color.White;
            this.pic_markets.BorderStyle = BorderStyle.FixedSingle;
            this.pic_markets.Cursor = Cursors.No;
            this.pic_markets.Image = ((System.Drawing.Image)(resources.GetObject("pic_markets.Image")));
            this.pic_markets.Location = new System.Drawing.Point(446, 20);
            this.pic_markets.Name = "pic_markets";
            this.pic_markets.Size = new System.Drawing.Size(22, 24);
            this.pic_markets.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_markets.TabIndex = 34;
            this.pic_markets.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_markets, "Market connectors");
            this.pic_markets.Click += new EventHandler(this.pic_markets_Click);
            // 
            // pic_quests
            // 
            this.pic_quests.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_quests.BackColor = System.Drawing.Color.White;
            this.pic_quests.BorderStyle = BorderStyle.FixedSingle;
            this.pic_quests.Cursor = Cursors.No;
            this.pic_quests.Image = ((System.Drawing.Image)(resources.GetObject("pic_quests.Image")));
            this.pic_quests.Location = new System.Drawing.Point(422, 20);
            this.pic_quests.Name = "pic_quests";
            this.pic_quests.Size = new System.Drawing.Size(22, 24);
            this.pic_quests.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_quests.TabIndex = 33;
            this.pic_quests.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_quests, "Quest locations");
            this.pic_quests.Click += new EventHandler(this.pic_quests_Click);
            // 
            // pic_cities
            // 
            this.pic_cities.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_cities.BackColor = System.Drawing.Color.White;
            this.pic_cities.BorderStyle = BorderStyle.FixedSingle;
            this.pic_cities.Cursor = Cursors.No;
            this.pic_cities.Image = ((System.Drawing.Image)(resources.GetObject("pic_cities.Image")));
            this.pic_cities.Location = new System.Drawing.Point(398, 20);
            this.pic_cities.Name = "pic_cities";
            this.pic_cities.Size = new System.Drawing.Size(22, 24);
            this.pic_cities.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_cities.TabIndex = 32;
            this.pic_cities.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_cities, "Cities");
            this.pic_cities.Click += new EventHandler(this.pic_cities_Click);
            // 
            // topBox
            // 
            this.topBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.topBox.Location = new System.Drawing.Point(22, 49);
            this.topBox.Name = "topBox";
            this.topBox.Size = new System.Drawing.Size(570, 11);
            this.topBox.TabIndex = 10;
            this.topBox.TabStop = false;
            // 
            // pic_continents
            // 
            this.pic_continents.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_continents.BackColor = System.Drawing.Color.LightCyan;
            this.pic_continents.BorderStyle = BorderStyle.FixedSingle;
            this.pic_continents.Cursor = Cursors.No;
            this.pic_continents.Image = ((System.Drawing.Image)(resources.GetObject("pic_continents.Image")));
            this.pic_continents.Location = new System.Drawing.Point(268, 20);
            this.pic_continents.Name = "pic_continents";
            this.pic_continents.Size = new System.Drawing.Size(22, 24);
            this.pic_continents.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_continents.TabIndex = 30;
            this.pic_continents.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_continents, "Continents map");
            this.pic_continents.Click += new EventHandler(this.pic_continents_Click);
            // 
            // pic_nobles
            // 
            this.pic_nobles.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_nobles.BackColor = System.Drawing.Color.White;
            this.pic_nobles.BorderStyle = BorderStyle.FixedSingle;
            this.pic_nobles.Cursor = Cursors.No;
            this.pic_nobles.Image = ((System.Drawing.Image)(resources.GetObject("pic_nobles.Image")));
            this.pic_nobles.Location = new System.Drawing.Point(374, 20);
            this.pic_nobles.Name = "pic_nobles";
            this.pic_nobles.Size = new System.Drawing.Size(22, 24);
            this.pic_nobles.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_nobles.TabIndex = 31;
            this.pic_nobles.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_nobles, "Nobles");
            this.pic_nobles.Click += new EventHandler(this.pic_nobles_Click);
            // 
            // leftBox
            // 
            this.leftBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left))));
            this.leftBox.Location = new System.Drawing.Point(3, 63);
            this.leftBox.Name = "leftBox";
            this.leftBox.Size = new System.Drawing.Size(14, 582);
            this.leftBox.TabIndex = 11;
            this.leftBox.TabStop = false;
            // 
            // pic_civilization
            // 
            this.pic_civilization.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_civilization.BackColor = System.Drawing.Color.White;
            this.pic_civilization.BorderStyle = BorderStyle.FixedSingle;
            this.pic_civilization.Cursor = Cursors.No;
            this.pic_civilization.Image = ((System.Drawing.Image)(resources.GetObject("pic_civilization.Image")));
            this.pic_civilization.Location = new System.Drawing.Point(326, 20);
            this.pic_civilization.Name = "pic_civilization";
            this.pic_civilization.Size = new System.Drawing.Size(22, 24);
            this.pic_civilization.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_civilization.TabIndex = 29;
            this.pic_civilization.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_civilization, "Civilization map");
            this.pic_civilization.Click += new EventHandler(this.pic_civilization_Click);
            // 
            // pic_color
            // 
            this.pic_color.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_color.BackColor = System.Drawing.Color.Lime;
            this.pic_color.BorderStyle = BorderStyle.FixedSingle;
            this.pic_color.Cursor = Cursors.No;
            this.pic_color.Location = new System.Drawing.Point(220, 20);
            this.pic_color.Name = "pic_color";
            this.pic_color.Size = new System.Drawing.Size(24, 24);
            this.pic_color.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_color.TabIndex = 27;
            this.pic_color.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_color, "Color map");
            this.pic_color.Click += new EventHandler(this.pic_color_Click);
            // 
            // pic_Border
            // 
            this.pic_Border.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_Border.BackColor = System.Drawing.Color.White;
            this.pic_Border.BorderStyle = BorderStyle.FixedSingle;
            this.pic_Border.Cursor = Cursors.No;
            this.pic_Border.Image = ((System.Drawing.Image)(resources.GetObject("pic_Border.Image")));
            this.pic_Border.Location = new System.Drawing.Point(302, 20);
            this.pic_Border.Name = "pic_Border";
            this.pic_Border.Size = new System.Drawing.Size(22, 24);
            this.pic_Border.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_Border.TabIndex = 28;
            this.pic_Border.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_Border, "Border map");
            this.pic_Border.Click += new EventHandler(this.pic_Border_Click);
            // 
            // pic_cartoon
            // 
            this.pic_cartoon.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_cartoon.BorderStyle = BorderStyle.FixedSingle;
            this.pic_cartoon.Cursor = Cursors.No;
            this.pic_cartoon.Image = ((System.Drawing.Image)(resources.GetObject("pic_cartoon.Image")));
            this.pic_cartoon.Location = new System.Drawing.Point(170, 20);
            this.pic_cartoon.Name = "pic_cartoon";
            this.pic_cartoon.Size = new System.Drawing.Size(24, 24);
            this.pic_cartoon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_cartoon.TabIndex = 26;
            this.pic_cartoon.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_cartoon, "Cartoon textures");
            this.pic_cartoon.Click += new EventHandler(this.pic_cartoon_Click);
            // 
            // pic_rps
            // 
            this.pic_rps.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_rps.BorderStyle = BorderStyle.FixedSingle;
            this.pic_rps.Cursor = Cursors.No;
            this.pic_rps.Image = ((System.Drawing.Image)(resources.GetObject("pic_rps.Image")));
            this.pic_rps.Location = new System.Drawing.Point(195, 20);
            this.pic_rps.Name = "pic_rps";
            this.pic_rps.Size = new System.Drawing.Size(24, 24);
            this.pic_rps.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_rps.TabIndex = 25;
            this.pic_rps.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_rps, "RPG graphics");
            this.pic_rps.Click += new EventHandler(this.pic_rps_Click);
            // 
            // picMainMap
            // 
            this.picMainMap.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.picMainMap.BackColor = System.Drawing.Color.Transparent;
            this.picMainMap.BorderStyle = BorderStyle.FixedSingle;
            this.picMainMap.ContextMenuStrip = this.cntxMainMap;
            this.picMainMap.Cursor = Cursors.No;
            this.skillHelp.SetHelpNavigator(this.picMainMap, HelpNavigator.TableOfContents);
            this.picMainMap.Location = new System.Drawing.Point(22, 63);
            this.picMainMap.Name = "picMainMap";
            this.skillHelp.SetShowHelp(this.picMainMap, true);
            this.picMainMap.Size = new System.Drawing.Size(570, 582);
            this.picMainMap.TabIndex = 0;
            this.picMainMap.TabStop = false;
            this.picMainMap.MouseClick += new MouseEventHandler(this.picMainMap_MouseClick);
            this.picMainMap.MouseLeave += new EventHandler(this.picMainMap_MouseLeave);
            this.picMainMap.MouseMove += new MouseEventHandler(this.picMainMap_MouseMove);
            // 
            // pic_landscape
            // 
            this.pic_landscape.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pic_landscape.BorderStyle = BorderStyle.FixedSingle;
            this.pic_landscape.Cursor = Cursors.No;
            this.pic_landscape.Image = ((System.Drawing.Image)(resources.GetObject("pic_landscape.Image")));
            this.pic_landscape.Location = new System.Drawing.Point(145, 20);
            this.pic_landscape.Name = "pic_landscape";
            this.pic_landscape.Size = new System.Drawing.Size(24, 24);
            this.pic_landscape.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_landscape.TabIndex = 24;
            this.pic_landscape.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.pic_landscape, "Player textures");
            this.pic_landscape.Click += new EventHandler(this.pic_landscape_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.MinimumSize = new System.Drawing.Size(870, 580);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.AutoScrollMinSize = new System.Drawing.Size(320, 520);
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox2);
            this.splitContainer1.Panel1.Controls.Add(this.lblOwner);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.lblUserNote);
            this.splitContainer1.Panel1.Controls.Add(this.mainMenuStrip);
            this.splitContainer1.Panel1.Controls.Add(this.mainTabControl);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.picMiniMap);
            this.splitContainer1.Panel1.Controls.Add(this.picUp);
            this.splitContainer1.Panel1.Controls.Add(this.picFaery);
            this.splitContainer1.Panel1.Controls.Add(this.picDown);
            this.splitContainer1.Panel1.Controls.Add(this.picCloudland);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.AutoScrollMinSize = new System.Drawing.Size(490, 520);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.skillHelp.SetHelpNavigator(this.splitContainer1.Panel2, HelpNavigator.TableOfContents);
            this.skillHelp.SetShowHelp(this.splitContainer1.Panel2, true);
            this.splitContainer1.Size = new System.Drawing.Size(949, 651);
            this.splitContainer1.SplitterDistance = 346;
            this.splitContainer1.TabIndex = 35;
            this.splitContainer1.SplitterMoved += new SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(325, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 17);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 31;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click_2);
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.BackColor = System.Drawing.SystemColors.Control;
            this.lblOwner.Cursor = Cursors.Hand;
            this.lblOwner.Font = new System.Drawing.Font("Verdana", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOwner.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblOwner.Location = new System.Drawing.Point(11, 39);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(84, 13);
            this.lblOwner.TabIndex = 23;
            this.lblOwner.Text = "Owner : ___";
            this.lblOwner.Click += new EventHandler(this.lblOwner_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(7, 582);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(187, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "User note on hovering province";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUserNote
            // 
            this.lblUserNote.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lblUserNote.AutoEllipsis = true;
            this.lblUserNote.BackColor = System.Drawing.Color.White;
            this.lblUserNote.BorderStyle = BorderStyle.FixedSingle;
            this.lblUserNote.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserNote.ForeColor = System.Drawing.Color.Navy;
            this.lblUserNote.Location = new System.Drawing.Point(5, 598);
            this.lblUserNote.Name = "lblUserNote";
            this.lblUserNote.Size = new System.Drawing.Size(221, 40);
            this.lblUserNote.TabIndex = 21;
            // 
            // picMiniMap
            // 
            this.picMiniMap.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.picMiniMap.BackColor = System.Drawing.Color.Transparent;
            this.picMiniMap.BorderStyle = BorderStyle.FixedSingle;
            this.picMiniMap.Cursor = Cursors.No;
            this.picMiniMap.Location = new System.Drawing.Point(234, 535);
            this.picMiniMap.Name = "picMiniMap";
            this.picMiniMap.Size = new System.Drawing.Size(103, 103);
            this.picMiniMap.TabIndex = 6;
            this.picMiniMap.TabStop = false;
            this.picMiniMap.MouseClick += new MouseEventHandler(this.picMiniMap_MouseClick);
            // 
            // picUp
            // 
            this.picUp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.picUp.BorderStyle = BorderStyle.FixedSingle;
            this.picUp.Cursor = Cursors.No;
            this.picUp.ErrorImage = null;
            this.picUp.Image = ((System.Drawing.Image)(resources.GetObject("picUp.Image")));
            this.picUp.InitialImage = null;
            this.picUp.Location = new System.Drawing.Point(235, 27);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(34, 34);
            this.picUp.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picUp.TabIndex = 5;
            this.picUp.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.picUp, "Undercity");
            this.picUp.Click += new EventHandler(this.picUp_Click);
            // 
            // picFaery
            // 
            this.picFaery.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.picFaery.BorderStyle = BorderStyle.FixedSingle;
            this.picFaery.Cursor = Cursors.No;
            this.picFaery.ErrorImage = null;
            this.picFaery.Image = ((System.Drawing.Image)(resources.GetObject("picFaery.Image")));
            this.picFaery.InitialImage = null;
            this.picFaery.Location = new System.Drawing.Point(305, 27);
            this.picFaery.Name = "picFaery";
            this.picFaery.Size = new System.Drawing.Size(34, 34);
            this.picFaery.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picFaery.TabIndex = 19;
            this.picFaery.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.picFaery, "Faery");
            this.picFaery.Click += new EventHandler(this.picFaery_Click);
            // 
            // picDown
            // 
            this.picDown.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.picDown.BorderStyle = BorderStyle.FixedSingle;
            this.picDown.Cursor = Cursors.No;
            this.picDown.Image = ((System.Drawing.Image)(resources.GetObject("picDown.Image")));
            this.picDown.Location = new System.Drawing.Point(200, 27);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(34, 34);
            this.picDown.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picDown.TabIndex = 4;
            this.picDown.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.picDown, "Hades");
            this.picDown.Click += new EventHandler(this.picHades_Click);
            // 
            // picCloudland
            // 
            this.picCloudland.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.picCloudland.BorderStyle = BorderStyle.FixedSingle;
            this.picCloudland.Cursor = Cursors.No;
            this.picCloudland.ErrorImage = null;
            this.picCloudland.Image = ((System.Drawing.Image)(resources.GetObject("picCloudland.Image")));
            this.picCloudland.InitialImage = null;
            this.picCloudland.Location = new System.Drawing.Point(270, 27);
            this.picCloudland.Name = "picCloudland";
            this.picCloudland.Size = new System.Drawing.Size(34, 34);
            this.picCloudland.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picCloudland.TabIndex = 20;
            this.picCloudland.TabStop = false;
            this.toolTipMainMap.SetToolTip(this.picCloudland, "Cloudlands");
            this.picCloudland.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // skillHelp
            // 
            this.skillHelp.HelpNamespace = "C:\\Jane Doe\\OLYMPIA\\MAPVIEWERV2\\MapViewerV2\\MapViewerV2\\Help\\Olympia Game.chm";
            // 
            // toolTipMainMap
            // 
            this.toolTipMainMap.IsBalloon = true;
            this.toolTipMainMap.OwnerDraw = true;
            this.toolTipMainMap.ToolTipIcon = ToolTipIcon.Info;
            // 
            // frmMapviewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(949, 651);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.HelpButton = true;
            this.skillHelp.SetHelpKeyword(this, "");
            this.skillHelp.SetHelpNavigator(this, HelpNavigator.TableOfContents);
            this.skillHelp.SetHelpString(this, "");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.MinimumSize = new System.Drawing.Size(886, 624);
            this.Name = "frmMapviewer";
            this.skillHelp.SetShowHelp(this, true);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Olympia Mapviewer";
            this.SizeChanged += new EventHandler(this.frmMapviewer_SizeChanged);
            this.mainTabControl.ResumeLayout(false);
            this.tabProv.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.cntxSelect.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.ctxFindText.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.menuConfig.ResumeLayout(false);
            this.menuConfig.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_usernote)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.tblActivity.ResumeLayout(false);
            this.tblActivityHist.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tblActivityLoc.ResumeLayout(false);
            this.tblHistoryLoc.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabMarketInfo.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marketTrans)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabManager.ResumeLayout(false);
            this.tabManager.PerformLayout();
            this.tabParser.ResumeLayout(false);
            this.tabParser.PerformLayout();
            this.cntxMainMap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Storms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_sea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicFindMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_alliance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tooltip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_stances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_unvisited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_markets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_continents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_nobles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_civilization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Border)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cartoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_rps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_landscape)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMiniMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFaery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCloudland)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
