namespace MapViewerV2.Forms
{
    partial class frmVisions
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
            this.tblVisions = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.tblVisions)).BeginInit();
            this.SuspendLayout();
            // 
            // tblVisions
            // 
            this.tblVisions.AllowUserToAddRows = false;
            this.tblVisions.AllowUserToDeleteRows = false;
            this.tblVisions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblVisions.Name = "tblVisions";
            this.tblVisions.ReadOnly = true;
            this.tblVisions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tblVisions.TabIndex = 0;
            this.tblVisions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblVisions_CellDoubleClick);
            // 
            // frmVisions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.tblVisions);
            this.Name = "frmVisions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visions (double-click one to centre the map on its target)";
            ((System.ComponentModel.ISupportInitialize)(this.tblVisions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView tblVisions;
    }
}
