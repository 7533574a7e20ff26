/*
 * Shows stored user notes as a tree of maps, factions and provinces. It lets the user edit, tag
 * and mark as a reminder the note of a selected province. The constructor fills the tree either
 * with every note or with the notes of one map and faction. Picking a province node looks the note
 * up through the note helper, using the node texts and the map node's Tag. The Save menu's back
 * color doubles as the unsaved-changes flag: edits turn it PaleGreen, while loading or saving
 * resets it to PeachPuff.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using System.Data;

namespace MapViewerV2.Forms
{
    public class frmUserNotes : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Our config object and helper object.
        /// </summary>
        private MapViewerV2.General.configHelper myConfigHelper;
        private MapViewerV2.General.clsUserNote notesHnd;
        /// <summary>
        /// The current map, faction and province group nodes while the tree is being built; each
        /// new row is added under the latest map and faction node.
        /// </summary>
        TreeNode mapNameNode = new TreeNode();
        TreeNode factionNode = new TreeNode();
        TreeNode ProvinceNode = new TreeNode();

        /// <summary>
        /// Province, faction and full map name of the last selected province node; Save writes the
        /// note under these keys.
        /// </summary>
        string provSelected = "";
        string factSelected = "";
        string mapSelected = "";
        /// <summary>
        /// Set only by the reminder load when a matching row is flagged Reminder, and never cleared
        /// afterwards.
        /// </summary>
        bool hasRemindersFlag = false;

        public frmUserNotes(bool loadAll, MapViewerV2.General.configHelper _myConfigHelper, String mapName, String faction)
        {
            myConfigHelper = _myConfigHelper;
            notesHnd = new MapViewerV2.General.clsUserNote();

            InitializeComponent();

            // An empty map name or loadAll gives the manage-all view; otherwise only the given map
            // and faction's notes are shown.
            if (mapName.Equals("") || (loadAll)) {
                
                loaddAllNotes();
                treeNotes.ExpandAll();
                this.Text = " Manage user notes ";
            }
            else {
                loadMapFactionReminderNotes(mapName, faction);
                treeNotes.ExpandAll();
                this.Text = " Reminders for map   [" + mapName + "]";
            }
        }

        public bool hasReminders() {
            return hasRemindersFlag;
        }

        /// <summary>
        /// Builds the tree in one pass over all notes. Grouping depends on the sort by map, faction
        /// and province: a new map or faction node is opened only when the value differs from the
        /// previous row's.
        /// </summary>
        public void loaddAllNotes() {
            String province = "";
            String map = "";

            treeNotes.Nodes.Clear();

            foreach (DataRow myRow in myConfigHelper.settingsDb.UserNotes.Select("","mapname asc, faction asc, provinceno asc")) {
                dsConfig.UserNotesRow myRowTmp = (dsConfig.UserNotesRow)myRow;
                if (!map.Equals(myRowTmp.MapName)) {
                    map = myRowTmp.MapName;
                    // The label shows only the text after the last backslash, so a\b\north.map
                    // gives Map [north.map], while Tag keeps the full name for later lookups.
                    mapNameNode = treeNotes.Nodes.Add("Map [" + myRowTmp.MapName.Split('\\')[myRowTmp.MapName.Split('\\').Length - 1] + "]");
                    mapNameNode.Tag = myRowTmp.MapName;
                    // Resets the faction tracker to a marker value, so that a new map's first
                    // faction gets its own node even if its name equals the previous map's last
                    // faction.
                    province = "$%$";
                }

                if (!province.Equals(myRowTmp.Faction)) {
                    province = myRowTmp.Faction;
                    factionNode = mapNameNode.Nodes.Add("Faction [" + myRowTmp.Faction + "]");
                }

                ProvinceNode = factionNode.Nodes.Add("Province [" + myRowTmp.ProvinceNo + "]");
            }
        }

        public void loadMapFactionReminderNotes(string map, string faction) {
            String province = "";
            String mapNameShort = "";

            treeNotes.Nodes.Clear();

            // Single quotes are doubled because the values are embedded in a DataTable filter
            // string; a null map or faction becomes empty.
            foreach (DataRow myRow in myConfigHelper.settingsDb.UserNotes.Select("mapname = '" + (map ?? "").Replace("'", "''") + "' and faction = '" + (faction ?? "").Replace("'", "''") + "'" , "provinceno asc")) {
                dsConfig.UserNotesRow myRowTmp = (dsConfig.UserNotesRow)myRow;

                if (!mapNameShort.Equals(myRowTmp.MapName)) {
                    mapNameShort = myRowTmp.MapName;
                    mapNameNode = treeNotes.Nodes.Add("Map [" + myRowTmp.MapName.Split('\\')[myRowTmp.MapName.Split('\\').Length - 1] + "]");
                    mapNameNode.Tag = myRowTmp.MapName;
                    province = "$%$";
                }

                if (!province.Equals(myRowTmp.Faction)) {
                    province = myRowTmp.Faction;
                    factionNode = mapNameNode.Nodes.Add("Faction [" + myRowTmp.Faction + "]");
                }

                // Reminder rows get a (Remind) prefix. The select handler still treats them as
                // provinces, because it only tests for the map and faction prefixes and reads the
                // number between the brackets.
                if (!myRowTmp.Reminder) {
                    ProvinceNode = factionNode.Nodes.Add("Province [" + myRowTmp.ProvinceNo + "]");
                } else {
                    ProvinceNode = factionNode.Nodes.Add("(Remind) Province [" + myRowTmp.ProvinceNo + "]");

                }
                if (myRowTmp.Reminder) hasRemindersFlag = true;
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserNotes));
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.treeNotes = new System.Windows.Forms.TreeView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelUserNotes = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.menyConfig = new System.Windows.Forms.MenuStrip();
            this.oKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.lblTag = new System.Windows.Forms.Label();
            this.checkReminder = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panelUserNotes.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menyConfig.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Orange;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.miniToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.miniToolStrip.Location = new System.Drawing.Point(1, 43);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.miniToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.miniToolStrip.Size = new System.Drawing.Size(28, 333);
            this.miniToolStrip.TabIndex = 24;
            this.miniToolStrip.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelLeft);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelUserNotes);
            this.splitContainer1.Size = new System.Drawing.Size(615, 253);
            this.splitContainer1.SplitterDistance = 277;
            this.splitContainer1.TabIndex = 25;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.treeNotes);
            this.panelLeft.Controls.Add(this.menuStrip1);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(277, 253);
            this.panelLeft.TabIndex = 25;
            // 
            // treeNotes
            // 
            this.treeNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeNotes.Location = new System.Drawing.Point(28, 0);
            this.treeNotes.Name = "treeNotes";
            this.treeNotes.Size = new System.Drawing.Size(249, 253);
            this.treeNotes.TabIndex = 25;
            this.treeNotes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeNotes_AfterSelect);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Orange;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(28, 253);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(23, 39);
            this.toolStripMenuItem1.Text = "EXIT";
            this.toolStripMenuItem1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // panelUserNotes
            // 
            this.panelUserNotes.Controls.Add(this.panel4);
            this.panelUserNotes.Controls.Add(this.panel2);
            this.panelUserNotes.Controls.Add(this.panel3);
            this.panelUserNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUserNotes.Location = new System.Drawing.Point(0, 0);
            this.panelUserNotes.Name = "panelUserNotes";
            this.panelUserNotes.Size = new System.Drawing.Size(334, 253);
            this.panelUserNotes.TabIndex = 23;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtNote);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(304, 232);
            this.panel4.TabIndex = 20;
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Location = new System.Drawing.Point(0, 0);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(304, 232);
            this.txtNote.TabIndex = 18;
            this.txtNote.TextChanged += new System.EventHandler(this.txtNote_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.menyConfig);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(304, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(30, 232);
            this.panel2.TabIndex = 16;
            // 
            // menyConfig
            // 
            this.menyConfig.BackColor = System.Drawing.Color.PeachPuff;
            this.menyConfig.Dock = System.Windows.Forms.DockStyle.Right;
            this.menyConfig.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.menyConfig.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menyConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oKToolStripMenuItem});
            this.menyConfig.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menyConfig.Location = new System.Drawing.Point(2, 0);
            this.menyConfig.Name = "menyConfig";
            this.menyConfig.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menyConfig.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menyConfig.Size = new System.Drawing.Size(28, 232);
            this.menyConfig.TabIndex = 16;
            this.menyConfig.Text = "menuStrip1";
            this.menyConfig.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.menyConfig.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menyConfig_ItemClicked);
            // 
            // oKToolStripMenuItem
            // 
            this.oKToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.oKToolStripMenuItem.Name = "oKToolStripMenuItem";
            this.oKToolStripMenuItem.Size = new System.Drawing.Size(23, 42);
            this.oKToolStripMenuItem.Text = "Save";
            this.oKToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtTag);
            this.panel3.Controls.Add(this.lblTag);
            this.panel3.Controls.Add(this.checkReminder);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 232);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(334, 21);
            this.panel3.TabIndex = 19;
            // 
            // txtTag
            // 
            this.txtTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTag.Location = new System.Drawing.Point(42, 2);
            this.txtTag.MaxLength = 4;
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(37, 18);
            this.txtTag.TabIndex = 2;
            // 
            // lblTag
            // 
            this.lblTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTag.AutoSize = true;
            this.lblTag.Location = new System.Drawing.Point(7, 5);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(23, 12);
            this.lblTag.TabIndex = 1;
            this.lblTag.Text = "Tag";
            // 
            // checkReminder
            // 
            this.checkReminder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkReminder.AutoSize = true;
            this.checkReminder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkReminder.Location = new System.Drawing.Point(102, 3);
            this.checkReminder.Name = "checkReminder";
            this.checkReminder.Size = new System.Drawing.Size(229, 16);
            this.checkReminder.TabIndex = 0;
            this.checkReminder.Text = "Remind me every time this map is loaded";
            this.checkReminder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkReminder.UseVisualStyleBackColor = true;
            this.checkReminder.CheckedChanged += new System.EventHandler(this.checkReminder_CheckedChanged);
            // 
            // frmUserNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 253);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Notes";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelUserNotes.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menyConfig.ResumeLayout(false);
            this.menyConfig.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.MenuStrip miniToolStrip;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.TreeView treeNotes;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Panel panelUserNotes;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MenuStrip menyConfig;
        private System.Windows.Forms.ToolStripMenuItem oKToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkReminder;
        private System.Windows.Forms.TextBox txtTag;
        private System.Windows.Forms.Label lblTag;

        /// <summary>
        /// A PaleGreen Save menu means there are unsaved edits, so closing then needs a Yes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e) {
            if (menyConfig.BackColor == Color.PaleGreen) {
                if (ClassMessages.showYesNo("There are unsaved changes on the notes box, are you sure?", "Unsaved changes") == DialogResult.Yes) {
                    this.Close();
                }
            } else {
                this.Close();
            }
        }

        private void treeNotes_AfterSelect(object sender, TreeViewEventArgs e) {
            dsConfig.UserNotesRow myNote = null;
            

            // Only province nodes pass this test. The map test runs first, so Substring(0, 7) is
            // never reached for map labels, which can be shorter. Example: Province [1203] under
            // Faction [Red] gives 1203 and Red, with the map taken from the grandparent's Tag.
            if (!e.Node.Text.Substring(0, 3).ToLower().Equals("map") && !e.Node.Text.Substring(0, 7).ToLower().Equals("faction")) {
                provSelected = e.Node.Text.Split('[')[1].Split(']')[0];
                factSelected = e.Node.Parent.Text.Split('[')[1].Split(']')[0];          
                mapSelected = e.Node.Parent.Parent.Tag.ToString();

                myNote = notesHnd.getUserNote(myConfigHelper, mapSelected, provSelected, factSelected);
            }
                // A missing note, or a selected map or faction node, clears and disables the
                // editors and Save.
                if (myNote != null) {
                    txtNote.Text = myNote.UserNote;
                    checkReminder.Checked = myNote.Reminder;
                    txtNote.Enabled = true;
                    txtTag.Text = myNote.UserNoteTag;
                    checkReminder.Enabled = true;
                    menyConfig.Enabled = true;
                } else {
                    txtNote.Text = "";
                    txtTag.Text = "";
                    checkReminder.Checked = false;
                    txtNote.Enabled = false;
                    checkReminder.Enabled = false;
                    menyConfig.Enabled = false;
                }

                // This must come last: setting txtNote.Text and checkReminder.Checked above fires
                // the handlers that turn the menu green, so this marks the freshly loaded note as
                // unchanged.
                menyConfig.BackColor = Color.PeachPuff;
        }

        /// <summary>
        /// Saves under the keys from the last province selection and then rebuilds the whole tree,
        /// which also replaces a reminder-only view with all notes.
        /// </summary>
        private void menyConfig_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            notesHnd.saveUserNote(myConfigHelper, mapSelected, provSelected, factSelected, checkReminder.Checked, txtNote.Text, txtTag.Text);
            menyConfig.BackColor = Color.PeachPuff;
            loaddAllNotes();
            treeNotes.ExpandAll();
        }

        private void txtNote_TextChanged(object sender, EventArgs e) {
            menyConfig.BackColor = Color.PaleGreen;
        }

        private void checkReminder_CheckedChanged(object sender, EventArgs e) {
            menyConfig.BackColor = Color.PaleGreen;
        }
    }
}
