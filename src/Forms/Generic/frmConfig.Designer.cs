namespace MapViewerV2.Forms.Generic
{
    partial class frmConfig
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
            this.lblOwnerFaction = new System.Windows.Forms.Label();
            this.txtOwnerFaction = new System.Windows.Forms.TextBox();
            this.lblOwnerName = new System.Windows.Forms.Label();
            this.txtOwnerName = new System.Windows.Forms.TextBox();
            this.lblReportFolder = new System.Windows.Forms.Label();
            this.txtReportFolder = new System.Windows.Forms.TextBox();
            this.lblZoom = new System.Windows.Forms.Label();
            this.cboZoom = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblOwnerFaction
            // 
            this.lblOwnerFaction.AutoSize = true;
            this.lblOwnerFaction.Location = new System.Drawing.Point(12, 15);
            this.lblOwnerFaction.Name = "lblOwnerFaction";
            this.lblOwnerFaction.Text = "Owner faction of this map:";
            // 
            // txtOwnerFaction
            // 
            this.txtOwnerFaction.Location = new System.Drawing.Point(190, 12);
            this.txtOwnerFaction.Name = "txtOwnerFaction";
            this.txtOwnerFaction.Size = new System.Drawing.Size(80, 20);
            this.txtOwnerFaction.TabIndex = 0;
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.AutoSize = true;
            this.lblOwnerName.Location = new System.Drawing.Point(12, 41);
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Text = "Owner name:";
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.Location = new System.Drawing.Point(190, 38);
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.Size = new System.Drawing.Size(220, 20);
            this.txtOwnerName.TabIndex = 1;
            // 
            // lblReportFolder
            // 
            this.lblReportFolder.AutoSize = true;
            this.lblReportFolder.Location = new System.Drawing.Point(12, 67);
            this.lblReportFolder.Name = "lblReportFolder";
            this.lblReportFolder.Text = "Default report folder:";
            // 
            // txtReportFolder
            // 
            this.txtReportFolder.Location = new System.Drawing.Point(190, 64);
            this.txtReportFolder.Name = "txtReportFolder";
            this.txtReportFolder.Size = new System.Drawing.Size(220, 20);
            this.txtReportFolder.TabIndex = 2;
            // 
            // lblZoom
            // 
            this.lblZoom.AutoSize = true;
            this.lblZoom.Location = new System.Drawing.Point(12, 93);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Text = "Default zoom level:";
            // 
            // cboZoom
            // 
            this.cboZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZoom.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cboZoom.Location = new System.Drawing.Point(190, 90);
            this.cboZoom.Name = "cboZoom";
            this.cboZoom.Size = new System.Drawing.Size(40, 20);
            this.cboZoom.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(254, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(335, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // frmConfig
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(422, 157);
            this.Controls.Add(this.lblOwnerFaction);
            this.Controls.Add(this.txtOwnerFaction);
            this.Controls.Add(this.lblOwnerName);
            this.Controls.Add(this.txtOwnerName);
            this.Controls.Add(this.lblReportFolder);
            this.Controls.Add(this.txtReportFolder);
            this.Controls.Add(this.lblZoom);
            this.Controls.Add(this.cboZoom);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblOwnerFaction;
        private System.Windows.Forms.TextBox txtOwnerFaction;
        private System.Windows.Forms.Label lblOwnerName;
        private System.Windows.Forms.TextBox txtOwnerName;
        private System.Windows.Forms.Label lblReportFolder;
        private System.Windows.Forms.TextBox txtReportFolder;
        private System.Windows.Forms.Label lblZoom;
        private System.Windows.Forms.ComboBox cboZoom;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
