/*
 * Builds and drives the main map viewer window: it creates the drawing surfaces, reads saved
 * window and display settings, and builds the whole menu bar in code, wiring each item to a
 * handler on this form. Startup runs in a fixed order: the constructor sizes the bitmaps, restores
 * the window size and splitter position, and rebuilds the menus through loadConfigFiles. It then
 * opens the recent-files picker. Display-option handlers flip one flag in myMapFlags and then
 * refresh the menu ticks through changeDisplayOptions. saveScreenDefaults writes the same flags as
 * a 12-character '0'/'1' string, and loadConfigFiles reads them back by position, so the two must
 * keep the same order. Export and import both run behind a progress window, then reattach the
 * shared bitmaps to their picture boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.MapFunctions;
using MapViewerV2.General;
using MapViewerV2.Forms.Generic;
using System.Diagnostics;
using MapViewerV2.DatabaseHandler;

namespace MapViewerV2.Forms
{
    public partial class frmMapviewer : System.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// These four 1x1 bitmaps only keep the fields non-null until initializePics replaces them
        /// with bitmaps sized to their picture boxes; the map drawing code renders into these
        /// bitmaps, and the picture boxes then display them.
        /// </summary>
        Bitmap objMainBMP = new Bitmap(1, 1);
        Bitmap objMiniBMP = new Bitmap(1, 1);
        Bitmap objLeftBarBMP = new Bitmap(1, 1);
        Bitmap objTopBarBMP = new Bitmap(1, 1);

        /// <summary>
        /// Shared per-form state: the map and mini-map drawers start empty and are rebuilt with
        /// real graphics and map data in importMap, and myMapFlags holds every display toggle that
        /// the menu handlers flip and that saveScreenDefaults serialises.
        /// </summary>
        locationCoord retMessage = new locationCoord();
        DrawMap dmG = new DrawMap();
        DrawMiniMap dmGMini = new DrawMiniMap();
        /// <summary>
        /// Public, and replaced rather than mutated: loadConfigFiles assigns a new configHelper on
        /// every call, so any code holding an older reference keeps reading the old settings.
        /// </summary>
        public configHelper configHelperHd = new configHelper();
        mapFlags myMapFlags = new mapFlags();

        /// <summary>
        /// Starts as an unused instance; export and import each replace it with a fresh progress
        /// form, then close and dispose it when they finish.
        /// </summary>
        Forms.Generic.frmProgress generalProgress = new Forms.Generic.frmProgress();
        #endregion
        
        public frmMapviewer()
        {
            // The designer controls must exist before initializePics reads picMainMap, topBox and
            // the other box sizes, so this call has to come first.
            InitializeComponent();
            skillHelp.HelpNamespace = @"./Help/Olympia Game.chm";
            initializePics();
            this.Text = "Olympia Mapviewer";
            // Starts in the geographic map type with every overlay off; loadConfigFiles may then
            // override both from the saved defaults.
            myMapFlags.mapType = Game_Entities.clsMapTypes.geographicMap;
            myMapFlags.setNone();
            
            // Loads the application-level settings with no database name, so the window size and
            // splitter values below are available before any map is opened.
            configHelperHd.loadConfig("");
            userNotes = new clsUserNote();

            // formDefaultSize is stored as "width;height", the same form saveScreenDefaults
            // writes; for example "1024;768" sets Width to 1024 and Height to 768, and a value
            // without a ';' makes the [1] index throw.
            if (!configHelperHd.formDefaultSize.Equals(string.Empty))
            {
                this.Width = int.Parse(configHelperHd.formDefaultSize.ToString().Split(';')[0].ToString());
                this.Height = int.Parse(configHelperHd.formDefaultSize.ToString().Split(';')[1].ToString());
            }

            // The saved splitter position is applied only when the form is not in
            // splittedrShortMode; int.Parse throws if the stored value is not a whole number.
            if (!configHelperHd.splitterDistance.Equals(string.Empty) && !this.splittedrShortMode)
            {
                splitContainer1.SplitterDistance = int.Parse(configHelperHd.splitterDistance);
            }

            // Builds the menu bar with no map name; at this point mpM is expected to be null, so
            // most map-type and option ticks come out blank.
            loadConfigFiles(string.Empty, false);
            // Calls the recent-files handler directly, with this form as the sender, so the user
            // is asked to pick a database as soon as the window is built.
            select_LoadDatabaseFiles(this, new EventArgs());

            // Clips picZoom to an ellipse that fills its display rectangle, so the zoom view
            // appears as a circle; the region is built once, so a later resize of picZoom does not
            // update it.
            System.Drawing.Drawing2D.GraphicsPath pth = new System.Drawing.Drawing2D.GraphicsPath();
            pth.AddEllipse(picZoom.DisplayRectangle);

            Region rg = new Region(pth);

            picZoom.Region = rg;
        }

        /// <summary>
        /// Allocates one bitmap per display box at the box's current size and gets a Graphics
        /// object on each, so drawing code can render off-screen. Boxes resized later keep their
        /// old-sized bitmaps until this method runs again.
        /// </summary>
        private void initializePics()
        {
            objMainBMP = new Bitmap(picMainMap.Width, picMainMap.Height);
            objGraphics = System.Drawing.Graphics.FromImage(objMainBMP);

            objMiniBMP = new Bitmap(picMiniMap.Width, picMiniMap.Height);
            objSmallMap = System.Drawing.Graphics.FromImage(objMiniBMP);

            objTopBarBMP = new Bitmap(topBox.Width, topBox.Height);
            objLeftGraphics = System.Drawing.Graphics.FromImage(objTopBarBMP);

            objLeftBarBMP = new Bitmap(leftBox.Width, leftBox.Height);
            objTopGraphics = System.Drawing.Graphics.FromImage(objLeftBarBMP);

            // Clearing to Transparent lets the picture box background show through wherever
            // nothing has been drawn yet.
            objGraphics.Clear(Color.Transparent);
            objSmallMap.Clear(Color.Transparent);
            objTopGraphics.Clear(Color.Transparent);
            objLeftGraphics.Clear(Color.Transparent);
        }

        #region design helpers

        /// <summary>
        /// Marks exactly one entry in the recent-files menu as current by giving it the tick icon,
        /// and clears the icon on every other entry. Text is compared with string.Equals, which is
        /// ordinal and case-sensitive, so "Map.mdb" does not match "map.mdb". Relies on
        /// recentFilesMenuHolder having been set by loadConfigFiles.
        /// </summary>
        private void switchFileNAmeIcon(string fileName)
        {
            foreach (ToolStripItem ch in recentFilesMenuHolder.DropDownItems)
            {
                if (ch.Text.Equals(fileName))
                {
                    ch.Image = imageList1.Images["tick-icon.png"];
                }
                else
                {
                    ch.Image = null;
                }
            }
        }

        /// <summary>
        /// Rebuilds the entire menu bar from scratch, reloads the per-map configuration for
        /// _mapName, sets the legend pictures, and restores the saved map type and display flags.
        /// It then refreshes the map and option ticks, and shows the user-notes window if it
        /// reports reminders. It is safe to call again because the menu strip is cleared first.
        /// </summary>
        private void loadConfigFiles(string _mapName, bool orderDataTree)
        {
            ToolStripMenuItem viewMenu = new ToolStripMenuItem();
            ToolStripMenuItem fileMenu = new ToolStripMenuItem();
            ToolStripMenuItem functMenu = new ToolStripMenuItem();
            ToolStripMenuItem actionsMenu = new ToolStripMenuItem();
            ToolStripMenuItem charMenu = new ToolStripMenuItem();
            ToolStripMenuItem manageMenu = new ToolStripMenuItem();
            ToolStripMenuItem dataMenu = new ToolStripMenuItem();
            ToolStripMenuItem optionsMenu = new ToolStripMenuItem();
            ToolStripMenuItem mapMenu = new ToolStripMenuItem();
            ToolStripMenuItem recentFilesMenu = new ToolStripMenuItem();
            ToolStripSeparator seperator1 = new ToolStripSeparator();

            // Initialize map config

            configHelperHd = new configHelper(true, _mapName);

            // Initialize main menu strip
            this.mainMenuStrip.Items.Clear();

            // Each Add(text, image, handler) overload both creates the item and hooks its Click
            // event, so the handler is the only link between an item and its action.
            actionsMenu.Name = "Actions";
            actionsMenu.Text = "&Actions";
            this.mainMenuStrip.Items.Add(actionsMenu);
            actionsMenu.DropDownItems.Add("A&bout", null, loadAbout);

            fileMenu.Name = "File";
            fileMenu.Text = "&File";
            fileMenu.DropDownItems.Add("Open new map file", null, loadNewMap);
            fileMenu.DropDownItems.Add("Create new map file from template", null, loadNewMapTemplate);
            fileMenu.DropDownItems.Add("Save map file as", null, saveMapAs);
            fileMenu.DropDownItems.Add(new ToolStripSeparator());
            fileMenu.DropDownItems.Add("Refresh current map", null, this.btnReloadMap_Click);
            // Refers to the same handler the constructor calls at startup, so the user can reopen
            // the recent-files picker at any time.
            fileMenu.DropDownItems.Add("Select recently used files", null, this.select_LoadDatabaseFiles);
            actionsMenu.DropDownItems.Add(fileMenu);

            recentFilesMenu.Name = "RecentFile";
            recentFilesMenu.Text = "&Recently used map files";
            // Keeps a reference to the freshly created submenu so switchFileNAmeIcon can tick
            // entries later; since the strip is rebuilt on each call, the old submenu is dropped
            // along with it.
            recentFilesMenuHolder = recentFilesMenu;
            actionsMenu.DropDownItems.Add(recentFilesMenu);
            actionsMenu.DropDownItems.Add(seperator1);

            dataMenu.Name = "Data";
            dataMenu.Text = "&Data";
            dataMenu.DropDownItems.Add("Export data", null, exportDataManager);
            dataMenu.DropDownItems.Add(new ToolStripSeparator());
            dataMenu.DropDownItems.Add("Export Excel mapper format", null, exportEXCELdata);

            dataMenu.DropDownItems.Add("Export map to HTML", null, this.btnExportHTML_Click);
            dataMenu.DropDownItems.Add("Take picture snapshot to file", null, this.saveSnapshotPic);
            dataMenu.DropDownItems.Add(new ToolStripSeparator());
            dataMenu.DropDownItems.Add("Import data", null, this.importMap);
            actionsMenu.DropDownItems.Add(dataMenu);
            actionsMenu.DropDownItems.Add(new ToolStripSeparator());

            actionsMenu.DropDownItems.Add("Configuration", null, btnConfiguration_Click);
            actionsMenu.DropDownItems.Add("Save application defaults", null, saveScreenDefaults);

            viewMenu.Name = "View";
            viewMenu.Text = "&View";
            this.mainMenuStrip.Items.Add(viewMenu);

            functMenu.Name = "Tools";
            functMenu.Text = "&Tools";
            functMenu.DropDownItems.Add("Activity center", null, this.loadActivityCenter);
            functMenu.DropDownItems.Add("Alliances", null, this.loadAlliances);

            charMenu.Name = "Character functions";
            charMenu.Text = "Character functions";
            charMenu.DropDownItems.Add("Character stances", null, this.charStanceFrm);
            charMenu.DropDownItems.Add("Character info", null, this.charNobleInfo);
            functMenu.DropDownItems.Add(charMenu);

            functMenu.DropDownItems.Add("Garrison Stock Control", null, this.loadGarrisonStock);
            functMenu.DropDownItems.Add("Visions", null, this.loadVisions);
            functMenu.DropDownItems.Add("User Notes", null, this.loadUserNotes);
            functMenu.DropDownItems.Add("Factions", null, this.loadfactions);
            functMenu.DropDownItems.Add(new ToolStripSeparator());

            functMenu.DropDownItems.Add("Turn builder", null, this.loadOrderBuilder);
            functMenu.DropDownItems.Add("FIGHT Simulator", null, this.FIGHTSimulator);
            functMenu.DropDownItems.Add(new ToolStripSeparator());
            functMenu.DropDownItems.Add("Olympia Maps", null, this.loadGameMaps);


            manageMenu.Name = "Manage";
            manageMenu.Text = "Manage";
            manageMenu.DropDownItems.Add("Report parser log", null, this.formReportLog);
            manageMenu.DropDownItems.Add("Data center", null, this.loadDataCenter);
            manageMenu.DropDownItems.Add("Fix base data", null, this.fixBaseData);
            manageMenu.DropDownItems.Add("Run test primes", null, this.runTestPrimes);
            functMenu.DropDownItems.Add(manageMenu);

            // Tools is added to the strip before the separator below is appended, but both belong
            // to the same dropdown, so the visual order is unaffected.
            this.mainMenuStrip.Items.Add(functMenu);

            functMenu.DropDownItems.Add(new ToolStripSeparator());

            mapMenu.Name = "Maps";
            mapMenu.Text = "&Maps";

            // Landscape is forced as the current type while the Maps menu is built, and Landscape
            // is always added with a tick; the saved defaultMapMode read further down may then
            // replace the type, and switchMapIcons corrects the ticks.
            myMapFlags.mapType = Game_Entities.clsMapTypes.geographicMap;
            mapMenu.DropDownItems.Add("Landscape Map", this.imageList1.Images["tick-icon.png"], this.changeMapLandscape);
            // Each map type is ticked only when a map is loaded and mpM reports that type; with
            // mpM null the item gets no icon at all.
            mapMenu.DropDownItems.Add("Continents Map", (this.mpM == null ? null : (this.mpM.isMapContinent() ? this.imageList1.Images["tick-icon.png"] : null)), this.changeMapContinet);
            mapMenu.DropDownItems.Add("Sea chart", (this.mpM == null ? null : (this.mpM.isMapSea() ? this.imageList1.Images["tick-icon.png"] : null)), this.changeMapSea);
            mapMenu.DropDownItems.Add(new ToolStripSeparator());
            mapMenu.DropDownItems.Add("RPG Map", (this.mpM == null ? null : (this.mpM.isMapPRG() ? this.imageList1.Images["tick-icon.png"] : null)), this.changeMapRpg);
            mapMenu.DropDownItems.Add("Cartoon texture Map", (this.mpM == null ? null : (this.mpM.isMapCartoonTexture() ? this.imageList1.Images["tick-icon.png"] : null)), this.changeMapCartoon);
            mapMenu.DropDownItems.Add("Color Surface Map", (this.mpM == null ? null : (this.mpM.isMapColor() ? this.imageList1.Images["tick-icon.png"] : null)), this.changeMapColors);
            viewMenu.DropDownItems.Add(mapMenu);

            optionsMenu.Name = "Display Options";
            optionsMenu.Text = "&Display Options";
            // These option ticks read myMapFlags as it stands before the saved defaults below are
            // applied; switchMapOptionIcons refreshes them afterwards.
            optionsMenu.DropDownItems.Add("No display", (myMapFlags.displayNone ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayNone);
            
            optionsMenu.DropDownItems.Add(new ToolStripSeparator());
            optionsMenu.DropDownItems.Add("Show noble positions", (myMapFlags.displayNobles ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayNobles);
            optionsMenu.DropDownItems.Add("Show cities", (myMapFlags.displayCities ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayCities);
            optionsMenu.DropDownItems.Add("Show quest locations", (myMapFlags.displayQuests ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayQuests);
            optionsMenu.DropDownItems.Add("Show rare goods in market", (myMapFlags.displayMarketrans ? (this.imageList1.Images["tick-icon.png"]) : null), this.changedisplayMarketrans);
            optionsMenu.DropDownItems.Add("Highlight unvisited land", (myMapFlags.displayUnexploreDProvs ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayUnexplored);
            optionsMenu.DropDownItems.Add("Show tooltips", (myMapFlags.displayTooltip ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayTooltip);
            optionsMenu.DropDownItems.Add("Mark user notes", (myMapFlags.displayUserNote ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayNotes);
            optionsMenu.DropDownItems.Add(new ToolStripSeparator());
            // Stance items decide which unit groups are drawn: one switch for all stances, one for
            // the latest turn only, and one each for hostile, friendly, neutral and no-stance
            // units.
            optionsMenu.DropDownItems.Add("Show stance units for latest turn only", (myMapFlags.displayStanceLastTurn ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplaydisplayStanceLastTurn);
            optionsMenu.DropDownItems.Add("Show hostile units", (myMapFlags.displayNobleSeenHereHostile ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayNoblesSeenHereHostile);
            optionsMenu.DropDownItems.Add("Show friendly units", (myMapFlags.displayNobleSeenHereFriendly ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayNoblesSeenHereFriendly);
            optionsMenu.DropDownItems.Add("Show neutral units", (myMapFlags.displayNobleSeenHereNeutral ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayNoblesSeenHereNeutral);
            optionsMenu.DropDownItems.Add("Show no stance units", (myMapFlags.displayNobleSeenHere ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayNoblesSeenHere);
            optionsMenu.DropDownItems.Add("Show all stance units", (myMapFlags.displayAllStances ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayAllStances);
            optionsMenu.DropDownItems.Add(new ToolStripSeparator());

            // Alliance, border and civilisation items are left without a tick whenever mpM is
            // null, whatever the flag holds.
            optionsMenu.DropDownItems.Add("Mark alliances", (mpM == null ? null : (myMapFlags.allianceMap ? (this.imageList1.Images["tick-icon.png"]) : null)), this.changeMapAlliance);
            optionsMenu.DropDownItems.Add("Show storms", (myMapFlags.displayStorms ? (this.imageList1.Images["tick-icon.png"]) : null), this.changeDisplayStorms);

            optionsMenu.DropDownItems.Add("Border control Map", (mpM == null ? null : (mpM.isMapBorder() ? (this.imageList1.Images["tick-icon.png"]) : null)), this.castleMap);
            optionsMenu.DropDownItems.Add("Civilization Map", (mpM == null ? null : (mpM.isMapCiv() ? (this.imageList1.Images["tick-icon.png"]) : null)), this.mapCiv);


            viewMenu.DropDownItems.Add(optionsMenu);



            //Initialize Borders
            pic_Border.Image = imageListTextures.Images["castle.png"];

            //Initialize Civ Bars
            pic_civilization.Image = imageListTextures.Images["village.png"];

            //InitializeProvinces
            pic_continents.Image = imageListTextures.Images["sign_post.png"];

            //Initialize Alliances
            pic_alliance.Image = imageListTextures.Images["arch.png"];

            //Initialize Nobles
            pic_nobles.Image = imageListTextures.Images["statue.png"];

            //Initialize Cities
            pic_cities.Image = imageListTextures.Images["cities.png"];

            //Initialize Quests
            pic_quests.Image = imageListTextures.Images["quests.png"];

            //Initialize Trans
            pic_markets.Image = imageListTextures.Images["caravan.png"];

            //Initialize Lands unvisited
            pic_unvisited.Image = imageListTextures.Images["maze.png"];

            //Initialize Stances
            pic_stances.Image = imageListTextures.Images["tower_round_flag.png"];

            //Initialize Tooltips
            pic_tooltip.Image = imageListTextures.Images["tooltip.png"];

            //Initialize User Notes
            pic_usernote.Image = imageListTextures.Images["userNote.png"];

            //Initialize RPG Map
            pic_rps.Image = imageList1.Images["forest1_rpg.png"];

            //Initialize Landscape Map
            pic_landscape.Image = new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "PlayerTexture", "forestTexture.jpg"));

            //Initialize Cartoon Map
            pic_cartoon.Image = new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "CartoonTexture", "forestTexture.jpg"));

            // Exit is added as a top-level item after the other menus, so it always appears last
            // on the bar.
            this.mainMenuStrip.Items.Add("Exit", null, this.exitApp);

            // Lists every database recorded in the settings' lastFileUsed table; the entry whose
            // name equals the open main database's name gets the tick, and all entries share
            // loadRecentDb as their handler.
            foreach (dsConfig.lastFileUsedRow rw in this.configHelperHd.settingsDb.lastFileUsed.Rows)
            {
                if (this.mpM != null && this.mpM.mainDB != null && this.mpM.mainDB.databaseName.Equals(rw.databaseName))
                {
                    recentFilesMenu.DropDownItems.Add(rw.databaseName, this.imageList1.Images["tick-icon.png"], this.loadRecentDb);
                }
                else
                {
                    recentFilesMenu.DropDownItems.Add(rw.databaseName, null, this.loadRecentDb);
                }
            }

            // Initializing user preferences
            if (configHelperHd.defaultMapMode != string.Empty)
            {
                // The saved map mode is parsed as an integer map type and overrides the geographic
                // default set above; a non-numeric value makes int.Parse throw.
                myMapFlags.mapType = int.Parse(configHelperHd.defaultMapMode);
            }

            // defaultShowOptions is a positional '0'/'1' string in the order nobles, cities,
            // quests, market goods, unexplored, tooltips, all stances, borders, alliances, storms,
            // user notes, civilisation. Each length check turns a missing position into false, so
            // a short string such as "101" sets nobles and quests on and every later flag off.
            if (configHelperHd.defaultShowOptions != string.Empty)
            {
                // Index 0 is the first character written by saveScreenDefaults; the two methods
                // must keep the same order or flags land on the wrong option.
                if (configHelperHd.defaultShowOptions.Length > 0 && configHelperHd.defaultShowOptions.Substring(0, 1).Equals("1"))
                {
                    myMapFlags.displayNobles = true;
                }
                else
                {
                    myMapFlags.displayNobles = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 1 && configHelperHd.defaultShowOptions.Substring(1, 1).Equals("1"))
                {
                    myMapFlags.displayCities = true;
                }
                else
                {
                    myMapFlags.displayCities = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 2 && configHelperHd.defaultShowOptions.Substring(2, 1).Equals("1"))
                {
                    myMapFlags.displayQuests = true;
                }
                else
                {
                    myMapFlags.displayQuests = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 3 && configHelperHd.defaultShowOptions.Substring(3, 1).Equals("1"))
                {
                    myMapFlags.displayMarketrans = true;
                }
                else
                {
                    myMapFlags.displayMarketrans = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 4 && configHelperHd.defaultShowOptions.Substring(4, 1).Equals("1"))
                {
                    myMapFlags.displayUnexploreDProvs = true;
                }
                else
                {
                    myMapFlags.displayUnexploreDProvs = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 5 && configHelperHd.defaultShowOptions.Substring(5, 1).Equals("1"))
                {
                    myMapFlags.displayTooltip = true;
                }
                else
                {
                    myMapFlags.displayTooltip = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 6 && configHelperHd.defaultShowOptions.Substring(6, 1).Equals("1"))
                {
                    myMapFlags.displayAllStances = true;
                }
                else
                {
                    myMapFlags.displayAllStances = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 7 && configHelperHd.defaultShowOptions.Substring(7, 1).Equals("1"))
                {
                    // Position 7 drives displayBorders, which the menu shows as "Border control
                    // Map" through mpM.isMapBorder rather than through this flag.
                    myMapFlags.displayBorders = true;
                }
                else
                {
                    myMapFlags.displayBorders = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 8 && configHelperHd.defaultShowOptions.Substring(8, 1).Equals("1"))
                {
                    myMapFlags.allianceMap = true;
                }
                else
                {
                    myMapFlags.allianceMap = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 9 && configHelperHd.defaultShowOptions.Substring(9, 1).Equals("1"))
                {
                    myMapFlags.displayStorms = true;
                }
                else
                {
                    myMapFlags.displayStorms = false;
                }

                if (configHelperHd.defaultShowOptions.Length > 10 && configHelperHd.defaultShowOptions.Substring(10, 1).Equals("1"))
                {
                    myMapFlags.displayUserNote = true;
                }
                else
                {
                    myMapFlags.displayUserNote = false;
                }

                // Position 11 is the last one saveScreenDefaults writes; any characters past it
                // are ignored here.
                if (configHelperHd.defaultShowOptions.Length > 11 && configHelperHd.defaultShowOptions.Substring(11, 1).Equals("1"))
                {
                    myMapFlags.displayCiv = true;
                }
                else
                {
                    myMapFlags.displayCiv = false;
                }


                // Any '1' anywhere clears displayNone. An all-zero string leaves displayNone as it
                // was, which after the constructor's setNone call means it stays on.
                if (configHelperHd.defaultShowOptions.IndexOf('1') >= 0)
                {
                    myMapFlags.displayNone = false;
                }
            }

            // The icon refresh runs only after the type and flags are final, so the menu ticks
            // built above with older values are replaced by ones that match the restored settings.
            switchMapIcons(myMapFlags.mapType, false);
            switchMapOptionIcons(true, orderDataTree);

            // The notes window is created hidden, is shown modally only when it has reminders, and
            // is disposed when the using block ends. newUserNotes still points to the disposed
            // instance afterwards.
            using (frmUserNotes userNote = newUserNotes = new frmUserNotes(false, configHelperHd, dbFunc.databaseName,configHelperHd.applicationOwnerFaction))
            {
                if (newUserNotes.hasReminders())
                {
                    newUserNotes.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Serialises the current window size, splitter position, map type, display flags and zoom
        /// level as the application defaults. When no map is loaded, the flags stay all '0' and the
        /// zoom is saved as "5".
        /// </summary>
        private void saveScreenDefaults(object sender, EventArgs e)
        {
            // Twelve zeros, one for each option that loadConfigFiles reads back, so an unloaded
            // map saves every overlay as off.
            string flags = "000000000000";

            if (configHelperHd != null && mpM != null)
            {
                // The characters are built in exactly the order loadConfigFiles parses them; for
                // example, nobles and storms on with the rest off gives "100000000100".
                flags = myMapFlags.displayNobles == true ? "1" : "0";
                flags += myMapFlags.displayCities == true ? "1" : "0";
                flags += myMapFlags.displayQuests == true ? "1" : "0";
                flags += myMapFlags.displayMarketrans == true ? "1" : "0";
                flags += myMapFlags.displayUnexploreDProvs == true ? "1" : "0";
                flags += myMapFlags.displayTooltip == true ? "1" : "0";
                flags += myMapFlags.displayAllStances == true ? "1" : "0";
                flags += myMapFlags.displayBorders == true ? "1" : "0";
                flags += myMapFlags.allianceMap == true ? "1" : "0";
                flags += myMapFlags.displayStorms == true ? "1" : "0";
                flags += myMapFlags.displayUserNote == true ? "1" : "0";
                flags += myMapFlags.displayCiv == true ? "1" : "0";

                // Size is written as "width;height", for example "1024;768", which the constructor
                // splits on ';' at the next start.
                configHelperHd.saveScreenDefaults(this.Width + ";" + this.Height, this.splitContainer1.SplitterDistance.ToString(), myMapFlags.mapType.ToString(), flags, mpM.getZoomLevel().ToString());

                ClassMessages.showInfo("Current application options saved as default.", "Save defaults");
            }
            else
            {
                configHelperHd.saveScreenDefaults(this.Width + ";" + this.Height, this.splitContainer1.SplitterDistance.ToString(), myMapFlags.mapType.ToString(), flags, "5");

                ClassMessages.showInfo("Current application options saved as default.", "Save defaults");
            }
        }

        #endregion

        #region Menu Actions

        /// <summary>
        /// Opens the configuration dialog only when a database is open. An earlier dialog instance
        /// is closed and replaced so each opening starts from the current settings. Because
        /// ShowDialog is modal, the reload and redraw below run only after the user closes it.
        /// </summary>
        private void btnConfiguration_Click(object sender, EventArgs e)
        {
            if (dbFunc != null)
            {
                if (newConfig == null)
                {
                    newConfig = new Generic.frmConfig(configHelperHd, dbFunc.databaseName);
                }
                else
                {
                    newConfig.Close();
                    newConfig = new Generic.frmConfig(configHelperHd, dbFunc.databaseName);
                }

                newConfig.ShowDialog();
                // Reloads the settings for the open database so changes made in the dialog take
                // effect, then redraws the map through reloadMap.
                configHelperHd.loadConfig(dbFunc.databaseName);

                reloadMap(false, false, false);
            }
            else
            {
                ClassMessages.showWarning("Please open a database first.");
            }
        }

        /// <summary>
        /// Each toggle handler below flips one flag and then calls changeDisplayOptions, which
        /// refreshes the ticks for every option, not just the one clicked.
        /// </summary>
        private void changedisplayMarketrans(object sender, EventArgs e)
        {
            myMapFlags.displayMarketrans = !myMapFlags.displayMarketrans;
            changeDisplayOptions(sender,e);
        }
        private void changeDisplayNobles(object sender, EventArgs e)
        {
            myMapFlags.displayNobles = !myMapFlags.displayNobles;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplayUnexplored(object sender, EventArgs e)
        {
            myMapFlags.displayUnexploreDProvs = !myMapFlags.displayUnexploreDProvs;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplayNotes(object sender, EventArgs e)
        {
            myMapFlags.displayUserNote = !myMapFlags.displayUserNote;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplayTooltip(object sender, EventArgs e)
        {
            myMapFlags.displayTooltip = !myMapFlags.displayTooltip;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplayCities(object sender, EventArgs e)
        {
            myMapFlags.displayCities = !myMapFlags.displayCities;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplayStorms(object sender, EventArgs e)
        {
            myMapFlags.displayStorms = !myMapFlags.displayStorms;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplayQuests(object sender, EventArgs e)
        {
            myMapFlags.displayQuests = !myMapFlags.displayQuests;
            changeDisplayOptions(sender, e);
        }
        /// <summary>
        /// After the option icons are refreshed, if every option is now off, the first item of the
        /// clicked item's own menu gets the tick. In the Display Options menu that first item is
        /// "No display". The sender must be a ToolStripMenuItem owned by a menu, or the cast or the
        /// Owner lookup fails.
        /// </summary>
        private void changeDisplayOptions(object sender, EventArgs e)
        {
            this.switchMapOptionIcons(false, false);
            if (this.myMapFlags.isAllDisabled())
            {
                ((ToolStripMenuItem)sender).Owner.Items[0].Image = this.imageList1.Images["tick-icon.png"];
            }
        }
        private void changeDisplayNoblesSeenHere(object sender, EventArgs e)
        {
            myMapFlags.displayNobleSeenHere = !myMapFlags.displayNobleSeenHere;
            changeDisplayOptions(sender, e);
        }

        /// <summary>
        /// The master stance switch copies its new value onto all four per-stance flags; turning it
        /// on sets hostile, friendly, neutral and no-stance units on, and turning it off clears all
        /// four.
        /// </summary>
        private void changeDisplayAllStances(object sender, EventArgs e)
        {
            myMapFlags.displayAllStances = !myMapFlags.displayAllStances;
            myMapFlags.displayNobleSeenHereHostile = this.myMapFlags.displayAllStances;
            myMapFlags.displayNobleSeenHereFriendly = this.myMapFlags.displayAllStances;
            myMapFlags.displayNobleSeenHereNeutral = this.myMapFlags.displayAllStances;
            myMapFlags.displayNobleSeenHere = this.myMapFlags.displayAllStances;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplaydisplayStanceLastTurn(object sender, EventArgs e)
        {
            myMapFlags.displayStanceLastTurn = !myMapFlags.displayStanceLastTurn;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplayNoblesSeenHereHostile(object sender, EventArgs e)
        {
            myMapFlags.displayNobleSeenHereHostile = !myMapFlags.displayNobleSeenHereHostile;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplayNoblesSeenHereNeutral(object sender, EventArgs e)
        {
            myMapFlags.displayNobleSeenHereNeutral = !myMapFlags.displayNobleSeenHereNeutral;
            changeDisplayOptions(sender, e);
        }
        private void changeDisplayNoblesSeenHereFriendly(object sender, EventArgs e)
        {
            myMapFlags.displayNobleSeenHereFriendly = !myMapFlags.displayNobleSeenHereFriendly;
            changeDisplayOptions(sender, e);
        }
        /// <summary>
        /// Clears every overlay flag through setNone, ticks the clicked item and refreshes the
        /// other option ticks. With no map loaded, it only shows a warning and leaves the flags
        /// unchanged.
        /// </summary>
        private void changeDisplayNone(object sender, EventArgs e)
        {
            if (mpM != null)
            {
                this.myMapFlags.setNone();
                this.switchMenuTick(sender);
                this.switchMapOptionIcons(false, false);
            }
            else
            {
                ClassMessages.showWarning("Please open a database first.");
            }
        }
        /// <summary>
        /// Export runs only once a database has finished loading. The wait cursor, the disabled
        /// screen and the progress window cover the whole export, and MapDataHandler reports its
        /// progress into generalProgress.
        /// </summary>
        private void exportEXCELdata(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                Cursor.Current = Cursors.WaitCursor;
                disableScreen();

                // A new progress form is created each time because the previous one was disposed
                // at the end of the last export or import.
                generalProgress = new Forms.Generic.frmProgress();
                generalProgress.Show(this);

                MapDataHandler mhdh = new MapDataHandler();
                mhdh.exportEXCELdata(generalProgress, dbFunc);

                enableScreen();
                Cursor.Current = Cursors.Default;

                generalProgress.Close();
                generalProgress.Dispose();

                // Reattaches the four off-screen bitmaps to their picture boxes so the displayed
                // map matches the current bitmap contents after the export.
                picMainMap.Image = objMainBMP;
                picMiniMap.Image = objMiniBMP;
                topBox.Image = objTopBarBMP;
                leftBox.Image = objLeftBarBMP;
            }
            else
            {
                ClassMessages.showWarning("Please open a database containing map information before atempting to export data.");
            }
        }

        /// <summary>
        /// Imports data into the open database behind a progress window, then saves the database,
        /// refreshes the data tree, and rebuilds both map drawers so the new data is drawn. It
        /// requires a database that has finished loading.
        /// </summary>
        private void importMap(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                Cursor.Current = Cursors.WaitCursor;
                disableScreen();

                generalProgress = new frmProgress();
                generalProgress.Show(this);

                MapDataHandler mhdh = new MapDataHandler();

                mhdh.importaData(generalProgress, dbFunc);

                // The database is saved before the data tree is refreshed, so the tree is built
                // from the stored result of the import; isTemplateDB is passed through so
                // saveDatabase can tell whether the open database is a template.
                this.mpM.mainDB.saveDatabase(isTemplateDB);
                this.refreshDataTree(true);

                enableScreen();
                Cursor.Current = Cursors.Default;

                generalProgress.Close();
                generalProgress.Dispose();

                // Both drawers are recreated around the existing Graphics objects and the current
                // mpM, at the current main and mini picture box sizes, so later drawing picks up
                // the imported data without reallocating the bitmaps.
                dmG = new DrawMap(objGraphics, objTopGraphics, objLeftGraphics, mpM, picMainMap.Width, picMainMap.Height, imageList1, imageListTextures, configHelperHd, true);
                dmGMini = new DrawMiniMap(objSmallMap, mpM, miniMapM, picMiniMap.Width, picMiniMap.Height);

                // The images are reassigned only after the drawers are rebuilt, so the picture
                // boxes show the bitmaps the new drawers render into.
                picMainMap.Image = objMainBMP;
                picMiniMap.Image = objMiniBMP;
                topBox.Image = objTopBarBMP;
                leftBox.Image = objLeftBarBMP;
            }
            else
            {
                ClassMessages.showWarning("Please open a database containing map information before atempting to import data.");
            }
        }

        #endregion
    }

}
