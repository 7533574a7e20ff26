namespace MapViewerV2.Forms
{
    partial class frmActivityStudy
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
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.grdActivity = new System.Windows.Forms.DataGridView();
            this.colTurn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdActivity)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFilter
            // 
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // grdActivity
            // 
            this.grdActivity.AllowUserToAddRows = false;
            this.grdActivity.AllowUserToDeleteRows = false;
            this.grdActivity.AutoGenerateColumns = false;
            this.grdActivity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTurn,
            this.colFaction,
            this.colType,
            this.colText});
            this.grdActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdActivity.Name = "grdActivity";
            this.grdActivity.ReadOnly = true;
            this.grdActivity.RowHeadersVisible = false;
            this.grdActivity.TabIndex = 1;
            // 
            // colTurn
            // 
            this.colTurn.DataPropertyName = "TurnID";
            this.colTurn.HeaderText = "Turn";
            this.colTurn.Width = 50;
            // 
            // colFaction
            // 
            this.colFaction.DataPropertyName = "ReporterFactionNumber";
            this.colFaction.HeaderText = "Faction";
            this.colFaction.Width = 60;
            // 
            // colType
            // 
            this.colType.DataPropertyName = "activityType";
            this.colType.HeaderText = "Type";
            this.colType.Width = 80;
            // 
            // colText
            // 
            this.colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colText.DataPropertyName = "ReportLineText";
            this.colText.HeaderText = "Report line";
            // 
            // frmActivityStudy
            // 
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grdActivity);
            this.Controls.Add(this.txtFilter);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "frmActivityStudy";
            this.Text = "Activity center (type to filter the report lines)";
            ((System.ComponentModel.ISupportInitialize)(this.grdActivity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.DataGridView grdActivity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTurn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colText;
    }
}
