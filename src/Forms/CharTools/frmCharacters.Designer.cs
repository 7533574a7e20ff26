namespace MapViewerV2.Forms.CharTools
{
    partial class frmCharacters
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCharacters));
            this.menyConfig = new System.Windows.Forms.MenuStrip();
            this.oKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eXITToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tblChars = new System.Windows.Forms.DataGridView();
            this.characterIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.factionidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterLoyaltyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CharacterNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterMaximumAuraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterLastLocationKnownDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterTurnInfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.turnIDUpdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterHealthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterStackedUnderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterCombatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterBreakPointDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterBannerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterPledgedToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterPledgedByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterConcealSelfDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterVisionImunityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterCurrentAuraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cntxSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nAvigateMapToLocalOrLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.database = new MapViewerV2.DatabaseCommon.Database();
            this.label1 = new System.Windows.Forms.Label();
            this.menyConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblChars)).BeginInit();
            this.cntxSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.database)).BeginInit();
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
            this.eXITToolStripMenuItem});
            this.menyConfig.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menyConfig.Location = new System.Drawing.Point(0, 0);
            this.menyConfig.Name = "menyConfig";
            this.menyConfig.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menyConfig.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menyConfig.Size = new System.Drawing.Size(28, 383);
            this.menyConfig.TabIndex = 11;
            this.menyConfig.Text = "menuStrip1";
            this.menyConfig.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // oKToolStripMenuItem
            // 
            this.oKToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.oKToolStripMenuItem.Name = "oKToolStripMenuItem";
            this.oKToolStripMenuItem.Size = new System.Drawing.Size(23, 29);
            this.oKToolStripMenuItem.Text = "OK";
            this.oKToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.oKToolStripMenuItem.Click += new System.EventHandler(this.oKToolStripMenuItem_Click);
            // 
            // eXITToolStripMenuItem
            // 
            this.eXITToolStripMenuItem.Name = "eXITToolStripMenuItem";
            this.eXITToolStripMenuItem.Size = new System.Drawing.Size(23, 39);
            this.eXITToolStripMenuItem.Text = "EXIT";
            this.eXITToolStripMenuItem.Click += new System.EventHandler(this.eXITToolStripMenuItem_Click);
            // 
            // tblChars
            // 
            this.tblChars.AllowUserToAddRows = false;
            this.tblChars.AllowUserToDeleteRows = false;
            this.tblChars.AllowUserToResizeRows = false;
            this.tblChars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblChars.AutoGenerateColumns = false;
            this.tblChars.BackgroundColor = System.Drawing.SystemColors.Control;
            this.tblChars.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblChars.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.characterIdDataGridViewTextBoxColumn,
            this.characterNumberDataGridViewTextBoxColumn,
            this.characterNameDataGridViewTextBoxColumn,
            this.factionidDataGridViewTextBoxColumn,
            this.characterLoyaltyDataGridViewTextBoxColumn,
            this.CharacterNotes,
            this.characterMaximumAuraDataGridViewTextBoxColumn,
            this.characterLastLocationKnownDataGridViewTextBoxColumn,
            this.characterTurnInfoDataGridViewTextBoxColumn,
            this.turnIDUpdateDataGridViewTextBoxColumn,
            this.characterHealthDataGridViewTextBoxColumn,
            this.characterStackedUnderDataGridViewTextBoxColumn,
            this.characterCombatDataGridViewTextBoxColumn,
            this.characterBreakPointDataGridViewTextBoxColumn,
            this.characterBannerDataGridViewTextBoxColumn,
            this.characterPledgedToDataGridViewTextBoxColumn,
            this.characterPledgedByDataGridViewTextBoxColumn,
            this.characterConcealSelfDataGridViewTextBoxColumn,
            this.characterVisionImunityDataGridViewTextBoxColumn,
            this.characterCurrentAuraDataGridViewTextBoxColumn});
            this.tblChars.ContextMenuStrip = this.cntxSelect;
            this.tblChars.DataMember = "Characters";
            this.tblChars.DataSource = this.databaseBindingSource;
            this.tblChars.Location = new System.Drawing.Point(31, 0);
            this.tblChars.Name = "tblChars";
            this.tblChars.ReadOnly = true;
            this.tblChars.RowHeadersVisible = false;
            this.tblChars.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tblChars.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tblChars.Size = new System.Drawing.Size(571, 359);
            this.tblChars.TabIndex = 12;
            this.tblChars.DoubleClick += new System.EventHandler(this.tblChars_DoubleClick);
            // 
            // characterIdDataGridViewTextBoxColumn
            // 
            this.characterIdDataGridViewTextBoxColumn.DataPropertyName = "CharacterId";
            this.characterIdDataGridViewTextBoxColumn.HeaderText = "CharacterId";
            this.characterIdDataGridViewTextBoxColumn.Name = "characterIdDataGridViewTextBoxColumn";
            this.characterIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterNumberDataGridViewTextBoxColumn
            // 
            this.characterNumberDataGridViewTextBoxColumn.DataPropertyName = "CharacterNumber";
            this.characterNumberDataGridViewTextBoxColumn.HeaderText = "Number";
            this.characterNumberDataGridViewTextBoxColumn.Name = "characterNumberDataGridViewTextBoxColumn";
            this.characterNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // characterNameDataGridViewTextBoxColumn
            // 
            this.characterNameDataGridViewTextBoxColumn.DataPropertyName = "CharacterName";
            this.characterNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.characterNameDataGridViewTextBoxColumn.Name = "characterNameDataGridViewTextBoxColumn";
            this.characterNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // factionidDataGridViewTextBoxColumn
            // 
            this.factionidDataGridViewTextBoxColumn.DataPropertyName = "Factionid";
            this.factionidDataGridViewTextBoxColumn.HeaderText = "Factionid";
            this.factionidDataGridViewTextBoxColumn.Name = "factionidDataGridViewTextBoxColumn";
            this.factionidDataGridViewTextBoxColumn.ReadOnly = true;
            this.factionidDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterLoyaltyDataGridViewTextBoxColumn
            // 
            this.characterLoyaltyDataGridViewTextBoxColumn.DataPropertyName = "CharacterLoyalty";
            this.characterLoyaltyDataGridViewTextBoxColumn.HeaderText = "CharacterLoyalty";
            this.characterLoyaltyDataGridViewTextBoxColumn.Name = "characterLoyaltyDataGridViewTextBoxColumn";
            this.characterLoyaltyDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterLoyaltyDataGridViewTextBoxColumn.Visible = false;
            // 
            // CharacterNotes
            // 
            this.CharacterNotes.DataPropertyName = "CharacterNotes";
            this.CharacterNotes.HeaderText = "Notes";
            this.CharacterNotes.Name = "CharacterNotes";
            this.CharacterNotes.ReadOnly = true;
            this.CharacterNotes.Width = 225;
            // 
            // characterMaximumAuraDataGridViewTextBoxColumn
            // 
            this.characterMaximumAuraDataGridViewTextBoxColumn.DataPropertyName = "CharacterMaximumAura";
            this.characterMaximumAuraDataGridViewTextBoxColumn.HeaderText = "CharacterMaximumAura";
            this.characterMaximumAuraDataGridViewTextBoxColumn.Name = "characterMaximumAuraDataGridViewTextBoxColumn";
            this.characterMaximumAuraDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterMaximumAuraDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterLastLocationKnownDataGridViewTextBoxColumn
            // 
            this.characterLastLocationKnownDataGridViewTextBoxColumn.DataPropertyName = "CharacterLastLocationKnown";
            this.characterLastLocationKnownDataGridViewTextBoxColumn.HeaderText = "CharacterLastLocationKnown";
            this.characterLastLocationKnownDataGridViewTextBoxColumn.Name = "characterLastLocationKnownDataGridViewTextBoxColumn";
            this.characterLastLocationKnownDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterLastLocationKnownDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterTurnInfoDataGridViewTextBoxColumn
            // 
            this.characterTurnInfoDataGridViewTextBoxColumn.DataPropertyName = "CharacterTurnInfo";
            this.characterTurnInfoDataGridViewTextBoxColumn.HeaderText = "CharacterTurnInfo";
            this.characterTurnInfoDataGridViewTextBoxColumn.Name = "characterTurnInfoDataGridViewTextBoxColumn";
            this.characterTurnInfoDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterTurnInfoDataGridViewTextBoxColumn.Visible = false;
            // 
            // turnIDUpdateDataGridViewTextBoxColumn
            // 
            this.turnIDUpdateDataGridViewTextBoxColumn.DataPropertyName = "TurnIDUpdate";
            this.turnIDUpdateDataGridViewTextBoxColumn.HeaderText = "TurnIDUpdate";
            this.turnIDUpdateDataGridViewTextBoxColumn.Name = "turnIDUpdateDataGridViewTextBoxColumn";
            this.turnIDUpdateDataGridViewTextBoxColumn.ReadOnly = true;
            this.turnIDUpdateDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterHealthDataGridViewTextBoxColumn
            // 
            this.characterHealthDataGridViewTextBoxColumn.DataPropertyName = "CharacterHealth";
            this.characterHealthDataGridViewTextBoxColumn.HeaderText = "CharacterHealth";
            this.characterHealthDataGridViewTextBoxColumn.Name = "characterHealthDataGridViewTextBoxColumn";
            this.characterHealthDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterHealthDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterStackedUnderDataGridViewTextBoxColumn
            // 
            this.characterStackedUnderDataGridViewTextBoxColumn.DataPropertyName = "CharacterStackedUnder";
            this.characterStackedUnderDataGridViewTextBoxColumn.HeaderText = "CharacterStackedUnder";
            this.characterStackedUnderDataGridViewTextBoxColumn.Name = "characterStackedUnderDataGridViewTextBoxColumn";
            this.characterStackedUnderDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterStackedUnderDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterCombatDataGridViewTextBoxColumn
            // 
            this.characterCombatDataGridViewTextBoxColumn.DataPropertyName = "CharacterCombat";
            this.characterCombatDataGridViewTextBoxColumn.HeaderText = "CharacterCombat";
            this.characterCombatDataGridViewTextBoxColumn.Name = "characterCombatDataGridViewTextBoxColumn";
            this.characterCombatDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterCombatDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterBreakPointDataGridViewTextBoxColumn
            // 
            this.characterBreakPointDataGridViewTextBoxColumn.DataPropertyName = "CharacterBreakPoint";
            this.characterBreakPointDataGridViewTextBoxColumn.HeaderText = "CharacterBreakPoint";
            this.characterBreakPointDataGridViewTextBoxColumn.Name = "characterBreakPointDataGridViewTextBoxColumn";
            this.characterBreakPointDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterBreakPointDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterBannerDataGridViewTextBoxColumn
            // 
            this.characterBannerDataGridViewTextBoxColumn.DataPropertyName = "CharacterBanner";
            this.characterBannerDataGridViewTextBoxColumn.HeaderText = "CharacterBanner";
            this.characterBannerDataGridViewTextBoxColumn.Name = "characterBannerDataGridViewTextBoxColumn";
            this.characterBannerDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterBannerDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterPledgedToDataGridViewTextBoxColumn
            // 
            this.characterPledgedToDataGridViewTextBoxColumn.DataPropertyName = "CharacterPledgedTo";
            this.characterPledgedToDataGridViewTextBoxColumn.HeaderText = "CharacterPledgedTo";
            this.characterPledgedToDataGridViewTextBoxColumn.Name = "characterPledgedToDataGridViewTextBoxColumn";
            this.characterPledgedToDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterPledgedToDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterPledgedByDataGridViewTextBoxColumn
            // 
            this.characterPledgedByDataGridViewTextBoxColumn.DataPropertyName = "CharacterPledgedBy";
            this.characterPledgedByDataGridViewTextBoxColumn.HeaderText = "CharacterPledgedBy";
            this.characterPledgedByDataGridViewTextBoxColumn.Name = "characterPledgedByDataGridViewTextBoxColumn";
            this.characterPledgedByDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterPledgedByDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterConcealSelfDataGridViewTextBoxColumn
            // 
            this.characterConcealSelfDataGridViewTextBoxColumn.DataPropertyName = "CharacterConcealSelf";
            this.characterConcealSelfDataGridViewTextBoxColumn.HeaderText = "CharacterConcealSelf";
            this.characterConcealSelfDataGridViewTextBoxColumn.Name = "characterConcealSelfDataGridViewTextBoxColumn";
            this.characterConcealSelfDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterConcealSelfDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterVisionImunityDataGridViewTextBoxColumn
            // 
            this.characterVisionImunityDataGridViewTextBoxColumn.DataPropertyName = "CharacterVisionImunity";
            this.characterVisionImunityDataGridViewTextBoxColumn.HeaderText = "CharacterVisionImunity";
            this.characterVisionImunityDataGridViewTextBoxColumn.Name = "characterVisionImunityDataGridViewTextBoxColumn";
            this.characterVisionImunityDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterVisionImunityDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterCurrentAuraDataGridViewTextBoxColumn
            // 
            this.characterCurrentAuraDataGridViewTextBoxColumn.DataPropertyName = "CharacterCurrentAura";
            this.characterCurrentAuraDataGridViewTextBoxColumn.HeaderText = "CharacterCurrentAura";
            this.characterCurrentAuraDataGridViewTextBoxColumn.Name = "characterCurrentAuraDataGridViewTextBoxColumn";
            this.characterCurrentAuraDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterCurrentAuraDataGridViewTextBoxColumn.Visible = false;
            // 
            // cntxSelect
            // 
            this.cntxSelect.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cntxSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nAvigateMapToLocalOrLocationToolStripMenuItem});
            this.cntxSelect.Name = "contextMenuStrip1";
            this.cntxSelect.ShowImageMargin = false;
            this.cntxSelect.Size = new System.Drawing.Size(322, 26);
            // 
            // nAvigateMapToLocalOrLocationToolStripMenuItem
            // 
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Name = "nAvigateMapToLocalOrLocationToolStripMenuItem";
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Text = "Check character details stored in Database";
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Click += new System.EventHandler(this.nAvigateMapToLocalOrLocationToolStripMenuItem_Click);
            // 
            // databaseBindingSource
            // 
            this.databaseBindingSource.DataSource = this.database;
            this.databaseBindingSource.Position = 0;
            // 
            // database
            // 
            this.database.DataSetName = "Database";
            this.database.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 366);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(395, 12);
            this.label1.TabIndex = 38;
            this.label1.Text = "Select any character entry and right click to open the character details pannel";
            // 
            // frmCharacters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 383);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tblChars);
            this.Controls.Add(this.menyConfig);
            this.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCharacters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Characters";
            this.menyConfig.ResumeLayout(false);
            this.menyConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblChars)).EndInit();
            this.cntxSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.databaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.database)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menyConfig;
        private System.Windows.Forms.ToolStripMenuItem oKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eXITToolStripMenuItem;
        private System.Windows.Forms.DataGridView tblChars;
        private System.Windows.Forms.BindingSource databaseBindingSource;
        private DatabaseCommon.Database database;
        private System.Windows.Forms.ContextMenuStrip cntxSelect;
        private System.Windows.Forms.ToolStripMenuItem nAvigateMapToLocalOrLocationToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn factionidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterLoyaltyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CharacterNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterMaximumAuraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterLastLocationKnownDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterTurnInfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn turnIDUpdateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterHealthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterStackedUnderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterCombatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterBreakPointDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterBannerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterPledgedToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterPledgedByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterConcealSelfDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterVisionImunityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn characterCurrentAuraDataGridViewTextBoxColumn;
    }
}
