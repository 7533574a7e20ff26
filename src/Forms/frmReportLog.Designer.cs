namespace MapViewerV2.Forms
{
    partial class frmReportLog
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
            this.tblReportLog = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.tblReportLog)).BeginInit();
            this.SuspendLayout();
            // 
            // tblReportLog
            // 
            this.tblReportLog.AllowUserToAddRows = false;
            this.tblReportLog.AllowUserToDeleteRows = false;
            this.tblReportLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblReportLog.Name = "tblReportLog";
            this.tblReportLog.ReadOnly = true;
            this.tblReportLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tblReportLog.TabIndex = 0;
            // 
            // frmReportLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this.tblReportLog);
            this.Name = "frmReportLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report parser log";
            ((System.ComponentModel.ISupportInitialize)(this.tblReportLog)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView tblReportLog;
    }
}
