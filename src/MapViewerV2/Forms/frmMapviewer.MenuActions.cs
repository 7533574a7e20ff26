/*
 * Handles the main map window's menu, toolbar and picture-box actions. Many handlers first check
 * that a database is loaded (dbFunc non-null and loadedCompleted), then open a tool form over the
 * shared mainDB held by mpM; if no database is loaded they show an error. Several tool forms live
 * in fields and are closed and rebuilt on each open. Some handlers call saveDatabase with
 * isTemplateDB after their dialog returns, or call reloadMap to redraw. Opening a file goes
 * through loadRecentDbByName, which builds a new DatabaseFunctions, reloads config, clears the
 * detail panes, flags template files and updates the recent-files table in
 * configHelperHd.settingsDb. Zoom, report parsing and the snapshot all use the bitmaps objMainBMP,
 * objMiniBMP, objTopBarBMP and objLeftBarBMP, reassigning them to their picture boxes after
 * drawing.
 */
using System;

using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

using MapViewerV2.MapFunctions;
using MapViewerV2.DatabaseHandler;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Forms.Generic;
using MapViewerV2.Forms.CharTools;
using MapViewerV2.Forms.Data;
using MapViewerV2.Forms.Alliances;
using MapViewerV2.Forms.TestPrimes;
using MapViewerV2.ReportParser;
using MapViewerV2.Forms.MapTools;
using MapViewerV2.Forms.TurnBuilder;
using MapViewerV2.Forms.CombateSimulatorFight;
using MapViewerV2.database;


namespace MapViewerV2.Forms
{
    public partial class frmMapviewer : Form
    {

        /// <summary>
        /// Exports only the part of the map now in view to an HTML file, passing the loaded dataset
        /// and dbFunc to htmlMapGenerator.
        /// </summary>
        private void btnExportHTML_Click(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                {
                    saveFileDialog1.Title = "Select location for file";
                    saveFileDialog1.Filter = "html Files|*.html";

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        htmlMapGenerator hpg = new htmlMapGenerator();
                        // The end corner is the start coordinate plus the zoom extent on each
                        // axis. For example, a start of x 10, y 5 with zoom extents 20 and 15
                        // exports x 10 to 30 and y 5 to 20.
                        hpg.generateHTMLMap(saveFileDialog1.FileName, mpM.mainDB.DatabaseObjects, mpM.getXStart(), mpM.getYStart(), mpM.getXStart() + mpM.getMapZoomx(), mpM.getYStart() + mpM.getMapZoomy(), dbFunc);
                    }
                }                
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Writes the whole DatabaseObjects dataset to a chosen XML file, then reopens that file
        /// through the normal load path so it becomes the current database.
        /// </summary>
        private void saveMapAs(object sender, EventArgs e)
        {            
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                {
                    saveFileDialog1.Title = "Select export file name";
                    saveFileDialog1.Filter = "XML Files|*.xml";
                    saveFileDialog1.DefaultExt = "xml";
                    saveFileDialog1.InitialDirectory = Application.ExecutablePath;
                    saveFileDialog1.RestoreDirectory = true;
                    saveFileDialog1.CheckFileExists = false;
                    saveFileDialog1.CheckPathExists = true;
                    saveFileDialog1.AddExtension = true;

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The using block disposes the stream before loadRecentDbByName reads the
                        // same file back further down.
                        using (Stream fileStream = saveFileDialog1.OpenFile())
                        {
                            // When DatabaseObjects is null, nothing is written, and the file
                            // created by OpenFile is left empty.
                            if (mpM.mainDB.DatabaseObjects != null)
                            {
                                mpM.mainDB.DatabaseObjects.WriteXml(fileStream);
                            }
                        }

                        //last database opened
                        if (configHelperHd.settingsDb.lastFileUsed.FindBydatabaseName(saveFileDialog1.FileName) == null)
                        {
                            // The new recent-file row gets an empty second field and the current
                            // time as text. It is only added when no row with this path exists.
                            configHelperHd.settingsDb.lastFileUsed.AddlastFileUsedRow(saveFileDialog1.FileName, "", DateTime.Now.ToString());
                            // Unlike the other saveConfig calls in this file, this one passes the
                            // new file name instead of an empty string.
                            configHelperHd.saveConfig(configHelperHd.settingsDb, saveFileDialog1.FileName);
                            loadConfigFiles("", false);
                        }

                        // Reopening the saved copy runs the full load sequence: title, panes,
                        // template check and the recent-list timestamp update.
                        loadRecentDbByName(saveFileDialog1.FileName, sender, e);
                        // Re-enables the controls after the load sequence.
                        enableScreen();
                    }
                }                
            }
            else
            {
                ClassMessages.showWarning("Please open a database containing map information first.");
            }
        }

        /// <summary>
        /// The turn builder is the one form here that is kept open modeless across calls, so it is
        /// closed explicitly before the application exits.
        /// </summary>
        private void exitApp(object sender, EventArgs e)
        {
            if (newTurnBuilder != null)
            {
                newTurnBuilder.Close();
            }

            Application.Exit();
        }

        /// <summary>
        /// Opens the alternate-world viewer for the "hades" layer, using the loaded dataset, the
        /// texture image list and the current map manager.
        /// </summary>
        private void alternateWorldDown(object sender, EventArgs e)
        {
            if (mpM != null && mpM.mainDB != null && mpM.mainDB.DatabaseObjects != null)
            {
                using (frmWorlds newWorld = new frmWorlds(mpM.mainDB.DatabaseObjects, dbFunc, "hades", imageListTextures, mpM))
                {
                    // DialogResult is read before the dialog is shown, so if the constructor has
                    // already set it to Cancel, the form is disposed without appearing.
                    if (newWorld.DialogResult != System.Windows.Forms.DialogResult.Cancel)
                    {
                        newWorld.ShowDialog(this);
                    }
                }                
            }
        }

        /// <summary>
        /// Same pattern as alternateWorldDown, but for the "undercity" layer.
        /// </summary>
        private void alternateWorldUp(object sender, EventArgs e)
        {
            if (mpM != null && mpM.mainDB != null && mpM.mainDB.DatabaseObjects != null)
            {
                using (frmWorlds newWorld = new frmWorlds(mpM.mainDB.DatabaseObjects, dbFunc, "undercity", imageListTextures, mpM))
                {
                    if (newWorld.DialogResult != System.Windows.Forms.DialogResult.Cancel)
                    {
                        newWorld.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as alternateWorldDown, but for the "cloudlands" layer.
        /// </summary>
        private void alternateCloudland(object sender, EventArgs e)
        {
            if (mpM != null && mpM.mainDB != null && mpM.mainDB.DatabaseObjects != null)
            {
                using (frmWorlds newWorld = new frmWorlds(mpM.mainDB.DatabaseObjects, dbFunc, "cloudlands", imageListTextures, mpM))
                {
                    if (newWorld.DialogResult != System.Windows.Forms.DialogResult.Cancel)
                    {
                        newWorld.ShowDialog(this);
                    }
                }            
            }
        }

        /// <summary>
        /// Same pattern as alternateWorldDown, but for the "faery" layer.
        /// </summary>
        private void alternateFaery(object sender, EventArgs e)
        {
            if (mpM != null && mpM.mainDB != null && mpM.mainDB.DatabaseObjects != null)
            {
                using (frmWorlds newWorld = new frmWorlds(mpM.mainDB.DatabaseObjects, dbFunc, "faery", imageListTextures, mpM))
                {
                    if (newWorld.DialogResult != System.Windows.Forms.DialogResult.Cancel)
                    {
                        newWorld.ShowDialog(this);
                    }
                }                
            }
        }

        /// <summary>
        /// The picture-box shortcuts forward to the matching menu handlers, so they share the null
        /// checks there.
        /// </summary>
        private void picHades_Click(object sender, EventArgs e)
        {
            alternateWorldDown(sender, e);
        }

        private void picUp_Click(object sender, EventArgs e)
        {
            alternateWorldUp(sender, e);
        }

        private void picFaery_Click(object sender, EventArgs e)
        {
            alternateFaery(sender, e);
        }

        /// <summary>
        /// Shows the game map dialog without any database check, since no database objects are
        /// passed to it.
        /// </summary>
        private void loadGameMaps(object sender, EventArgs e)
        {
            // Open frmGameMap.cs
            using (frmGameMap gameMap = new frmGameMap())
            {
                gameMap.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the test form over the loaded mainDB as a modal dialog.
        /// </summary>
        private void runTestPrimes(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                using (frmTestPrimer testFormPrime = new frmTestPrimer(mpM.mainDB))
                {
                    testFormPrime.ShowDialog(this);
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Runs three base-data repairs without showing the data-center form. It builds a
        /// frmBaseDataStudy and calls its patch handlers directly, in order: skill dependencies,
        /// coordinates, then ring of stones.
        /// </summary>
        private void fixBaseData(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (ClassMessages.showYesNo("This action will correct base data, on occasions it may produce unexpected results, are you sure you want to proceed?", "") == System.Windows.Forms.DialogResult.Yes)
                {
                    // The form is only a host for the patch methods; the using block disposes it
                    // after the three calls.
                    using (frmBaseDataStudy newD = new frmBaseDataStudy(mpM.mainDB, isTemplateDB))
                    {
                        newD.patchSkillDependenciesToolStripMenuItem_Click(sender, e);
                        newD.patchCoordinatesToolStripMenuItem_Click(sender, e);
                        newD.patchRingOfStonesToolStripMenuItem_Click(sender, e);

                        ClassMessages.showWarning("Finish fixing data.");
                    }
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Rebuilds the visions dialog on every open, so it is constructed against the current
        /// mainDB, then shows it modally.
        /// </summary>
        private void loadVisions(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (newVision == null)
                {
                    // The form also receives this window, unlike most tool forms here.
                    newVision = new frmVisions(mpM.mainDB, this);
                }
                else
                {
                    //if this form is already created, close it and resave it
                    newVision.Close();
                    newVision = new frmVisions(mpM.mainDB, this);
                }

                // The field still refers to the closed dialog after ShowDialog returns; the next
                // call closes it and replaces it.
                newVision.ShowDialog(this);
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Opens the garrison stock dialog for the whole database.
        /// showGarrisonStockControlToolStripMenuItem_Click reuses the same field for a single
        /// province.
        /// </summary>
        private void loadGarrisonStock(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (newGarrisonStock == null)
                {
                    newGarrisonStock = new frmGarrisonStock(mpM.mainDB);
                }
                else
                {
                    //if this form is already created, close it and resave it
                    newGarrisonStock.Close();
                    newGarrisonStock = new frmGarrisonStock(mpM.mainDB);
                }

                newGarrisonStock.ShowDialog(this);
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// The turn builder is created once and then reused. It is shown modeless, so it stays open
        /// beside the map, and exitApp closes it on shutdown.
        /// </summary>
        private void loadOrderBuilder(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (newTurnBuilder == null)
                {

                    // Gets the config helper and this window in addition to mainDB.
                    newTurnBuilder = new frmTurnBuilder(mpM.mainDB, configHelperHd, this);
                                        
                    // Show is non-modal, so control returns at once and the field keeps the live
                    // form.
                    newTurnBuilder.Show();
                }
                else
                {
                    newTurnBuilder.Show();
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Edits factions in a modal dialog. The database is saved after the dialog closes,
        /// whatever result it returned.
        /// </summary>
        private void loadfactions(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {

                // The using block assigns the field, so newFactionForm refers to a disposed form
                // once this handler returns.
                using (newFactionForm = new frmFactions(mpM.mainDB))
                {
                    newFactionForm.ShowDialog(this);
                    //save all changes made
                    mpM.mainDB.saveDatabase(isTemplateDB);
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Opens the user notes editor for this database name and the configured owner faction. The
        /// map is repainted after the editor closes.
        /// </summary>
        private void loadUserNotes(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                using (newUserNotes = new frmUserNotes(true, configHelperHd, dbFunc.databaseName, configHelperHd.applicationOwnerFaction))
                {
                    newUserNotes.ShowDialog(this);
                    repaintMainMap();
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Opens the base-data editor only after the user confirms the risk. The map is reloaded
        /// after it closes so that edited base data is drawn.
        /// </summary>
        private void loadDataCenter(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (ClassMessages.showYesNo("Changing base data can produce unexpected results or corrupt the database, are you sure you want to continue?", "Data center")
                        == System.Windows.Forms.DialogResult.Yes)
                {
                    if (newSkillSearch == null)
                    {
                        newSkillSearch = new frmBaseDataStudy(mpM.mainDB, isTemplateDB);
                    }
                    else
                    {
                        newSkillSearch.Close();
                    }

                    // This line runs on both branches, so a fresh form is always shown. On the
                    // first call it replaces the instance built just above.
                    newSkillSearch = new frmBaseDataStudy(mpM.mainDB, isTemplateDB);
                    newSkillSearch.ShowDialog(this);

                    //load DB
                    reloadMap(false,false,false);
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// The simulator is modeless and gets no database. Any previous instance is closed before a
        /// new one is shown.
        /// </summary>
        private void FIGHTSimulator(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (newFightSim != null)
                {
                    newFightSim.Close();
                }

                newFightSim = new frmFIGHTSimulator();
                newFightSim.Show(this);
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Rebuilds and shows the report log dialog over the current mainDB each time.
        /// </summary>
        private void formReportLog(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (newReportLog == null)
                {
                    newReportLog = new frmReportLog(mpM.mainDB);
                }
                else
                {
                    newReportLog.Close();
                    newReportLog = new frmReportLog(mpM.mainDB);
                }

                newReportLog.ShowDialog(this);
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Rebuilds the nobles dialog each time and saves the database once it closes, whatever
        /// result it returned.
        /// </summary>
        private void charNobleInfo(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (newCharNobleInfo == null)
                {
                    newCharNobleInfo = new frmNoblesDB(mpM.mainDB);
                }
                else
                {
                    newCharNobleInfo.Close();
                    newCharNobleInfo = new frmNoblesDB(mpM.mainDB);
                }

                newCharNobleInfo.ShowDialog(this);

                //save all changes made
                mpM.mainDB.saveDatabase(isTemplateDB);
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Saves and reloads the map only when the stances dialog returns OK; a cancelled dialog
        /// changes nothing on disk.
        /// </summary>
        private void charStanceFrm(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                //create it only if its null, otherwise re-create it
                if (newCharStance == null)
                {
                    newCharStance = new frmCharStances(mpM.mainDB);
                }
                else
                {
                    newCharStance.Close();
                    newCharStance = new frmCharStances(mpM.mainDB);
                }

                if (newCharStance.ShowDialog(this) == DialogResult.OK)
                {
                    //save all changes made
                    mpM.mainDB.saveDatabase(isTemplateDB);

                    //reload map in case order icons were changed
                    reloadMap(false, false, false);
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// The database is saved only on OK, but the map is reloaded in both cases. Close runs
        /// inside the using block, just before the form is disposed.
        /// </summary>
        private void loadAlliances(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                using (this.newAlliances = new frmAlliances(mpM.mainDB))
                {
                    if (this.newAlliances.ShowDialog(this) == DialogResult.OK)
                    {
                        //save all changes made
                        mpM.mainDB.saveDatabase(isTemplateDB);                        
                    }
                    this.newAlliances.Close();
                    //reload map in case order icons were changed
                    reloadMap(false, false, false);
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Each click creates a new modeless export form; no field holds it.
        /// </summary>
        private void exportDataManager(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                MapViewerV2.Forms.Data.frmDataExport newForm = new MapViewerV2.Forms.Data.frmDataExport(mpM.mainDB);
                newForm.Show(this);
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// The activity form is modeless. The previous instance is closed before a new one is
        /// created and shown.
        /// </summary>
        private void loadActivityCenter(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (newActivitySearch == null)
                {
                    newActivitySearch = new frmActivityStudy(mpM.mainDB);
                }
                else
                {
                    newActivitySearch.Close();
                    newActivitySearch = new frmActivityStudy(mpM.mainDB);
                }

                newActivitySearch.Show(this);
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// The about box needs no database; any open copy is closed and replaced by a new modeless
        /// one.
        /// </summary>
        private void loadAbout(object sender, EventArgs e)
        {            
            if (newAbout == null)
            {
                newAbout = new frmAboutBox();
            }
            else
            {
                newAbout.Close();
                newAbout = new frmAboutBox();
            }

            newAbout.Show(this);
        }

        /// <summary>
        /// Opens the garrison stock dialog for the province in retMessage. Four checks come first:
        /// the map objects exist, a province exists at retMessage's coordinates, that province has
        /// garrison rows, and the first garrison's ID is present in the Garrison table.
        /// </summary>
        private void showGarrisonStockControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (dmG != null && dmG.mpM != null && !retMessage.Equals(null))
                {
                    //valid province found?                
                    if (dbFunc.DatabaseObjects.Provincias.FindByXOrdYOrd(retMessage.xPos, retMessage.yPos) != null)
                    {
                        //valid garrison data found?
                        if (retMessage.provinceRow.GetGarrisonRows().Length > 0)
                        {
                            // Only the first garrison row is looked up. If its ID is missing from
                            // the table, the handler returns without a message.
                            if (dbFunc.DatabaseObjects.Garrison.FindByGarrisonID(retMessage.provinceRow.GetGarrisonRows()[0].GarrisonID) != null)
                            {
                                if (newGarrisonStock == null)
                                {
                                    // This constructor overload also gets retMessage, so the form
                                    // opens on the selected province.
                                    newGarrisonStock = new frmGarrisonStock(mpM.mainDB, retMessage);
                                }
                                else
                                {
                                    //if this form is already created, close it and resave it
                                    newGarrisonStock.Close();
                                    newGarrisonStock = new frmGarrisonStock(mpM.mainDB, retMessage);
                                }

                                //show or update the form
                                newGarrisonStock.ShowDialog(this);
                                
                            }
                        }
                        else
                        {
                            // The return statements end the handler; the branches end the method
                            // anyway, so they do not change what happens.
                            ClassMessages.showWarning("No garrison infor found for this province.");
                            return;
                        }
                    }
                    else
                    {
                        ClassMessages.showWarning("Province not defined.");
                        return;
                    }
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        /// <summary>
        /// Recent-file menu items carry the full file path as their text. The sender must be a
        /// ToolStripItem or the cast throws.
        /// </summary>
        private void loadRecentDb(object sender, EventArgs e)
        {
            //load db by passing the text as the DBname
            loadRecentDbByName(((ToolStripItem)sender).Text,sender,e); 
         
        }

        /// <summary>
        /// Loads a database file and resets the window around it. A missing file is reported and
        /// dropped from the recent list. An existing file goes through progress steps 10, 65, 80,
        /// 95 and 100, while the panes, tabs, template flag and recent list are refreshed.
        /// </summary>
        private void loadRecentDbByName(string dbName, object sender, EventArgs e)
        {
            //verify file exists
            if (File.Exists(dbName))
            {
                // The outer try exists only so the finally block closes the progress form, whether
                // the inner block finishes or lands in its catch.
                try
                {                       
                    try
                    {                    
                        //init the load process control
                        generalProgress = new frmProgress();
                        // Drops any reference to the previous pin form, since it belonged to the
                        // old database.
                        newPinForm = null;

                        generalProgress.setFileName(dbName);
                        generalProgress.Show(this);

                        generalProgress.increaseProgress(10, "(time depends on size)");
                        // Lets the progress form paint before the database load blocks the UI
                        // thread.
                        Application.DoEvents();

                        //load the database locally
                        dbFunc = new DatabaseFunctions(dbName);

                        generalProgress.increaseProgress(65, "(time depends on size)");

                        // mpM.mainDB is read only after this config reload with the new name,
                        // starting with the title bar just below.
                        loadConfigFiles(dbName, true);

                        generalProgress.increaseProgress(80, "(time depends on size)");

                        this.Text = "Olympia Mapviewer [" + mpM.mainDB.databaseName + "]";
                        
                        //clean up all tabs labels:
                        
                        txtProvInfo.Text = "";
                        // Clears every detail pane and the market tree and grid, so no text from
                        // the previous database remains.
                        txtLocInfo.Text = "";
                        richDataBox.Text = "";

                        richDataBox.Text = "";
                        txtActionLocal.Text = "";
                        txtActionProvince.Text = "";
                        txtLocHistory.Text = "";
                        txtMarket.Text = "";

                        txtUserNotes.Text = "";
                        txtUseRNoteTag.Text = "";
                        treeMarket.Nodes.Clear();
                        marketTrans.Rows.Clear();

                        Application.DoEvents();

                        //main window enable
                        mainTabControl.Enabled = false;
                        mainMenuStrip.Enabled = true;
                        mainTabControl.Enabled = true;                                                

                        //check for the base templeate server
                        string[] delimiterStrings = { "templateDatabase" };
                        isTemplateDB = false;
                        if (mpM.mainDB.databaseName.Split(delimiterStrings, StringSplitOptions.None).Length > 1)
                        {
                            ClassMessages.showError("The selected file is the base template map, use the [Actions\\File] menu to save the database file to a diferent location.");
                            // isTemplateDB is later passed to saveDatabase, frmBaseDataStudy and
                            // ReportParser, and it keeps the file out of the recent list.
                            isTemplateDB = true;
                        }

                        generalProgress.increaseProgress(95, "(time depends on size)");

                        //last database opened
                        try
                        {
                            // A non-template file gets a new recent row if it is not listed, or
                            // else its lastOpened time is updated. Template files never add or
                            // update a row.
                            if (configHelperHd.settingsDb.lastFileUsed.FindBydatabaseName(dbName) == null && !isTemplateDB)
                            {
                                configHelperHd.settingsDb.lastFileUsed.AddlastFileUsedRow(dbName, "", DateTime.Now.ToString());
                                configHelperHd.saveConfig(configHelperHd.settingsDb, "");
                                loadConfigFiles("", false);
                            }
                            else
                            if (!isTemplateDB)
                            {
                                configHelperHd.settingsDb.lastFileUsed.FindBydatabaseName(dbName).lastOpened = DateTime.Now.ToString();
                                configHelperHd.saveConfig(configHelperHd.settingsDb, "");
                            }
                        }
                        catch
                        {
                            // Any failure while updating settings is reported, and the load still
                            // counts as successful.
                            ClassMessages.showError("Settings file is in use, proceeding without update.");
                        }

                        // Fills the note fields for the current coordinate in the newly loaded
                        // database.
                        paintUserNote();

                        // Resets the four tab controls to their default pages, selected by tab
                        // name.
                        mainTabControl.SelectedTab = mainTabControl.TabPages["TabProv"];
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage7"];
                        TabControl1.SelectedTab = TabControl1.TabPages["tblActivity"];
                        tabControl3.SelectedTab = tabControl3.TabPages["tblActivityLoc"];

                    }
                    catch (Exception ex) 
                    {
                        // Any exception in the load block is reported as an invalid map, and the
                        // path is removed from the recent list. The exception text goes only to
                        // the console.
                        ClassMessages.showError(dbName + Environment.NewLine + " does not represent a valid map file.");
                        //remove entry from settings if the db does not exist
                        if (configHelperHd.settingsDb.lastFileUsed.FindBydatabaseName(dbName) != null)
                        {
                            configHelperHd.settingsDb.lastFileUsed.FindBydatabaseName(dbName).Delete();
                            configHelperHd.saveConfig(configHelperHd.settingsDb, "");
                            loadConfigFiles("", false);
                        }

                        Console.WriteLine("Error: " + ex.Message);                        
                    }
                }
                finally
                {
                    // Runs even after a failed load, so the progress window is always closed and
                    // disposed.
                    generalProgress.increaseProgress(100, "(time depends on size)");
                    generalProgress.Close();
                    generalProgress.Dispose();
                }
                
                //perform first display ...
                if (mpM != null && mpM.mainDB != null)
                {
                    // Runs only when mpM holds a database after the attempt.
                    switchFileNAmeIcon(mpM.mainDB.databaseName);
                }                
            }
            else
            {
                // A path that no longer exists is reported and removed from the recent list.
                ClassMessages.showError(dbName + Environment.NewLine + " could not be found.");
                //remove entry from settings if the db does not exist
                if (configHelperHd.settingsDb.lastFileUsed.FindBydatabaseName(dbName) != null)
                {
                    configHelperHd.settingsDb.lastFileUsed.FindBydatabaseName(dbName).Delete();
                    configHelperHd.saveConfig(configHelperHd.settingsDb, "");

                    // Config is reloaded against the database that is still open; if none is open,
                    // the saved settings are not reloaded.
                    if (mpM != null && mpM.mainDB != null)
                    {
                        this.loadConfigFiles(mpM.mainDB.databaseName, true);
                    }                                           
                }                
            }
        }
        
        /// <summary>
        /// Lets the user pick a template file, then opens it through the normal load path. That
        /// path marks it as a template and keeps it off the recent list.
        /// </summary>
        private void loadNewMapTemplate(object sender, EventArgs e)
        {
            newPinForm = null;

            using (frmLoadTemplate newForm = new frmLoadTemplate())
            {
                if (newForm.ShowDialog(this) == DialogResult.OK)
                {                    
                    loadRecentDbByName(newForm.selectionFile, sender, e);
                }               
            }
        }

        /// <summary>
        /// Creates a new blank database. An existing dbFunc is reused by asking it for a new
        /// connection instead of building a new object.
        /// </summary>
        private void loadNewMap(object sender, EventArgs e)
        {
            //init the load process control
            generalProgress = new frmProgress();
            newPinForm = null;

            generalProgress.Show(this);

            generalProgress.increaseProgress(10, "(time depends on size)");

            //create a blank db AKA template database
            if (dbFunc == null)
            {
                dbFunc = new DatabaseFunctions("");
                dbFunc.getNewConnection();
            }
            else
            {
                dbFunc.getNewConnection();
            }

            generalProgress.setFileName(dbFunc.databaseName);
            generalProgress.increaseProgress(65, "(time depends on size)");

            // If the new connection did not finish loading, only the progress form is closed and
            // the screen stays as it was.
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                //apply flags to this new map
                if (configHelperHd.defaultMapMode != "")
                {
                    // defaultMapMode must hold an integer, or Int32.Parse throws. An empty setting
                    // leaves the current map type unchanged.
                    myMapFlags.mapType = Int32.Parse(configHelperHd.defaultMapMode);                    
                }

                // Rebuilds the map with the first two flags set, unlike the false, false, false
                // reloads used after edits.
                reloadMap(true, true, false);

                generalProgress.increaseProgress(85, "(time depends on size)");                

                this.Text = "Olympia Mapviewer [" + mpM.mainDB.databaseName + "]";

                //last database opened
                if (configHelperHd.settingsDb.lastFileUsed.FindBydatabaseName(mpM.mainDB.databaseName) == null)
                {                    
                    configHelperHd.settingsDb.lastFileUsed.AddlastFileUsedRow(mpM.mainDB.databaseName, "", DateTime.Now.ToString());
                    configHelperHd.saveConfig(configHelperHd.settingsDb, "");
                    // The first reload picks up the new recent row; the second loads the settings
                    // for the new database by name.
                    loadConfigFiles("",false);
                }

                loadConfigFiles(mpM.mainDB.databaseName, true);

                enableScreen();
            }

            generalProgress.increaseProgress(100, "(time depends on size)");
            generalProgress.Close();
            generalProgress.Dispose();
        }
        
        /// <summary>
        /// Rebuilds the main data tree from mpM, dbFunc and config under a wait cursor. reorderTree
        /// is passed straight through to populateTreeView.
        /// </summary>
        private void refreshDataTree(bool reorderTree)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            TreeViewHandler viewhandler = new TreeViewHandler();
            // populateTreeView is static, so the viewhandler instance above is not used.
            TreeViewHandler.populateTreeView(treeMainData, mpM, dbFunc, configHelperHd, reorderTree);

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Applies a zoom level from the track bar, rounding its decimal value to an int. The grid
        /// is redrawn only when changeZoomLevel returns true.
        /// </summary>
        private void macTrackBar1_ValueChanged(object sender, decimal value)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (dmG.mpM != null)
                {
                    if (dmG.mpM.changeZoomLevel(decimal.ToInt32(value)))
                    {
                        // Vars are reinitialised before drawing, so the grid is laid out for the
                        // new zoom.
                        dmG.initializeVars();
                        dmG.drawMapGrid(objGraphics, this.picMainMap.Width, this.picMainMap.Height, true, configHelperHd, imageListTextures);
                    }

                    //mark on the mini map the current selection
                    dmGMini.MarkMinimap(objSmallMap, dmG.mpM, this.picMiniMap.Width, this.picMiniMap.Height);
                }

                // Reassigning the shared bitmaps makes the picture boxes show what was just drawn
                // into them.
                this.picMainMap.Image = objMainBMP;

                //redraw picminiMap with markup.
                this.picMiniMap.Image = objMiniBMP;
                this.topBox.Image = objTopBarBMP;
                this.leftBox.Image = objLeftBarBMP;
            }
        }

        /// <summary>
        /// Loads the user note for the current coordinate. The key is yDesc followed by xDesc, so
        /// "ab" and "12" give "ab12", scoped by database name and owner faction. If no row exists,
        /// the fields are cleared.
        /// </summary>
        private void paintUserNote()
        {
            // dbFunc must be non-null here; loadRecentDbByName calls this only after creating it.
            dsConfig.UserNotesRow myRow = userNotes.getUserNote(configHelperHd, dbFunc.databaseName, currentCoord.yDesc + currentCoord.xDesc, configHelperHd.applicationOwnerFaction);

            if (myRow != null)
            {
                txtUserNotes.Text = myRow.UserNote;
                txtUseRNoteTag.Text = myRow.UserNoteTag;
                this.chckReminder.Checked = myRow.Reminder;
            }
            else 
            {
                txtUserNotes.Text = "";
                txtUseRNoteTag.Text = "";
                this.chckReminder.Checked = false;
            }
            
            // menuConfig's background turns PeachPuff whether or not a note was found.
            menuConfig.BackColor = System.Drawing.Color.PeachPuff;
        }

        /// <summary>
        /// Parses a report file into the map through ReportParser, with the screen disabled, then
        /// reloads the map. The picture boxes are reassigned at the end even when no database is
        /// open.
        /// </summary>
        private void btnParseReport_Click_2(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (dmG.mpM != null)
                {
                    // The progress field is assigned inside the using block, so it is disposed
                    // when parsing ends.
                    using (generalProgress = new frmProgress())
                    {
                        generalProgress.Show(this);

                        Cursor.Current = Cursors.WaitCursor;

                        // Disabling the form stops any other action from changing the map while
                        // the report is parsed.
                        disableScreen();

                        using (ReportParser.ReportParser newReport = new ReportParser.ReportParser(this.textBox1, dmG, isTemplateDB))
                        {
                            // Passes the progress form, the file progress bar, config, the
                            // extra-lines checkbox and the end-of-report prompt flag.
                            newReport.openAndParse(generalProgress, this.progressBarFiles, configHelperHd, chkExtraLines, chkPromptEndReport.Checked);
                        }

                        enableScreen();

                        Cursor.Current = Cursors.Default;

                        // Only the first reload flag is set here, unlike loadNewMap.
                        reloadMap(true, false, false);
                    }
                }
                else
                {
                    ClassMessages.showError("Please open a database before parsing.");
                }
            }
            else
            {
                ClassMessages.showError("Please open a database before parsing.");
            }

            //redraw picminiMap with markup.
            this.picMainMap.Image = objMainBMP;
            this.picMiniMap.Image = objMiniBMP;
            this.topBox.Image = objTopBarBMP;
            this.leftBox.Image = objLeftBarBMP;
        }

        /// <summary>
        /// Locks the form, zoom box, tabs and menu.
        /// </summary>
        private void disableScreen()
        {
            this.Enabled = false;

            cboZoom.Enabled = false;
            mainTabControl.Enabled = false;
            mainMenuStrip.Enabled = false;
            tabControl2.Enabled = false;
        }

        /// <summary>
        /// Turns the same controls back on, and also enables the province and location text boxes,
        /// which disableScreen does not touch.
        /// </summary>
        private void enableScreen()
        {
            this.Enabled = true;

            cboZoom.Enabled = true;
            mainTabControl.Enabled = true;
            mainMenuStrip.Enabled = true;
            tabControl2.Enabled = true;
            txtProvInfo.Enabled = true;
            txtLocInfo.Enabled = true;
        }

        /// <summary>
        /// Saves the current main map bitmap as a JPEG at the chosen path.
        /// </summary>
        private void saveSnapshotPic(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                {
                    saveFileDialog1.Title = "Select location for file";
                    saveFileDialog1.Filter = "JPG Files|*.jpg";

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        objMainBMP.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
            }
            else
            {
                ClassMessages.showError("Please open a database.");
            }
        }

        #region private methods - enable small magnifier in the main MAP 
        /// <summary>
        /// Hides the magnifier as soon as the pointer leaves the map.
        /// </summary>
        private void picMainMap_MouseLeave(object sender, EventArgs e)
        {
            picZoom.Visible = false;
        }

        /// <summary>
        /// Toggles the magnifier flag and swaps the icon to match, picked by key from imageList1.
        /// </summary>
        private void picMagnify_Click(object sender, EventArgs e)
        {
            picZoonEnable = !picZoonEnable;
            if (picZoonEnable)
            {
                picMagnify.Image = imageList1.Images["magnify_check.png"];
            }
            else
            {
                picMagnify.Image = imageList1.Images["magnify.png"];
            }
        }
        #endregion

        #region private methods - mouse movements and key tracking
        /// <summary>
        /// Reports what kind of object the typed number is. The checks run in a fixed order: inner
        /// location, location, character, province, item, skill. The first match is printed and
        /// stops the search.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (dbFunc == null || !dbFunc.loadedCompleted)
            {
                ClassMessages.showError("Please open a database.");
                return;
            }

            int skillNumber = 0;

            // A non-numeric entry leaves skillNumber at 0, and only the skill check uses it.
            Int32.TryParse(txtWhatIs.Text, out skillNumber);

            rtxtWhatIs.Clear();
            // Empty input only clears the output box. If nothing matches, only the header line is
            // shown.
            if (txtWhatIs.Text.Length > 0)
            {
                rtxtWhatIs.AppendText("What Is... : [" + txtWhatIs.Text + "]" + Environment.NewLine);

                if (dbFunc.isInnerLocation(txtWhatIs.Text))
                {
                    rtxtWhatIs.AppendText("Inner Location" + Environment.NewLine);
                    return;
                }

                if (dbFunc.isLocation(txtWhatIs.Text))
                {
                    rtxtWhatIs.AppendText("Location" + Environment.NewLine);
                    return;
                }

                if (dbFunc.getCharByNumber(txtWhatIs.Text) != null)
                {
                    rtxtWhatIs.AppendText("Character" + Environment.NewLine);
                    return;
                }

                if (dbFunc.getProvince(txtWhatIs.Text) != null)
                {
                    rtxtWhatIs.AppendText("Province" + Environment.NewLine);
                    return;
                }

                if (dbFunc.getItemByNo(txtWhatIs.Text) != null)
                {
                    rtxtWhatIs.AppendText("Item" + Environment.NewLine);
                    return;
                }

                if (dbFunc.DatabaseObjects.Skills.FindBySkillID(skillNumber) != null)
                {
                    rtxtWhatIs.AppendText("Skill" + Environment.NewLine);
                    return;
                }   
            }
        }

        /// <summary>
        /// Same as the track bar handler, but the zoom level comes from parsing the text of the
        /// selected combo item as an int.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dbFunc != null && dbFunc.loadedCompleted)
            {
                if (dmG.mpM != null)
                {
                    if (dmG.mpM.changeZoomLevel(Int32.Parse(cboZoom.SelectedItem.ToString())))
                    {
                        dmG.initializeVars();
                        dmG.drawMapGrid(objGraphics, this.picMainMap.Width, this.picMainMap.Height, true, configHelperHd, imageListTextures);
                    }

                    //mark on the mini map the current selection
                    dmGMini.MarkMinimap(objSmallMap, dmG.mpM, this.picMiniMap.Width, this.picMiniMap.Height);
                }

                this.picMainMap.Image = objMainBMP;

                //redraw picminiMap with markup.
                this.picMiniMap.Image = objMiniBMP;
                this.topBox.Image = objTopBarBMP;
                this.leftBox.Image = objLeftBarBMP;
            }
        }

        /// <summary>
        /// Clicking the owner label opens the configuration dialog.
        /// </summary>
        private void lblOwner_Click(object sender, EventArgs e)
        {
            //show options
             btnConfiguration_Click(sender, e);
        }
        
        /// <summary>
        /// Moves the map to the place named in brackets on the selected tree node. For example,
        /// "Tower [k45]" gives "k45"; a node without both brackets passes an empty name.
        /// </summary>
        private void nAvigateMapToLocalOrLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            locationCoord myLocCoord = new locationCoord();

            if (treeMainData.SelectedNode == null)            
                return;

            string nameSelection = "";

            if (treeMainData.SelectedNode.Text.IndexOf('[') > -1 && treeMainData.SelectedNode.Text.IndexOf(']') > -1)
            {
                // Takes the text after the first '[' up to the next ']'.
                nameSelection = treeMainData.SelectedNode.Text.Split('[')[1].Split(']')[0];
            }


            // A new, empty locationCoord is passed together with false and the extracted name.
            this.findProvOrLocal(myLocCoord, false, nameSelection);
        }
        
        #endregion

        #region Private methods - castle layers

        /// <summary>
        /// Flips the border layer flag and then applies the display options.
        /// </summary>
        private void castleMap(object sender, EventArgs e)
        {
            myMapFlags.displayBorders = !myMapFlags.displayBorders;
            changeDisplayOptions(sender, e);
        }

        /// <summary>
        /// Flips the civ layer flag and then applies the display options.
        /// </summary>
        private void mapCiv(object sender, EventArgs e)
        {
            myMapFlags.displayCiv = !myMapFlags.displayCiv;
            changeDisplayOptions(sender, e);
        }
        #endregion

    }
}
