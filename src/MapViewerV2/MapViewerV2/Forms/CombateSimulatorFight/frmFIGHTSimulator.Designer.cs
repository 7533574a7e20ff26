namespace MapViewerV2.Forms.CombateSimulatorFight
{
    partial class frmFIGHTSimulator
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
            this.menyConfig = new System.Windows.Forms.MenuStrip();
            this.oKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.chkBloByBlow = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFights = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkVerbose = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.chkDefSTD = new System.Windows.Forms.CheckBox();
            this.chkAttSTD = new System.Windows.Forms.CheckBox();
            this.chkRaining = new System.Windows.Forms.CheckBox();
            this.chkWindy = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.richTxtConvertedStack = new System.Windows.Forms.RichTextBox();
            this.richTxtPasteStack = new System.Windows.Forms.RichTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.richTextResults = new System.Windows.Forms.RichTextBox();
            this.menyConfig.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menyConfig
            // 
            this.menyConfig.BackColor = System.Drawing.Color.Orange;
            this.menyConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.menyConfig.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.menyConfig.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menyConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oKToolStripMenuItem});
            this.menyConfig.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menyConfig.Location = new System.Drawing.Point(0, 0);
            this.menyConfig.Name = "menyConfig";
            this.menyConfig.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menyConfig.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menyConfig.Size = new System.Drawing.Size(28, 308);
            this.menyConfig.TabIndex = 10;
            this.menyConfig.Text = "menuStrip1";
            this.menyConfig.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // oKToolStripMenuItem
            // 
            this.oKToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.oKToolStripMenuItem.Name = "oKToolStripMenuItem";
            this.oKToolStripMenuItem.Size = new System.Drawing.Size(23, 39);
            this.oKToolStripMenuItem.Text = "EXIT";
            this.oKToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.oKToolStripMenuItem.Click += new System.EventHandler(this.oKToolStripMenuItem_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabControl2.Location = new System.Drawing.Point(28, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(728, 308);
            this.tabControl2.TabIndex = 36;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.chkBloByBlow);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.txtFights);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.chkVerbose);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Controls.Add(this.chkDefSTD);
            this.tabPage3.Controls.Add(this.chkAttSTD);
            this.tabPage3.Controls.Add(this.chkRaining);
            this.tabPage3.Controls.Add(this.chkWindy);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.richTxtConvertedStack);
            this.tabPage3.Controls.Add(this.richTxtPasteStack);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(720, 283);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "FIGH Simulator";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(540, 178);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(172, 32);
            this.button2.TabIndex = 60;
            this.button2.Text = "Instructions and Examples";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label6.Location = new System.Drawing.Point(16, 241);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(155, 13);
            this.label6.TabIndex = 59;
            this.label6.Text = "*Defaults to max. 5 fights";
            // 
            // chkBloByBlow
            // 
            this.chkBloByBlow.AutoSize = true;
            this.chkBloByBlow.Location = new System.Drawing.Point(22, 215);
            this.chkBloByBlow.Name = "chkBloByBlow";
            this.chkBloByBlow.Size = new System.Drawing.Size(151, 16);
            this.chkBloByBlow.TabIndex = 57;
            this.chkBloByBlow.Text = "Print Blow-by-Blow (-p) *";
            this.chkBloByBlow.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(16, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 56;
            this.label5.Text = "Result Options";
            // 
            // txtFights
            // 
            this.txtFights.Location = new System.Drawing.Point(116, 8);
            this.txtFights.MaxLength = 6;
            this.txtFights.Name = "txtFights";
            this.txtFights.Size = new System.Drawing.Size(55, 18);
            this.txtFights.TabIndex = 55;
            this.txtFights.Text = "5000";
            this.txtFights.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFights.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFights_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 12);
            this.label4.TabIndex = 54;
            this.label4.Text = "# Combats (-n)";
            // 
            // chkVerbose
            // 
            this.chkVerbose.AutoSize = true;
            this.chkVerbose.Location = new System.Drawing.Point(22, 198);
            this.chkVerbose.Name = "chkVerbose";
            this.chkVerbose.Size = new System.Drawing.Size(104, 16);
            this.chkVerbose.TabIndex = 53;
            this.chkVerbose.Text = "Extra detail (-v)";
            this.chkVerbose.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(17, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "Defender Options";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(17, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "Atacker Options";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(16, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Weather Options";
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Location = new System.Drawing.Point(540, 246);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(172, 32);
            this.button3.TabIndex = 49;
            this.button3.Text = "Run FIGHT simulation";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // chkDefSTD
            // 
            this.chkDefSTD.AutoSize = true;
            this.chkDefSTD.Location = new System.Drawing.Point(23, 91);
            this.chkDefSTD.Name = "chkDefSTD";
            this.chkDefSTD.Size = new System.Drawing.Size(112, 16);
            this.chkDefSTD.TabIndex = 48;
            this.chkDefSTD.Text = "Fight to the death";
            this.chkDefSTD.UseVisualStyleBackColor = true;
            // 
            // chkAttSTD
            // 
            this.chkAttSTD.AutoSize = true;
            this.chkAttSTD.Location = new System.Drawing.Point(23, 52);
            this.chkAttSTD.Name = "chkAttSTD";
            this.chkAttSTD.Size = new System.Drawing.Size(112, 16);
            this.chkAttSTD.TabIndex = 43;
            this.chkAttSTD.Text = "Figth to the death";
            this.chkAttSTD.UseVisualStyleBackColor = true;
            // 
            // chkRaining
            // 
            this.chkRaining.AutoSize = true;
            this.chkRaining.Location = new System.Drawing.Point(22, 152);
            this.chkRaining.Name = "chkRaining";
            this.chkRaining.Size = new System.Drawing.Size(122, 16);
            this.chkRaining.TabIndex = 42;
            this.chkRaining.Text = "Weather raining (-r)";
            this.chkRaining.UseVisualStyleBackColor = true;
            // 
            // chkWindy
            // 
            this.chkWindy.AutoSize = true;
            this.chkWindy.Location = new System.Drawing.Point(22, 137);
            this.chkWindy.Name = "chkWindy";
            this.chkWindy.Size = new System.Drawing.Size(119, 16);
            this.chkWindy.TabIndex = 41;
            this.chkWindy.Text = "Weather windy (-w)";
            this.chkWindy.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(540, 212);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(172, 32);
            this.button1.TabIndex = 39;
            this.button1.Text = "Convert to FIGHT syntax";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // richTxtConvertedStack
            // 
            this.richTxtConvertedStack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTxtConvertedStack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTxtConvertedStack.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.richTxtConvertedStack.Location = new System.Drawing.Point(184, 179);
            this.richTxtConvertedStack.Name = "richTxtConvertedStack";
            this.richTxtConvertedStack.Size = new System.Drawing.Size(350, 99);
            this.richTxtConvertedStack.TabIndex = 38;
            this.richTxtConvertedStack.Text = "";
            // 
            // richTxtPasteStack
            // 
            this.richTxtPasteStack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTxtPasteStack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTxtPasteStack.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.richTxtPasteStack.Location = new System.Drawing.Point(184, 6);
            this.richTxtPasteStack.Name = "richTxtPasteStack";
            this.richTxtPasteStack.Size = new System.Drawing.Size(528, 167);
            this.richTxtPasteStack.TabIndex = 36;
            this.richTxtPasteStack.Text = "";
            this.richTxtPasteStack.WordWrap = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.richTextResults);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(720, 283);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Simulation Results";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // richTextResults
            // 
            this.richTextResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextResults.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.richTextResults.Location = new System.Drawing.Point(3, 3);
            this.richTextResults.Name = "richTextResults";
            this.richTextResults.ReadOnly = true;
            this.richTextResults.Size = new System.Drawing.Size(714, 277);
            this.richTextResults.TabIndex = 37;
            this.richTextResults.Text = "";
            this.richTextResults.WordWrap = false;
            // 
            // frmFIGHTSimulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 308);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.menyConfig);
            this.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.Name = "frmFIGHTSimulator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Olympia II Battle Simulator  version 1.5";
            this.menyConfig.ResumeLayout(false);
            this.menyConfig.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menyConfig;
        private System.Windows.Forms.ToolStripMenuItem oKToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox chkDefSTD;
        private System.Windows.Forms.CheckBox chkAttSTD;
        private System.Windows.Forms.CheckBox chkRaining;
        private System.Windows.Forms.CheckBox chkWindy;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox richTxtConvertedStack;
        private System.Windows.Forms.RichTextBox richTxtPasteStack;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.RichTextBox richTextResults;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkVerbose;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFights;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkBloByBlow;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button2;
    }
}
