namespace MapViewerV2.Forms.Alliances
{
    partial class frmAlliances
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsAlliances = new System.Windows.Forms.BindingSource(this.components);
            this.menuAlliances = new System.Windows.Forms.MenuStrip();
            this.oKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newAllianceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grdAlliances = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colColour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstMembers = new System.Windows.Forms.ListBox();
            this.cboCharacters = new System.Windows.Forms.ComboBox();
            this.btnAddMember = new System.Windows.Forms.Button();
            this.btnRemoveMember = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsAlliances)).BeginInit();
            this.menuAlliances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlliances)).BeginInit();
            this.SuspendLayout();
            // 
            // bsAlliances
            // 
            this.bsAlliances.CurrentChanged += new System.EventHandler(this.showMembers);
            // 
            // menuAlliances
            // 
            this.menuAlliances.BackColor = System.Drawing.Color.Orange;
            this.menuAlliances.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oKToolStripMenuItem,
            this.newAllianceToolStripMenuItem,
            this.cancelToolStripMenuItem});
            this.menuAlliances.Name = "menuAlliances";
            this.menuAlliances.TabIndex = 0;
            // 
            // oKToolStripMenuItem
            // 
            this.oKToolStripMenuItem.Name = "oKToolStripMenuItem";
            this.oKToolStripMenuItem.Text = "OK";
            this.oKToolStripMenuItem.Click += new System.EventHandler(this.oKToolStripMenuItem_Click);
            // 
            // newAllianceToolStripMenuItem
            // 
            this.newAllianceToolStripMenuItem.Name = "newAllianceToolStripMenuItem";
            this.newAllianceToolStripMenuItem.Text = "New alliance";
            this.newAllianceToolStripMenuItem.Click += new System.EventHandler(this.newAllianceToolStripMenuItem_Click);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // grdAlliances
            // 
            this.grdAlliances.AllowUserToAddRows = false;
            this.grdAlliances.AutoGenerateColumns = false;
            this.grdAlliances.DataSource = this.bsAlliances;
            this.grdAlliances.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colDesc,
            this.colColour});
            this.grdAlliances.Location = new System.Drawing.Point(0, 27);
            this.grdAlliances.Name = "grdAlliances";
            this.grdAlliances.Size = new System.Drawing.Size(560, 200);
            this.grdAlliances.TabIndex = 1;
            this.grdAlliances.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAlliances_CellDoubleClick);
            this.grdAlliances.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdAlliances_CellFormatting);
            // 
            // colName
            // 
            this.colName.DataPropertyName = "AllianceName";
            this.colName.HeaderText = "Alliance";
            this.colName.Width = 150;
            // 
            // colDesc
            // 
            this.colDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDesc.DataPropertyName = "AllianceDesc";
            this.colDesc.HeaderText = "Description";
            // 
            // colColour
            // 
            this.colColour.DataPropertyName = "AllianceColour";
            this.colColour.HeaderText = "Colour (double-click)";
            this.colColour.ReadOnly = true;
            this.colColour.Width = 130;
            // 
            // lstMembers
            // 
            this.lstMembers.Location = new System.Drawing.Point(12, 262);
            this.lstMembers.Name = "lstMembers";
            this.lstMembers.Size = new System.Drawing.Size(536, 147);
            this.lstMembers.TabIndex = 5;
            // 
            // cboCharacters
            // 
            this.cboCharacters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCharacters.Location = new System.Drawing.Point(12, 234);
            this.cboCharacters.Name = "cboCharacters";
            this.cboCharacters.Size = new System.Drawing.Size(260, 21);
            this.cboCharacters.TabIndex = 2;
            // 
            // btnAddMember
            // 
            this.btnAddMember.Location = new System.Drawing.Point(278, 233);
            this.btnAddMember.Name = "btnAddMember";
            this.btnAddMember.Size = new System.Drawing.Size(130, 23);
            this.btnAddMember.TabIndex = 3;
            this.btnAddMember.Text = "Add member";
            this.btnAddMember.Click += new System.EventHandler(this.btnAddMember_Click);
            // 
            // btnRemoveMember
            // 
            this.btnRemoveMember.Location = new System.Drawing.Point(418, 233);
            this.btnRemoveMember.Name = "btnRemoveMember";
            this.btnRemoveMember.Size = new System.Drawing.Size(130, 23);
            this.btnRemoveMember.TabIndex = 4;
            this.btnRemoveMember.Text = "Remove member";
            this.btnRemoveMember.Click += new System.EventHandler(this.btnRemoveMember_Click);
            // 
            // frmAlliances
            // 
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.grdAlliances);
            this.Controls.Add(this.cboCharacters);
            this.Controls.Add(this.btnAddMember);
            this.Controls.Add(this.btnRemoveMember);
            this.Controls.Add(this.lstMembers);
            this.Controls.Add(this.menuAlliances);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuAlliances;
            this.Name = "frmAlliances";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alliances";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAlliances_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bsAlliances)).EndInit();
            this.menuAlliances.ResumeLayout(false);
            this.menuAlliances.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlliances)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource bsAlliances;
        private System.Windows.Forms.MenuStrip menuAlliances;
        private System.Windows.Forms.ToolStripMenuItem oKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newAllianceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private System.Windows.Forms.DataGridView grdAlliances;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colColour;
        private System.Windows.Forms.ListBox lstMembers;
        private System.Windows.Forms.ComboBox cboCharacters;
        private System.Windows.Forms.Button btnAddMember;
        private System.Windows.Forms.Button btnRemoveMember;
    }
}
