namespace MapViewerV2.Forms.Generic
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using MapViewerV2.DatabaseCommon;

    partial class frmBaseDataStudy
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem pAtchSkills10ToolStripMenuItem;
        private ToolStripMenuItem patchSkillDependenciesToolStripMenuItem;
        private TabControl tabControl1;
        private TabPage tabSkills;
        private TabPage tabContinents;
        private TabPage tabTerrain;
        private TabPage tabLocalTypes;
        private TabPage tabInnerTypes;
        private TabPage tabItems;
        private DataGridView dataGridView1;
        private BindingSource database1BindingSource;
        private Database database1;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn contDescriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contColorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gAMEDataGridViewTextBoxColumn;
        private DataGridView dataGridView3;
        private DataGridViewTextBoxColumn terrainDescriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn terrCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn terrainMovementDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn terrainColorDataGridViewTextBoxColumn;
        private DataGridView dataGridView4;
        private DataGridViewTextBoxColumn localTypeDescriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn localTypeCodeDataGridViewTextBoxColumn;
        private DataGridView dataGridView5;
        private DataGridViewTextBoxColumn terrainDescriptionDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn acceptInnerDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn typeStandardDeffDataGridViewTextBoxColumn;

        private DataGridView dataGridView6;
        private DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemMaintnanceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemWeightDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemLandDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemRideDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemFlyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemCostDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn itemBeastDataGridViewCheckBoxColumn;

        private DataGridViewTextBoxColumn itemLandCombatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemSeaCombatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemArcheryDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn turnIDUpdateDataGridViewTextBoxColumn;

        private ToolStripMenuItem patchRingOfStonesToolStripMenuItem;

        private ToolStripMenuItem patchCoordinatesToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private DataGridViewTextBoxColumn skillNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn skillNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn skillMustHaveDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn skillLearnTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn skillNPDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn skillResearchDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn sKILLTYPEDataGridViewTextBoxColumn;
        private Label label1;
        private ColorDialog colorDialog1;
        private HelpProvider skillHelp;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseDataStudy));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.pAtchSkills10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patchSkillDependenciesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patchCoordinatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patchRingOfStonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabContinents = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.contDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contColorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.database1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.database1 = new MapViewerV2.DatabaseCommon.Database();
            this.tabTerrain = new System.Windows.Forms.TabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.terrainDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.terrCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.terrainMovementDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.terrainColorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabLocalTypes = new System.Windows.Forms.TabPage();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.localTypeDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localTypeCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabInnerTypes = new System.Windows.Forms.TabPage();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.terrainDescriptionDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.acceptInnerDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.typeStandardDeffDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabSkills = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.skillNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillMustHaveDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillLearnTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillNPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillResearchDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sKILLTYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItems = new System.Windows.Forms.TabPage();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemMaintnanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemWeightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemLandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemRideDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemFlyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemBeastDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemLandCombatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSeaCombatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemArcheryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.turnIDUpdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.skillHelp = new System.Windows.Forms.HelpProvider();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabContinents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1)).BeginInit();
            this.tabTerrain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.tabLocalTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.tabInnerTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            this.tabSkills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Orange;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pAtchSkills10ToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(31, 397);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // pAtchSkills10ToolStripMenuItem
            // 
            this.pAtchSkills10ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.patchSkillDependenciesToolStripMenuItem,
            this.patchCoordinatesToolStripMenuItem,
            this.patchRingOfStonesToolStripMenuItem});
            this.pAtchSkills10ToolStripMenuItem.Name = "pAtchSkills10ToolStripMenuItem";
            this.pAtchSkills10ToolStripMenuItem.Size = new System.Drawing.Size(18, 128);
            this.pAtchSkills10ToolStripMenuItem.Text = "DEFAULT PACKAGES";
            // 
            // patchSkillDependenciesToolStripMenuItem
            // 
            this.patchSkillDependenciesToolStripMenuItem.Name = "patchSkillDependenciesToolStripMenuItem";
            this.patchSkillDependenciesToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.patchSkillDependenciesToolStripMenuItem.Text = "Patch Skills";
            this.patchSkillDependenciesToolStripMenuItem.Click += new System.EventHandler(this.patchSkillDependenciesToolStripMenuItem_Click);
            // 
            // patchCoordinatesToolStripMenuItem
            // 
            this.patchCoordinatesToolStripMenuItem.Name = "patchCoordinatesToolStripMenuItem";
            this.patchCoordinatesToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.patchCoordinatesToolStripMenuItem.Text = "Patch Coordinates";
            this.patchCoordinatesToolStripMenuItem.Click += new System.EventHandler(this.patchCoordinatesToolStripMenuItem_Click);
            // 
            // patchRingOfStonesToolStripMenuItem
            // 
            this.patchRingOfStonesToolStripMenuItem.Name = "patchRingOfStonesToolStripMenuItem";
            this.patchRingOfStonesToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.patchRingOfStonesToolStripMenuItem.Text = "Patch Inner Types and \"Ring of Stones\"";
            this.patchRingOfStonesToolStripMenuItem.Click += new System.EventHandler(this.patchRingOfStonesToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(18, 38);
            this.exitToolStripMenuItem.Text = "EXIT";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabContinents);
            this.tabControl1.Controls.Add(this.tabTerrain);
            this.tabControl1.Controls.Add(this.tabLocalTypes);
            this.tabControl1.Controls.Add(this.tabInnerTypes);
            this.tabControl1.Controls.Add(this.tabSkills);
            this.tabControl1.Controls.Add(this.tabItems);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(31, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(742, 397);
            this.tabControl1.TabIndex = 5;
            // 
            // tabContinents
            // 
            this.tabContinents.Controls.Add(this.dataGridView2);
            this.tabContinents.Location = new System.Drawing.Point(4, 21);
            this.tabContinents.Name = "tabContinents";
            this.tabContinents.Size = new System.Drawing.Size(734, 372);
            this.tabContinents.TabIndex = 1;
            this.tabContinents.Text = "Continents";
            this.tabContinents.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.contDescriptionDataGridViewTextBoxColumn,
            this.contColorDataGridViewTextBoxColumn,
            this.gAMEDataGridViewTextBoxColumn});
            this.dataGridView2.DataMember = "Continentes";
            this.dataGridView2.DataSource = this.database1BindingSource;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersWidth = 20;
            this.dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(734, 372);
            this.dataGridView2.TabIndex = 8;
            // 
            // contDescriptionDataGridViewTextBoxColumn
            // 
            this.contDescriptionDataGridViewTextBoxColumn.DataPropertyName = "ContDescription";
            this.contDescriptionDataGridViewTextBoxColumn.HeaderText = "Continent";
            this.contDescriptionDataGridViewTextBoxColumn.Name = "contDescriptionDataGridViewTextBoxColumn";
            // 
            // contColorDataGridViewTextBoxColumn
            // 
            this.contColorDataGridViewTextBoxColumn.DataPropertyName = "ContColor";
            this.contColorDataGridViewTextBoxColumn.HeaderText = "Color in map";
            this.contColorDataGridViewTextBoxColumn.Name = "contColorDataGridViewTextBoxColumn";
            // 
            // gAMEDataGridViewTextBoxColumn
            // 
            this.gAMEDataGridViewTextBoxColumn.DataPropertyName = "GAME";
            this.gAMEDataGridViewTextBoxColumn.HeaderText = "Game";
            this.gAMEDataGridViewTextBoxColumn.Name = "gAMEDataGridViewTextBoxColumn";
            // 
            // database1BindingSource
            // 
            this.database1BindingSource.DataSource = this.database1;
            this.database1BindingSource.Position = 0;
            // 
            // database1
            // 
            this.database1.DataSetName = "Database";
            this.database1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabTerrain
            // 
            this.tabTerrain.Controls.Add(this.dataGridView3);
            this.tabTerrain.Location = new System.Drawing.Point(4, 21);
            this.tabTerrain.Name = "tabTerrain";
            this.tabTerrain.Size = new System.Drawing.Size(727, 352);
            this.tabTerrain.TabIndex = 2;
            this.tabTerrain.Text = "Terrain";
            this.tabTerrain.UseVisualStyleBackColor = true;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AutoGenerateColumns = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.terrainDescriptionDataGridViewTextBoxColumn,
            this.terrCodeDataGridViewTextBoxColumn,
            this.terrainMovementDataGridViewTextBoxColumn,
            this.terrainColorDataGridViewTextBoxColumn});
            this.dataGridView3.DataMember = "Terrain";
            this.dataGridView3.DataSource = this.database1BindingSource;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(0, 0);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersWidth = 20;
            this.dataGridView3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(727, 352);
            this.dataGridView3.TabIndex = 9;
            // 
            // terrainDescriptionDataGridViewTextBoxColumn
            // 
            this.terrainDescriptionDataGridViewTextBoxColumn.DataPropertyName = "TerrainDescription";
            this.terrainDescriptionDataGridViewTextBoxColumn.HeaderText = "Terrain Description";
            this.terrainDescriptionDataGridViewTextBoxColumn.Name = "terrainDescriptionDataGridViewTextBoxColumn";
            this.terrainDescriptionDataGridViewTextBoxColumn.Width = 150;
            // 
            // terrCodeDataGridViewTextBoxColumn
            // 
            this.terrCodeDataGridViewTextBoxColumn.DataPropertyName = "TerrCode";
            this.terrCodeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.terrCodeDataGridViewTextBoxColumn.Name = "terrCodeDataGridViewTextBoxColumn";
            // 
            // terrainMovementDataGridViewTextBoxColumn
            // 
            this.terrainMovementDataGridViewTextBoxColumn.DataPropertyName = "TerrainMovement";
            this.terrainMovementDataGridViewTextBoxColumn.HeaderText = "Movement";
            this.terrainMovementDataGridViewTextBoxColumn.Name = "terrainMovementDataGridViewTextBoxColumn";
            // 
            // terrainColorDataGridViewTextBoxColumn
            // 
            this.terrainColorDataGridViewTextBoxColumn.DataPropertyName = "TerrainColor";
            this.terrainColorDataGridViewTextBoxColumn.HeaderText = "Color in map";
            this.terrainColorDataGridViewTextBoxColumn.Name = "terrainColorDataGridViewTextBoxColumn";
            // 
            // tabLocalTypes
            // 
            this.tabLocalTypes.Controls.Add(this.dataGridView4);
            this.tabLocalTypes.Location = new System.Drawing.Point(4, 21);
            this.tabLocalTypes.Name = "tabLocalTypes";
            this.tabLocalTypes.Size = new System.Drawing.Size(727, 352);
            this.tabLocalTypes.TabIndex = 3;
            this.tabLocalTypes.Text = "Local Types";
            this.tabLocalTypes.UseVisualStyleBackColor = true;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AutoGenerateColumns = false;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.localTypeDescriptionDataGridViewTextBoxColumn,
            this.localTypeCodeDataGridViewTextBoxColumn});
            this.dataGridView4.DataMember = "LocationType";
            this.dataGridView4.DataSource = this.database1BindingSource;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(0, 0);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.RowHeadersWidth = 20;
            this.dataGridView4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.Size = new System.Drawing.Size(727, 352);
            this.dataGridView4.TabIndex = 9;
            // 
            // localTypeDescriptionDataGridViewTextBoxColumn
            // 
            this.localTypeDescriptionDataGridViewTextBoxColumn.DataPropertyName = "LocalTypeDescription";
            this.localTypeDescriptionDataGridViewTextBoxColumn.HeaderText = "Type Description";
            this.localTypeDescriptionDataGridViewTextBoxColumn.Name = "localTypeDescriptionDataGridViewTextBoxColumn";
            this.localTypeDescriptionDataGridViewTextBoxColumn.Width = 150;
            // 
            // localTypeCodeDataGridViewTextBoxColumn
            // 
            this.localTypeCodeDataGridViewTextBoxColumn.DataPropertyName = "LocalTypeCode";
            this.localTypeCodeDataGridViewTextBoxColumn.HeaderText = "Type Code";
            this.localTypeCodeDataGridViewTextBoxColumn.Name = "localTypeCodeDataGridViewTextBoxColumn";
            this.localTypeCodeDataGridViewTextBoxColumn.Width = 150;
            // 
            // tabInnerTypes
            // 
            this.tabInnerTypes.Controls.Add(this.dataGridView5);
            this.tabInnerTypes.Location = new System.Drawing.Point(4, 21);
            this.tabInnerTypes.Name = "tabInnerTypes";
            this.tabInnerTypes.Size = new System.Drawing.Size(727, 352);
            this.tabInnerTypes.TabIndex = 4;
            this.tabInnerTypes.Text = "Inner location types";
            this.tabInnerTypes.UseVisualStyleBackColor = true;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.AutoGenerateColumns = false;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.terrainDescriptionDataGridViewTextBoxColumn1,
            this.acceptInnerDataGridViewCheckBoxColumn,
            this.typeStandardDeffDataGridViewTextBoxColumn});
            this.dataGridView5.DataMember = "InnerTypes";
            this.dataGridView5.DataSource = this.database1BindingSource;
            this.dataGridView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView5.Location = new System.Drawing.Point(0, 0);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.RowHeadersWidth = 20;
            this.dataGridView5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView5.Size = new System.Drawing.Size(727, 352);
            this.dataGridView5.TabIndex = 10;
            // 
            // terrainDescriptionDataGridViewTextBoxColumn1
            // 
            this.terrainDescriptionDataGridViewTextBoxColumn1.DataPropertyName = "TerrainDescription";
            this.terrainDescriptionDataGridViewTextBoxColumn1.HeaderText = "Inner Location Type";
            this.terrainDescriptionDataGridViewTextBoxColumn1.Name = "terrainDescriptionDataGridViewTextBoxColumn1";
            this.terrainDescriptionDataGridViewTextBoxColumn1.Width = 125;
            // 
            // acceptInnerDataGridViewCheckBoxColumn
            // 
            this.acceptInnerDataGridViewCheckBoxColumn.DataPropertyName = "AcceptInner";
            this.acceptInnerDataGridViewCheckBoxColumn.HeaderText = "Can have inner locations";
            this.acceptInnerDataGridViewCheckBoxColumn.Name = "acceptInnerDataGridViewCheckBoxColumn";
            // 
            // typeStandardDeffDataGridViewTextBoxColumn
            // 
            this.typeStandardDeffDataGridViewTextBoxColumn.DataPropertyName = "TypeStandardDeff";
            this.typeStandardDeffDataGridViewTextBoxColumn.HeaderText = "Standard Defense";
            this.typeStandardDeffDataGridViewTextBoxColumn.Name = "typeStandardDeffDataGridViewTextBoxColumn";
            // 
            // tabSkills
            // 
            this.tabSkills.Controls.Add(this.label1);
            this.tabSkills.Controls.Add(this.dataGridView1);
            this.tabSkills.Location = new System.Drawing.Point(4, 21);
            this.tabSkills.Name = "tabSkills";
            this.tabSkills.Padding = new System.Windows.Forms.Padding(3);
            this.tabSkills.Size = new System.Drawing.Size(727, 352);
            this.tabSkills.TabIndex = 0;
            this.tabSkills.Text = "Skills";
            this.tabSkills.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 326);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "Use F1 for help on skills.";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skillNoDataGridViewTextBoxColumn,
            this.skillNameDataGridViewTextBoxColumn,
            this.skillMustHaveDataGridViewTextBoxColumn,
            this.skillLearnTimeDataGridViewTextBoxColumn,
            this.skillNPDataGridViewTextBoxColumn,
            this.skillResearchDataGridViewCheckBoxColumn,
            this.sKILLTYPEDataGridViewTextBoxColumn});
            this.dataGridView1.DataMember = "Skills";
            this.dataGridView1.DataSource = this.database1BindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(718, 320);
            this.dataGridView1.TabIndex = 7;
            // 
            // skillNoDataGridViewTextBoxColumn
            // 
            this.skillNoDataGridViewTextBoxColumn.DataPropertyName = "SkillNo";
            this.skillNoDataGridViewTextBoxColumn.HeaderText = "No";
            this.skillNoDataGridViewTextBoxColumn.Name = "skillNoDataGridViewTextBoxColumn";
            this.skillNoDataGridViewTextBoxColumn.Width = 40;
            // 
            // skillNameDataGridViewTextBoxColumn
            // 
            this.skillNameDataGridViewTextBoxColumn.DataPropertyName = "SkillName";
            this.skillNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.skillNameDataGridViewTextBoxColumn.Name = "skillNameDataGridViewTextBoxColumn";
            this.skillNameDataGridViewTextBoxColumn.Width = 350;
            // 
            // skillMustHaveDataGridViewTextBoxColumn
            // 
            this.skillMustHaveDataGridViewTextBoxColumn.DataPropertyName = "SkillMustHave";
            this.skillMustHaveDataGridViewTextBoxColumn.HeaderText = "Requisite";
            this.skillMustHaveDataGridViewTextBoxColumn.Name = "skillMustHaveDataGridViewTextBoxColumn";
            this.skillMustHaveDataGridViewTextBoxColumn.Width = 60;
            // 
            // skillLearnTimeDataGridViewTextBoxColumn
            // 
            this.skillLearnTimeDataGridViewTextBoxColumn.DataPropertyName = "SkillLearnTime";
            this.skillLearnTimeDataGridViewTextBoxColumn.HeaderText = "Learn Time";
            this.skillLearnTimeDataGridViewTextBoxColumn.Name = "skillLearnTimeDataGridViewTextBoxColumn";
            this.skillLearnTimeDataGridViewTextBoxColumn.Width = 50;
            // 
            // skillNPDataGridViewTextBoxColumn
            // 
            this.skillNPDataGridViewTextBoxColumn.DataPropertyName = "SkillNP";
            this.skillNPDataGridViewTextBoxColumn.HeaderText = "NP";
            this.skillNPDataGridViewTextBoxColumn.Name = "skillNPDataGridViewTextBoxColumn";
            this.skillNPDataGridViewTextBoxColumn.Width = 30;
            // 
            // skillResearchDataGridViewCheckBoxColumn
            // 
            this.skillResearchDataGridViewCheckBoxColumn.DataPropertyName = "SkillResearch";
            this.skillResearchDataGridViewCheckBoxColumn.HeaderText = "Research";
            this.skillResearchDataGridViewCheckBoxColumn.Name = "skillResearchDataGridViewCheckBoxColumn";
            this.skillResearchDataGridViewCheckBoxColumn.Width = 55;
            // 
            // sKILLTYPEDataGridViewTextBoxColumn
            // 
            this.sKILLTYPEDataGridViewTextBoxColumn.DataPropertyName = "SKILLTYPE";
            this.sKILLTYPEDataGridViewTextBoxColumn.HeaderText = "Type";
            this.sKILLTYPEDataGridViewTextBoxColumn.Name = "sKILLTYPEDataGridViewTextBoxColumn";
            this.sKILLTYPEDataGridViewTextBoxColumn.Width = 50;
            // 
            // tabItems
            // 
            this.tabItems.Controls.Add(this.dataGridView6);
            this.tabItems.Location = new System.Drawing.Point(4, 21);
            this.tabItems.Name = "tabItems";
            this.tabItems.Size = new System.Drawing.Size(727, 352);
            this.tabItems.TabIndex = 7;
            this.tabItems.Text = "Items";
            this.tabItems.UseVisualStyleBackColor = true;
            // 
            // dataGridView6
            // 
            this.dataGridView6.AllowUserToDeleteRows = false;
            this.dataGridView6.AutoGenerateColumns = false;
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemNameDataGridViewTextBoxColumn,
            this.itemNoDataGridViewTextBoxColumn,
            this.itemMaintnanceDataGridViewTextBoxColumn,
            this.itemWeightDataGridViewTextBoxColumn,
            this.itemLandDataGridViewTextBoxColumn,
            this.itemRideDataGridViewTextBoxColumn,
            this.itemFlyDataGridViewTextBoxColumn,
            this.itemCostDataGridViewTextBoxColumn,
            this.itemBeastDataGridViewCheckBoxColumn,
            this.itemLandCombatDataGridViewTextBoxColumn,
            this.itemSeaCombatDataGridViewTextBoxColumn,
            this.itemArcheryDataGridViewTextBoxColumn,
            this.turnIDUpdateDataGridViewTextBoxColumn});
            this.dataGridView6.DataMember = "Items";
            this.dataGridView6.DataSource = this.database1BindingSource;
            this.dataGridView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView6.Location = new System.Drawing.Point(0, 0);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.RowHeadersWidth = 20;
            this.dataGridView6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView6.Size = new System.Drawing.Size(727, 352);
            this.dataGridView6.TabIndex = 11;
            // 
            // itemNameDataGridViewTextBoxColumn
            // 
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "ItemName";
            this.itemNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.itemNameDataGridViewTextBoxColumn.Name = "itemNameDataGridViewTextBoxColumn";
            // 
            // itemNoDataGridViewTextBoxColumn
            // 
            this.itemNoDataGridViewTextBoxColumn.DataPropertyName = "ItemNo";
            this.itemNoDataGridViewTextBoxColumn.HeaderText = "Number";
            this.itemNoDataGridViewTextBoxColumn.Name = "itemNoDataGridViewTextBoxColumn";
            this.itemNoDataGridViewTextBoxColumn.Width = 50;
            // 
            // itemMaintnanceDataGridViewTextBoxColumn
            // 
            this.itemMaintnanceDataGridViewTextBoxColumn.DataPropertyName = "ItemMaintnance";
            this.itemMaintnanceDataGridViewTextBoxColumn.HeaderText = "Maint";
            this.itemMaintnanceDataGridViewTextBoxColumn.Name = "itemMaintnanceDataGridViewTextBoxColumn";
            this.itemMaintnanceDataGridViewTextBoxColumn.Width = 40;
            // 
            // itemWeightDataGridViewTextBoxColumn
            // 
            this.itemWeightDataGridViewTextBoxColumn.DataPropertyName = "ItemWeight";
            this.itemWeightDataGridViewTextBoxColumn.HeaderText = "Weight";
            this.itemWeightDataGridViewTextBoxColumn.Name = "itemWeightDataGridViewTextBoxColumn";
            this.itemWeightDataGridViewTextBoxColumn.Width = 50;
            // 
            // itemLandDataGridViewTextBoxColumn
            // 
            this.itemLandDataGridViewTextBoxColumn.DataPropertyName = "ItemLand";
            this.itemLandDataGridViewTextBoxColumn.HeaderText = "Land Capacity";
            this.itemLandDataGridViewTextBoxColumn.Name = "itemLandDataGridViewTextBoxColumn";
            this.itemLandDataGridViewTextBoxColumn.Width = 50;
            // 
            // itemRideDataGridViewTextBoxColumn
            // 
            this.itemRideDataGridViewTextBoxColumn.DataPropertyName = "ItemRide";
            this.itemRideDataGridViewTextBoxColumn.HeaderText = "Ride Capacity";
            this.itemRideDataGridViewTextBoxColumn.Name = "itemRideDataGridViewTextBoxColumn";
            this.itemRideDataGridViewTextBoxColumn.Width = 50;
            // 
            // itemFlyDataGridViewTextBoxColumn
            // 
            this.itemFlyDataGridViewTextBoxColumn.DataPropertyName = "ItemFly";
            this.itemFlyDataGridViewTextBoxColumn.HeaderText = "Fly Capacity";
            this.itemFlyDataGridViewTextBoxColumn.Name = "itemFlyDataGridViewTextBoxColumn";
            this.itemFlyDataGridViewTextBoxColumn.Width = 50;
            // 
            // itemCostDataGridViewTextBoxColumn
            // 
            this.itemCostDataGridViewTextBoxColumn.DataPropertyName = "ItemCost";
            this.itemCostDataGridViewTextBoxColumn.HeaderText = "Cost";
            this.itemCostDataGridViewTextBoxColumn.Name = "itemCostDataGridViewTextBoxColumn";
            this.itemCostDataGridViewTextBoxColumn.Width = 40;
            // 
            // itemBeastDataGridViewCheckBoxColumn
            // 
            this.itemBeastDataGridViewCheckBoxColumn.DataPropertyName = "ItemBeast";
            this.itemBeastDataGridViewCheckBoxColumn.HeaderText = "Beast";
            this.itemBeastDataGridViewCheckBoxColumn.Name = "itemBeastDataGridViewCheckBoxColumn";
            this.itemBeastDataGridViewCheckBoxColumn.Width = 40;
            // 
            // itemLandCombatDataGridViewTextBoxColumn
            // 
            this.itemLandCombatDataGridViewTextBoxColumn.DataPropertyName = "ItemLandCombat";
            this.itemLandCombatDataGridViewTextBoxColumn.HeaderText = "Land Combat";
            this.itemLandCombatDataGridViewTextBoxColumn.Name = "itemLandCombatDataGridViewTextBoxColumn";
            this.itemLandCombatDataGridViewTextBoxColumn.Width = 50;
            // 
            // itemSeaCombatDataGridViewTextBoxColumn
            // 
            this.itemSeaCombatDataGridViewTextBoxColumn.DataPropertyName = "ItemSeaCombat";
            this.itemSeaCombatDataGridViewTextBoxColumn.HeaderText = "Sea Combat";
            this.itemSeaCombatDataGridViewTextBoxColumn.Name = "itemSeaCombatDataGridViewTextBoxColumn";
            this.itemSeaCombatDataGridViewTextBoxColumn.Width = 50;
            // 
            // itemArcheryDataGridViewTextBoxColumn
            // 
            this.itemArcheryDataGridViewTextBoxColumn.DataPropertyName = "ItemArchery";
            this.itemArcheryDataGridViewTextBoxColumn.HeaderText = "Archery rating";
            this.itemArcheryDataGridViewTextBoxColumn.Name = "itemArcheryDataGridViewTextBoxColumn";
            this.itemArcheryDataGridViewTextBoxColumn.Width = 50;
            // 
            // turnIDUpdateDataGridViewTextBoxColumn
            // 
            this.turnIDUpdateDataGridViewTextBoxColumn.DataPropertyName = "TurnIDUpdate";
            this.turnIDUpdateDataGridViewTextBoxColumn.HeaderText = "Last turn reported";
            this.turnIDUpdateDataGridViewTextBoxColumn.Name = "turnIDUpdateDataGridViewTextBoxColumn";
            this.turnIDUpdateDataGridViewTextBoxColumn.Width = 50;
            // 
            // skillHelp
            // 
            this.skillHelp.HelpNamespace = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Help", "Olympia Game.chm");
            // 
            // frmBaseDataStudy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 397);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.HelpButton = true;
            this.skillHelp.SetHelpKeyword(this, "Introduction");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBaseDataStudy";
            this.skillHelp.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data center";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabContinents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1)).EndInit();
            this.tabTerrain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.tabLocalTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.tabInnerTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            this.tabSkills.ResumeLayout(false);
            this.tabSkills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
