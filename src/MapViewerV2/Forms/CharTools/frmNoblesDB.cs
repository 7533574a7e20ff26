/*
 * Shows characters from a shared data set in a read-only grid and, on a second tab, lets the user
 * browse known character events filtered by character and event type. The constructor copies every
 * known-event row into the local filteredEvents table and fills the character list from those same
 * rows. The two list handlers each rebuild one combined row filter on that table's default view,
 * which the event grid is bound to. A context-menu action writes an edited note back into the
 * selected character row, and the export writes the character grid to a semicolon-separated file.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using Database=MapViewerV2.DatabaseCommon.Database;

namespace MapViewerV2.Forms.CharTools
{
    public class frmNoblesDB : Form
    {
        /// <summary>
        /// Holds a local copy of the events; only EventTurn and EventLineText are shown, while
        /// CharacterID and EventType exist so the row filter can match on them.
        /// </summary>
        private DataTable filteredEvents = new DataTable();
        public frmNoblesDB(DatabaseFunctions _mainDBSearch)
        {
            // Columns must exist before the loop below adds rows positionally in this same order.
            filteredEvents.Columns.Add("CharacterID", typeof (Int32));
            filteredEvents.Columns.Add("EventTurn", typeof (String));
            filteredEvents.Columns.Add("EventType", typeof (String));
            filteredEvents.Columns.Add("EventLineText", typeof (String));
            // Must run before any control is touched, since it creates every control this
            // constructor binds and fills.
            InitializeComponent();
            mainDBSearch=_mainDBSearch;
            // Swaps the designer's local data set for the shared one; the designer already set
            // DataMember to "Characters".
            gridNobles.DataSource = mainDBSearch.DatabaseObjects;
            gridNobles.Refresh();
            foreach (Database.CharacterKnownEventRow knownEvent in mainDBSearch.DatabaseObjects.CharacterKnownEvent)
            {
                // A character with many events would otherwise be listed once per event; the
                // "[number] name" label format is parsed back by the selection handlers.
                if (ListCharacters.Items.IndexOf("[" + knownEvent.CharactersRow.CharacterNumber + "] " + knownEvent.CharactersRow.CharacterName) < 0)
                {
                    ListCharacters.Items.Add("[" + knownEvent.CharactersRow.CharacterNumber + "] " + knownEvent.CharactersRow.CharacterName);
                }
                // Every event is copied, whichever character it belongs to.
                filteredEvents.Rows.Add(knownEvent.CharacterID, knownEvent.EventTurn, knownEvent.EventType, knownEvent.EventLineText);
            }
            // Grid columns are mapped by position: index 0 is the turn, index 1 the text.
            dataCharacterEvents.Columns[0].DataPropertyName = "EventTurn";
            dataCharacterEvents.Columns[1].DataPropertyName = "EventLineText";
            dataCharacterEvents.DataSource = filteredEvents;
            dataCharacterEvents.Columns[0].HeaderText = "Turn";
            dataCharacterEvents.Columns[1].HeaderText = "Event description";
            // No RowFilter is set here, so the event grid starts out showing every copied event.
            lstTypes.SelectedIndex = -1;
            ListCharacters.SelectedIndex = -1;
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the filter from both lists at once. For the item "[12] Name", Split(']')[0] gives
        /// "[12" and Split('[')[1] gives "12", which is looked up by character number. With nothing
        /// selected, CharacterId stays 0 and the type stays "", and the AND filter still applies
        /// those values.
        /// </summary>
        private void ListCharacters_SelectedIndexChanged(object sender, EventArgs e)
        {
            string CharacterPick = "";
            int CharacterId = 0;
            if (ListCharacters.SelectedItem != null)
            {
                CharacterPick = ListCharacters.SelectedItem.ToString();
                string character = CharacterPick.Split(']')[0].Split('[')[1];
                CharacterId = mainDBSearch.getCharByNumber(character).CharacterId;
            }
            string typePick = "";
            if (lstTypes.SelectedItem != null)
            {
                typePick = lstTypes.SelectedItem.ToString();
                // Drops the parenthesised remark, so "Produced (includes beasts)" becomes
                // "Produced " (the text before the parenthesis).
                if (typePick.IndexOf('(') > 0)
                {
                    typePick = typePick.Split('(')[0];
                }
            }
            // Example result: CharacterID = 12 and EventType = 'Trade'.
            filteredEvents.DefaultView.RowFilter = "CharacterID = " + CharacterId + " and EventType = '" + typePick+"'";
        }

        /// <summary>
        /// Builds the same filter as the character-list handler, then also sets the sort, which
        /// stays on the default view afterwards.
        /// </summary>
        private void lstTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            string CharacterPick = "";
            int CharacterId = 0;
            if (ListCharacters.SelectedItem != null)
            {
                CharacterPick = ListCharacters.SelectedItem.ToString();
                string character = CharacterPick.Split(']')[0].Split('[')[1];
                CharacterId = mainDBSearch.getCharByNumber(character).CharacterId;
            }
            string typePick = "";
            if (lstTypes.SelectedItem != null)
            {
                typePick = lstTypes.SelectedItem.ToString();
                if (typePick.IndexOf('(') > 0)
                {
                    typePick = typePick.Split('(')[0];
                }
            }
            filteredEvents.DefaultView.RowFilter = "CharacterID = " + CharacterId + " and EventType = '" + typePick + "'";
            // EventTurn is a string column, so the order is textual: "9" sorts above "10".
            filteredEvents.DefaultView.Sort = "EventTurn desc";
        }

        /// <summary>
        /// Writes a header line, then one line per grid row, with values joined by ";". Hidden
        /// columns are included, because ColumnCount counts every column.
        /// </summary>
        private void exportToCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
 
            fileDialog.Filter = "csv files (*.csv)|*.csv";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                if ((myStream = fileDialog.OpenFile()) != null)
                {
                    StreamWriter theStream = new StreamWriter(myStream);
                    //write headers;
                    string wLine = "";
                    // nCols is the last column index, so 20 columns give 19; with no columns it is
                    // -1 and the header stays empty.
                    int nCols = gridNobles.ColumnCount - 1;
                    if (nCols >= 0) wLine = gridNobles.Columns[0].HeaderText;
                    for (int i = 1; i <= nCols; i++)
                    {
                        wLine += ";" + gridNobles.Columns[i].HeaderText;
                    }
                    theStream.WriteLine(wLine);
                    foreach (DataGridViewRow row in gridNobles.Rows)
                    {
                        // Skips the grid's placeholder row for new entries, if there is one.
                        if (!row.IsNewRow)
                        {
                            string rLine = "";
                            rLine = row.Cells[0].Value.ToString();
                            for (int i = 1; i <= nCols; i++)
                            {
                                rLine += ";" + row.Cells[i].Value.ToString();
                            }
                            theStream.WriteLine(rLine);
                        }
                    }
                    // Closing the writer also closes the file stream returned by OpenFile.
                    theStream.Flush();
                    theStream.Close();
                }
            }
        }

        /// <summary>
        /// Reads the note by column name from the single selected row, since MultiSelect is off and
        /// selection is by full row. InputBox edits the text through ref. On OK, the text is
        /// written straight into the bound CharactersRow rather than through the read-only grid
        /// cell.
        /// </summary>
        private void manuallyEditProvinceDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string content = "";
            content = gridNobles.SelectedRows[0].Cells["CharacterNotes"].Value.ToString();
            if (ClassMessages.InputBox("Characters", "Character private notes", ref content) == DialogResult.OK)
                ((Database.CharactersRow)((DataRowView)gridNobles.SelectedRows[0].DataBoundItem).Row).CharacterNotes= content;
        }

        /// <summary>
        /// Builds the layout and creates a local Database bound through databaseBindingSource. The
        /// constructor later rebinds both grids away from it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoblesDB));
            this.menyConfig = new System.Windows.Forms.MenuStrip();
            this.exportToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridNobles = new System.Windows.Forms.DataGridView();
            this.characterIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.factionidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterLoyaltyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterMaximumAuraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterLastLocationKnownDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterTurnInfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.turnIDUpdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CharacterNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterHealthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterStackedUnderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterCombatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterBreakPointDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterBannerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterPledgedToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterPledgedByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterConcealSelfDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterVisionImunityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.characterCurrentAuraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cntxMainMap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.manuallyEditProvinceDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.database = new MapViewerV2.DatabaseCommon.Database();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lstTypes = new System.Windows.Forms.ListBox();
            this.dataCharacterEvents = new System.Windows.Forms.DataGridView();
            this.EventTurn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventLineText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ListCharacters = new System.Windows.Forms.ListBox();
            this.characterKnownEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.menyConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNobles)).BeginInit();
            this.cntxMainMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.database)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCharacterEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.characterKnownEventBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // menyConfig
            // 
            this.menyConfig.BackColor = System.Drawing.Color.Orange;
            this.menyConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.menyConfig.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menyConfig.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menyConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToCSVToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menyConfig.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menyConfig.Location = new System.Drawing.Point(0, 0);
            this.menyConfig.Name = "menyConfig";
            this.menyConfig.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menyConfig.Size = new System.Drawing.Size(31, 369);
            this.menyConfig.TabIndex = 2;
            this.menyConfig.Text = "menuStrip1";
            this.menyConfig.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // exportToCSVToolStripMenuItem
            // 
            this.exportToCSVToolStripMenuItem.Name = "exportToCSVToolStripMenuItem";
            this.exportToCSVToolStripMenuItem.Size = new System.Drawing.Size(24, 182);
            this.exportToCSVToolStripMenuItem.Text = "Export Characters to CSV";
            this.exportToCSVToolStripMenuItem.Click += new System.EventHandler(this.exportToCSVToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(24, 43);
            this.exitToolStripMenuItem.Text = "EXIT";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // gridNobles
            // 
            this.gridNobles.AllowUserToAddRows = false;
            this.gridNobles.AllowUserToDeleteRows = false;
            this.gridNobles.AllowUserToResizeRows = false;
            this.gridNobles.AutoGenerateColumns = false;
            this.gridNobles.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridNobles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNobles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.characterIdDataGridViewTextBoxColumn,
            this.characterNameDataGridViewTextBoxColumn,
            this.characterNumberDataGridViewTextBoxColumn,
            this.factionidDataGridViewTextBoxColumn,
            this.characterLoyaltyDataGridViewTextBoxColumn,
            this.characterMaximumAuraDataGridViewTextBoxColumn,
            this.characterLastLocationKnownDataGridViewTextBoxColumn,
            this.characterTurnInfoDataGridViewTextBoxColumn,
            this.turnIDUpdateDataGridViewTextBoxColumn,
            this.CharacterNotes,
            this.characterHealthDataGridViewTextBoxColumn,
            this.characterStackedUnderDataGridViewTextBoxColumn,
            this.characterCombatDataGridViewTextBoxColumn,
            this.characterBreakPointDataGridViewTextBoxColumn,
            this.characterBannerDataGridViewTextBoxColumn,
            this.characterPledgedToDataGridViewTextBoxColumn,
            this.characterPledgedByDataGridViewTextBoxColumn,
            this.characterConcealSelfDataGridViewTextBoxColumn,
            this.characterVisionImunityDataGridViewTextBoxColumn,
            this.characterCurrentAuraDataGridViewTextBoxColumn});
            this.gridNobles.ContextMenuStrip = this.cntxMainMap;
            this.gridNobles.DataMember = "Characters";
            this.gridNobles.DataSource = this.databaseBindingSource;
            this.gridNobles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNobles.Location = new System.Drawing.Point(3, 3);
            this.gridNobles.MultiSelect = false;
            this.gridNobles.Name = "gridNobles";
            this.gridNobles.ReadOnly = true;
            this.gridNobles.RowHeadersVisible = false;
            this.gridNobles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridNobles.Size = new System.Drawing.Size(797, 338);
            this.gridNobles.TabIndex = 3;
            this.gridNobles.VirtualMode = true;
            // 
            // characterIdDataGridViewTextBoxColumn
            // 
            this.characterIdDataGridViewTextBoxColumn.DataPropertyName = "CharacterId";
            this.characterIdDataGridViewTextBoxColumn.HeaderText = "CharacterId";
            this.characterIdDataGridViewTextBoxColumn.Name = "characterIdDataGridViewTextBoxColumn";
            this.characterIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterNameDataGridViewTextBoxColumn
            // 
            this.characterNameDataGridViewTextBoxColumn.DataPropertyName = "CharacterName";
            this.characterNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.characterNameDataGridViewTextBoxColumn.Name = "characterNameDataGridViewTextBoxColumn";
            this.characterNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // characterNumberDataGridViewTextBoxColumn
            // 
            this.characterNumberDataGridViewTextBoxColumn.DataPropertyName = "CharacterNumber";
            this.characterNumberDataGridViewTextBoxColumn.HeaderText = "No";
            this.characterNumberDataGridViewTextBoxColumn.Name = "characterNumberDataGridViewTextBoxColumn";
            this.characterNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterNumberDataGridViewTextBoxColumn.Width = 50;
            // 
            // factionidDataGridViewTextBoxColumn
            // 
            this.factionidDataGridViewTextBoxColumn.DataPropertyName = "Factionid";
            this.factionidDataGridViewTextBoxColumn.HeaderText = "Faction";
            this.factionidDataGridViewTextBoxColumn.Name = "factionidDataGridViewTextBoxColumn";
            this.factionidDataGridViewTextBoxColumn.ReadOnly = true;
            this.factionidDataGridViewTextBoxColumn.Width = 50;
            // 
            // characterLoyaltyDataGridViewTextBoxColumn
            // 
            this.characterLoyaltyDataGridViewTextBoxColumn.DataPropertyName = "CharacterLoyalty";
            this.characterLoyaltyDataGridViewTextBoxColumn.HeaderText = "CharacterLoyalty";
            this.characterLoyaltyDataGridViewTextBoxColumn.Name = "characterLoyaltyDataGridViewTextBoxColumn";
            this.characterLoyaltyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // characterMaximumAuraDataGridViewTextBoxColumn
            // 
            this.characterMaximumAuraDataGridViewTextBoxColumn.DataPropertyName = "CharacterMaximumAura";
            this.characterMaximumAuraDataGridViewTextBoxColumn.HeaderText = "CharacterMaximumAura";
            this.characterMaximumAuraDataGridViewTextBoxColumn.Name = "characterMaximumAuraDataGridViewTextBoxColumn";
            this.characterMaximumAuraDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterMaximumAuraDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterLastLocationKnownDataGridViewTextBoxColumn
            // 
            this.characterLastLocationKnownDataGridViewTextBoxColumn.DataPropertyName = "CharacterLastLocationKnown";
            this.characterLastLocationKnownDataGridViewTextBoxColumn.HeaderText = "Last loc";
            this.characterLastLocationKnownDataGridViewTextBoxColumn.Name = "characterLastLocationKnownDataGridViewTextBoxColumn";
            this.characterLastLocationKnownDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterLastLocationKnownDataGridViewTextBoxColumn.Width = 175;
            // 
            // characterTurnInfoDataGridViewTextBoxColumn
            // 
            this.characterTurnInfoDataGridViewTextBoxColumn.DataPropertyName = "CharacterTurnInfo";
            this.characterTurnInfoDataGridViewTextBoxColumn.HeaderText = "Turn info";
            this.characterTurnInfoDataGridViewTextBoxColumn.Name = "characterTurnInfoDataGridViewTextBoxColumn";
            this.characterTurnInfoDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterTurnInfoDataGridViewTextBoxColumn.Visible = false;
            this.characterTurnInfoDataGridViewTextBoxColumn.Width = 50;
            // 
            // turnIDUpdateDataGridViewTextBoxColumn
            // 
            this.turnIDUpdateDataGridViewTextBoxColumn.DataPropertyName = "TurnIDUpdate";
            this.turnIDUpdateDataGridViewTextBoxColumn.HeaderText = "Turn info";
            this.turnIDUpdateDataGridViewTextBoxColumn.Name = "turnIDUpdateDataGridViewTextBoxColumn";
            this.turnIDUpdateDataGridViewTextBoxColumn.ReadOnly = true;
            this.turnIDUpdateDataGridViewTextBoxColumn.Width = 50;
            // 
            // CharacterNotes
            // 
            this.CharacterNotes.DataPropertyName = "CharacterNotes";
            this.CharacterNotes.HeaderText = "CharacterNotes";
            this.CharacterNotes.Name = "CharacterNotes";
            this.CharacterNotes.ReadOnly = true;
            this.CharacterNotes.Width = 200;
            // 
            // characterHealthDataGridViewTextBoxColumn
            // 
            this.characterHealthDataGridViewTextBoxColumn.DataPropertyName = "CharacterHealth";
            this.characterHealthDataGridViewTextBoxColumn.HeaderText = "CharacterHealth";
            this.characterHealthDataGridViewTextBoxColumn.Name = "characterHealthDataGridViewTextBoxColumn";
            this.characterHealthDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterHealthDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterStackedUnderDataGridViewTextBoxColumn
            // 
            this.characterStackedUnderDataGridViewTextBoxColumn.DataPropertyName = "CharacterStackedUnder";
            this.characterStackedUnderDataGridViewTextBoxColumn.HeaderText = "CharacterStackedUnder";
            this.characterStackedUnderDataGridViewTextBoxColumn.Name = "characterStackedUnderDataGridViewTextBoxColumn";
            this.characterStackedUnderDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterStackedUnderDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterCombatDataGridViewTextBoxColumn
            // 
            this.characterCombatDataGridViewTextBoxColumn.DataPropertyName = "CharacterCombat";
            this.characterCombatDataGridViewTextBoxColumn.HeaderText = "CharacterCombat";
            this.characterCombatDataGridViewTextBoxColumn.Name = "characterCombatDataGridViewTextBoxColumn";
            this.characterCombatDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterCombatDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterBreakPointDataGridViewTextBoxColumn
            // 
            this.characterBreakPointDataGridViewTextBoxColumn.DataPropertyName = "CharacterBreakPoint";
            this.characterBreakPointDataGridViewTextBoxColumn.HeaderText = "CharacterBreakPoint";
            this.characterBreakPointDataGridViewTextBoxColumn.Name = "characterBreakPointDataGridViewTextBoxColumn";
            this.characterBreakPointDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterBreakPointDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterBannerDataGridViewTextBoxColumn
            // 
            this.characterBannerDataGridViewTextBoxColumn.DataPropertyName = "CharacterBanner";
            this.characterBannerDataGridViewTextBoxColumn.HeaderText = "CharacterBanner";
            this.characterBannerDataGridViewTextBoxColumn.Name = "characterBannerDataGridViewTextBoxColumn";
            this.characterBannerDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterBannerDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterPledgedToDataGridViewTextBoxColumn
            // 
            this.characterPledgedToDataGridViewTextBoxColumn.DataPropertyName = "CharacterPledgedTo";
            this.characterPledgedToDataGridViewTextBoxColumn.HeaderText = "CharacterPledgedTo";
            this.characterPledgedToDataGridViewTextBoxColumn.Name = "characterPledgedToDataGridViewTextBoxColumn";
            this.characterPledgedToDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterPledgedToDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterPledgedByDataGridViewTextBoxColumn
            // 
            this.characterPledgedByDataGridViewTextBoxColumn.DataPropertyName = "CharacterPledgedBy";
            this.characterPledgedByDataGridViewTextBoxColumn.HeaderText = "CharacterPledgedBy";
            this.characterPledgedByDataGridViewTextBoxColumn.Name = "characterPledgedByDataGridViewTextBoxColumn";
            this.characterPledgedByDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterPledgedByDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterConcealSelfDataGridViewTextBoxColumn
            // 
            this.characterConcealSelfDataGridViewTextBoxColumn.DataPropertyName = "CharacterConcealSelf";
            this.characterConcealSelfDataGridViewTextBoxColumn.HeaderText = "CharacterConcealSelf";
            this.characterConcealSelfDataGridViewTextBoxColumn.Name = "characterConcealSelfDataGridViewTextBoxColumn";
            this.characterConcealSelfDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterConcealSelfDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterVisionImunityDataGridViewTextBoxColumn
            // 
            this.characterVisionImunityDataGridViewTextBoxColumn.DataPropertyName = "CharacterVisionImunity";
            this.characterVisionImunityDataGridViewTextBoxColumn.HeaderText = "CharacterVisionImunity";
            this.characterVisionImunityDataGridViewTextBoxColumn.Name = "characterVisionImunityDataGridViewTextBoxColumn";
            this.characterVisionImunityDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterVisionImunityDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterCurrentAuraDataGridViewTextBoxColumn
            // 
            this.characterCurrentAuraDataGridViewTextBoxColumn.DataPropertyName = "CharacterCurrentAura";
            this.characterCurrentAuraDataGridViewTextBoxColumn.HeaderText = "CharacterCurrentAura";
            this.characterCurrentAuraDataGridViewTextBoxColumn.Name = "characterCurrentAuraDataGridViewTextBoxColumn";
            this.characterCurrentAuraDataGridViewTextBoxColumn.ReadOnly = true;
            this.characterCurrentAuraDataGridViewTextBoxColumn.Visible = false;
            // 
            // cntxMainMap
            // 
            this.cntxMainMap.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cntxMainMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manuallyEditProvinceDataToolStripMenuItem});
            this.cntxMainMap.Name = "contextMenuStrip1";
            this.cntxMainMap.ShowImageMargin = false;
            this.cntxMainMap.Size = new System.Drawing.Size(239, 26);
            // 
            // manuallyEditProvinceDataToolStripMenuItem
            // 
            this.manuallyEditProvinceDataToolStripMenuItem.BackColor = System.Drawing.Color.PaleGreen;
            this.manuallyEditProvinceDataToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.manuallyEditProvinceDataToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.manuallyEditProvinceDataToolStripMenuItem.Name = "manuallyEditProvinceDataToolStripMenuItem";
            this.manuallyEditProvinceDataToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.manuallyEditProvinceDataToolStripMenuItem.Text = "Edit private note for character";
            this.manuallyEditProvinceDataToolStripMenuItem.Click += new System.EventHandler(this.manuallyEditProvinceDataToolStripMenuItem_Click);
            // 
            // databaseBindingSource
            // 
            this.databaseBindingSource.DataSource = this.database;
            this.databaseBindingSource.Position = 0;
            // 
            // database
            // 
            this.database.DataSetName = "Database";
            this.database.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabControl1.Location = new System.Drawing.Point(31, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(811, 369);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridNobles);
            this.tabPage1.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(803, 344);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Characters";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.lstTypes);
            this.tabPage2.Controls.Add(this.dataCharacterEvents);
            this.tabPage2.Controls.Add(this.ListCharacters);
            this.tabPage2.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(835, 329);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Events";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "Known Characters";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "Event Types";
            // 
            // lstTypes
            // 
            this.lstTypes.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.lstTypes.FormattingEnabled = true;
            this.lstTypes.ItemHeight = 12;
            this.lstTypes.Items.AddRange(new object[] {
            "Character",
            "Events",
            "Garrison",
            "Explore",
            "Produced (includes beasts)",
            "Quest (includes movement)",
            "Trade",
            "Vision/Scry"});
            this.lstTypes.Location = new System.Drawing.Point(3, 21);
            this.lstTypes.Name = "lstTypes";
            this.lstTypes.Size = new System.Drawing.Size(220, 124);
            this.lstTypes.TabIndex = 5;
            this.lstTypes.SelectedIndexChanged += new System.EventHandler(this.lstTypes_SelectedIndexChanged);
            // 
            // dataCharacterEvents
            // 
            this.dataCharacterEvents.AllowUserToAddRows = false;
            this.dataCharacterEvents.AllowUserToDeleteRows = false;
            this.dataCharacterEvents.AllowUserToResizeRows = false;
            this.dataCharacterEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataCharacterEvents.AutoGenerateColumns = false;
            this.dataCharacterEvents.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataCharacterEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataCharacterEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EventTurn,
            this.EventLineText});
            this.dataCharacterEvents.DataSource = this.databaseBindingSource;
            this.dataCharacterEvents.Location = new System.Drawing.Point(229, 6);
            this.dataCharacterEvents.MultiSelect = false;
            this.dataCharacterEvents.Name = "dataCharacterEvents";
            this.dataCharacterEvents.ReadOnly = true;
            this.dataCharacterEvents.RowHeadersVisible = false;
            this.dataCharacterEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataCharacterEvents.Size = new System.Drawing.Size(598, 322);
            this.dataCharacterEvents.TabIndex = 4;
            // 
            // EventTurn
            // 
            this.EventTurn.HeaderText = "Column1";
            this.EventTurn.Name = "EventTurn";
            this.EventTurn.ReadOnly = true;
            this.EventTurn.Width = 40;
            // 
            // EventLineText
            // 
            this.EventLineText.HeaderText = "Column1";
            this.EventLineText.Name = "EventLineText";
            this.EventLineText.ReadOnly = true;
            this.EventLineText.Width = 350;
            // 
            // ListCharacters
            // 
            this.ListCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ListCharacters.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.ListCharacters.FormattingEnabled = true;
            this.ListCharacters.ItemHeight = 12;
            this.ListCharacters.Location = new System.Drawing.Point(3, 179);
            this.ListCharacters.Name = "ListCharacters";
            this.ListCharacters.Size = new System.Drawing.Size(220, 148);
            this.ListCharacters.TabIndex = 0;
            this.ListCharacters.SelectedIndexChanged += new System.EventHandler(this.ListCharacters_SelectedIndexChanged);
            // 
            // characterKnownEventBindingSource
            // 
            this.characterKnownEventBindingSource.DataMember = "CharacterKnownEvent";
            this.characterKnownEventBindingSource.DataSource = this.databaseBindingSource;
            // 
            // frmNoblesDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 369);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menyConfig);
            this.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNoblesDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Character (Nobles) information";
            this.menyConfig.ResumeLayout(false);
            this.menyConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNobles)).EndInit();
            this.cntxMainMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.databaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.database)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCharacterEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.characterKnownEventBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private MenuStrip menyConfig;
        private ToolStripMenuItem exitToolStripMenuItem;
        private DataGridView gridNobles;
        private BindingSource databaseBindingSource;
        private Database database;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DataGridView dataCharacterEvents;
        private ListBox ListCharacters;
        private BindingSource characterKnownEventBindingSource;
        private ListBox lstTypes;
        private DataGridViewTextBoxColumn EventTurn;
        private DataGridViewTextBoxColumn EventLineText;
        private ToolStripMenuItem exportToCSVToolStripMenuItem;
        private ContextMenuStrip cntxMainMap;
        private ToolStripMenuItem manuallyEditProvinceDataToolStripMenuItem;
        private DataGridViewTextBoxColumn characterIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterNumberDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn factionidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterLoyaltyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterMaximumAuraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterLastLocationKnownDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterTurnInfoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn turnIDUpdateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn CharacterNotes;
        private DataGridViewTextBoxColumn characterHealthDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterStackedUnderDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterCombatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterBreakPointDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterBannerDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterPledgedToDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterPledgedByDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterConcealSelfDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterVisionImunityDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterCurrentAuraDataGridViewTextBoxColumn;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Shared data access passed to the constructor; it supplies the character and event tables
        /// and the number-to-character lookup.
        /// </summary>
        DatabaseFunctions mainDBSearch;
        /// <summary>
        /// Disposes the designer-created components, such as the context menu and binding sources,
        /// before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
