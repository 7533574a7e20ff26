using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MapViewerV2.Forms.MapTools
{
    public partial class frmPinInnerLocation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPinInnerLocation));
            this.menyConfig = new System.Windows.Forms.MenuStrip();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.OkToolMenuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.pic_Border = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lstInnerTypes = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lstCitySkills = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.menyConfig.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Border)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menyConfig
            // 
            this.menyConfig.BackColor = System.Drawing.Color.Orange;
            this.menyConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.menyConfig.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.menyConfig.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menyConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitToolStripMenuItem});
            this.menyConfig.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menyConfig.Location = new System.Drawing.Point(0, 0);
            this.menyConfig.Name = "menyConfig";
            this.menyConfig.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menyConfig.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menyConfig.Size = new System.Drawing.Size(28, 385);
            this.menyConfig.TabIndex = 13;
            this.menyConfig.Text = "menuStrip1";
            this.menyConfig.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(23, 39);
            this.ExitToolStripMenuItem.Text = "EXIT";
            this.ExitToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.PaleGreen;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OkToolMenuOption});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(329, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(28, 385);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // OkToolMenuOption
            // 
            this.OkToolMenuOption.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OkToolMenuOption.Name = "OkToolMenuOption";
            this.OkToolMenuOption.Size = new System.Drawing.Size(23, 29);
            this.OkToolMenuOption.Text = "OK";
            this.OkToolMenuOption.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.OkToolMenuOption.Click += new System.EventHandler(this.OkToolMenuOption_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "Multy select types to <Pin> on map";
            // 
            // pic_Border
            // 
            this.pic_Border.BackColor = System.Drawing.Color.Transparent;
            this.pic_Border.Cursor = System.Windows.Forms.Cursors.No;
            this.pic_Border.Image = ((System.Drawing.Image)(resources.GetObject("pic_Border.Image")));
            this.pic_Border.Location = new System.Drawing.Point(32, 4);
            this.pic_Border.Name = "pic_Border";
            this.pic_Border.Size = new System.Drawing.Size(22, 20);
            this.pic_Border.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Border.TabIndex = 29;
            this.pic_Border.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(32, 23);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(297, 324);
            this.tabControl1.TabIndex = 31;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lstInnerTypes);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(289, 299);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Inner Locations";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lstInnerTypes
            // 
            this.lstInnerTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstInnerTypes.FormattingEnabled = true;
            this.lstInnerTypes.ItemHeight = 12;
            this.lstInnerTypes.Items.AddRange(new object[] {
            "Battlefield",
            "Bog",
            "Castle",
            "Cave",
            "Chamber",
            "Circle of stone",
            "Circle of trees",
            "Enchanted forest",
            "Faery hill",
            "Gate",
            "Grassy field",
            "Graveyard",
            "Inn",
            "Island",
            "Lair",
            "Mallorn grove",
            "Mine",
            "Oasis",
            "Old battlefield",
            "Pasture",
            "Poppy field",
            "Pit of hades",
            "Pits",
            "Ring of stones",
            "Rocky hill",
            "Ruins",
            "Sacred grove",
            "Sand pit",
            "Sewer",
            "Temple",
            "Tower",
            "Yew grove"});
            this.lstInnerTypes.Location = new System.Drawing.Point(3, 3);
            this.lstInnerTypes.Name = "lstInnerTypes";
            this.lstInnerTypes.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstInnerTypes.Size = new System.Drawing.Size(283, 293);
            this.lstInnerTypes.TabIndex = 31;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lstCitySkills);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(287, 264);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Cities teaching skill";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lstCitySkills
            // 
            this.lstCitySkills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCitySkills.FormattingEnabled = true;
            this.lstCitySkills.ItemHeight = 12;
            this.lstCitySkills.Items.AddRange(new object[] {
            "Shipcraft [600] ",
            "Combat [610] ",
            "Stealth [630] ",
            "Beastmastery [650] ",
            "Persuasion [670] ",
            "Construction [680] ",
            "Alchemy [690] ",
            "Forestry [700] ",
            "Mining [720] ",
            "Trade [730] ",
            "Religion [750] ",
            "Magic [800] ",
            "Weather magic [820] ",
            "Scrying [840] ",
            "Gatecraft [860] ",
            "Artifact construction [880] ",
            "Necromancy [900] ",
            "Advanced sorcery [920]"});
            this.lstCitySkills.Location = new System.Drawing.Point(3, 3);
            this.lstCitySkills.Name = "lstCitySkills";
            this.lstCitySkills.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstCitySkills.Size = new System.Drawing.Size(281, 258);
            this.lstCitySkills.TabIndex = 32;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(197, 350);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 32);
            this.button1.TabIndex = 32;
            this.button1.Text = "Clear all selections";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmPinInnerLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 385);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pic_Border);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.menyConfig);
            this.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.Name = "frmPinInnerLocation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pin on map";
            this.menyConfig.ResumeLayout(false);
            this.menyConfig.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Border)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menyConfig;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem OkToolMenuOption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pic_Border;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.ListBox lstInnerTypes;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.ListBox lstCitySkills;
        private System.Windows.Forms.Button button1;
    }
}
