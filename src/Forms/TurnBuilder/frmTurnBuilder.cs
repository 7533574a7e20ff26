/*
 * Turns a plain-text game report into an editing workspace with one tab per noble, then stitches
 * the edited order boxes into a single orders text that can be validated line by line and saved. A
 * report load reads the file in one pass. Header lines go to the faction list until the "Unclaimed
 * items:" section switches operationsRead on. After that, report sections are attached to entries
 * of the newNoble array, and the closing order-template section is split between the nobles, the
 * faction stance box and a slot for uncontrolled units at index lastNobleStruct + 1. The pages
 * built afterwards are found again purely by control position, so the selection handler, the map
 * click handler, the prepared-orders loader and the compiler all depend on that layout. Selecting
 * a noble tab redraws a map around the noble into the shared bitmap and Graphics fields, which the
 * click handler reuses for hit-testing, while saveSate tracks unsaved compiled orders and decides
 * whether EXIT hides the form.
 */
namespace MapViewerV2.Forms.TurnBuilder
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using MapViewerV2.DatabaseCommon;
    using MapViewerV2.Forms.Generic;
    using MapViewerV2.Game_Entities;
    using MapViewerV2.General;

    /// <summary>
    /// With ControlBox off the caption has no close button, and the EXIT menu item hides the form
    /// instead of closing it, so the loaded report, the noble pages and the compiled orders are
    /// still there when the form is shown again.
    /// </summary>
    public class frmTurnBuilder : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Left-docked vertical menu whose top items EXIT, REPORT, DEFAULTS and ORDERS carry the
        /// handlers that drive the whole workflow: load a report, adjust templates, compile,
        /// validate, save.
        /// </summary>
        private MenuStrip menyConfig;

        private ToolStripMenuItem oKToolStripMenuItem;

        /// <summary>
        /// Outer tabs in this order: faction data, faction template, nobles, uncontrolled units,
        /// orders with the validation grid, and the helper text; a report load switches to the
        /// nobles page while building it.
        /// </summary>
        private TabControl tblOrders;

        private TabPage tabPage2;
        private Label lblFactionName;
        /// <summary>
        /// Holds one page per noble, created during a report load after the designer's placeholder
        /// page is removed in the constructor. Pages are keyed by noble number and their index
        /// matches the newNoble index, which the prepared-orders loader relies on when it copies
        /// templates back by position.
        /// </summary>
        private TabControl tabNobles;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage1;
        /// <summary>
        /// Receives raw header lines from the report; wrapped continuation rows of the noble table
        /// are joined onto the previous entry instead of getting their own.
        /// </summary>
        private ListBox lstFaction;
        private TabPage tabPage5;
        /// <summary>
        /// Compiled orders, read-only to the user and filled by the compile handler; any text
        /// change marks the orders unsaved, and both validation and saving read its Lines.
        /// </summary>
        private clonableRichTextBox richOrders;
        private ToolStripMenuItem reportToolStripMenuItem;
        private ToolStripMenuItem loadLatestReportToolStripMenuItem;
        private ToolStripMenuItem ordersToolStripMenuItem;
        private ToolStripMenuItem loadPreparedOrdersToolStripMenuItem;
        private ToolStripMenuItem validateOrdersToolStripMenuItem;
        private ToolStripMenuItem saveOrdersToFileToolStripMenuItem;
        private ToolStripMenuItem defaultsToolStripMenuItem;
        private ToolStripMenuItem loadDefaultFactionStancesToolStripMenuItem;
        private ToolStripMenuItem saveDefaultFactionStancesToolStripMenuItem;
        private ToolStripMenuItem compileCurrentOrdersToolStripMenuItem;
        private TabPage tabUncontrolled;
        /// <summary>
        /// Order lines for units the faction does not control, taken from the newNoble slot just
        /// after the last noble; compile appends them after a three-line comment banner.
        /// </summary>
        private clonableRichTextBox richUncontrolled;
        private HelpProvider skillHelp;
        private TabPage tabPage6;
        private TextBox textBox1;
        private ToolStripMenuItem restartTurnBuilderToolStripMenuItem;
        /// <summary>
        /// Validation output with columns Result, Order, Comment, Starting and Duration; the
        /// validation handler leaves Starting empty and puts the order time under Duration.
        /// </summary>
        private DataGridView gridOrderResults;
        private DataGridViewTextBoxColumn Result;
        private DataGridViewTextBoxColumn Order;
        private DataGridViewTextBoxColumn Comment;
        private DataGridViewTextBoxColumn startDay;
        private DataGridViewTextBoxColumn Duration;
        private Label lblOrd;
        private Label label1;
        /// <summary>
        /// Faction stance text, started by a "begin" line and followed by the faction's own unit
        /// block; compile puts it ahead of the noble orders.
        /// </summary>
        private clonableRichTextBox richTxtFactionTemplate;
        /// <summary>
        /// Right-click menu shared by every noble order box and rebuilt on each report load; its
        /// top entries are addressed by position 0, 1 and 2 (skills, numeric items, trade goods),
        /// so their order of creation matters.
        /// </summary>
        private ContextMenuStrip ctxOrderHelper;

        /// <summary>
        /// The main database search.
        /// </summary>
        private DatabaseFunctions mainDBSearch;

        /// <summary>
        /// The configuration helper.
        /// </summary>
        private configHelper myConfigH;

        /// <summary>
        /// The parent form.
        /// </summary>
        private frmMapviewer parentForm;

        /// <summary>
        /// Drawing surface over objMainBMP, recreated on each noble tab selection; the map click
        /// handler passes it together with the top and left surfaces to getPointLocation, so clicks
        /// are resolved against the map drawn most recently.
        /// </summary>
        private Graphics objGraphics;

        /// <summary>
        /// Surface over objMainBMPTop, drawn into the ruler strip above the noble map.
        /// </summary>
        private Graphics objGraphicsTop;

        /// <summary>
        /// Surface over objMainBMPLeft, drawn into the ruler strip left of the noble map.
        /// </summary>
        private Graphics objGraphicsLeft;

        /// <summary>
        /// Created only when the selected noble stands in faery, cloudlands, undercity or hades;
        /// map clicks in those worlds are routed to it instead of to the geographic hit-test.
        /// </summary>
        private MapViewerV2.Forms.MapTools.frmWorlds worldsView;

        /// <summary>
        /// Map manager recreated on each noble tab selection, zoomed and centered on the noble; the
        /// click handler uses it to describe the clicked province, its city and its market.
        /// </summary>
        private MapViewerV2.MapFunctions.MapManager mpM;

        /// <summary>
        /// Texture images taken from the parent map viewer in the constructor and handed to the
        /// worlds viewer.
        /// </summary>
        private ImageList textureImages;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only when managed disposal is requested.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Graphics objects are released before the bitmaps they draw on; these fields hold
            // just the set from the latest tab selection, since each selection replaces them.
            if (this.objGraphicsLeft != null)
            {
                this.objGraphicsLeft.Dispose();
            }

            if (this.objGraphicsTop != null)
            {
                this.objGraphicsTop.Dispose();
            }

            if (this.objGraphics != null)
            {
                this.objGraphics.Dispose();
            }

            if (this.objMainBMP != null)
            {
                this.objMainBMP.Dispose();
            }

            if (this.objMainBMPLeft != null)
            {
                this.objMainBMPLeft.Dispose();
            }

            if (this.objMainBMPTop != null)
            {
                this.objMainBMPTop.Dispose();
            }


            // reportStruct is created with the form and replaced on each report load, so it is not
            // null here; it is disposed whether or not disposing is true.
            this.reportStruct.Dispose();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTurnBuilder));
            this.menyConfig = new System.Windows.Forms.MenuStrip();
            this.oKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadLatestReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartTurnBuilderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadDefaultFactionStancesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDefaultFactionStancesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ordersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadPreparedOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compileCurrentOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validateOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOrdersToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tblOrders = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lstFaction = new System.Windows.Forms.ListBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.richTxtFactionTemplate = new MapViewerV2.General.clonableRichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabNobles = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabUncontrolled = new System.Windows.Forms.TabPage();
            this.richUncontrolled = new MapViewerV2.General.clonableRichTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.lblOrd = new System.Windows.Forms.Label();
            this.gridOrderResults = new System.Windows.Forms.DataGridView();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Duration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.richOrders = new MapViewerV2.General.clonableRichTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblFactionName = new System.Windows.Forms.Label();
            this.skillHelp = new System.Windows.Forms.HelpProvider();
            this.ctxOrderHelper = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menyConfig.SuspendLayout();
            this.tblOrders.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabNobles.SuspendLayout();
            this.tabUncontrolled.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderResults)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // menyConfig
            // 
            this.menyConfig.BackColor = System.Drawing.Color.Orange;
            this.menyConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.menyConfig.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.menyConfig.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menyConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oKToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.defaultsToolStripMenuItem,
            this.ordersToolStripMenuItem});
            this.menyConfig.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menyConfig.Location = new System.Drawing.Point(0, 0);
            this.menyConfig.Name = "menyConfig";
            this.menyConfig.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menyConfig.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menyConfig.Size = new System.Drawing.Size(28, 462);
            this.menyConfig.TabIndex = 9;
            this.menyConfig.Text = "menuStrip1";
            this.menyConfig.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // oKToolStripMenuItem
            // 
            this.oKToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.oKToolStripMenuItem.Name = "oKToolStripMenuItem";
            this.oKToolStripMenuItem.Size = new System.Drawing.Size(23, 39);
            this.oKToolStripMenuItem.Text = "EXIT";
            this.oKToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.oKToolStripMenuItem.Click += new System.EventHandler(this.oKToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadLatestReportToolStripMenuItem,
            this.restartTurnBuilderToolStripMenuItem});
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(23, 60);
            this.reportToolStripMenuItem.Text = "REPORT";
            // 
            // loadLatestReportToolStripMenuItem
            // 
            this.loadLatestReportToolStripMenuItem.Name = "loadLatestReportToolStripMenuItem";
            this.loadLatestReportToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.loadLatestReportToolStripMenuItem.Text = "Load latest report";
            this.loadLatestReportToolStripMenuItem.Click += new System.EventHandler(this.loadLatestReportToolStripMenuItem_Click);
            // 
            // restartTurnBuilderToolStripMenuItem
            // 
            this.restartTurnBuilderToolStripMenuItem.Name = "restartTurnBuilderToolStripMenuItem";
            this.restartTurnBuilderToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.restartTurnBuilderToolStripMenuItem.Text = "Restart turn builder";
            this.restartTurnBuilderToolStripMenuItem.Click += new System.EventHandler(this.restartTurnBuilderToolStripMenuItem_Click);
            // 
            // defaultsToolStripMenuItem
            // 
            this.defaultsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadDefaultFactionStancesToolStripMenuItem,
            this.saveDefaultFactionStancesToolStripMenuItem});
            this.defaultsToolStripMenuItem.Name = "defaultsToolStripMenuItem";
            this.defaultsToolStripMenuItem.Size = new System.Drawing.Size(23, 72);
            this.defaultsToolStripMenuItem.Text = "DEFAULTS";
            // 
            // loadDefaultFactionStancesToolStripMenuItem
            // 
            this.loadDefaultFactionStancesToolStripMenuItem.Name = "loadDefaultFactionStancesToolStripMenuItem";
            this.loadDefaultFactionStancesToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.loadDefaultFactionStancesToolStripMenuItem.Text = "Load default faction stances";
            this.loadDefaultFactionStancesToolStripMenuItem.Click += new System.EventHandler(this.loadDefaultFactionStancesToolStripMenuItem_Click);
            // 
            // saveDefaultFactionStancesToolStripMenuItem
            // 
            this.saveDefaultFactionStancesToolStripMenuItem.Name = "saveDefaultFactionStancesToolStripMenuItem";
            this.saveDefaultFactionStancesToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.saveDefaultFactionStancesToolStripMenuItem.Text = "Save default faction stances";
            this.saveDefaultFactionStancesToolStripMenuItem.Click += new System.EventHandler(this.saveDefaultFactionStancesToolStripMenuItem_Click);
            // 
            // ordersToolStripMenuItem
            // 
            this.ordersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadPreparedOrdersToolStripMenuItem,
            this.compileCurrentOrdersToolStripMenuItem,
            this.validateOrdersToolStripMenuItem,
            this.saveOrdersToFileToolStripMenuItem});
            this.ordersToolStripMenuItem.Name = "ordersToolStripMenuItem";
            this.ordersToolStripMenuItem.Size = new System.Drawing.Size(23, 62);
            this.ordersToolStripMenuItem.Text = "ORDERS";
            // 
            // loadPreparedOrdersToolStripMenuItem
            // 
            this.loadPreparedOrdersToolStripMenuItem.Name = "loadPreparedOrdersToolStripMenuItem";
            this.loadPreparedOrdersToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadPreparedOrdersToolStripMenuItem.Text = "Load pre-prepared orders";
            this.loadPreparedOrdersToolStripMenuItem.Click += new System.EventHandler(this.loadPreparedOrdersToolStripMenuItem_Click);
            // 
            // compileCurrentOrdersToolStripMenuItem
            // 
            this.compileCurrentOrdersToolStripMenuItem.Name = "compileCurrentOrdersToolStripMenuItem";
            this.compileCurrentOrdersToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.compileCurrentOrdersToolStripMenuItem.Text = "Compile current orders";
            this.compileCurrentOrdersToolStripMenuItem.Click += new System.EventHandler(this.compileCurrentOrdersToolStripMenuItem_Click);
            // 
            // validateOrdersToolStripMenuItem
            // 
            this.validateOrdersToolStripMenuItem.Name = "validateOrdersToolStripMenuItem";
            this.validateOrdersToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.validateOrdersToolStripMenuItem.Text = "Validate current orders";
            this.validateOrdersToolStripMenuItem.Click += new System.EventHandler(this.validateOrdersToolStripMenuItem_Click);
            // 
            // saveOrdersToFileToolStripMenuItem
            // 
            this.saveOrdersToFileToolStripMenuItem.Name = "saveOrdersToFileToolStripMenuItem";
            this.saveOrdersToFileToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.saveOrdersToFileToolStripMenuItem.Text = "Save orders to file";
            this.saveOrdersToFileToolStripMenuItem.Click += new System.EventHandler(this.saveOrdersToFileToolStripMenuItem_Click);
            // 
            // tblOrders
            // 
            this.tblOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblOrders.Controls.Add(this.tabPage1);
            this.tblOrders.Controls.Add(this.tabPage4);
            this.tblOrders.Controls.Add(this.tabPage2);
            this.tblOrders.Controls.Add(this.tabUncontrolled);
            this.tblOrders.Controls.Add(this.tabPage5);
            this.tblOrders.Controls.Add(this.tabPage6);
            this.tblOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tblOrders.Location = new System.Drawing.Point(31, 26);
            this.tblOrders.Name = "tblOrders";
            this.tblOrders.SelectedIndex = 0;
            this.tblOrders.Size = new System.Drawing.Size(825, 433);
            this.tblOrders.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lstFaction);
            this.tabPage1.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(817, 408);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Faction data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lstFaction
            // 
            this.lstFaction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFaction.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstFaction.FormattingEnabled = true;
            this.lstFaction.Location = new System.Drawing.Point(3, 3);
            this.lstFaction.Name = "lstFaction";
            this.lstFaction.Size = new System.Drawing.Size(811, 402);
            this.lstFaction.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.richTxtFactionTemplate);
            this.tabPage4.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(817, 408);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Faction template";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // richTxtFactionTemplate
            // 
            this.richTxtFactionTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTxtFactionTemplate.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTxtFactionTemplate.Location = new System.Drawing.Point(0, 0);
            this.richTxtFactionTemplate.Name = "richTxtFactionTemplate";
            this.richTxtFactionTemplate.Size = new System.Drawing.Size(817, 408);
            this.richTxtFactionTemplate.TabIndex = 4;
            this.richTxtFactionTemplate.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabNobles);
            this.tabPage2.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(817, 408);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Units (Nobles) template";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabNobles
            // 
            this.tabNobles.Controls.Add(this.tabPage3);
            this.tabNobles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabNobles.Location = new System.Drawing.Point(0, 0);
            this.tabNobles.Multiline = true;
            this.tabNobles.Name = "tabNobles";
            this.tabNobles.SelectedIndex = 0;
            this.tabNobles.Size = new System.Drawing.Size(817, 408);
            this.tabNobles.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(809, 383);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "noblesGuide";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabUncontrolled
            // 
            this.tabUncontrolled.Controls.Add(this.richUncontrolled);
            this.tabUncontrolled.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabUncontrolled.Location = new System.Drawing.Point(4, 21);
            this.tabUncontrolled.Name = "tabUncontrolled";
            this.tabUncontrolled.Size = new System.Drawing.Size(817, 408);
            this.tabUncontrolled.TabIndex = 4;
            this.tabUncontrolled.Text = "Ucontrolled units";
            this.tabUncontrolled.UseVisualStyleBackColor = true;
            // 
            // richUncontrolled
            // 
            this.richUncontrolled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richUncontrolled.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richUncontrolled.Location = new System.Drawing.Point(0, 0);
            this.richUncontrolled.Name = "richUncontrolled";
            this.richUncontrolled.Size = new System.Drawing.Size(817, 408);
            this.richUncontrolled.TabIndex = 1;
            this.richUncontrolled.Text = "";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label1);
            this.tabPage5.Controls.Add(this.lblOrd);
            this.tabPage5.Controls.Add(this.gridOrderResults);
            this.tabPage5.Controls.Add(this.richOrders);
            this.tabPage5.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(817, 408);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "Orders";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Validation result";
            // 
            // lblOrd
            // 
            this.lblOrd.AutoSize = true;
            this.lblOrd.Location = new System.Drawing.Point(681, 3);
            this.lblOrd.Name = "lblOrd";
            this.lblOrd.Size = new System.Drawing.Size(84, 12);
            this.lblOrd.TabIndex = 2;
            this.lblOrd.Text = "Orders Stacked";
            // 
            // gridOrderResults
            // 
            this.gridOrderResults.AllowUserToAddRows = false;
            this.gridOrderResults.AllowUserToDeleteRows = false;
            this.gridOrderResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridOrderResults.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridOrderResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOrderResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Result,
            this.Order,
            this.Comment,
            this.startDay,
            this.Duration});
            this.gridOrderResults.Location = new System.Drawing.Point(2, 18);
            this.gridOrderResults.Name = "gridOrderResults";
            this.gridOrderResults.ReadOnly = true;
            this.gridOrderResults.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridOrderResults.RowHeadersVisible = false;
            this.gridOrderResults.RowTemplate.Height = 13;
            this.gridOrderResults.RowTemplate.ReadOnly = true;
            this.gridOrderResults.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridOrderResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOrderResults.Size = new System.Drawing.Size(670, 390);
            this.gridOrderResults.TabIndex = 1;
            // 
            // Result
            // 
            this.Result.HeaderText = "Result";
            this.Result.MinimumWidth = 50;
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.Width = 50;
            // 
            // Order
            // 
            this.Order.HeaderText = "";
            this.Order.MinimumWidth = 200;
            this.Order.Name = "Order";
            this.Order.ReadOnly = true;
            this.Order.Width = 250;
            // 
            // Comment
            // 
            this.Comment.HeaderText = "Comment";
            this.Comment.MinimumWidth = 100;
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            this.Comment.Width = 250;
            // 
            // startDay
            // 
            this.startDay.HeaderText = "Starting";
            this.startDay.MinimumWidth = 50;
            this.startDay.Name = "startDay";
            this.startDay.ReadOnly = true;
            this.startDay.Width = 50;
            // 
            // Duration
            // 
            this.Duration.HeaderText = "Duration";
            this.Duration.MinimumWidth = 50;
            this.Duration.Name = "Duration";
            this.Duration.ReadOnly = true;
            this.Duration.Width = 50;
            // 
            // richOrders
            // 
            this.richOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richOrders.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richOrders.Location = new System.Drawing.Point(678, 18);
            this.richOrders.Name = "richOrders";
            this.richOrders.ReadOnly = true;
            this.richOrders.Size = new System.Drawing.Size(136, 390);
            this.richOrders.TabIndex = 0;
            this.richOrders.Text = "";
            this.richOrders.WordWrap = false;
            this.richOrders.Click += new System.EventHandler(this.richOrders_Click);
            this.richOrders.TextChanged += new System.EventHandler(this.richOrders_TextChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.textBox1);
            this.tabPage6.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(817, 408);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Helper";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(817, 408);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // lblFactionName
            // 
            this.lblFactionName.AutoSize = true;
            this.lblFactionName.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.lblFactionName.ForeColor = System.Drawing.Color.Black;
            this.lblFactionName.Location = new System.Drawing.Point(34, 8);
            this.lblFactionName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFactionName.Name = "lblFactionName";
            this.lblFactionName.Size = new System.Drawing.Size(90, 14);
            this.lblFactionName.TabIndex = 18;
            this.lblFactionName.Text = "Faction name";
            // 
            // skillHelp
            // 
            this.skillHelp.HelpNamespace = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Help", "Olympia Game.chm");
            // 
            // ctxOrderHelper
            // 
            this.ctxOrderHelper.Name = "contextMenuStrip1";
            this.ctxOrderHelper.Size = new System.Drawing.Size(61, 4);
            // 
            // frmTurnBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(860, 462);
            this.ControlBox = false;
            this.Controls.Add(this.lblFactionName);
            this.Controls.Add(this.menyConfig);
            this.Controls.Add(this.tblOrders);
            this.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.skillHelp.SetHelpKeyword(this, "");
            this.skillHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTurnBuilder";
            this.skillHelp.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Turn Builder";
            this.menyConfig.ResumeLayout(false);
            this.menyConfig.PerformLayout();
            this.tblOrders.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabNobles.ResumeLayout(false);
            this.tabUncontrolled.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderResults)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The obj main bmp.
        /// </summary>
        private Bitmap objMainBMP = new Bitmap(1, 1);

        /// <summary>
        /// The obj main bmp top.
        /// </summary>
        private Bitmap objMainBMPTop = new Bitmap(1, 1);

        /// <summary>
        /// The obj main bmp left.
        /// </summary>
        private Bitmap objMainBMPLeft = new Bitmap(1, 1);

        /// <summary>
        /// The current loaded world.
        /// </summary>
        private string currentNobleWorld = string.Empty;

        /// <summary>
        /// The save sate.
        /// </summary>
        private bool saveSate = true;

        /// <summary>
        /// The report struct.
        /// </summary>
        private clsReportStructure reportStruct = new clsReportStructure();

        /// <summary>
        /// The new noble.
        /// </summary>
        private csNobleStructure[] newNoble = new csNobleStructure[100];

        /// <summary>
        /// The last noble struct.
        /// </summary>
        private int lastNobleStruct;

        /// <summary>
        /// The row counter.
        /// </summary>
        private int rowCounter;



        /// <summary>
        /// Initializes a new instance of the <see cref="frmTurnBuilder"/> class.
        /// </summary>
        /// <param name="_mainDBSearch">The _main db search.</param>
        /// <param name="_myConfigH">The _my config h.</param>
        /// <param name="_parentForm">The _parent form.</param>
        public frmTurnBuilder(DatabaseFunctions _mainDBSearch, configHelper _myConfigH, Form _parentForm)
        {
            // Controls must exist before the lines below touch tabNobles and the form size.
            this.InitializeComponent();
            this.mainDBSearch = _mainDBSearch;
            this.myConfigH = _myConfigH;
            // The parent must be a frmMapviewer; the cast throws InvalidCastException for any
            // other form. Its texture list is kept for the worlds viewer, and the parent itself is
            // kept for its image lists and configuration used by DrawMap.
            this.textureImages = ((frmMapviewer)_parentForm).imageListTextures;
            this.parentForm = (frmMapviewer)_parentForm;

            // The handler is attached before the placeholder page is removed; its early returns
            // cover an empty tab control and pages that have no controls yet.
            this.tabNobles.SelectedIndexChanged += this.tabNobles_SelectedIndexChanged;
            this.tabNobles.TabPages.Clear();

            // The form ends up 40 pixels smaller than the parent in each direction, overriding the
            // fixed client size set by InitializeComponent.
            this.Height = this.parentForm.Height - 40;
            this.Width = this.parentForm.Width - 40;
        }

        /// <summary>
        /// Handles the Click event of the btnLoad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // False while header lines are being collected; set to true at the "Unclaimed items:"
            // section, after which lines are matched to nobles, their sections and the order
            // templates.
            bool operationsRead = false;
            // Index into newNoble of the noble whose report sections are being read; -1 means no
            // noble heading has been met yet, so every section check below is skipped until one
            // is.
            int i = -1;
            string nextLine = string.Empty;
            this.richUncontrolled.Clear();
            this.richOrders.Clear();

            this.gridOrderResults.Rows.Clear();

            // Orders count as unsaved from the moment a load starts, even if the file dialog is
            // then cancelled.
            this.saveSate = false;

            // Hard code the help list, could not find any easy way to it dynamically
            this.ctxOrderHelper.Items.Clear();
            // Entry 0 of the helper menu. Skills with SkillMustHave 0 become submenus, each
            // starting with a clickable copy of itself so the parent skill can be picked too.
            this.ctxOrderHelper.Items.Add("Skill");

            // First pass over the skills table: top-level skills. It must finish before the second
            // pass, which finds each parent entry by its SkillName used as the item Name key.
            foreach (Database.SkillsRow skillLine in this.mainDBSearch.DatabaseObjects.Skills)
            {
                int isSkillMandatory = skillLine.SkillMustHave;
                if (isSkillMandatory.Equals(0))
                {
                    var combo =
                        new ToolStripMenuItem("[" + skillLine.SkillNo + "] " + skillLine.SkillName)
                            {
                                Name =
                                    skillLine
                                    .SkillName,
                                Tag =
                                    skillLine
                                    .SkillNo
                            };

                    ((ToolStripMenuItem)this.ctxOrderHelper.Items[0]).DropDownItems.Add(combo);

                    // The submenu entry carries the click handler; the owning entry only opens its
                    // list, so picking a top-level skill goes through this copy.
                    var subCombo = (ToolStripMenuItem)combo.DropDownItems.Add("[" + skillLine.SkillNo + "] " + skillLine.SkillName);
                    subCombo.Name = skillLine.SkillName;
                    subCombo.Tag = skillLine.SkillNo;
                    subCombo.Click += this.parentItem_Click;
                }
            }

            // Second pass: each dependent skill is placed under the entry named after its
            // SkillMustHave skill. That parent must be a top-level skill, since the name lookup
            // only searches the first level of the Skill menu.
            foreach (Database.SkillsRow skillLine in this.mainDBSearch.DatabaseObjects.Skills)
            {
                int isSkillMandatory = skillLine.SkillMustHave;
                if (!isSkillMandatory.Equals(0))
                {
                    ToolStripItemCollection x = ((ToolStripMenuItem)this.ctxOrderHelper.Items[0]).DropDownItems;
                    ToolStripMenuItem combo =
                        (ToolStripMenuItem)x[this.mainDBSearch.getSkillByNumber(skillLine.SkillMustHave.ToString()).SkillName];

                    // Four leading spaces in the text set dependent skills apart from the parent's
                    // own copy at the top of the list.
                    var subCombo = (ToolStripMenuItem)combo.DropDownItems.Add("    [" + skillLine.SkillNo + "] " + skillLine.SkillName);
                    subCombo.Name = skillLine.SkillName;
                    subCombo.Tag = skillLine.SkillNo;
                    subCombo.Click += this.parentItem_Click;
                }
            }

            // Entry 1 holds items whose ItemNo parses as an integer; entry 2 below gets the rest
            // as trade goods, so every item lands in one of the two menus.
            this.ctxOrderHelper.Items.Add("Item");

            // The items table is walked twice, once per category; the TryParse test is the only
            // thing separating the two menus.
            foreach (Database.ItemsRow item in this.mainDBSearch.DatabaseObjects.Items)
            {
                int itemNumericValue;
                if (int.TryParse(item.ItemNo.ToString(), out itemNumericValue))
                {
                    var combo = new ToolStripMenuItem("[" + item.ItemNo + "] " + item.ItemName) { Name = item.ItemName, Tag = item.ItemNo };
                    combo.Click += this.parentItem_Click;

                    ((ToolStripMenuItem)this.ctxOrderHelper.Items[1]).DropDownItems.Add(combo);
                }
            }

            this.ctxOrderHelper.Items.Add("Trade Goods");

            foreach (Database.ItemsRow item in this.mainDBSearch.DatabaseObjects.Items)
            {
                int itemNumericValue;
                if (!int.TryParse(item.ItemNo.ToString(), out itemNumericValue))
                {
                    var combo = new ToolStripMenuItem("[" + item.ItemNo + "] " + item.ItemName) { Name = item.ItemName, Tag = item.ItemNo };

                    combo.Click += this.parentItem_Click;
                    ((ToolStripMenuItem)this.ctxOrderHelper.Items[2]).DropDownItems.Add(combo);
                }
            }

            Orders.clsOrders myOrders = new Orders.clsOrders(this.mainDBSearch);

            // The progress form is shown before the file dialog and closed at the end whether or
            // not a file was chosen; the early returns inside leave it to this using block's
            // Dispose.
            using (frmProgress myProgress = new frmProgress())
            {
                // Check if we are the right place to start processing the report
                using (OpenFileDialog oFile = new OpenFileDialog())
                {
                    oFile.Title = "Select report to parse";
                    oFile.Filter = "TXT Files|*.txt";

                    // The dialog starts in the configured report folder when it exists, otherwise
                    // at the executable's path.
                    if (Directory.Exists(this.myConfigH.defaultReportFolder))
                    {
                        oFile.InitialDirectory = this.myConfigH.defaultReportFolder;
                    }
                    else
                    {
                        oFile.InitialDirectory = Application.ExecutablePath;
                    }

                    oFile.CheckFileExists = true;
                    oFile.Multiselect = false;
                    oFile.CheckPathExists = true;
                    oFile.AddExtension = true;

                    myProgress.Show(this);

                    if (oFile.ShowDialog() == DialogResult.OK)
                    {
                        // A fresh report structure and emptied views keep data from an earlier
                        // report out of this one. lastNobleStruct is not reset here but when the
                        // noble table is reached.
                        this.reportStruct = new clsReportStructure();
                        this.tabNobles.TabPages.Clear();
                        nextLine = string.Empty;
                        this.lstFaction.Items.Clear();
                        this.richTxtFactionTemplate.Clear();
                        this.reportStruct.currentReportFaction.factionTemplate.Items.Clear();

                        string fileName = oFile.FileName;
                        myProgress.increaseProgress(10, "");

                        using (StreamReader strMainReport = new StreamReader(fileName))
                        {
                            // One pass over the file. The header branch may read several lines per
                            // iteration, and the order-template branch reads to the end of the
                            // file within a single iteration.
                            while (!strMainReport.EndOfStream)
                            {
                                // The header list receives the previous iteration's line before
                                // the next one is read, so it starts with an empty entry and
                                // trails the reader by one line.
                                if (!operationsRead)
                                {
                                    this.lstFaction.Items.Add(nextLine);
                                }

                                // The uncontrolled-unit slot is cleared before each read. Its
                                // contents survive because the order-template loop that fills it
                                // consumes the rest of the file within one iteration, so this line
                                // does not run again afterwards.
                                this.newNoble[this.lastNobleStruct + 1] = null;

                                nextLine = this.readNewLine(strMainReport);
                                if (!operationsRead)
                                {
                                    // Lines of ten characters or less after trimming cannot hold a
                                    // faction heading, and the length check also keeps the
                                    // ten-character Substring below in range.
                                    if (nextLine.Trim().Length > 10)
                                    {
                                        // check if this is a new report or if this is the first run
                                        if (nextLine.Trim().Substring(0, "Report for".Length).Equals(@"Report for"))
                                        {
                                            // Faction ID is the text between the first '[' and the
                                            // following ']'. For "Report for Blue Guild [x12]",
                                            // '[' sits at 22, the substring from 23 of length
                                            // 27-22-1=4 is "x12]", and cutting it at ']' leaves
                                            // "x12".
                                            this.reportStruct.currentReportFaction.factionID = nextLine.Substring(
                                                nextLine.IndexOf("[") + 1, 
                                                nextLine.Length - nextLine.IndexOf("[") - 1);
                                            this.reportStruct.currentReportFaction.factionID = this.reportStruct.currentReportFaction.factionID.Substring(
                                                0, 
                                                this.reportStruct.currentReportFaction.factionID.IndexOf("]"));
                                            // Name is the text between "Report for" and the last
                                            // '['; for the example above that is " Blue Guild ",
                                            // trimmed to "Blue Guild".
                                            this.reportStruct.currentReportFaction.factionName = nextLine.Substring(
                                                "Report for".Length, 
                                                nextLine.LastIndexOf("[") - "Report for".Length).Trim();

                                            // The label shows turnNo + 1, the turn being prepared,
                                            // using whatever turn number has been parsed by this
                                            // point.
                                            this.lblFactionName.Text = "[" + this.reportStruct.currentReportFaction.factionID + "] "
                                                                       + this.reportStruct.currentReportFaction.factionName + ", preparing turn "
                                                                       + (this.reportStruct.currentReportFaction.turnNo + 1);

                                            // The report's turn must already be logged for this
                                            // faction in ReportLog, otherwise the load stops with
                                            // a warning. Single quotes in the ID are doubled so
                                            // the DataTable filter literal stays intact.
                                            if (this.mainDBSearch.DatabaseObjects.ReportLog.Select(
                                                "TurnNo = " + this.reportStruct.currentReportFaction.turnNo + " and FactionID = '"
                                                + this.reportStruct.currentReportFaction.factionID.Replace("'", "''") + "'").Length <= 0)
                                            {
                                                ClassMessages.showWarning(
                                                    "Turn " + this.reportStruct.currentReportFaction.turnNo + " for faction "
                                                    + this.reportStruct.currentReportFaction.factionName + " [" + this.reportStruct.currentReportFaction.factionID
                                                    + "] has not been loaded yet");
                                                return;
                                            }
                                        }

                                        // First-turn reports name the faction between the last '['
                                        // and the last ']'; they set isReportFirstTurn and do not
                                        // go through the ReportLog check.
                                        if (nextLine.LastIndexOf("Initial Position Report for") > -1 && nextLine.LastIndexOf("[") > 0
                                            && nextLine.LastIndexOf("]") > 0)
                                        {
                                            this.reportStruct.currentReportFaction.factionID = nextLine.Substring(
                                                nextLine.LastIndexOf("[") + 1, 
                                                nextLine.LastIndexOf("]") - nextLine.LastIndexOf("[") - 1);
                                            this.reportStruct.currentReportFaction.factionName = nextLine.Substring("Initial Position Report for".Length, 
                                                nextLine.LastIndexOf("[") - "Initial Position Report for".Length).Trim();
                                            this.reportStruct.isReportFirstTurn = true;

                                            this.lblFactionName.Text = "[" + this.reportStruct.currentReportFaction.factionID + "] "
                                                                       + this.reportStruct.currentReportFaction.factionName + ", preparing turn "
                                                                       + (this.reportStruct.currentReportFaction.turnNo + 1);
                                        }
                                    }

                                    int recordMonitor = -1;

                                    // get Game Name looking for TAG or by name
                                    if (string.IsNullOrEmpty(this.reportStruct.gameName))
                                    {
                                        // The game name is decided by the first line that reaches
                                        // here while it is still empty: "TAG" when the line
                                        // contains "TAG game", otherwise its second
                                        // space-separated word. For "Olympia XYZ turn 5" that
                                        // gives "XYZ".
                                        recordMonitor = nextLine.LastIndexOf("TAG game");
                                        if (recordMonitor >= 0)
                                        {
                                            this.reportStruct.gameName = "TAG";
                                        }
                                        else
                                        {
                                            this.reportStruct.gameName = nextLine.Split(new[] { ' ' }).Skip(1).FirstOrDefault() ?? string.Empty;
                                        }
                                    }

                                    // The turn number comes from the first header line with "turn"
                                    // past position 0 while turnNo is still 0. For "Olympia XYZ
                                    // turn 5 report" the text after "turn" is " 5 report", whose
                                    // first word 5 is parsed; a non-numeric word there makes
                                    // int.Parse throw.
                                    recordMonitor = nextLine.LastIndexOf("turn");

                                    if (recordMonitor > 0 && this.reportStruct.currentReportFaction.turnNo == 0)
                                    {
                                        nextLine = nextLine.Trim();
                                        int firstPosOfTurnWord = nextLine.Trim().IndexOf("turn") + 4;
                                        this.reportStruct.currentReportFaction.turnNo = int.Parse(
                                            nextLine.Trim().Substring(firstPosOfTurnWord, nextLine.Length - firstPosOfTurnWord).Trim().Split(new[] { ' ' })[0]);
                                    }

                                    // An empty game name means the first line had neither "TAG
                                    // game" nor a second word, and the file is rejected at once.
                                    if (this.reportStruct.gameName.Equals(string.Empty))
                                    {
                                        ClassMessages.showError("Invalid report file.");
                                        return;
                                    }

                                    // After repeated spaces are collapsed, a line starting with
                                    // "unit where loyal heal" opens the noble table; that heading
                                    // and the line after it are copied to the faction list.
                                    recordMonitor = this.removeDoubleSpaces(nextLine).IndexOf("unit where loyal heal");
                                    if (recordMonitor == 0)
                                    {
                                        this.lastNobleStruct = 0;
                                        this.lstFaction.Items.Add(nextLine);

                                        nextLine = this.readNewLine(strMainReport);

                                        this.lstFaction.Items.Add(nextLine);

                                        // Each table row is read with six-space tabs. Rows with
                                        // fewer than three space-separated parts are treated as
                                        // wrapped text and joined onto the previous list entry.
                                        while (!strMainReport.EndOfStream)
                                        {
                                            // Get noble basic data
                                            nextLine = this.readNewLine(strMainReport, 6);
                                            if (nextLine.Split(new[] { ' ' }, 10).Length < 3)
                                            {
                                                this.lstFaction.Items[this.lstFaction.Items.Count - 1] += " " + nextLine;
                                            }
                                            else
                                            {
                                                this.lstFaction.Items.Add(nextLine.Replace(@"/t", @"      "));
                                            }

                                            // At most 50 nobles are read, which keeps index
                                            // lastNobleStruct + 1 inside the 100-entry array for
                                            // the uncontrolled slot.
                                            if (this.lastNobleStruct >= 50)
                                            {
                                                break;
                                            }

                                            // An empty row, or the end of the file, ends the
                                            // table.
                                            if (nextLine.Equals(string.Empty))
                                            {
                                                break;
                                            }

                                            // Skip continuation lines, separators and special order templates included in the unit where loyal heal section
                                            while ((!nextLine.Trim().Equals(string.Empty)
                                                    && (nextLine.Split(new[] { Convert.ToChar(" ") }, 10).Length < 3 || nextLine.IndexOf("====") > -1))
                                                   || (nextLine.Length >= 4 && nextLine.Substring(0, 4).Equals(@"----")))
                                            {
                                                // The surrounding loop skips wrapped continuation
                                                // rows, "----" separator rows and rows containing
                                                // "====". A "====" row ends the table: nextLine is
                                                // emptied so the else branch below reads one more
                                                // line and leaves the table loop.
                                                if (nextLine.IndexOf("====") > -1)
                                                {
                                                    nextLine = string.Empty;
                                                    break;
                                                }

                                                nextLine = this.readNewLine(strMainReport, 6);
                                                if (nextLine.Split(new[] { ' ' }, 10).Length < 3)
                                                {
                                                    this.lstFaction.Items[this.lstFaction.Items.Count - 1] += " " + nextLine;
                                                }
                                                else
                                                {
                                                    this.lstFaction.Items.Add(nextLine.Replace("\t", @"      "));
                                                }
                                            }

                                            if (!nextLine.Equals(string.Empty))
                                            {
                                                this.newNoble[this.lastNobleStruct] = new csNobleStructure();
                                                
                                                // The row is split on single spaces into at most ten
                                                // parts; part 0 is stored as the noble number and
                                                // part 2 as loyalty.
                                                this.newNoble[this.lastNobleStruct].nobleNumber =
                                                    nextLine.Split(new[] { Convert.ToChar(" ") }, 10)[0];

                                                this.newNoble[this.lastNobleStruct].nobleLoyal =
                                                    nextLine.Split(new[] { Convert.ToChar(" ") }, 10)[2];
                                                this.lastNobleStruct++;
                                            }
                                            else
                                            {
                                                // The blank line that ends the table is followed by
                                                // one more read before leaving, so processing
                                                // resumes on the next line.
                                                nextLine = this.readNewLine(strMainReport);
                                                break;
                                            }
                                        }
                                    }

                                    // second check to see if file starts in the middle of report page
                                    if (this.removeDoubleSpaces(nextLine.Trim()).IndexOf("stack total") >= 0)
                                    {
                                        // A "stack total" section is copied to the faction list up
                                        // to its blank line.
                                        this.lstFaction.Items.Add(nextLine);

                                        while (!strMainReport.EndOfStream && !nextLine.Trim().Equals(string.Empty))
                                        {
                                            nextLine = this.readNewLine(strMainReport);
                                            this.lstFaction.Items.Add(nextLine);
                                        }
                                    }

                                    // get unclaimed items
                                    if (this.removeDoubleSpaces(nextLine.Trim()).IndexOf("Unclaimed items:") >= 0)
                                    {
                                        // The "Unclaimed items:" heading is the only way out of
                                        // the header phase, so a report without it never assigns
                                        // any noble data. When the line after the heading is
                                        // blank, the item lines up to the next blank line are
                                        // copied too.
                                        this.lstFaction.Items.Add(nextLine);
                                        nextLine = this.readNewLine(strMainReport);

                                        if (string.IsNullOrEmpty(nextLine.Trim()))
                                        {
                                            this.lstFaction.Items.Add(nextLine);
                                            nextLine = this.readNewLine(strMainReport);
                                            this.lstFaction.Items.Add(nextLine);

                                            while (!strMainReport.EndOfStream && !nextLine.Trim().Equals(string.Empty))
                                            {
                                                nextLine = this.readNewLine(strMainReport);
                                                this.lstFaction.Items.Add(nextLine);
                                            }
                                        }

                                        // end of basic / reference data
                                        operationsRead = true;
                                    }
                                }
                                else
                                {
                                    // Assign data to respective nobles

                                    // First check to see if this is a prisoner
                                    if (nextLine.IndexOf("is being held prisoner.") >= 0 && !i.Equals(-1))
                                    {
                                        // A prisoner notice for the current noble is filed as base
                                        // data under its own heading.
                                        this.newNoble[i].CharacterBaseData.Items.Add("Base Data");
                                        this.newNoble[i].CharacterBaseData.Items.Add("----------------------------------------------------------");
                                        this.newNoble[i].CharacterBaseData.Items.Add(nextLine);
                                    }

                                    // Each "key: value" line up to a blank line is stored with the
                                    // key right-aligned in 20 characters, e.g. "Location: Forest
                                    // [ab12]" becomes "            Location : Forest [ab12]". The
                                    // tab selection handler relies on this " : " form when
                                    // searching for "location :". Only the text between the first
                                    // and second colon is kept as the value.
                                    if (nextLine.Trim().IndexOf("Location:") == 0 && !i.Equals(-1))
                                    {
                                        // Get noble base data from report
                                        this.newNoble[i].CharacterBaseData.Items.Add("Base Data");
                                        this.newNoble[i].CharacterBaseData.Items.Add("----------------------------------------------------------");

                                        while (!nextLine.Trim().Equals(string.Empty))
                                        {
                                            if (nextLine.IndexOf(":") > 0)
                                            {
                                                this.newNoble[i].CharacterBaseData.Items.Add(
                                                    string.Format(
                                                        "{0,20:C} : {1}", 
                                                        nextLine.Split(new[] { ':' })[0].Trim(), 
                                                        nextLine.Split(new[] { ':' })[1].Trim()));
                                            }
                                            else
                                            {
                                                this.newNoble[i].CharacterBaseData.Items.Add(string.Format("{0,20:C} : {1}", " ", nextLine.Trim()));
                                            }

                                            // The block ends at the first blank line; readNewLine
                                            // returns an empty string at end of file, which ends
                                            // it as well.
                                            nextLine = this.readNewLine(strMainReport);
                                        }
                                    }

                                    // Get noble additional base data from report
                                    if ((nextLine.Trim().IndexOf("Declared attitudes:") == 0 || nextLine.Trim().IndexOf("Current aura:") == 0
                                         || nextLine.Trim().IndexOf("Maximum aura:") == 0) && !i.Equals(-1))
                                    {
                                        // Attitude and aura blocks follow the same key-value
                                        // layout, separated from the location block by an empty
                                        // entry.
                                        this.newNoble[i].CharacterBaseData.Items.Add(string.Empty);

                                        while (!nextLine.Trim().Equals(string.Empty))
                                        {
                                            if (nextLine.IndexOf(":") > 0)
                                            {
                                                this.newNoble[i].CharacterBaseData.Items.Add(
                                                    string.Format(
                                                        "{0,20:C} : {1}", 
                                                        nextLine.Split(new[] { ':' })[0].Trim(), 
                                                        nextLine.Split(new[] { ':' })[1].Trim()));
                                            }
                                            else
                                            {
                                                this.newNoble[i].CharacterBaseData.Items.Add(string.Format("{0,20:C} : {1}", " ", nextLine.Trim()));
                                            }

                                            nextLine = this.readNewLine(strMainReport);
                                        }
                                    }

                                    // Get noble knowledge
                                    if (nextLine.Trim().IndexOf("Skills known:") == 0 && !i.Equals(-1))
                                    {
                                        // Known skills are copied up to a blank line or a line
                                        // containing "none" in any case; that stopping line itself
                                        // is not stored.
                                        this.newNoble[i].CharacterSkills.Items.Add(nextLine.Trim());
                                        this.newNoble[i].CharacterSkills.Items.Add("----------------------------------------------------------");

                                        nextLine = this.readNewLine(strMainReport);
                                        while (nextLine.ToLower().IndexOf("none") < 0 && nextLine.Trim().Length > 0)
                                        {
                                            if (nextLine.Length > 0)
                                            {
                                                this.newNoble[i].CharacterSkills.Items.Add(nextLine);
                                            }

                                            nextLine = this.readNewLine(strMainReport);
                                        }
                                    }

                                    // Get noble partial knowledge
                                    if (nextLine.Trim().IndexOf("Partially known skills:") == 0 && !i.Equals(-1))
                                    {
                                        // Partially known skills are copied up to the next blank
                                        // line, after an empty entry separating them from the
                                        // known skills.
                                        this.newNoble[i].CharacterSkills.Items.Add(string.Empty);
                                        this.newNoble[i].CharacterSkills.Items.Add(nextLine.Trim());
                                        this.newNoble[i].CharacterSkills.Items.Add("----------------------------------------------------------");

                                        nextLine = this.readNewLine(strMainReport);
                                        while (nextLine.Trim().Length > 0)
                                        {
                                            if (nextLine.Length > 0)
                                            {
                                                this.newNoble[i].CharacterSkills.Items.Add(nextLine);
                                            }

                                            nextLine = this.readNewLine(strMainReport);
                                        }
                                    }

                                    // Get noble inventory
                                    if (nextLine.ToLower().Trim().IndexOf("inventory:") == 0 && !i.Equals(-1))
                                    {
                                        // Inventory rows up to a blank line are collapsed to
                                        // single spaces and split into columns; rows with a single
                                        // word are right-aligned to 51 characters instead.
                                        this.newNoble[i].CharacterInventory.Items.Add(string.Empty);
                                        this.newNoble[i].CharacterInventory.Items.Add(nextLine);
                                        this.newNoble[i].CharacterInventory.Items.Add(string.Empty);

                                        nextLine = this.readNewLine(strMainReport);
                                        while (nextLine.Trim().Length > 0)
                                        {
                                            // remove double spaces for easier line parsing
                                            while (nextLine.IndexOf("  ") > -1)
                                            {
                                                nextLine = nextLine.Replace("  ", " ").Trim();
                                            }

                                            // Checking everything because can't be sure of what the endOfFile position is
                                            if (nextLine.Trim().IndexOf(' ') > 0)
                                            {
                                                // load normal inventory / raw impress
                                                if (nextLine.IndexOf("[") < 0)
                                                {
                                                    // Rows without '[' keep three columns: the first
                                                    // word right-aligned in 10, the second left-aligned
                                                    // in 31, then the third.
                                                    this.newNoble[i].CharacterInventory.Items.Add(
                                                        string.Format(
                                                            "{0,10}   {1,-31} {2}", 
                                                            nextLine.Split(new[] { ' ' })[0].Trim(), 
                                                            nextLine.Split(new[] { ' ' })[1].Trim(), 
                                                            nextLine.Split(new[] { ' ' })[2].Trim()));
                                                }
                                                else
                                                {
                                                    // Rows with '[' are split around ']'. For "3 riding
                                                    // horse [52] 450 ride 150" the columns are "3",
                                                    // "riding horse [52]", "450" and, from offset
                                                    // 18+1+3+1=23, the remainder "ride 150".
                                                    this.newNoble[i].CharacterInventory.Items.Add(
                                                        string.Format(
                                                            "{0,10:D}   {1,-30}  {2,6:C}  {3}", 
                                                            nextLine.Split(new[] { ' ' })[0].Trim(), 
                                                            nextLine.Substring(nextLine.Split(new[] { ' ' })[0].Length + 1).Split(new[] { ']' })[0].Trim()
                                                            + "]", 
                                                            nextLine.Split(new[] { ']' })[1].Trim().Split(new[] { ' ' })[0], 
                                                            nextLine.Substring(
                                                                nextLine.Split(new[] { ']' })[0].Length + 1
                                                                + nextLine.Split(new[] { ']' })[1].Trim().Split(new[] { ' ' })[0].Trim().Split(new[] { ' ' })[0]
                                                                    .Length + 1).Trim()));
                                                }
                                            }
                                            else
                                            {
                                                // no data found, write whole line
                                                this.newNoble[i].CharacterInventory.Items.Add(string.Format("{0,51:C}", nextLine.Trim()));
                                            }

                                            nextLine = this.readNewLine(strMainReport);
                                        }
                                    }

                                    // Get noble Capacity
                                    if (nextLine.ToLower().Trim().IndexOf("capacity:") == 0 && !i.Equals(-1))
                                    {
                                        // Only the capacity line itself is taken, set between
                                        // empty entries.
                                        this.newNoble[i].CharacterInventory.Items.Add(string.Empty);
                                        this.newNoble[i].CharacterInventory.Items.Add(nextLine);
                                        this.newNoble[i].CharacterInventory.Items.Add(string.Empty);

                                        nextLine = this.readNewLine(strMainReport);
                                    }

                                    // Get noble trading Statistics
                                    if (nextLine.ToLower().Trim().IndexOf("pending trades:") == 0 && !i.Equals(-1))
                                    {
                                        // After the heading two reads are done, so the line right
                                        // below the heading is not stored. Each following row up
                                        // to a blank line becomes four columns: the first three
                                        // words and the remainder after them.
                                        this.newNoble[i].CharacterInventory.Items.Add(string.Empty);
                                        this.newNoble[i].CharacterInventory.Items.Add(nextLine);
                                        this.newNoble[i].CharacterInventory.Items.Add(string.Empty);
                                        nextLine = this.readNewLine(strMainReport);

                                        nextLine = this.readNewLine(strMainReport);
                                        while (nextLine.Trim().Length > 0)
                                        {
                                            // remove double spaces for easier line parsing
                                            while (nextLine.IndexOf("  ") > -1)
                                            {
                                                nextLine = nextLine.Replace("  ", " ").Trim();
                                            }

                                            // load normal inventory / raw impress
                                            this.newNoble[i].CharacterInventory.Items.Add(
                                                string.Format(
                                                    "{0,10:D}  {1,5}  {2,7:C}  {3}", 
                                                    nextLine.Split(new[] { ' ' })[0].Trim(),
                                                    nextLine.Split(new[] { ' ' })[1].Trim(), 
                                                    nextLine.Split(new[] { ' ' })[2].Trim(), 
                                                    nextLine.Substring(
                                                        nextLine.Split(new[] { ' ' })[0].Length + 1 + nextLine.Split(new[] { ' ' })[1].Length + 1
                                                        + nextLine.Split(new[] { ' ' })[2].Length + 1).Trim()));

                                            nextLine = this.readNewLine(strMainReport);
                                        }
                                    }

                                    // A trimmed line ending in "[number]" of a read noble and
                                    // holding no colon is that noble's turn heading.
                                    if (!nextLine.Trim().Equals(string.Empty) && isCharacter(this.newNoble, nextLine.Trim(), this.lastNobleStruct))
                                    {
                                        operationsRead = true;

                                        for (int j = 0; j < this.lastNobleStruct; j++)
                                        {
                                            if (nextLine.Trim().Equals(string.Empty))
                                            {
                                                break;
                                            }

                                            if (!this.newNoble[j].CharacterDone)
                                            {
                                                // The line's last characters are compared with
                                                // "[number]" for every noble not yet marked done.
                                                if (nextLine.Substring(
                                                        nextLine.Length - (this.newNoble[j].nobleNumber.Length + 2), 
                                                        this.newNoble[j].nobleNumber.Length + 2)
                                                    == "[" + this.newNoble[j].nobleNumber + "]")
                                                {
                                                    // i now points at this noble, so the sections that
                                                    // follow in the report are filed under it; its name
                                                    // is the text before the first '['.
                                                    i = j;
                                                    this.newNoble[j].nobleName = nextLine.Split(new[] { '[' })[0];

                                                    this.newNoble[j].CharacterTurnRawInfo.Items.Add(nextLine);
                                                    nextLine = this.readNewLine(strMainReport);
                                                    this.newNoble[j].CharacterTurnRawInfo.Items.Add(nextLine);
                                                    // Marked done so that a later line ending in the
                                                    // same number is not taken as a second heading. The
                                                    // heading and its following lines up to a blank line
                                                    // form the noble's raw turn log.
                                                    this.newNoble[j].CharacterDone = true;

                                                    while (!strMainReport.EndOfStream && !nextLine.Trim().Equals(string.Empty))
                                                    {
                                                        nextLine = this.readNewLine(strMainReport);

                                                        if (!nextLine.Trim().Equals(string.Empty))
                                                        {
                                                            this.newNoble[j].CharacterTurnRawInfo.Items.Add(nextLine);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Progress is set to the same value for each line handled in
                                    // the noble phase.
                                    myProgress.increaseProgress(45, "");

                                    // Look for Order Templates
                                    if (this.removeDoubleSpaces(nextLine.Trim()).IndexOf("Order template") >= 0)
                                    {
                                        // The order-template section runs to the end of the file.
                                        // Lines whose text before '#' ends in a noble number start
                                        // that noble's template block, copied up to the next blank
                                        // line.
                                        while (!strMainReport.EndOfStream)
                                        {
                                            nextLine = this.readNewLine(strMainReport);
                                            if (!nextLine.Trim().Equals(string.Empty))
                                            {
                                                if (isOrderTempalteCharacter(this.newNoble, nextLine.Trim().Split(new[] { '#' })[0].Trim(), this.lastNobleStruct))
                                                {
                                                    for (int j = 0; j < this.lastNobleStruct; j++)
                                                    {
                                                        if (nextLine.Trim().Equals(string.Empty))
                                                        {
                                                            break;
                                                        }

                                                        string nobleToCheck = nextLine.Trim().Split(new[] { '#' })[0].Trim();

                                                        // The characters of the raw line ending where the
                                                        // '#'-stripped text ends are compared with the noble
                                                        // number, so the heading is expected to start at
                                                        // column 0.
                                                        if (nextLine.Substring(nobleToCheck.Length - (this.newNoble[j].nobleNumber.Length), 
                                                            this.newNoble[j].nobleNumber.Length) == this.newNoble[j].nobleNumber)
                                                        {
                                                            this.newNoble[j].CharacterOrderTemplate.Items.Add(nextLine);
                                                            while (!strMainReport.EndOfStream && !nextLine.Trim().Equals(string.Empty))
                                                            {
                                                                nextLine = this.readNewLine(strMainReport);

                                                                if (!nextLine.Trim().Equals(string.Empty))
                                                                {
                                                                    this.newNoble[j].CharacterOrderTemplate.Items.Add(nextLine);
                                                                }
                                                            }
                                                        }
                                                    }

                                                    continue;
                                                }
                                            }

                                            // check for faction defined / undefined stance
                                            if (nextLine.Trim().ToLower().Equals("end"))
                                            {
                                                // An "end" line carries no data and is skipped.
                                                continue;
                                            }

                                            // A "begin" line restarts the faction template text.
                                            if (nextLine.Trim().ToLower().IndexOf("begin") >= 0)
                                            {
                                                this.richTxtFactionTemplate.Text = nextLine;
                                            }
                                            else if (nextLine.Trim().ToLower().IndexOf("unit " + this.reportStruct.currentReportFaction.factionID) >= 0)
                                            {
                                                // The faction's own unit line is appended to the
                                                // template after a blank line.
                                                this.richTxtFactionTemplate.Text = this.richTxtFactionTemplate.Text + Environment.NewLine + Environment.NewLine
                                                                                   + nextLine;
                                                foreach (string a in this.reportStruct.currentReportFaction.factionTemplate.Items)
                                                {
                                                    this.richTxtFactionTemplate.Text = this.richTxtFactionTemplate.Text + Environment.NewLine + nextLine;
                                                }

                                                continue;
                                            }
                                            else
                                            {
                                                #region process noncontrolled stances

                                                // Any other "unit " line belongs to an uncontrolled
                                                // unit. Its block up to a blank line goes into the
                                                // shared slot at lastNobleStruct + 1, and the second
                                                // word of the latest such line becomes the slot's
                                                // nobleNumber, so several blocks accumulate in one
                                                // entry.
                                                if (nextLine.Trim().ToLower().IndexOf("unit ") >= 0)
                                                {
                                                    if (this.newNoble[this.lastNobleStruct + 1] == null)
                                                    {
                                                        this.newNoble[this.lastNobleStruct + 1] = new csNobleStructure();
                                                    }

                                                    this.newNoble[this.lastNobleStruct + 1].nobleNumber = nextLine.Split(new[] { Convert.ToChar(" ") }, 10)[1];
                                                    this.newNoble[this.lastNobleStruct + 1].CharacterOrderTemplate.Items.Add(nextLine);
                                                    while (!strMainReport.EndOfStream && !nextLine.Trim().Equals(string.Empty))
                                                    {
                                                        nextLine = this.readNewLine(strMainReport);

                                                        if (!nextLine.Trim().Equals(string.Empty))
                                                        {
                                                            this.newNoble[this.lastNobleStruct + 1].CharacterOrderTemplate.Items.Add(nextLine);
                                                        }
                                                    }
                                                }

                                                #endregion
                                            }
                                        }
                                    }
                                }
                            }

                            int j1 = 0;
                            this.richUncontrolled.Clear();
                            // Switching here keeps the nobles page in view while its pages are
                            // being built.
                            this.tblOrders.SelectedTab = this.tabPage2;

                            for (int j = 0; j < this.lastNobleStruct; j++)
                            {
                                // Integer division: with 4 nobles the value is 50 + 45/4 = 61, the
                                // same for each noble. With no nobles the loop body does not run,
                                // so the division by zero is never reached.
                                j1 = 50 + 45 / this.lastNobleStruct;
                                myProgress.increaseProgress(j1, "");

                                // Keep remaining perform updating data inside loop because the data is output by each noble.
                                this.tabNobles.TabPages.Add(this.newNoble[j].nobleNumber, "[" + this.newNoble[j].nobleNumber + "] " + this.newNoble[j].nobleName);

                                // Page layout found later by index: the left pane of mainPanel
                                // holds leftPanel, and the right pane holds the order box as its
                                // only control.
                                var mainPanel = new SplitContainer();
                                mainPanel.Dock = DockStyle.Fill;
                                mainPanel.BorderStyle = BorderStyle.FixedSingle;
                                mainPanel.SplitterDistance = 3 * (mainPanel.Width / 5);
                                this.tabNobles.TabPages[j].Controls.Add(mainPanel);

                                // leftPanel's top pane holds the report tabs; its bottom pane
                                // holds, in this order, the map picture (0), top ruler (1), left
                                // ruler (2) and province info tabs (3). Those indexes are
                                // hard-coded in the selection and click handlers, so the Add order
                                // below must not change.
                                var leftPanel = new SplitContainer();
                                leftPanel.Dock = DockStyle.Fill;
                                leftPanel.BorderStyle = BorderStyle.FixedSingle;
                                leftPanel.SplitterDistance = mainPanel.Width / 2;
                                leftPanel.Orientation = Orientation.Horizontal;
                                leftPanel.SplitterDistance = leftPanel.Height / 2;
                                mainPanel.Panel1.Controls.Add(leftPanel);

                                var tabDataReport = new TabControl();
                                tabDataReport.Dock = DockStyle.Fill;
                                tabDataReport.TabPages.Clear();
                                tabDataReport.TabPages.Add("Turn " + this.reportStruct.currentReportFaction.turnNo + " execution");

                                leftPanel.Panel1.Controls.Add(tabDataReport);

                                // A clone of the noble's list is placed on the page, not the list
                                // kept in newNoble.
                                var myDataList = this.newNoble[j].CharacterTurnRawInfo.Clone() as clonableListBox;
                                myDataList.Name = "ExecutionList" + this.tabNobles.TabPages.Count;
                                myDataList.Dock = DockStyle.Fill;
                                myDataList.Font = new Font("Consolas", 8F);

                                ((TabControl)leftPanel.Panel1.Controls[0]).TabPages[0].Controls.Add(myDataList);

                                // Add noble Picture
                                PictureBox picNoble = new PictureBox();
                                // The map picture leaves a 12-pixel strip at the top and 14 pixels
                                // at the left for the two ruler pictures.
                                picNoble.Height = leftPanel.Panel2.Size.Height - 13;
                                picNoble.Width = leftPanel.Panel2.Size.Height - 12;
                                picNoble.Left = 14;
                                picNoble.Top = 12;
                                picNoble.BorderStyle = BorderStyle.FixedSingle;
                                leftPanel.Panel2.Controls.Add(picNoble);
                                // Clicks on the map picture show details of the clicked province
                                // in the info tabs beside it.
                                picNoble.MouseClick += this.newNoblePic_MouseClick;

                                var picXBar = new PictureBox();
                                picXBar.Height = 12;
                                picXBar.Width = picNoble.Width;
                                picXBar.Left = 14;
                                picXBar.Top = 0;
                                picXBar.BorderStyle = BorderStyle.FixedSingle;
                                leftPanel.Panel2.Controls.Add(picXBar);

                                var picYBar = new PictureBox();
                                picYBar.Height = picNoble.Height;
                                picYBar.Width = 14;
                                picYBar.Left = 0;
                                picYBar.Top = 12;
                                picYBar.BorderStyle = BorderStyle.FixedSingle;

                                leftPanel.Panel2.Controls.Add(picYBar);

                                // Placed right of the map; its four pages (province, city, market
                                // grid, market events) are read by position in the click handler,
                                // each with a single control.
                                var tabProvInfoTabs = new TabControl();
                                tabProvInfoTabs.Left = picNoble.Left + picNoble.Width + 2;
                                tabProvInfoTabs.Top = 0;
                                tabProvInfoTabs.Width = leftPanel.Panel2.Size.Width - picNoble.Width - picYBar.Width - 2;
                                tabProvInfoTabs.Height = leftPanel.Panel2.Size.Height;
                                tabProvInfoTabs.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
                                tabProvInfoTabs.TabPages.Add("ProvInfo" + this.tabNobles.TabPages.Count, "Province Info");
                                tabProvInfoTabs.TabPages.Add("LocInfo" + this.tabNobles.TabPages.Count, "City Info");
                                tabProvInfoTabs.TabPages.Add("MarketInfo" + this.tabNobles.TabPages.Count, "Market Info");
                                tabProvInfoTabs.TabPages.Add("MarketInfo" + this.tabNobles.TabPages.Count, "Market Events");

                                leftPanel.Panel2.Controls.Add(tabProvInfoTabs);

                                var rtProvBackground = new RichTextBox();
                                rtProvBackground.Dock = DockStyle.Fill;
                                rtProvBackground.ReadOnly = true;
                                rtProvBackground.WordWrap = false;
                                rtProvBackground.ForeColor = Color.DarkBlue;
                                rtProvBackground.ScrollBars = RichTextBoxScrollBars.Both;

                                tabProvInfoTabs.TabPages[0].Controls.Add(rtProvBackground);

                                var rtProvLocationInfo = new RichTextBox();
                                rtProvLocationInfo.Dock = DockStyle.Fill;
                                rtProvLocationInfo.ReadOnly = true;
                                rtProvLocationInfo.WordWrap = false;
                                rtProvLocationInfo.ForeColor = Color.DarkBlue;
                                rtProvLocationInfo.ScrollBars = RichTextBoxScrollBars.Both;

                                tabProvInfoTabs.TabPages[1].Controls.Add(rtProvLocationInfo);

                                // Market grid with seven fixed columns filled by
                                // describeLocalMarket; the first column is shown white on black.
                                var dgvMarket = new DataGridView();
                                dgvMarket.Dock = DockStyle.Fill;
                                dgvMarket.Font = new Font("Verdana", 7F);
                                dgvMarket.ReadOnly = true;
                                dgvMarket.RowHeadersVisible = false;
                                dgvMarket.ForeColor = Color.DarkBlue;
                                dgvMarket.Columns.Add("type", "Type");
                                dgvMarket.Columns[0].Width = 35;
                                dgvMarket.Columns[0].DefaultCellStyle.BackColor = Color.Black;
                                dgvMarket.Columns[0].DefaultCellStyle.ForeColor = Color.White;
                                dgvMarket.Columns.Add("who", "Who");
                                dgvMarket.Columns[1].Width = 35;
                                dgvMarket.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dgvMarket.Columns.Add("price", "Price");
                                dgvMarket.Columns[2].Width = 35;
                                dgvMarket.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dgvMarket.Columns.Add("qty", "Qty");
                                dgvMarket.Columns[3].Width = 35;
                                dgvMarket.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dgvMarket.Columns.Add("wt", "Wt");
                                dgvMarket.Columns[4].Width = 40;
                                dgvMarket.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dgvMarket.Columns.Add("item", "Item");
                                dgvMarket.Columns[5].Width = 50;
                                dgvMarket.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dgvMarket.Columns.Add("name", "Name");
                                dgvMarket.Columns[6].Width = 80;
                                dgvMarket.AllowUserToAddRows = false;
                                dgvMarket.ReadOnly = true;
                                dgvMarket.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                                tabProvInfoTabs.TabPages[2].Controls.Add(dgvMarket);

                                var tvMarketEventInfo = new TreeView();
                                tvMarketEventInfo.Dock = DockStyle.Fill;
                                tabProvInfoTabs.TabPages[3].Controls.Add(tvMarketEventInfo);

                                // Report pages are added in the order execution, skills, base
                                // data, inventory; the base data page at index 2 is where the
                                // selection handler looks for the noble's location.
                                tabDataReport.TabPages.Add("Skills");
                                leftPanel.Panel1.Controls.Add(tabDataReport);

                                var skillList = this.newNoble[j].CharacterSkills.Clone() as clonableListBox;
                                skillList.Name = "SkillList" + this.tabNobles.TabPages.Count;
                                skillList.Dock = DockStyle.Fill;
                                skillList.Font = new Font("Consolas", 8F);

                                ((TabControl)leftPanel.Panel1.Controls[0]).TabPages[1].Controls.Add(skillList);

                                tabDataReport.TabPages.Add("Base data");
                                leftPanel.Panel1.Controls.Add(tabDataReport);

                                var baseDataList = this.newNoble[j].CharacterBaseData.Clone() as clonableListBox;
                                baseDataList.Name = "BaseData" + this.tabNobles.TabPages.Count;
                                baseDataList.Dock = DockStyle.Fill;
                                baseDataList.Font = new Font("Consolas", 8F);

                                ((TabControl)leftPanel.Panel1.Controls[0]).TabPages[2].Controls.Add(baseDataList);

                                tabDataReport.TabPages.Add("Inventory and trading");
                                leftPanel.Panel1.Controls.Add(tabDataReport);

                                var inventoryList = this.newNoble[j].CharacterInventory.Clone() as clonableListBox;
                                inventoryList.Name = "Inventory" + this.tabNobles.TabPages.Count;
                                inventoryList.Dock = DockStyle.Fill;
                                inventoryList.Font = new Font("Consolas", 8F);

                                ((TabControl)leftPanel.Panel1.Controls[0]).TabPages[3].Controls.Add(inventoryList);

                                // The order box holds the noble's template, one line per entry.
                                // Compile and the prepared-orders loader read and rewrite it
                                // through Panel2.Controls[0].
                                var templateBox = new RichTextBox();
                                templateBox.Name = "Order" + this.tabNobles.TabPages.Count;
                                templateBox.Dock = DockStyle.Fill;
                                templateBox.Font = new Font("Consolas", 8F);

                                foreach (string a in this.newNoble[j].CharacterOrderTemplate.Items)
                                {
                                    templateBox.AppendText(a + Environment.NewLine);
                                }

                                // Sharing the helper menu lets the user insert skill and item
                                // numbers into this box.
                                templateBox.ContextMenuStrip = this.ctxOrderHelper;
                                mainPanel.Panel2.Controls.Add(templateBox);
                            }

                            // The uncontrolled slot is a single entry, so this loop runs exactly
                            // once.
                            if (this.newNoble[this.lastNobleStruct + 1] != null)
                            {
                                // For Uncontrolled orders
                                for (int k = this.lastNobleStruct + 1; k < this.lastNobleStruct + 2; k++)
                                {
                                    foreach (string b in this.newNoble[k].CharacterOrderTemplate.Items)
                                    {
                                        this.richUncontrolled.AppendText(b + Environment.NewLine);
                                    }
                                }
                            }

                            // A selection event raised while pages are being added finds the page
                            // still empty and returns early, so the handler is called here to draw
                            // the map for the selected noble once all pages are complete.
                            this.tabNobles_SelectedIndexChanged(this.tabNobles, new EventArgs());
                        }
                    }
                }

                // Also reached after a cancelled dialog; the early returns above skip these two
                // lines.
                myProgress.increaseProgress(98, "");
                myProgress.Close();
            }
        }

        /// <summary>
        /// The parent item_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void parentItem_Click(object sender, EventArgs e)
        {
            // check selected tab
            if (this.ActiveControl is SplitContainer)
            {
                // The ID is inserted only when the form's active control is a SplitContainer whose
                // own active control has the exact type name RichTextBox, as the noble order boxes
                // do; otherwise the message at the end is shown.
                SplitContainer selectedControl = (SplitContainer)this.ActiveControl;

                RichTextBox activeRichBox = null;
                if (selectedControl.ActiveControl != null && selectedControl.ActiveControl.GetType().Name.Equals("RichTextBox"))
                {
                    activeRichBox = (RichTextBox)selectedControl.ActiveControl;
                    if (activeRichBox != null)
                    {
                        // The selection is replaced with the number from Tag, eight spaces and a
                        // comment with the name; an entry with Tag 42 and Name "Example" gives "42
                        // # Example".
                        activeRichBox.SelectedText = ((ToolStripDropDownItem)sender).Tag.ToString() + "        # " + ((ToolStripDropDownItem)sender).Name;
                        return;
                    }
                }
            }

            // Reached when no order box has focus, for example after the menu was opened from
            // elsewhere.
            ClassMessages.showInfo("Select the order box you are updating before using the ID helper", "Turn Builder");
        }

        /// <summary>
        /// The new noble pic_ mouse click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void newNoblePic_MouseClick(object sender, MouseEventArgs e)
        {
            // The picture's parent holds the info tab control at index 3, and each of its pages
            // carries its view as the only control.
            PictureBox mainBox = (PictureBox)sender;
            RichTextBox rtProvBackground = (RichTextBox)((TabControl)mainBox.Parent.Controls[3]).TabPages[0].Controls[0];
            RichTextBox rtProvLocationInfo = (RichTextBox)((TabControl)mainBox.Parent.Controls[3]).TabPages[1].Controls[0];
            DataGridView dgvMarket = (DataGridView)((TabControl)mainBox.Parent.Controls[3]).TabPages[2].Controls[0];
            TreeView tvMarketEventInfo = (TreeView)((TabControl)mainBox.Parent.Controls[3]).TabPages[3].Controls[0];
            Database.ProvinciasRow provinceSelected = null;
            int provNumberSelected = 0;
            int levelSelected = 0;

            // The world of the last drawn noble decides the path: the four special worlds are
            // handled by the worlds viewer, all others by hit-testing the drawn map.
            if (this.currentNobleWorld.ToLower().Equals("faery") || this.currentNobleWorld.ToLower().Equals("cloudlands")
                || this.currentNobleWorld.ToLower().Equals("undercity") || this.currentNobleWorld.ToLower().Equals("hades"))
            {
                if (this.worldsView != null)
                {
                    // The worlds viewer resolves the click, writes the background text and records
                    // the chosen province as a code.
                    this.worldsView.handleMouseMove(e, mainBox, rtProvBackground);
                    if (!string.IsNullOrEmpty(this.worldsView.provLastSelected))
                    {
                        rtProvLocationInfo.Clear();
                        MapViewerV2.MapFunctions.locationCoord myLoc = default(MapViewerV2.MapFunctions.locationCoord);

                        // The code's first two characters go to getCellYID and the next two to
                        // getCellXID; the resulting pair looks up the province row used for city,
                        // market and events.
                        provNumberSelected = this.mainDBSearch.getCellXID(null, this.worldsView.provLastSelected.Trim().Substring(2, 2));
                        levelSelected = this.mainDBSearch.getCellYID(null, this.worldsView.provLastSelected.Trim().Substring(0, 2));
                        provinceSelected = this.mainDBSearch.DatabaseObjects.Provincias.FindByXOrdYOrd(provNumberSelected, levelSelected);
                        myLoc.xPos = provinceSelected.XOrd;
                        myLoc.yPos = provinceSelected.YOrd;
                        this.mpM.describeCity(myLoc, rtProvLocationInfo);

                        if (dgvMarket != null)
                        {
                            dgvMarket.Rows.Clear();
                            this.mpM.describeLocalMarket(
                                this.mainDBSearch.DatabaseObjects.Provincias.FindByXOrdYOrd(provNumberSelected, levelSelected), dgvMarket);
                        }

                        if (tvMarketEventInfo != null)
                        {
                            // Market events are described only for provinces that have local rows;
                            // otherwise the tree keeps its previous content.
                            if (this.mainDBSearch.DatabaseObjects.Provincias.FindByXOrdYOrd(provNumberSelected, levelSelected).GetLocalsRows().Length > 0)
                            {
                                tvMarketEventInfo.Nodes.Clear();
                                tvMarketEventInfo.Nodes.Add(
                                    this.mpM.describeMarketInfo(this.mainDBSearch.DatabaseObjects.Provincias.FindByXOrdYOrd(provNumberSelected, levelSelected)));
                                tvMarketEventInfo.ExpandAll();
                            }
                        }
                    }
                }
            }
            else
            {
                // Hit-test against the map and rulers drawn at the last tab selection, scaled by
                // the picture's current size.
                var mousePoint = this.mpM.getPointLocation(
                    this.objGraphics, this.objGraphicsLeft, this.objGraphicsTop, this.mpM, e.X, e.Y, mainBox.Width, mainBox.Height, true, null, null);

                if (!mousePoint.Equals(null))
                {
                    provinceSelected = mousePoint.provinceRow;
                    rtProvBackground.Clear();
                    rtProvLocationInfo.Clear();

                    if (dgvMarket != null)
                    {
                        dgvMarket.Rows.Clear();
                    }

                    if (tvMarketEventInfo != null)
                    {
                        tvMarketEventInfo.Nodes.Clear();
                    }

                    // A throwaway rich text box takes the outputs this form has no place for and
                    // is disposed afterwards.
                    using (RichTextBox rtMarketAssessment = new RichTextBox())
                    {
                        this.mpM.showProvinceDetails(mousePoint, rtProvBackground, rtProvLocationInfo, null, rtMarketAssessment, rtMarketAssessment, rtMarketAssessment, rtMarketAssessment, null);

                        this.mpM.describeLocalMarket(mousePoint.provinceRow, dgvMarket);

                        if (mousePoint.provinceRow != null)
                        {
                            // Market events are added only for provinces that have local rows.
                            if (mousePoint.provinceRow.GetLocalsRows().Length > 0)
                            {
                                // Show Market Assessment
                                tvMarketEventInfo.Nodes.Add(this.mpM.describeMarketInfo(mousePoint.provinceRow));
                            }
                        }

                        tvMarketEventInfo.ExpandAll();
                    }
                }
            }
        }

        /// <summary>
        /// The tab nobles_ selected index changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void tabNobles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Make sure there are some tabs to work with
            if (((TabControl)sender).TabCount == 0)
            {
                return;
            }

            // A page with no controls is one still being built during a load, so drawing waits for
            // the explicit call made after construction.
            if (((TabControl)sender).SelectedTab == null || ((TabControl)sender).SelectedTab.Controls.Count == 0)
            {
                return;
            }

            if (((TabControl)sender).SelectedTab.Text.Equals(string.Empty))
            {
                return;
            }

            // The layout built during a load is read by index: the page's SplitContainer, its left
            // pane's SplitContainer, then pictures 0 to 2 and the base data list on report page 2.
            TabControl selectedTab = (TabControl)sender;
            SplitContainer selectedControl = (SplitContainer)selectedTab.SelectedTab.Controls[0];
            SplitContainer baseControl = (SplitContainer)selectedControl.Panel1.Controls[0];

            // Redraw bitmaps
            PictureBox myImage = (PictureBox)baseControl.Panel2.Controls[0];
            PictureBox myTop = (PictureBox)baseControl.Panel2.Controls[1];
            PictureBox myLeft = (PictureBox)baseControl.Panel2.Controls[2];
            ListBox currNobleData = (ListBox)((TabControl)baseControl.Panel1.Controls[0]).TabPages[2].Controls[0];

            // New bitmaps match the current picture sizes; the Graphics over them are kept in
            // fields so the click handler can hit-test the same drawing.
            this.objMainBMP = new Bitmap(myImage.Width, myImage.Height);
            this.objGraphics = Graphics.FromImage(this.objMainBMP);
            this.objMainBMPTop = new Bitmap(myTop.Width, myTop.Height);
            this.objGraphicsTop = Graphics.FromImage(this.objMainBMPTop);

            this.objMainBMPLeft = new Bitmap(myLeft.Width, myLeft.Height);
            this.objGraphicsLeft = Graphics.FromImage(this.objMainBMPLeft);

            // A fresh map manager per selection: geographic map with borders and nobles shown, at
            // zoom level 7.
            this.mpM = new MapViewerV2.MapFunctions.MapManager(this.mainDBSearch, new mapFlags());
            this.mpM.myMapFlags.mapType = clsMapTypes.geographicMap;
            this.mpM.myMapFlags.displayBorders = true;
            this.mpM.myMapFlags.displayNobles = true;
            this.mpM.changeZoomLevel(7);

            Database.ProvinciasRow provinceForLocation = null;

            // get current Location the noble is at
            foreach (string a in currNobleData.Items)
            {
                // The location line has the form built by the report loader, e.g. "
                // Location : Forest [ab12]"; the text in the first brackets, "ab12", is looked up
                // first as a local, then as an inner location.
                if (a.ToLower().IndexOf("location :") >= 0)
                {
                    string provNumber = a.Split(new[] { '[' })[1].Split(new[] { ']' })[0].ToString();
                    string provFilter = "LocalNumber = '" + provNumber.Replace("'", "''") + "'";

                    if (this.mainDBSearch.DatabaseObjects.Locals.Select(provFilter).Length > 0)
                    {
                        // The parent province row of the matching location is taken.
                        provinceForLocation = ((Database.LocalsRow)this.mainDBSearch.DatabaseObjects.Locals.Select(provFilter).First())
                            .ProvinciasRow;
                    }
                    else if (this.mainDBSearch.DatabaseObjects.InnerLocations.Select(provFilter).Length > 0)
                    {
                        provinceForLocation =
                            ((Database.InnerLocationsRow)this.mainDBSearch.DatabaseObjects.InnerLocations.Select(provFilter).First())
                            .ProvinciasRow;
                    }
                    else
                    {
                        // could be in an unknowm province
                        if (provNumber.Length == 4)
                        {
                            // it is a province, forced load as a province
                            var xLoc = this.mainDBSearch.getCellXID(null, provNumber.Trim().Trim().Substring(2, 2));
                            // A four-character code found in neither table is read as a province
                            // code: characters 0-1 give the Y cell and characters 2-3 the X cell.
                            var yLoc = this.mainDBSearch.getCellYID(null, provNumber.Trim().Trim().Substring(0, 2));

                            provinceForLocation = this.mainDBSearch.DatabaseObjects.Provincias.FindByXOrdYOrd(xLoc, yLoc);
                        }
                    }

                    // When no province is found the search stops and nothing is drawn;
                    // currentNobleWorld keeps the previous noble's world.
                    if (provinceForLocation == null)
                    {
                        break;
                    }

                    // The view starts half a zoom window left of and above the province, centering
                    // it on the map.
                    this.mpM.setXStart(provinceForLocation.XOrd - this.mpM.getMapZoomx() / 2);
                    this.mpM.setYStart(provinceForLocation.YOrd - this.mpM.getMapZoomy() / 2);
                    break;
                }
            }

            if (provinceForLocation != null)
            {
                // The four special worlds are drawn by the worlds viewer into the main picture,
                // and the ruler strips are hidden.
                if (provinceForLocation.ContinentesRow.ContDescription.ToLower().Equals("faery")
                    || provinceForLocation.ContinentesRow.ContDescription.ToLower().Equals("cloudlands")
                    || provinceForLocation.ContinentesRow.ContDescription.ToLower().Equals("undercity")
                    || provinceForLocation.ContinentesRow.ContDescription.ToLower().Equals("hades"))
                {
                    // The province code passed is the row cell order followed by the column cell
                    // order, the same layout decoded in the click handler.
                    this.worldsView = new MapViewerV2.Forms.MapTools.frmWorlds(
                        this.mainDBSearch.DatabaseObjects, 
                        this.mainDBSearch, 
                        provinceForLocation.CellsYRow.Cellordery + provinceForLocation.CellsXRow.Cellorderx, 
                        myImage, 
                        this.textureImages, 
                        this.mpM);

                    myTop.Visible = false;
                    myLeft.Visible = false;
                }
                else
                {
                    // Other continents are drawn by DrawMap into the three bitmaps through their
                    // Graphics, with the current faction ID passed along.
                    new MapViewerV2.MapFunctions.DrawMap(
                        this.objGraphics, 
                        this.objGraphicsLeft, 
                        this.objGraphicsTop, 
                        this.mpM, 
                        myImage.Width, 
                        myImage.Height, 
                        this.parentForm.imageList1, 
                        this.parentForm.imageListTextures, 
                        this.parentForm.configHelperHd, 
                        this.reportStruct.currentReportFaction.factionID, 
                        true);

                    myTop.Visible = true;
                    myLeft.Visible = true;
                    // The bitmaps are shown only after drawing into them has finished.
                    myImage.Image = this.objMainBMP;
                    myTop.Image = this.objMainBMPTop;
                    myLeft.Image = this.objMainBMPLeft;
                }

                // Remembered for the click handler's choice between the worlds viewer and the map
                // hit-test.
                this.currentNobleWorld = provinceForLocation.ContinentesRow.ContDescription;
            }
        }

        /// <summary>
        /// The read new line.
        /// </summary>
        /// <param name="_strRead">
        /// The _str read.
        /// </param>
        /// <param name="tabSize">
        /// The tab size.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        private string readNewLine(StreamReader _strRead, int tabSize)
        {
            // At end of stream an empty string comes back, the same as for a blank line, so
            // callers check EndOfStream to tell them apart. Each tab becomes tabSize spaces:
            // "a\tb" with size 6 gives "a      b".
            if (!_strRead.EndOfStream)
            {
                string LineProcessed = _strRead.ReadLine();
                // Counts lines read over the form's lifetime; it is not reset between loads.
                this.rowCounter++;
                return LineProcessed.Replace("\t", string.Empty.PadLeft(tabSize, ' '));
            }

            return string.Empty;
        }

        /// <summary>
        /// The read new line.
        /// </summary>
        /// <param name="_strRead">
        /// The _str read.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        private string readNewLine(StreamReader _strRead)
        {
            // Default of eight spaces per tab; the noble table is read with six instead.
            return this.readNewLine(_strRead, 8);
        }

        /// <summary>
        /// The remove double spaces.
        /// </summary>
        /// <param name="lineTarget">
        /// The line target.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        private string removeDoubleSpaces(string lineTarget)
        {
            // Repeated until no pair remains, since one Replace pass can leave new pairs: "a    b"
            // becomes "a  b" and then "a b".
            while (lineTarget.IndexOf("  ") >= 0)
            {
                lineTarget = lineTarget.Replace("  ", " ");
            }

            return lineTarget;
        }

        /// <summary>
        /// The is character.
        /// </summary>
        /// <param name="_nobles">
        /// The _nobles.
        /// </param>
        /// <param name="nobleToCheck">
        /// The noble to check.
        /// </param>
        /// <param name="numberNobles">
        /// The number nobles.
        /// </param>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        private static bool isCharacter(csNobleStructure[] _nobles, string nobleToCheck, int numberNobles)
        {
            // Checks the first numberNobles entries. A match needs text longer than "[number]",
            // ending in it and holding no colon: for noble 5678, "Sir Example [5678]" matches and
            // "Location: Sir [5678]" does not.
            for (int i = 0; i < numberNobles; i++)
            {
                // check if this is the nobile filtering
                if (nobleToCheck.Length > _nobles[i].nobleNumber.ToString().Length + 2
                    && nobleToCheck.Substring(nobleToCheck.Length - (_nobles[i].nobleNumber.ToString().Length + 2), _nobles[i].nobleNumber.ToString().Length + 2)
                    == "[" + _nobles[i].nobleNumber + "]" && nobleToCheck.IndexOf(":") == -1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The is order tempalte character.
        /// </summary>
        /// <param name="_nobles">
        /// The _nobles.
        /// </param>
        /// <param name="nobleToCheck">
        /// The noble to check.
        /// </param>
        /// <param name="numberNobles">
        /// The number nobles.
        /// </param>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        private static bool isOrderTempalteCharacter(csNobleStructure[] _nobles, string nobleToCheck, int numberNobles)
        {
            nobleToCheck = nobleToCheck.Trim();
            // Same test with the bare number at the end: for noble 5678, "unit 5678" (9
            // characters, more than 4+2) matches, while "5678" alone is too short. Callers pass
            // the text before '#'.
            for (int i = 0; i < numberNobles; i++)
            {
                // check if this is the nobile filtering
                if (nobleToCheck.Length > _nobles[i].nobleNumber.ToString().Length + 2
                    && nobleToCheck.Substring(nobleToCheck.Length - _nobles[i].nobleNumber.ToString().Length, _nobles[i].nobleNumber.ToString().Length)
                    == _nobles[i].nobleNumber && nobleToCheck.IndexOf(":") == -1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Handles the Click event of the Button2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button2_Click(object sender, EventArgs e)
        {
            // clear this.RichTxt object
            string strOrderReaderTemp = string.Empty;
            // Becomes true once the "begin" line is found; until then the scan loop below reads
            // ahead and drops lines.
            bool headerTemplateLoaded = false;

            // Ask user for input if he wants to reload information and lose previous data.
            if (ClassMessages.showYesNo(
                "Loading this file will override the order template, do you want to continue?", 
                "Loading prepared orders") == DialogResult.No)
            {
                return;
            }

            // Check if we are the right place to start processing the report
            using (OpenFileDialog oFile = new OpenFileDialog())
            {
                oFile.Title = "Select prepared orders for this turn.";
                oFile.Filter = "TXT Files|*.txt";

                if (Directory.Exists(this.myConfigH.defaultReportFolder))
                {
                    oFile.InitialDirectory = this.myConfigH.defaultReportFolder;
                }
                else
                {
                    oFile.InitialDirectory = Application.ExecutablePath;
                }

                oFile.CheckFileExists = true;
                oFile.Multiselect = false;
                oFile.CheckPathExists = true;
                oFile.AddExtension = true;

                // Show select dialog
                if (oFile.ShowDialog() == DialogResult.OK)
                {
                    string fileName = oFile.FileName;

                    using (StreamReader strMainReport = new StreamReader(fileName))
                    {
                        // Clear previous Lists
                        this.richTxtFactionTemplate.Clear();
                        this.richUncontrolled.Clear();

                        // The uncontrolled slot is emptied so the file's uncontrolled blocks
                        // replace, rather than extend, those taken from the report.
                        this.newNoble[this.lastNobleStruct + 1] = null;

                        // Read new Orders lines
                        while (!strMainReport.EndOfStream)
                        {
                            // Each line read is classed as a noble block, the faction's own unit
                            // block or an uncontrolled block; a noble block is one whose text
                            // before '#' ends with a noble number and which does not start with
                            // the faction's unit line.
                            strOrderReaderTemp = this.readNewLine(strMainReport);

                            // first check if this is a noble or faction header
                            if (!strOrderReaderTemp.Trim().Equals(string.Empty)
                                && isOrderTempalteCharacter(this.newNoble, strOrderReaderTemp.Trim().Split(new[] { '#' })[0].Trim(), this.lastNobleStruct)
                                && strOrderReaderTemp.Trim().IndexOf("unit " + this.reportStruct.currentReportFaction.factionID) != 0)
                            {
                                // Load order Template NOBLES
                                for (int j = 0; j < this.lastNobleStruct; j++)
                                {
                                    if (strOrderReaderTemp.Trim().Equals(string.Empty))
                                    {
                                        break;
                                    }

                                    string nobleToCheck = strOrderReaderTemp.Trim().Split(new[] { '#' })[0].Trim();

                                    // The line must begin with "unit" and its second word must
                                    // equal the noble's number; that noble's template is then
                                    // replaced by the block.
                                    if (nobleToCheck.Length > 4 && nobleToCheck.IndexOf("unit") == 0
                                        && nobleToCheck.Split(new[] { ' ' })[1].Equals(this.newNoble[j].nobleNumber))
                                    {
                                        this.newNoble[j].CharacterOrderTemplate.Items.Clear();
                                        this.newNoble[j].CharacterOrderTemplate.Items.Add(strOrderReaderTemp);
                                        strOrderReaderTemp = this.readNewLine(strMainReport);

                                        // Body lines are trimmed and indented three spaces, up to
                                        // a blank line, the next "unit " line, "end" or end of
                                        // file. When stopped by a "unit " line, that line stays in
                                        // strOrderReaderTemp and the remaining j values are tried
                                        // against it, so consecutive blocks are picked up when
                                        // they follow the noble order.
                                        while (!strMainReport.EndOfStream && !strOrderReaderTemp.Trim().Equals(string.Empty)
                                               && strOrderReaderTemp.Trim().ToLower().IndexOf("unit ") != 0
                                               && !strOrderReaderTemp.Trim().ToLower().Equals("end"))
                                        {
                                            if (!strOrderReaderTemp.Trim().Equals(string.Empty) && strOrderReaderTemp.Trim().ToLower().IndexOf("unit ") != 0
                                                && !strOrderReaderTemp.Trim().ToLower().Equals("end"))
                                            {
                                                this.newNoble[j].CharacterOrderTemplate.Items.Add("   " + strOrderReaderTemp.Trim());
                                            }
                                            else if (strOrderReaderTemp.Trim().ToLower().IndexOf("unit ") == 0)
                                            {
                                                j = 0;
                                            }

                                            strOrderReaderTemp = this.readNewLine(strMainReport);
                                        }
                                    }
                                }
                            }
                            else if (strOrderReaderTemp.Trim().IndexOf("unit " + this.reportStruct.currentReportFaction.factionID) >= 0)
                            {
                                // The faction's own unit block is appended to the faction
                                // template, body lines indented three spaces, up to a blank line.
                                if (!strOrderReaderTemp.Trim().ToLower().Equals("end")
                                    && strOrderReaderTemp.Trim().ToLower().IndexOf("unit " + this.reportStruct.currentReportFaction.factionID) >= 0)
                                {
                                    this.richTxtFactionTemplate.Text = this.richTxtFactionTemplate.Text + Environment.NewLine + strOrderReaderTemp;

                                    while (!strMainReport.EndOfStream && !strOrderReaderTemp.Trim().Equals(string.Empty))
                                    {
                                        strOrderReaderTemp = this.readNewLine(strMainReport);

                                        if (!strOrderReaderTemp.Trim().Equals(string.Empty))
                                        {
                                            this.richTxtFactionTemplate.Text = this.richTxtFactionTemplate.Text + Environment.NewLine + "   "
                                                                               + strOrderReaderTemp.Trim();
                                        }
                                    }
                                }
                            }
                            else if (strOrderReaderTemp.Trim().IndexOf("unit") >= 0 && strOrderReaderTemp.Trim().IndexOf("#") != 0)
                            {
                                // Load order Template Nobles
                                if (this.newNoble[this.lastNobleStruct + 1] == null)
                                {
                                    // The slot is created on the first uncontrolled "unit" line
                                    // not starting with '#', and its nobleNumber comes from that
                                    // line; later blocks are appended to the same entry.
                                    this.newNoble[this.lastNobleStruct + 1] = new csNobleStructure();
                                    this.newNoble[this.lastNobleStruct + 1].nobleNumber = strOrderReaderTemp.Trim().Split(new[] { ' ' })[1].Trim();
                                }

                                while (!strMainReport.EndOfStream && !strOrderReaderTemp.Trim().Equals(string.Empty))
                                {
                                    this.newNoble[this.lastNobleStruct + 1].CharacterOrderTemplate.Items.Add("   " + strOrderReaderTemp.Trim());
                                    strOrderReaderTemp = this.readNewLine(strMainReport);
                                }
                                
                                // An empty entry separates successive uncontrolled blocks.
                                this.newNoble[this.lastNobleStruct + 1].CharacterOrderTemplate.Items.Add(string.Empty);
                            }

                            // Add Faction Strayegy, scanning ahead until the faction header is found
                            while (!headerTemplateLoaded && !strMainReport.EndOfStream)
                            {
                                // Until the "begin " line is met, the surrounding loop reads and
                                // drops lines. On meeting it, the faction given as its second word
                                // must appear in brackets in the faction label or the load is
                                // aborted; the template restarts from that line, one more line is
                                // appended, and the loop does not run again for this file.
                                if (strOrderReaderTemp.Trim().ToLower().IndexOf("begin ") == 0)
                                {
                                    var readFactionInStance = strOrderReaderTemp.Trim().Split(new[] { ' ' })[1];

                                    if (this.lblFactionName.Text.ToLower().Trim().IndexOf("[" + readFactionInStance + "]") < 0)
                                    {
                                        ClassMessages.showError("Faction does not match the one being prepared, operation aborted.");
                                        return;
                                    }

                                    headerTemplateLoaded = true;
                                    this.richTxtFactionTemplate.Clear();
                                    this.richTxtFactionTemplate.Text = strOrderReaderTemp;
                                }

                                strOrderReaderTemp = this.readNewLine(strMainReport);

                                if (headerTemplateLoaded)
                                {
                                    if (strOrderReaderTemp.Trim().Equals(string.Empty))
                                    {
                                        this.richTxtFactionTemplate.Text = this.richTxtFactionTemplate.Text + Environment.NewLine;
                                    }
                                    else
                                    {
                                        this.richTxtFactionTemplate.Text = this.richTxtFactionTemplate.Text + Environment.NewLine + strOrderReaderTemp;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Stop activity since user did not select a file to load
                    return;
                }
            }

            // Templates are copied back to the order boxes by position: page i receives
            // newNoble[i], relying on the pages having been built in array order.
            int i = 0;

            foreach (TabPage tabPage in this.tabNobles.TabPages)
            {
                ((RichTextBox)((SplitContainer)tabPage.Controls[0]).Panel2.Controls[0]).Clear();

                foreach (string a in this.newNoble[i].CharacterOrderTemplate.Items)
                {
                    ((RichTextBox)((SplitContainer)tabPage.Controls[0]).Panel2.Controls[0]).AppendText(a + Environment.NewLine);
                }

                i++;
            }

            // Import order template for undefined Character
            // For Uncontrolled orders
            if (this.newNoble[this.lastNobleStruct + 1] != null)
            {
                // Only rebuilt when the file supplied uncontrolled blocks; otherwise the box stays
                // cleared from the start of the load.
                this.richUncontrolled.Clear();

                for (int j = this.lastNobleStruct + 1; j < this.lastNobleStruct + 2; j++)
                {
                    foreach (string a in this.newNoble[j].CharacterOrderTemplate.Items)
                    {
                        // Lines containing "unit" are written flush left, all others indented five
                        // spaces.
                        if (a.IndexOf("unit") >= 0)
                        {
                            this.richUncontrolled.AppendText(a.Trim() + Environment.NewLine);
                        }
                        else
                        {
                            this.richUncontrolled.AppendText("     " + a.Trim() + Environment.NewLine);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the faction stance text from a file: a "begin" line restarts it and the
        /// faction's own "unit &lt;ID&gt;" block up to a blank line is appended, while other lines,
        /// including "end", are passed over. Unlike the prepared-orders loader, the file's faction
        /// is not compared with the label.
        /// </summary>
        private void retrieveFactionStances()
        {
            string lastLine = string.Empty;

            // Ask user for input if he wants to reload information and lose previous data.
            if (ClassMessages.showYesNo(
                "Loading this file will override the order template, do you want to continue?", 
                "Loading prepared orders") == DialogResult.No)
            {
                return;
            }

            // Check if we are the right place to start processing the report
            using (OpenFileDialog oFile = new OpenFileDialog())
            {
                oFile.Title = "Select prepared orders for this turn.";
                oFile.Filter = "TXT Files|*.txt";

                if (Directory.Exists(this.myConfigH.defaultReportFolder))
                {
                    oFile.InitialDirectory = this.myConfigH.defaultReportFolder;
                }
                else
                {
                    oFile.InitialDirectory = Application.ExecutablePath;
                }

                oFile.CheckFileExists = true;
                oFile.Multiselect = false;
                oFile.CheckPathExists = true;
                oFile.AddExtension = true;

                // Show select dialog
                if (oFile.ShowDialog() == DialogResult.OK)
                {
                    string fileName = oFile.FileName;

                    using (StreamReader strMainReport = new StreamReader(fileName))
                    {
                        // Read new Orders lines
                        while (!strMainReport.EndOfStream)
                        {
                            lastLine = this.readNewLine(strMainReport);

                            // first check if this is a noble or faction header
                            if (!lastLine.Trim().ToLower().Equals("end"))
                            {
                                // Here "begin" must stand at the start of the trimmed line, and it
                                // clears any text gathered before it.
                                if (lastLine.Trim().ToLower().Trim().IndexOf("begin") == 0)
                                {
                                    this.richTxtFactionTemplate.Clear();
                                    this.richTxtFactionTemplate.Text = lastLine;
                                    this.richTxtFactionTemplate.Text = this.richTxtFactionTemplate.Text + Environment.NewLine;
                                }
                                else if (lastLine.Trim().ToLower().IndexOf("unit " + this.reportStruct.currentReportFaction.factionID) >= 0)
                                {
                                    // The faction unit line may appear anywhere in the line after
                                    // lowercasing, so the faction ID is matched as it appears in
                                    // the file.
                                    this.richTxtFactionTemplate.Text = this.richTxtFactionTemplate.Text + Environment.NewLine + lastLine;

                                    while (!strMainReport.EndOfStream && !lastLine.Trim().Equals(string.Empty))
                                    {
                                        lastLine = this.readNewLine(strMainReport);

                                        if (!lastLine.Trim().Equals(string.Empty))
                                        {
                                            this.richTxtFactionTemplate.Text = this.richTxtFactionTemplate.Text + Environment.NewLine + lastLine;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Stop activity since user did not select a file to load
                    return;
                }
            }
        }

        /// <summary>
        /// Menu entry for loading a report.
        /// </summary>
        private void loadLatestReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnLoad_Click(sender, e); 
        }

        /// <summary>
        /// Menu entry for loading prepared orders over the current templates.
        /// </summary>
        private void loadPreparedOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.button2_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the Button5 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void validateOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool hasError = false;

            // Answering yes rebuilds richOrders from the tabs first, replacing any earlier compile
            // and any grid content.
            if (ClassMessages.showYesNo("Gather orders from character tabs?", "Compile orders") == DialogResult.Yes)
            {
                // compile and validate from scratch
                this.compileCurrentOrdersToolStripMenuItem_Click(sender, e);
            }

            Orders.orderResult Result = new Orders.orderResult();
            Orders.clsOrders exec = new Orders.clsOrders(this.mainDBSearch);

            using (clonableRichTextBox orders = new clonableRichTextBox())
            {
                // The orders are copied through the clipboard into a scratch box, so the user's
                // clipboard content is replaced.
                this.richOrders.SelectAll();
                this.richOrders.Copy();
                orders.SelectAll();
                orders.Paste();

                this.gridOrderResults.Rows.Clear();

                // Parse all lines
                foreach (string orderLine in this.richOrders.Lines)
                {
                    // Blank lines, one-character lines and lines starting with '#' are not sent to
                    // the order checker and keep a null result; they appear as plain rows, except
                    // the compile banner, which is left out.
                    Result = null;

                    // Make sure order processing is accounting for Carriage Return; usefull for mulitple activities
                    if (!orderLine.Trim().Equals(string.Empty) && orderLine.Trim().Length > 1 && !orderLine.Trim().Substring(0, 1).Equals("#"))
                    {
                        // The checker returns a result with a pass flag, a description and a time
                        // for the line.
                        Result = exec.processGnericOrderEntryPoint(orderLine);
                    }

                    if (Result == null)
                    {
                        if (orderLine.IndexOf("Orders produced using") < 0)
                        {
                            this.gridOrderResults.Rows.Add(string.Empty, orderLine, string.Empty, string.Empty, string.Empty);
                        }
                    }
                    else if (Result.checkResult)
                    {
                        // Valid Order
                        this.gridOrderResults.Rows.Add(string.Empty, orderLine, Result.orderDesc.Trim(), string.Empty, Result.orderTime);
                    }
                    else
                    {
                        // Any failed result counts toward the error message at the end, including
                        // those classed INFO. The class comes from a "# ERROR", "# WARNING" or "#
                        // IMPORTANT" marker found after the start of the description, checked in
                        // that order.
                        hasError = true;

                        // Invalid Order
                        if (Result.orderDesc.IndexOf("# ERROR") > 0)
                        {
                            // report error
                            this.gridOrderResults.Rows.Add("ERROR", orderLine, Result.orderDesc.Trim(), string.Empty, Result.orderTime);
                        }
                        else if (Result.orderDesc.IndexOf("# WARNING") > 0)
                        {
                            // report warning
                            this.gridOrderResults.Rows.Add("WARNING", orderLine, Result.orderDesc.Trim(), string.Empty, Result.orderTime);
                        }
                        else if (Result.orderDesc.IndexOf("# IMPORTANT") > 0)
                        {
                            // report information
                            this.gridOrderResults.Rows.Add("INFO", orderLine, Result.orderDesc.Trim(), string.Empty, Result.orderTime);
                        }
                        else
                        {
                            // report null
                            this.gridOrderResults.Rows.Add(string.Empty, orderLine, Result.orderDesc.Trim(), string.Empty, Result.orderTime);
                        }
                    }
                }
            }

            if (hasError)
            {
                ClassMessages.showError("Orders validated with ERRORS and/or WARNINGS or other important feedback.");
            }
            else
            {
                ClassMessages.showInfo("Orders validated sucessfully.", "Order validation");
            }
        }

        private void saveOrdersToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no lines, answering yes marks the orders saved without writing a file, so EXIT
            // can proceed.
            if (this.richOrders.Lines.Length == 0)
            {
                if (ClassMessages.showYesNo("There are no orders to save, leave without saving to exit.", "Turn builder").Equals(DialogResult.No))
                {
                    return;
                }
                else
                {
                    this.saveSate = true;
                    return;
                }
            }

            // Write Orders to file
            using (SaveFileDialog oFile = new SaveFileDialog())
            {
                oFile.Title = "Select file to save.";
                oFile.Filter = "TXT Files|*.txt";

                if (Directory.Exists(this.myConfigH.defaultReportFolder))
                {
                    oFile.InitialDirectory = this.myConfigH.defaultReportFolder;
                }
                else
                {
                    oFile.InitialDirectory = Application.ExecutablePath;
                }

                oFile.CheckFileExists = false;
                oFile.CheckPathExists = true;
                oFile.AddExtension = true;

                // Default name is "g3Orders" followed by the report's turn number, e.g.
                // "g3Orders12" for turn 12.
                oFile.FileName = "g3Orders" + this.reportStruct.currentReportFaction.turnNo;
                // Show select dialog
                if (oFile.ShowDialog() == DialogResult.OK)
                {
                    string fileName = oFile.FileName;

                    using (StreamWriter su = new StreamWriter(fileName))
                    {
                        foreach (string orderLine in this.richOrders.Lines)
                        {
                            // Blank lines are dropped and every line is trimmed, with "##" reduced
                            // to "#". A blank line is written before each line starting with
                            // "unit" or "end", so for "begin", "unit 5678", "move north", "end"
                            // empty lines appear before "unit 5678" and before "end".
                            if (!string.IsNullOrEmpty(orderLine.Trim()))
                            {
                                if ((orderLine.Trim().Length >= 5 && orderLine.ToLower().Trim().Substring(0, 5).Equals("begin"))
                                    || (orderLine.Trim().Length >= 4 && orderLine.ToLower().Trim().Substring(0, 4).Equals("unit"))
                                    || (orderLine.Trim().Length >= 3 && orderLine.ToLower().Trim().Substring(0, 3).Equals("end")))
                                {
                                    if ((orderLine.Trim().Length >= 4 && orderLine.ToLower().Trim().Substring(0, 4).Equals("unit"))
                                        || (orderLine.Trim().Length >= 3 && orderLine.ToLower().Trim().Substring(0, 3).Equals("end")))
                                    {
                                        su.WriteLine(string.Empty);
                                    }

                                    // no deep indentation required on orders
                                    su.WriteLine(orderLine.Trim().Replace(@"##", @"#"));
                                }
                                else
                                {
                                    su.WriteLine(orderLine.Trim().Replace(@"##", @"#"));
                                }
                            }
                        }
                    }

                    ClassMessages.showInfo("File \n[" + oFile.FileName + "]\nsaved sucessfully", "Save order file");
                    // Writing the file does not change richOrders, so the saved state holds until
                    // the next edit or compile.
                    this.saveSate = true;
                }
                else
                {
                    // Validate if user really wanted to exit
                    if (ClassMessages.showYesNo("Discard changes to the orders file?", "Orders") == DialogResult.Yes)
                    {
                        // Cancelling the save dialog counts as saved only when the user agrees to
                        // discard.
                        this.saveSate = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the faction stance box line for line, blank lines included, to a file whose
        /// default name is "g3FactionStanceTemplate" followed by the turn number.
        /// </summary>
        private void saveFactionTemplate()
        {
            // Write Orders to file
            using (SaveFileDialog oFile = new SaveFileDialog())
            {
                oFile.Title = "Select file to save.";
                oFile.Filter = "TXT Files|*.txt";

                if (Directory.Exists(this.myConfigH.defaultReportFolder))
                {
                    oFile.InitialDirectory = this.myConfigH.defaultReportFolder;
                }
                else
                {
                    oFile.InitialDirectory = Application.ExecutablePath;
                }

                oFile.CheckFileExists = false;
                oFile.CheckPathExists = true;
                oFile.AddExtension = true;

                oFile.FileName = "g3FactionStanceTemplate" + this.reportStruct.currentReportFaction.turnNo;
                // Show select dialog
                if (oFile.ShowDialog() == DialogResult.OK)
                {
                    string fileName = oFile.FileName;

                    using (StreamWriter su = new StreamWriter(fileName))
                    {
                        foreach (string orderLine in this.richTxtFactionTemplate.Lines)
                        {
                            su.WriteLine(orderLine);
                        }
                    }
                    ClassMessages.showInfo("File \n[" + oFile.FileName + "]\nsaved sucessfully", "Save order file");
                }
            }
        }

        private void loadDefaultFactionStancesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.retrieveFactionStances();
        }

        private void saveDefaultFactionStancesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.saveFactionTemplate();
        }

        private void compileCurrentOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int unitOrder = 0;
            this.richOrders.Clear();
            this.gridOrderResults.Rows.Clear();

            // The validator recognises this banner by "Orders produced using" and leaves it out of
            // its grid.
            this.richOrders.AppendText(" # Orders produced using the turn builder tool @Olympia Mapviewer " + Environment.NewLine);

            foreach (string stanceLine in this.richTxtFactionTemplate.Lines)
            {
                // Lines containing "unit " or "begin " get a one-space indent, the rest five.
                // Lines over 80 characters are cut to 78 or 74 before trimming, so with the indent
                // they stay within 79; a 90-character body line keeps its first 74 characters.
                if (stanceLine.ToString().ToLower().IndexOf("unit ") >= 0 || stanceLine.ToString().ToLower().IndexOf("begin ") >= 0)
                {
                    this.richOrders.AppendText(" " + (stanceLine.ToString().Length > 80 ? stanceLine.ToString().Substring(0, 78).Trim() : stanceLine.ToString().Trim())
                                               + Environment.NewLine);
                }
                else
                {
                    this.richOrders.AppendText(
                        "     " + (stanceLine.ToString().Length > 80 ? stanceLine.ToString().Substring(0, 74).Trim() : stanceLine.ToString().Trim())
                        + Environment.NewLine);
                }
            }

            // A blank line separates the faction template from the first noble.
            this.richOrders.AppendText((Environment.NewLine));

            foreach (TabPage tabpage in this.tabNobles.TabPages)
            {
                // Each noble's box is copied with its first line at one space and the rest at
                // five, using the same 80-character cut.
                foreach (string orderLine in ((RichTextBox)((SplitContainer)tabpage.Controls[0]).Panel2.Controls[0]).Lines)
                {
                    unitOrder++;

                    if (unitOrder == 1)
                    {
                        this.richOrders.AppendText(" " + (orderLine.ToString().Length > 80 ? orderLine.ToString().Substring(0, 78).Trim() : orderLine.ToString().Trim())
                                                   + Environment.NewLine);
                    }
                    else
                    {
                        this.richOrders.AppendText("     "
                                                   + (orderLine.ToString().Length > 80 ? orderLine.ToString().Substring(0, 74).Trim() : orderLine.ToString().Trim())
                                                   + Environment.NewLine);
                    }
                }

                // Reset so the next page's first line is again treated as its unit heading.
                unitOrder = 0;

                // Every append ends in a newline, so the last element of Lines is empty and Length
                // - 2 is the last written line; a blank line is added only when that line is not
                // already blank.
                if (!this.richOrders.Lines[this.richOrders.Lines.Length - 2].Trim().Equals(string.Empty))
                {
                    this.richOrders.AppendText((Environment.NewLine));
                }
            }

            // Set uncontrolled units orders
            if (this.richUncontrolled.Lines.Length > 0)
            {
                // Uncontrolled orders follow a three-line comment banner.
                this.richOrders.AppendText("#" + Environment.NewLine);
                this.richOrders.AppendText("# Orders for units you do not control as of now" + Environment.NewLine);
                this.richOrders.AppendText("#" + Environment.NewLine);

                foreach (string orderLine in this.richUncontrolled.Lines)
                {
                    // These lines are kept as typed unless longer than 80 characters, in which
                    // case they are cut to 79 and trimmed.
                    this.richOrders.AppendText((orderLine.ToString().Length > 80 ? orderLine.ToString().Substring(0, 79).Trim() : orderLine) + Environment.NewLine);
                }
            }

            // "end" closes the orders with no newline after it.
            this.richOrders.AppendText(("end"));

            // ToolStripMenuItem.ToString returns its text, so the message appears only when called
            // from its own menu entry, not from validation.
            if (sender.ToString().Equals("Compile current orders"))
            {
                ClassMessages.showInfo("Orders compiled to the orders tab.", "Turn Builder");
            }
        }

        private void oKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With unsaved orders the user can save now, and declining marks them saved. If the
            // save dialog is then cancelled without agreeing to discard, saveSate stays false and
            // the form stays open.
            if (!this.saveSate)
            {
                if (ClassMessages.showYesNo("There are unsaved changes to the orders file, save now?", "Save orders file") == DialogResult.Yes)
                {
                    this.saveOrdersToFileToolStripMenuItem_Click(sender, e);
                }
                else
                {
                    // Validate if user really wanted to exit, set status to saved if so, otherwise user will be asked again until file is saved
                    this.saveSate = true;
                }
            }

            // The form is hidden, not closed, so its state is kept for the next time it is shown.
            if (this.saveSate)
            {
                // Validate if user really wanted to exit
                this.Hide();
            }
        }

        private void richOrders_TextChanged(object sender, EventArgs e)
        {
            // Any change, including the appends and Clear made by compile, marks the orders
            // unsaved.
            this.saveSate = false;
        }

        /// <summary>
        /// Only the views are cleared; newNoble, lastNobleStruct, reportStruct and the faction
        /// label keep their values until the next report load.
        /// </summary>
        private void restartTurnBuilderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restart the presented form so that user can start a new turn update from scratch.
            this.lstFaction.Items.Clear();
            this.richTxtFactionTemplate.Clear();
            this.richOrders.Clear();
            this.gridOrderResults.Rows.Clear();
            this.richUncontrolled.Clear();
            this.tabNobles.TabPages.Clear();
        }

        #endregion

        /// <summary>
        /// Wired to richOrders.Click in InitializeComponent; the body is empty.
        /// </summary>
        private void richOrders_Click(object sender, EventArgs e)
        {

        }
    }
}
