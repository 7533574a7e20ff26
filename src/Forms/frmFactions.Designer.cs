namespace MapViewerV2.Forms
{
    partial class frmFactions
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
            this.grdFactions = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdFactions)).BeginInit();
            this.SuspendLayout();
            // 
            // grdFactions
            // 
            this.grdFactions.AllowUserToAddRows = false;
            this.grdFactions.AllowUserToDeleteRows = false;
            this.grdFactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFactions.Name = "grdFactions";
            this.grdFactions.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmFactions
            // 
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.grdFactions);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "frmFactions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Factions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFactions_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grdFactions)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdFactions;
        private System.Windows.Forms.Button btnClose;
    }
}
