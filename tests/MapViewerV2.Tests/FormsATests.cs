/*
 * Drives the program's smaller dialog windows through their controls as a user would. Tests that
 * need data first build a small in-memory map with makeMap. showDialog opens a form modally and
 * runs the test's actions from its Shown event, so buttons are clicked while the modal loop is
 * running. Each test then reads the form's public results or the tables the form wrote to.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MapViewerV2.database;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.DialogBoxes;
using MapViewerV2.Forms;
using MapViewerV2.Forms.Alliances;
using MapViewerV2.Forms.Generic;
using MapViewerV2.Game_Entities;
using MapViewerV2.General;
using Xunit;
using static MapViewerV2.Tests.FormParts;

namespace MapViewerV2.Tests
{
    /// <summary>
    /// Has no fields. Each test builds its own map and form, so no test depends on another having
    /// run first.
    /// </summary>
    public class FormsATests
    {
        // a map with forest bf33 ("Harn wood"), the city c456 in it and noble 5001 last seen there
        private static DatabaseFunctions makeMap()
        {
            var db = new DatabaseFunctions();
            Database d = db.DatabaseObjects;
            // Column 33 and row 57, labelled "BF", make up the cell that province bf33 resolves
            // to, which the find test checks as x 33, y 57.
            d.CellsX.AddCellsXRow(33, "33");
            d.CellsY.AddCellsYRow(57, "BF");
            d.Terrain.AddTerrainRow("unknown", "", 1, "Gray");
            d.Terrain.AddTerrainRow("forest", "f", 1, "Green");
            d.Continentes.AddContinentesRow("unknown", "Gray", "");
            d.LocationType.AddLocationTypeRow("unknown", "");
            d.LocationType.AddLocationTypeRow("city", "c");
            // The province, city and noble are saved in that order, and each refers to the one
            // before it by number or in text.
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "bf33", provinceName = "Harn wood", provinceTerrain = "forest", provinceTurnId = 1 });
            db.saveLocation(null, new LocationStructure { locationNumber = "c456", locationName = "Drassa", locationType = "city", provinceCoords = "bf33", locationSafe = "true", locationTurnId = 1 });
            // The last known location is report-style text naming both the city and the province,
            // so a search for noble 5001 should end at Harn wood.
            db.saveCharacter(new csNobleStructure { nobleNumber = "5001", nobleName = "Osswid", CharacterLastLocationKnown = "Drassa [c456], in Forest [bf33]", turnInfo = 1 });
            return db;
        }


        /// <summary>
        /// The string indexer of the strip's Items looks an item up by its Name, not its Text. A
        /// missing name gives null, and the PerformClick that follows then throws.
        /// </summary>
        private static ToolStripItem menu(Form form, string menuStrip, string item)
        {
            return find<MenuStrip>(form, menuStrip).Items[item];
        }

        // shows the form as a dialog for the user to act on; closes it if the user left it open
        private static DialogResult showDialog(Form form, Action user)
        {
            // An exception from the user's actions is caught inside the handler so it does not
            // escape through the modal message loop. It is rethrown after ShowDialog returns,
            // which makes xunit report it on the test thread.
            Exception failed = null;
            form.Shown += (s, e) =>
            {
                try
                {
                    user();
                }
                catch (Exception ex)
                {
                    failed = ex;
                }
                // The form is closed only when no button has set DialogResult, so a result the
                // form chose is kept. A modal form closed this way returns Cancel from ShowDialog.
                if (form.DialogResult == DialogResult.None)
                {
                    form.Close();
                }
            };
            DialogResult result = form.ShowDialog();
            if (failed != null)
            {
                throw failed;
            }
            return result;
        }

        [Fact]
        public void FindProvinceByIdCityNobleOrNameAndMinusOneWhenUnknown()
        {
            DatabaseFunctions db = makeMap();
            using (var frm = new frmFindProvince(db, true))
            {
                // The first search goes through the menu item as a user would. Later searches call
                // the handler directly, because only the form's state is read once the dialog has
                // returned.
                Assert.Equal(DialogResult.OK, showDialog(frm, () =>
                {
                    find<TextBox>(frm, "txtFind").Text = "c456";
                    menu(frm, "menuFind", "toolStripMenuItem1").PerformClick();
                }));
                Assert.Equal(new[] { 33, 57 }, new[] { frm.ProvinceSelected.xPos, frm.ProvinceSelected.yPos });

                // The province id, the number of the noble last seen there and the province name
                // must all resolve to the same province.
                foreach (string text in new[] { "bf33", "5001", "Harn wood" })
                {
                    frm.setTextTofind(text);
                    frm.toolStripMenuItem1_Click(null, EventArgs.Empty);
                    Assert.Equal("Harn wood", frm.ProvinceSelected.provinceRow.ProvinciaName);
                }

                // An unknown id makes the form show a message, which is answered with OK, and the
                // selection falls back to -1, -1.
                frm.setTextTofind("zz99");
                Assert.Equal(1, DialogAnswer.Run(() => frm.toolStripMenuItem1_Click(null, EventArgs.Empty), "OK"));
                Assert.Equal(new[] { -1, -1 }, new[] { frm.ProvinceSelected.xPos, frm.ProvinceSelected.yPos });
            }
        }

        [Fact]
        public void AlliancesOkKeepsANewAllianceAndCancelDropsIt()
        {
            DatabaseFunctions db = makeMap();
            // Both rounds use the same database. The first adds North pact with a member and
            // confirms with OK. The second adds South pact and cancels. Only the first may remain.
            foreach (var run in new[] { Tuple.Create("North pact", "oKToolStripMenuItem"), Tuple.Create("South pact", "cancelToolStripMenuItem") })
            {
                using (var frm = new frmAlliances(db))
                {
                    showDialog(frm, () =>
                    {
                        menu(frm, "menuAlliances", "newAllianceToolStripMenuItem").PerformClick();
                        DataGridView grd = find<DataGridView>(frm, "grdAlliances");
                        // The new alliance is expected as the last grid row. Its first cell is
                        // edited through the grid's editing control, so the name goes in as if
                        // typed.
                        grd.CurrentCell = grd[0, grd.RowCount - 1];
                        grd.BeginEdit(false);
                        grd.EditingControl.Text = run.Item1;
                        // Index 0 picks the first character listed; makeMap saves only Osswid.
                        find<ComboBox>(frm, "cboCharacters").SelectedIndex = 0;
                        find<Button>(frm, "btnAddMember").PerformClick();
                        menu(frm, "menuAlliances", run.Item2).PerformClick();
                    });
                }
            }
            Database.AlliancesRow kept = db.DatabaseObjects.Alliances.Single();
            Assert.Equal("North pact", kept.AllianceName);
            Assert.Equal("Osswid", kept.GetAllianceCharsRows().Single().CharactersRow.CharacterName);
            // A single AllianceChars row shows that the cancelled round's member was dropped along
            // with its alliance.
            Assert.Single(db.DatabaseObjects.AllianceChars);
        }

        [Fact]
        public void FactionEditIsCommittedWhenTheFormCloses()
        {
            DatabaseFunctions db = makeMap();
            // The faction is saved after makeMap has run. Its name is then changed in the grid,
            // and Close, rather than an OK button, must still write the edit back.
            db.saveFaction(new factionStruct { factionID = "ab1", factionName = "Old name", turnNo = 1 });
            using (var frm = new frmFactions(db))
            {
                showDialog(frm, () =>
                {
                    DataGridView grd = find<DataGridView>(frm, "grdFactions");
                    grd.Rows[0].Cells["FactionName"].Value = "New name";
                    find<Button>(frm, "btnClose").PerformClick();
                });
            }
            Assert.Equal("New name", db.DatabaseObjects.Factions.Single().FactionName);
        }

        [Fact]
        public void ActivityLinesAreFilteredNewestTurnFirst()
        {
            DatabaseFunctions db = makeMap();
            var city = new LocationStructure { locationNumber = "c456" };
            // Noble 5001 gets activity lines for turns 3 and 5, and noble 5002 one for turn 5. The
            // filter "[5001]" should leave turns 5 and 3, in that order.
            db.saveLocalActivity(3, "ab1", null, city, null, "Osswid [5001] seen here", 1, "seen here");
            db.saveLocalActivity(5, "ab1", null, city, null, "Osswid [5001] seen here", 1, "seen here");
            db.saveLocalActivity(5, "ab1", null, city, null, "Ilse [5002] seen here", 2, "seen here");
            using (var frm = new frmActivityStudy(db))
            {
                // Show is enough here because the grid is only read after the filter text changes.
                frm.Show();
                find<TextBox>(frm, "txtFilter").Text = "[5001]";
                DataGridView grd = find<DataGridView>(frm, "grdActivity");
                Assert.Equal(new[] { 5, 3 }, grd.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[0].Value));
            }
        }

        [Fact]
        public void AboutBoxShowsTheVersion()
        {
            var frm = new frmAboutBox();
            frm.Show();
            // The label must contain the assembly version as .NET reports it, so the check follows
            // whatever version the build stamps.
            Assert.Contains(typeof(frmAboutBox).Assembly.GetName().Version.ToString(), find<Label>(frm, "lblVersion").Text);
            find<Button>(frm, "btnOK").PerformClick();
            Assert.False(frm.Visible);
        }

        [Fact]
        public void RecentFilesAreListedNewestFirstAndTheChoiceReturned()
        {
            var files = new dsConfig().lastFileUsed;
            // Rows are added out of date order (old, new, mid), with times from
            // DateTime.Now.ToString(). The listed order therefore shows the form sorting by the
            // stored time.
            files.AddlastFileUsedRow("/maps/old.xml", "", DateTime.Now.AddDays(-2).ToString());
            files.AddlastFileUsedRow("/maps/new.xml", "", DateTime.Now.ToString());
            files.AddlastFileUsedRow("/maps/mid.xml", "", DateTime.Now.AddDays(-1).ToString());
            using (var frm = new frmLoadDB(files))
            {
                ListBox lst = find<ListBox>(frm, "lstFiles");
                Assert.Equal(new[] { "/maps/new.xml", "/maps/mid.xml", "/maps/old.xml" }, lst.Items.Cast<string>());
                Assert.Equal(DialogResult.OK, showDialog(frm, () =>
                {
                    // After sorting, index 1 is mid.xml. Open must return OK and expose that path
                    // through selecetdDB.
                    lst.SelectedIndex = 1;
                    find<Button>(frm, "btnOpen").PerformClick();
                }));
                Assert.Equal("/maps/mid.xml", frm.selecetdDB);
            }
        }

        [Fact]
        public void TemplateCopyOpensAsANewMap()
        {
            // The template is written from makeMap into the Resources folder under the run
            // directory, where the template form is expected to list it. The finally block removes
            // it and the copy even when an assertion fails.
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "testtemplateDatabase.xml");
            string newMap = Path.Combine(Path.GetTempPath(), "formsA-newmap.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(template));
            makeMap().DatabaseObjects.WriteXml(template);
            // Deleting the target first means a leftover file cannot satisfy the final check.
            File.Delete(newMap);
            try
            {
                using (var frm = new frmLoadTemplate())
                {
                    Assert.Equal(DialogResult.OK, showDialog(frm, () =>
                    {
                        find<ListBox>(frm, "lstTemplates").SelectedItem = "testtemplateDatabase.xml";
                        // Create asks where to put the copy, and the newMap path is given as the
                        // answer.
                        DialogAnswer.Run(() => find<Button>(frm, "btnCreate").PerformClick(), newMap);
                    }));
                    Assert.Equal(newMap, frm.selectionFile);
                }
                // Opening the copy as its own database and finding bf33 in it shows that the
                // template's data came across.
                Assert.NotNull(new DatabaseFunctions(newMap).getProvince("bf33"));
            }
            finally
            {
                File.Delete(template);
                File.Delete(newMap);
            }
        }

        [Fact]
        public void ConfiguredOwnerFolderAndZoomSurviveAReload()
        {
            using (new SettingsSetAside())
            {
                var cfg = new configHelper(true, "/maps/a.xml");
                using (var frm = new frmConfig(cfg, "/maps/a.xml"))
                {
                    showDialog(frm, () =>
                    {
                        find<TextBox>(frm, "txtOwnerFaction").Text = "ab1";
                        find<TextBox>(frm, "txtReportFolder").Text = "/reports";
                        var zoom = find<ComboBox>(frm, "cboZoom");
                        // Zoom is a drop-down list holding only 1 to 6, so no free text can be
                        // typed. The highest value, 6, is chosen.
                        Assert.Equal(ComboBoxStyle.DropDownList, zoom.DropDownStyle);
                        Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, zoom.Items.Cast<string>());
                        zoom.SelectedItem = "6";
                        find<Button>(frm, "btnOK").PerformClick();
                    });
                }
                // Reloading from the same map path must read back what OK stored: owner ab1,
                // folder /reports and zoom 6.
                cfg.loadConfig("/maps/a.xml");
                Assert.Equal(new[] { "ab1", "/reports", "6" }, new[] { cfg.applicationOwnerFaction, cfg.defaultReportFolder, cfg.defaultZoomLevel });
            }
        }
    }
}
