namespace MapViewerV2.Forms.CharTools
{
    partial class frmCharSingleInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menyConfig = new System.Windows.Forms.MenuStrip();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCharNumber = new System.Windows.Forms.Label();
            this.lblCharNAme = new System.Windows.Forms.Label();
            this.lblFaction = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTurnInfo = new System.Windows.Forms.Label();
            this.lblPrivateNote = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblLoyalty = new System.Windows.Forms.Label();
            this.lblMaxAura = new System.Windows.Forms.Label();
            this.lblBreakPoint = new System.Windows.Forms.Label();
            this.lblBanner = new System.Windows.Forms.Label();
            this.lblConceal = new System.Windows.Forms.Label();
            this.lblCurrentAura = new System.Windows.Forms.Label();
            this.lblPledgedUnder = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblVisionImmunity = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblHealth = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblPledgedTo = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblPledgedBy = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.menyConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // menyConfig
            // 
            this.menyConfig.BackColor = System.Drawing.Color.Orange;
            this.menyConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.menyConfig.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menyConfig.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menyConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.menyConfig.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menyConfig.Location = new System.Drawing.Point(0, 0);
            this.menyConfig.Name = "menyConfig";
            this.menyConfig.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menyConfig.Size = new System.Drawing.Size(31, 324);
            this.menyConfig.TabIndex = 3;
            this.menyConfig.Text = "menuStrip1";
            this.menyConfig.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(24, 43);
            this.exitToolStripMenuItem.Text = "EXIT";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Character Number";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Character Name";
            // 
            // lblCharNumber
            // 
            this.lblCharNumber.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblCharNumber.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCharNumber.Location = new System.Drawing.Point(155, 32);
            this.lblCharNumber.Name = "lblCharNumber";
            this.lblCharNumber.Size = new System.Drawing.Size(150, 14);
            this.lblCharNumber.TabIndex = 6;
            // 
            // lblCharNAme
            // 
            this.lblCharNAme.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblCharNAme.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCharNAme.Location = new System.Drawing.Point(155, 53);
            this.lblCharNAme.Name = "lblCharNAme";
            this.lblCharNAme.Size = new System.Drawing.Size(405, 14);
            this.lblCharNAme.TabIndex = 7;
            // 
            // lblFaction
            // 
            this.lblFaction.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblFaction.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblFaction.Location = new System.Drawing.Point(411, 32);
            this.lblFaction.Name = "lblFaction";
            this.lblFaction.Size = new System.Drawing.Size(150, 14);
            this.lblFaction.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(350, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Faction";
            // 
            // lblLocation
            // 
            this.lblLocation.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblLocation.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLocation.Location = new System.Drawing.Point(155, 209);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(405, 30);
            this.lblLocation.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 209);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Last known location";
            // 
            // lblTurnInfo
            // 
            this.lblTurnInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblTurnInfo.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTurnInfo.Location = new System.Drawing.Point(36, 5);
            this.lblTurnInfo.Name = "lblTurnInfo";
            this.lblTurnInfo.Size = new System.Drawing.Size(200, 14);
            this.lblTurnInfo.TabIndex = 12;
            this.lblTurnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrivateNote
            // 
            this.lblPrivateNote.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblPrivateNote.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblPrivateNote.Location = new System.Drawing.Point(155, 246);
            this.lblPrivateNote.Name = "lblPrivateNote";
            this.lblPrivateNote.Size = new System.Drawing.Size(405, 30);
            this.lblPrivateNote.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(72, 246);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Private note";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(96, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Loyalty";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(79, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Aura (max)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(78, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Breakpoint";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(95, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Banner";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(320, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Conceal state";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(321, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Aura (current)";
            // 
            // lblLoyalty
            // 
            this.lblLoyalty.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblLoyalty.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLoyalty.Location = new System.Drawing.Point(155, 74);
            this.lblLoyalty.Name = "lblLoyalty";
            this.lblLoyalty.Size = new System.Drawing.Size(150, 14);
            this.lblLoyalty.TabIndex = 21;
            // 
            // lblMaxAura
            // 
            this.lblMaxAura.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblMaxAura.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMaxAura.Location = new System.Drawing.Point(155, 95);
            this.lblMaxAura.Name = "lblMaxAura";
            this.lblMaxAura.Size = new System.Drawing.Size(150, 14);
            this.lblMaxAura.TabIndex = 22;
            // 
            // lblBreakPoint
            // 
            this.lblBreakPoint.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblBreakPoint.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblBreakPoint.Location = new System.Drawing.Point(155, 116);
            this.lblBreakPoint.Name = "lblBreakPoint";
            this.lblBreakPoint.Size = new System.Drawing.Size(150, 14);
            this.lblBreakPoint.TabIndex = 23;
            // 
            // lblBanner
            // 
            this.lblBanner.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblBanner.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblBanner.Location = new System.Drawing.Point(155, 137);
            this.lblBanner.Name = "lblBanner";
            this.lblBanner.Size = new System.Drawing.Size(150, 14);
            this.lblBanner.TabIndex = 24;
            // 
            // lblConceal
            // 
            this.lblConceal.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblConceal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblConceal.Location = new System.Drawing.Point(411, 137);
            this.lblConceal.Name = "lblConceal";
            this.lblConceal.Size = new System.Drawing.Size(150, 14);
            this.lblConceal.TabIndex = 25;
            // 
            // lblCurrentAura
            // 
            this.lblCurrentAura.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblCurrentAura.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurrentAura.Location = new System.Drawing.Point(410, 95);
            this.lblCurrentAura.Name = "lblCurrentAura";
            this.lblCurrentAura.Size = new System.Drawing.Size(150, 14);
            this.lblCurrentAura.TabIndex = 26;
            // 
            // lblPledgedUnder
            // 
            this.lblPledgedUnder.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblPledgedUnder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblPledgedUnder.Location = new System.Drawing.Point(155, 283);
            this.lblPledgedUnder.Name = "lblPledgedUnder";
            this.lblPledgedUnder.Size = new System.Drawing.Size(405, 30);
            this.lblPledgedUnder.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(59, 283);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Stacked under";
            // 
            // lblVisionImmunity
            // 
            this.lblVisionImmunity.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblVisionImmunity.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblVisionImmunity.Location = new System.Drawing.Point(410, 74);
            this.lblVisionImmunity.Name = "lblVisionImmunity";
            this.lblVisionImmunity.Size = new System.Drawing.Size(150, 14);
            this.lblVisionImmunity.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(314, 74);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "Vision immunity";
            // 
            // lblHealth
            // 
            this.lblHealth.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblHealth.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblHealth.Location = new System.Drawing.Point(410, 116);
            this.lblHealth.Name = "lblHealth";
            this.lblHealth.Size = new System.Drawing.Size(150, 14);
            this.lblHealth.TabIndex = 32;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(354, 116);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "Health";
            // 
            // lblPledgedTo
            // 
            this.lblPledgedTo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblPledgedTo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblPledgedTo.Location = new System.Drawing.Point(155, 158);
            this.lblPledgedTo.Name = "lblPledgedTo";
            this.lblPledgedTo.Size = new System.Drawing.Size(150, 44);
            this.lblPledgedTo.TabIndex = 34;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(78, 158);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 33;
            this.label16.Text = "Pledged to";
            // 
            // lblPledgedBy
            // 
            this.lblPledgedBy.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblPledgedBy.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblPledgedBy.Location = new System.Drawing.Point(410, 158);
            this.lblPledgedBy.Name = "lblPledgedBy";
            this.lblPledgedBy.Size = new System.Drawing.Size(150, 44);
            this.lblPledgedBy.TabIndex = 36;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(333, 158);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 35;
            this.label17.Text = "Pledged by";
            // 
            // frmCharSingleInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 324);
            this.ControlBox = false;
            this.Controls.Add(this.lblPledgedBy);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblPledgedTo);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblHealth);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblVisionImmunity);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblPledgedUnder);
            this.Controls.Add(this.lblCurrentAura);
            this.Controls.Add(this.lblConceal);
            this.Controls.Add(this.lblBanner);
            this.Controls.Add(this.lblBreakPoint);
            this.Controls.Add(this.lblMaxAura);
            this.Controls.Add(this.lblLoyalty);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblPrivateNote);
            this.Controls.Add(this.lblTurnInfo);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblFaction);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblCharNAme);
            this.Controls.Add(this.lblCharNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menyConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCharSingleInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Character Information";
            this.menyConfig.ResumeLayout(false);
            this.menyConfig.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menyConfig;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCharNumber;
        private System.Windows.Forms.Label lblCharNAme;
        private System.Windows.Forms.Label lblFaction;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTurnInfo;
        private System.Windows.Forms.Label lblPrivateNote;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblLoyalty;
        private System.Windows.Forms.Label lblMaxAura;
        private System.Windows.Forms.Label lblBreakPoint;
        private System.Windows.Forms.Label lblBanner;
        private System.Windows.Forms.Label lblConceal;
        private System.Windows.Forms.Label lblCurrentAura;
        private System.Windows.Forms.Label lblPledgedUnder;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblVisionImmunity;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblHealth;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblPledgedTo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblPledgedBy;
        private System.Windows.Forms.Label label17;
    }
}
