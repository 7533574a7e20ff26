namespace MapViewerV2.Forms.Data
{
    partial class frmDataExport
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
            this.chkCharFullData = new System.Windows.Forms.CheckBox();
            this.chkActivityFullData = new System.Windows.Forms.CheckBox();
            this.chkActivityLastTurnData = new System.Windows.Forms.CheckBox();
            this.chkMarketFullData = new System.Windows.Forms.CheckBox();
            this.chkMarketLastTurnData = new System.Windows.Forms.CheckBox();
            this.chkIncludeGarrison = new System.Windows.Forms.CheckBox();
            this.chkGarrisonLog = new System.Windows.Forms.CheckBox();
            this.chkContinentPlaceHolders = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkCharFullData
            // 
            this.chkCharFullData.AutoSize = true;
            this.chkCharFullData.Location = new System.Drawing.Point(12, 12);
            this.chkCharFullData.Name = "chkCharFullData";
            this.chkCharFullData.TabIndex = 0;
            this.chkCharFullData.Text = "Full character data (factions, skills, known events)";
            // 
            // chkActivityFullData
            // 
            this.chkActivityFullData.AutoSize = true;
            this.chkActivityFullData.Location = new System.Drawing.Point(12, 37);
            this.chkActivityFullData.Name = "chkActivityFullData";
            this.chkActivityFullData.TabIndex = 1;
            this.chkActivityFullData.Text = "All province activity";
            // 
            // chkActivityLastTurnData
            // 
            this.chkActivityLastTurnData.AutoSize = true;
            this.chkActivityLastTurnData.Location = new System.Drawing.Point(12, 62);
            this.chkActivityLastTurnData.Name = "chkActivityLastTurnData";
            this.chkActivityLastTurnData.TabIndex = 2;
            this.chkActivityLastTurnData.Text = "Province activity of the last turn";
            // 
            // chkMarketFullData
            // 
            this.chkMarketFullData.AutoSize = true;
            this.chkMarketFullData.Location = new System.Drawing.Point(12, 87);
            this.chkMarketFullData.Name = "chkMarketFullData";
            this.chkMarketFullData.TabIndex = 3;
            this.chkMarketFullData.Text = "All market transactions";
            // 
            // chkMarketLastTurnData
            // 
            this.chkMarketLastTurnData.AutoSize = true;
            this.chkMarketLastTurnData.Location = new System.Drawing.Point(12, 112);
            this.chkMarketLastTurnData.Name = "chkMarketLastTurnData";
            this.chkMarketLastTurnData.TabIndex = 4;
            this.chkMarketLastTurnData.Text = "Market transactions of the last turn";
            // 
            // chkIncludeGarrison
            // 
            this.chkIncludeGarrison.AutoSize = true;
            this.chkIncludeGarrison.Location = new System.Drawing.Point(12, 137);
            this.chkIncludeGarrison.Name = "chkIncludeGarrison";
            this.chkIncludeGarrison.TabIndex = 5;
            this.chkIncludeGarrison.Text = "Garrisons and rulers";
            // 
            // chkGarrisonLog
            // 
            this.chkGarrisonLog.AutoSize = true;
            this.chkGarrisonLog.Location = new System.Drawing.Point(12, 162);
            this.chkGarrisonLog.Name = "chkGarrisonLog";
            this.chkGarrisonLog.TabIndex = 6;
            this.chkGarrisonLog.Text = "Garrison log";
            // 
            // chkContinentPlaceHolders
            // 
            this.chkContinentPlaceHolders.AutoSize = true;
            this.chkContinentPlaceHolders.Location = new System.Drawing.Point(12, 187);
            this.chkContinentPlaceHolders.Name = "chkContinentPlaceHolders";
            this.chkContinentPlaceHolders.TabIndex = 7;
            this.chkContinentPlaceHolders.Text = "Continent place holders";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(12, 215);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 25);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmDataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 252);
            this.Controls.Add(this.chkCharFullData);
            this.Controls.Add(this.chkActivityFullData);
            this.Controls.Add(this.chkActivityLastTurnData);
            this.Controls.Add(this.chkMarketFullData);
            this.Controls.Add(this.chkMarketLastTurnData);
            this.Controls.Add(this.chkIncludeGarrison);
            this.Controls.Add(this.chkGarrisonLog);
            this.Controls.Add(this.chkContinentPlaceHolders);
            this.Controls.Add(this.btnExport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDataExport";
            this.Text = "Export data";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkCharFullData;
        private System.Windows.Forms.CheckBox chkActivityFullData;
        private System.Windows.Forms.CheckBox chkActivityLastTurnData;
        private System.Windows.Forms.CheckBox chkMarketFullData;
        private System.Windows.Forms.CheckBox chkMarketLastTurnData;
        private System.Windows.Forms.CheckBox chkIncludeGarrison;
        private System.Windows.Forms.CheckBox chkGarrisonLog;
        private System.Windows.Forms.CheckBox chkContinentPlaceHolders;
        private System.Windows.Forms.Button btnExport;
    }
}
