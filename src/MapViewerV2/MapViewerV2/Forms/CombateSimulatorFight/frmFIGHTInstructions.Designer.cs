namespace MapViewerV2.Forms.CombateSimulatorFight
{
    partial class frmFIGHTInstructions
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
            this.richTxtInstructions = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTxtInstructions
            // 
            this.richTxtInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTxtInstructions.Font = new System.Drawing.Font("Courier New", 9F);
            this.richTxtInstructions.Name = "richTxtInstructions";
            this.richTxtInstructions.ReadOnly = true;
            this.richTxtInstructions.TabIndex = 0;
            this.richTxtInstructions.WordWrap = false;
            // 
            // frmFIGHTInstructions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Controls.Add(this.richTxtInstructions);
            this.Name = "frmFIGHTInstructions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FIGHT Instructions and Examples";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RichTextBox richTxtInstructions;
    }
}
