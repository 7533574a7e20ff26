/*
 * Exercises the map-tool and data windows on newMap, a two-by-two map with one land province and
 * one sea province. Each test clicks the window's buttons and reads the grids, files or tables it
 * produces. Display-only windows are opened with Show. The editor runs modally from its Shown
 * event so that OK and Cancel close it. Message boxes and file choosers are answered through
 * DialogAnswer.Run, and a private field and a protected method are reached through reflection.
 */
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Forms;
using MapViewerV2.Forms.CombateSimulatorFight;
using MapViewerV2.Forms.Data;
using MapViewerV2.Forms.MapTools;
using MapViewerV2.Game_Entities;
using MapViewerV2.MapFunctions;
using Xunit;
using static MapViewerV2.Tests.FormParts;

namespace MapViewerV2.Tests
{
    // the map tools' and data windows' jobs, through their own buttons
    public class FormsBTests
    {

        // cells bf/bg x 10/11 as a template holds them; a land province bf10 and a sea one bf11 saved as a report would
        private static DatabaseFunctions newMap()
        {
            var db = new DatabaseFunctions();
            Database d = db.DatabaseObjects;
            // Column i is labelled "1" + i, so x 0 is 10 and x 1 is 11. Row 0 is BF and row 1 is
            // BG, which puts bf10 at 0, 0 and bf11 at 1, 0.
            for (int i = 0; i < 2; i++)
            {
                d.CellsX.AddCellsXRow(i, "1" + i);
                d.CellsY.AddCellsYRow(i, i == 0 ? "BF" : "BG");
            }
            d.Terrain.AddTerrainRow("forest", "f", 1, "Green");
            d.Terrain.AddTerrainRow("ocean", "o", 1, "Blue");
            // Only the sea continent gets a row here. Ruseria is just named by bf10, yet the
            // placeholder test reads it back as the continent of the placed cell.
            d.Continentes.AddContinentesRow("great sea", "Blue", "");
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "bf10", provinceName = "Greyfell", provinceTerrain = "forest", provinceContinent = "Ruseria", provinceTurnId = 3 });
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "bf11", provinceName = "Ocean", provinceTerrain = "ocean", provinceContinent = "great sea", provinceTurnId = 3 });
            return db;
        }

        [Fact]
        public void GarrisonStockOfAProvinceShowsOnlyItsGarrisonAndLog()
        {
            DatabaseFunctions db = newMap();
            Database d = db.DatabaseObjects;
            // Garrison g1 in bf10 (castle k58) and g2 in bf11 (castle k59) each get one log line
            // with different text, so each filter's result can be told apart.
            Database.GarrisonRow mine = d.Garrison.AddGarrisonRow("g1", db.getProvince("bf10"), 10, 5, 7, 0, "k58", 3);
            d.GarrisonLog.AddGarrisonLogRow(mine, "paid 5 gold", 3, 30, "501");
            d.GarrisonLog.AddGarrisonLogRow(d.Garrison.AddGarrisonRow("g2", db.getProvince("bf11"), 20, 9, 0, 0, "k59", 4), "paid 9 gold", 4, 30, "502");
            // When given a province, the stock window should list only that province's garrison
            // and its log line.
            using (var stock = new frmGarrisonStock(db, new locationCoord { provinceRow = db.getProvince("bf10") }))
            {
                stock.Show();
                DataGridView garrisons = find<DataGridView>(stock, "tblGarrison");
                Assert.Equal(1, garrisons.Rows.Count);
                Assert.Equal("k58", garrisons.Rows[0].Cells["garrisonCastle"].Value);
                Assert.Equal("paid 5 gold", find<DataGridView>(stock, "tblGarrisonLog").Rows[0].Cells["garrisonLogText"].Value);
            }
            // With no province, both garrisons are listed. Row 1 is expected to be g1, so
            // selecting it brings back its single log line.
            using (var stock = new frmGarrisonStock(db))
            {
                stock.Show();
                DataGridView garrisons = find<DataGridView>(stock, "tblGarrison");
                Assert.Equal(2, garrisons.Rows.Count);
                // the log follows the garrison chosen
                garrisons.CurrentCell = garrisons.Rows[1].Cells[0];
                var log = find<DataGridView>(stock, "tblGarrisonLog");
                Assert.Equal(1, log.Rows.Count);
                Assert.Equal(new object[] { "k58", "paid 5 gold" }, new[] { garrisons.Rows[1].Cells["garrisonCastle"].Value, log.Rows[0].Cells["garrisonLogText"].Value });
            }
        }

        [Fact]
        public void ReportLogListsTheParsedReportsNewestTurnFirst()
        {
            DatabaseFunctions db = newMap();
            // Report logs are saved for turns 3 and 5. Faction 777 on turn 5 must be the top row.
            db.saveReportLog("501", 3, "", 0);
            db.saveReportLog("777", 5, "", 0);
            using (var log = new frmReportLog(db))
            {
                log.Show();
                DataGridView grid = find<DataGridView>(log, "tblReportLog");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("777", grid.Rows[0].Cells["FactionID"].Value);
            }
        }

        [Fact]
        public void DataExportWritesTheTickedTablesToTheChosenFile()
        {
            DatabaseFunctions db = newMap();
            db.DatabaseObjects.GarrisonLog.AddGarrisonLogRow(db.DatabaseObjects.Garrison.AddGarrisonRow("g1", db.getProvince("bf10"), 10, 5, 7, 0, "k58", 3), "paid", 3, 30, "501");
            string file = Path.Combine(Path.GetTempPath(), "formsB-export.xml");
            File.Delete(file);
            using (var export = new frmDataExport(db))
            {
                export.Show();
                // Only the garrison box is ticked. The file must then hold both provinces and the
                // one garrison, but no garrison log rows, even though one exists.
                find<CheckBox>(export, "chkIncludeGarrison").Checked = true;
                // Export first asks for a file, answered with the temp path, then shows a message
                // answered with OK.
                Assert.Equal(2, DialogAnswer.Run(() => find<Button>(export, "btnExport").PerformClick(), file, "OK"));
            }
            // The file is read back into a fresh Database, so only what was actually written gets
            // counted.
            var written = new Database();
            written.ReadXml(file);
            File.Delete(file);
            Assert.Equal(2, written.Provincias.Rows.Count);
            Assert.Equal(1, written.Garrison.Rows.Count);
            Assert.Equal(0, written.GarrisonLog.Rows.Count);
        }

        [Fact]
        public void ProvinceEditorOkKeepsTheEditAndCancelDropsIt()
        {
            DatabaseFunctions db = newMap();
            // Both edits target the same province. OK keeps "Edited", and then Cancel on "Dropped"
            // must leave "Edited" in place.
            Assert.Equal("Edited", editProvinceName(db, "Edited", "btnOK"));
            Assert.Equal("Edited", editProvinceName(db, "Dropped", "btnCancel"));
        }

        private static string editProvinceName(DatabaseFunctions db, string name, string button)
        {
            // The editor is opened at cell 0, 0, which holds bf10, so row 0 of its grid is that
            // province.
            using (var editor = new frmProvinceEditor(db, 0, 0))
            {
                // The edit and the button press happen in Shown, inside the modal loop, so
                // ShowDialog returns once the button closes the form.
                editor.Shown += (s, e) =>
                {
                    find<DataGridView>(editor, "tblProvince").Rows[0].Cells["colName"].Value = name;
                    find<Button>(editor, button).PerformClick();
                };
                editor.ShowDialog();
            }
            return db.getProvince("bf10").ProvinciaName;
        }

        [Fact]
        public void PlaceHolderBuilderAddsTheLandProvincesToTheContinentOutline()
        {
            DatabaseFunctions db = newMap();
            // Build should place land provinces only. Of forest bf10 and ocean bf11, that means
            // one ProvincePlacer row at 0, 0, tied to Ruseria.
            using (var builder = new frmProvincePlaceHolderBuilder(new MapManager(db, null), db, false))
            {
                builder.Show();
                Assert.Equal(1, DialogAnswer.Run(() => find<Button>(builder, "btnBuild").PerformClick(), "OK"));
            }
            Assert.Equal(1, db.DatabaseObjects.ProvincePlacer.Rows.Count);
            Assert.Equal("Ruseria", db.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(0, 0).ContinentesRow.ContDescription);
        }

        [Fact]
        public void GameMapShowsTheMapPicturesKeptWithTheProgram()
        {
            using (var gameMap = new frmGameMap())
            {
                // The form loads its pictures when constructed. The test relies on blankMap.png
                // lying beside the program and being shown first.
                Assert.Equal("blankMap.png", find<ComboBox>(gameMap, "cmbMaps").Text);
                Assert.NotNull(find<PictureBox>(gameMap, "picMap").Image);
            }
        }

        [Fact]
        public void FightInstructionsNameEveryUnitCodeOfTheSimulator()
        {
            using (var simulator = new frmFIGHTSimulator())
            using (var instructions = new frmFIGHTInstructions())
            {
                RichTextBox text = find<RichTextBox>(instructions, "richTxtInstructions");
                Assert.True(text.ReadOnly);
                Assert.Contains("Run FIGHT simulation", text.Text);
                // The simulator's private combatInitials list is read through reflection. Each
                // entry is split on ';', and the instructions must contain the first part followed
                // by the trimmed second. For example, an entry "x;  y" must appear as "x y".
                foreach (string unit in (ArrayList)typeof(frmFIGHTSimulator).GetField("combatInitials", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(simulator))
                {
                    Assert.Contains(unit.Split(';')[0] + " " + unit.Split(';')[1].Trim(), text.Text);
                }
            }
        }

        [Fact]
        public void VisionsListNewestFirstAndChoosingOneLooksUpItsTarget()
        {
            DatabaseFunctions db = newMap();
            // Vision attempts are saved for turn 3 on bf10 and turn 5 on 6112. The turn 5 vision
            // must lead the grid.
            db.saveVisionAtempt("3", "bf10", "5501", "501", "12", "A vision of Greyfell [bf10]", false);
            db.saveVisionAtempt("5", "6112", "5501", "501", "2", "A vision of Gorn [6112]", false);
            // A main window is created only so it can be passed to frmVisions.
            using (var main = new frmMapviewer())
            using (var visions = new frmVisions(db, main))
            {
                visions.Show();
                DataGridView grid = find<DataGridView>(visions, "tblVisions");
                Assert.Equal("6112", grid.Rows[0].Cells["VisionTarget"].Value);
                // OnCellDoubleClick is protected, so it is invoked through reflection. Cell 0, 1
                // is the turn 3 vision of bf10 after sorting, and the message that follows is
                // answered with OK.
                Assert.Equal(1, DialogAnswer.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 1) }), "OK"));
            }
        }
    }
}
