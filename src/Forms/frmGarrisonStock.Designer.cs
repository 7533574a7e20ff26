namespace MapViewerV2.Forms
{
    partial class frmGarrisonStock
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tblGarrison = new System.Windows.Forms.DataGridView();
            this.tblGarrisonLog = new System.Windows.Forms.DataGridView();
            this.bsGarrison = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblGarrison)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGarrisonLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGarrison)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tblGarrison);
            this.splitContainer1.Panel2.Controls.Add(this.tblGarrisonLog);
            this.splitContainer1.Size = new System.Drawing.Size(784, 461);
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer1.TabIndex = 0;
            // 
            // tblGarrison
            // 
            this.tblGarrison.AllowUserToAddRows = false;
            this.tblGarrison.AllowUserToDeleteRows = false;
            this.tblGarrison.DataSource = this.bsGarrison;
            this.tblGarrison.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblGarrison.Name = "tblGarrison";
            this.tblGarrison.ReadOnly = true;
            this.tblGarrison.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tblGarrison.TabIndex = 0;
            // 
            // tblGarrisonLog
            // 
            this.tblGarrisonLog.AllowUserToAddRows = false;
            this.tblGarrisonLog.AllowUserToDeleteRows = false;
            this.tblGarrisonLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblGarrisonLog.Name = "tblGarrisonLog";
            this.tblGarrisonLog.ReadOnly = true;
            this.tblGarrisonLog.TabIndex = 1;
            // 
            // frmGarrisonStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmGarrisonStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Garrison Stock Control";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tblGarrison)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGarrisonLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGarrison)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView tblGarrison;
        private System.Windows.Forms.DataGridView tblGarrisonLog;
        private System.Windows.Forms.BindingSource bsGarrison;
    }
}
