namespace MapViewerV2.DialogBoxes
{
    partial class frmFindProvince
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
            this.menuFind = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFind = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.menuFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuFind
            // 
            this.menuFind.BackColor = System.Drawing.Color.PaleGreen;
            this.menuFind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuFind.Name = "menuFind";
            this.menuFind.TabIndex = 0;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Find";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new System.Drawing.Point(8, 34);
            this.lblFind.Name = "lblFind";
            this.lblFind.Text = "Province, location, inner location, noble or name:";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(10, 54);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(330, 20);
            this.txtFind.TabIndex = 1;
            // 
            // frmFindProvince
            // 
            this.ClientSize = new System.Drawing.Size(350, 86);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.menuFind);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuFind;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFindProvince";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find in map";
            this.menuFind.ResumeLayout(false);
            this.menuFind.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuFind;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.TextBox txtFind;
    }
}
