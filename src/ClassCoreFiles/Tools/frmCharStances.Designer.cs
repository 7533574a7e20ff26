namespace MapViewerV2.Forms.CharTools
{
    partial class frmCharStances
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCharStances));
            this.menyConfig = new System.Windows.Forms.MenuStrip();
            this.oKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelAndExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFriendly = new System.Windows.Forms.Button();
            this.btnHostile = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.txtManualAddChar = new System.Windows.Forms.TextBox();
            this.lstExistingChars = new System.Windows.Forms.ListBox();
            this.cntxSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nAvigateMapToLocalOrLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRemoveFriendly = new System.Windows.Forms.Button();
            this.btnRemoveHostile = new System.Windows.Forms.Button();
            this.btnRemoveNeutral = new System.Windows.Forms.Button();
            this.lstFriendly = new System.Windows.Forms.ListBox();
            this.lstHostile = new System.Windows.Forms.ListBox();
            this.btnNeutral = new System.Windows.Forms.Button();
            this.lstNeutral = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.menyConfig.SuspendLayout();
            this.cntxSelect.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menyConfig
            // 
            this.menyConfig.BackColor = System.Drawing.Color.Orange;
            this.menyConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.menyConfig.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.menyConfig.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menyConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oKToolStripMenuItem,
            this.cancelAndExitToolStripMenuItem});
            this.menyConfig.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menyConfig.Location = new System.Drawing.Point(0, 0);
            this.menyConfig.Name = "menyConfig";
            this.menyConfig.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menyConfig.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menyConfig.Size = new System.Drawing.Size(28, 511);
            this.menyConfig.TabIndex = 9;
            this.menyConfig.Text = "menuStrip1";
            this.menyConfig.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // oKToolStripMenuItem
            // 
            this.oKToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.oKToolStripMenuItem.Name = "oKToolStripMenuItem";
            this.oKToolStripMenuItem.Size = new System.Drawing.Size(23, 105);
            this.oKToolStripMenuItem.Text = "SAVE AND EXIT";
            this.oKToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.oKToolStripMenuItem.Click += new System.EventHandler(this.oKToolStripMenuItem_Click);
            // 
            // cancelAndExitToolStripMenuItem
            // 
            this.cancelAndExitToolStripMenuItem.Name = "cancelAndExitToolStripMenuItem";
            this.cancelAndExitToolStripMenuItem.Size = new System.Drawing.Size(23, 39);
            this.cancelAndExitToolStripMenuItem.Text = "EXIT";
            this.cancelAndExitToolStripMenuItem.Click += new System.EventHandler(this.cancelAndExitToolStripMenuItem_Click);
            // 
            // btnFriendly
            // 
            this.btnFriendly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFriendly.Location = new System.Drawing.Point(48, 13);
            this.btnFriendly.Name = "btnFriendly";
            this.btnFriendly.Size = new System.Drawing.Size(92, 21);
            this.btnFriendly.TabIndex = 13;
            this.btnFriendly.Text = "Add to friendly stance";
            this.btnFriendly.UseVisualStyleBackColor = true;
            this.btnFriendly.Click += new System.EventHandler(this.btnFriendly_Click);
            // 
            // btnHostile
            // 
            this.btnHostile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHostile.Location = new System.Drawing.Point(49, 9);
            this.btnHostile.Name = "btnHostile";
            this.btnHostile.Size = new System.Drawing.Size(93, 21);
            this.btnHostile.TabIndex = 14;
            this.btnHostile.Text = "Add to hostile stance";
            this.btnHostile.UseVisualStyleBackColor = true;
            this.btnHostile.Click += new System.EventHandler(this.btnHostile_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new System.Drawing.Point(37, 205);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(105, 17);
            this.radioButton1.TabIndex = 19;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Add character";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(37, 12);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(146, 17);
            this.radioButton2.TabIndex = 20;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Add known character";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // txtManualAddChar
            // 
            this.txtManualAddChar.Location = new System.Drawing.Point(177, 206);
            this.txtManualAddChar.MaxLength = 6;
            this.txtManualAddChar.Name = "txtManualAddChar";
            this.txtManualAddChar.Size = new System.Drawing.Size(46, 18);
            this.txtManualAddChar.TabIndex = 21;
            // 
            // lstExistingChars
            // 
            this.lstExistingChars.ContextMenuStrip = this.cntxSelect;
            this.lstExistingChars.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstExistingChars.FormattingEnabled = true;
            this.lstExistingChars.ItemHeight = 12;
            this.lstExistingChars.Location = new System.Drawing.Point(73, 39);
            this.lstExistingChars.Name = "lstExistingChars";
            this.lstExistingChars.Size = new System.Drawing.Size(150, 160);
            this.lstExistingChars.TabIndex = 22;
            // 
            // cntxSelect
            // 
            this.cntxSelect.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cntxSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nAvigateMapToLocalOrLocationToolStripMenuItem});
            this.cntxSelect.Name = "contextMenuStrip1";
            this.cntxSelect.ShowImageMargin = false;
            this.cntxSelect.Size = new System.Drawing.Size(322, 26);
            // 
            // nAvigateMapToLocalOrLocationToolStripMenuItem
            // 
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Name = "nAvigateMapToLocalOrLocationToolStripMenuItem";
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Text = "Check character details stored in Database";
            this.nAvigateMapToLocalOrLocationToolStripMenuItem.Click += new System.EventHandler(this.nAvigateMapToLocalOrLocationToolStripMenuItem_Click);
            // 
            // btnRemoveFriendly
            // 
            this.btnRemoveFriendly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveFriendly.Location = new System.Drawing.Point(58, 197);
            this.btnRemoveFriendly.Name = "btnRemoveFriendly";
            this.btnRemoveFriendly.Size = new System.Drawing.Size(82, 21);
            this.btnRemoveFriendly.TabIndex = 23;
            this.btnRemoveFriendly.Text = "Remove";
            this.btnRemoveFriendly.UseVisualStyleBackColor = true;
            this.btnRemoveFriendly.Click += new System.EventHandler(this.btnRemoveFriendly_Click);
            // 
            // btnRemoveHostile
            // 
            this.btnRemoveHostile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveHostile.Location = new System.Drawing.Point(53, 193);
            this.btnRemoveHostile.Name = "btnRemoveHostile";
            this.btnRemoveHostile.Size = new System.Drawing.Size(82, 21);
            this.btnRemoveHostile.TabIndex = 24;
            this.btnRemoveHostile.Text = "Remove";
            this.btnRemoveHostile.UseVisualStyleBackColor = true;
            this.btnRemoveHostile.Click += new System.EventHandler(this.btnRemoveHostile_Click);
            // 
            // btnRemoveNeutral
            // 
            this.btnRemoveNeutral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveNeutral.Location = new System.Drawing.Point(55, 201);
            this.btnRemoveNeutral.Name = "btnRemoveNeutral";
            this.btnRemoveNeutral.Size = new System.Drawing.Size(82, 21);
            this.btnRemoveNeutral.TabIndex = 25;
            this.btnRemoveNeutral.Text = "Remove";
            this.btnRemoveNeutral.UseVisualStyleBackColor = true;
            this.btnRemoveNeutral.Click += new System.EventHandler(this.btnRemoveNeutral_Click);
            // 
            // lstFriendly
            // 
            this.lstFriendly.ContextMenuStrip = this.cntxSelect;
            this.lstFriendly.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstFriendly.ForeColor = System.Drawing.Color.Green;
            this.lstFriendly.FormattingEnabled = true;
            this.lstFriendly.ItemHeight = 12;
            this.lstFriendly.Location = new System.Drawing.Point(20, 35);
            this.lstFriendly.Name = "lstFriendly";
            this.lstFriendly.Size = new System.Drawing.Size(150, 160);
            this.lstFriendly.TabIndex = 26;
            // 
            // lstHostile
            // 
            this.lstHostile.ContextMenuStrip = this.cntxSelect;
            this.lstHostile.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstHostile.ForeColor = System.Drawing.Color.Red;
            this.lstHostile.FormattingEnabled = true;
            this.lstHostile.ItemHeight = 12;
            this.lstHostile.Location = new System.Drawing.Point(21, 32);
            this.lstHostile.Name = "lstHostile";
            this.lstHostile.Size = new System.Drawing.Size(150, 160);
            this.lstHostile.TabIndex = 27;
            // 
            // btnNeutral
            // 
            this.btnNeutral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNeutral.Location = new System.Drawing.Point(51, 13);
            this.btnNeutral.Name = "btnNeutral";
            this.btnNeutral.Size = new System.Drawing.Size(92, 21);
            this.btnNeutral.TabIndex = 15;
            this.btnNeutral.Text = "Add to neutral stance";
            this.btnNeutral.UseVisualStyleBackColor = true;
            this.btnNeutral.Click += new System.EventHandler(this.btnNeutral_Click);
            // 
            // lstNeutral
            // 
            this.lstNeutral.ContextMenuStrip = this.cntxSelect;
            this.lstNeutral.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstNeutral.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lstNeutral.FormattingEnabled = true;
            this.lstNeutral.ItemHeight = 12;
            this.lstNeutral.Location = new System.Drawing.Point(22, 35);
            this.lstNeutral.Name = "lstNeutral";
            this.lstNeutral.Size = new System.Drawing.Size(150, 160);
            this.lstNeutral.TabIndex = 28;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Controls.Add(this.btnRemoveHostile);
            this.panel1.Controls.Add(this.btnHostile);
            this.panel1.Controls.Add(this.lstHostile);
            this.panel1.Location = new System.Drawing.Point(268, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 226);
            this.panel1.TabIndex = 33;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Yellow;
            this.panel2.Controls.Add(this.lstNeutral);
            this.panel2.Controls.Add(this.btnNeutral);
            this.panel2.Controls.Add(this.btnRemoveNeutral);
            this.panel2.Location = new System.Drawing.Point(266, 251);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(191, 231);
            this.panel2.TabIndex = 34;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Green;
            this.panel3.Controls.Add(this.lstFriendly);
            this.panel3.Controls.Add(this.btnRemoveFriendly);
            this.panel3.Controls.Add(this.btnFriendly);
            this.panel3.Location = new System.Drawing.Point(36, 251);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(189, 233);
            this.panel3.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 494);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(395, 12);
            this.label1.TabIndex = 37;
            this.label1.Text = "Select any character entry and right click to open the character details pannel";
            // 
            // frmCharStances
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 10F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(465, 511);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lstExistingChars);
            this.Controls.Add(this.txtManualAddChar);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.menyConfig);
            this.Font = new System.Drawing.Font("Verdana", 6.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCharStances";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Character Stances";
            this.menyConfig.ResumeLayout(false);
            this.menyConfig.PerformLayout();
            this.cntxSelect.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menyConfig;
        private System.Windows.Forms.ToolStripMenuItem oKToolStripMenuItem;
        private System.Windows.Forms.Button btnFriendly;
        private System.Windows.Forms.Button btnHostile;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox txtManualAddChar;
        private System.Windows.Forms.ListBox lstExistingChars;
        private System.Windows.Forms.Button btnRemoveFriendly;
        private System.Windows.Forms.Button btnRemoveHostile;
        private System.Windows.Forms.Button btnRemoveNeutral;
        private System.Windows.Forms.ListBox lstFriendly;
        private System.Windows.Forms.ListBox lstHostile;
        private System.Windows.Forms.Button btnNeutral;
        private System.Windows.Forms.ListBox lstNeutral;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripMenuItem cancelAndExitToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cntxSelect;
        private System.Windows.Forms.ToolStripMenuItem nAvigateMapToLocalOrLocationToolStripMenuItem;
        private System.Windows.Forms.Label label1;
    }
}
