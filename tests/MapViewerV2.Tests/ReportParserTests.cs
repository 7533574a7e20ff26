/*
 * Drives the report parser end to end against temporary copies of the template map. Each test
 * copies the template and runs ReportParser.openAndParse by reflection, with its file dialog and
 * prompts answered from a script. It then reopens the saved map file and checks the rows the
 * reports produced. The parse helpers build the window pieces the parser needs: a progress form, a
 * text box, a files progress bar and an extra-lines check box. Tests cover a full first report, a
 * later turn over an earlier one, parsing the same turn again, blank-line padded reports and
 * skipped lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Forms.Generic;
using MapViewerV2.General;
using MapViewerV2.MapFunctions;
using Xunit;

namespace MapViewerV2.Tests
{
    // "Parse turn report(s)": ReportParser.openAndParse as the main window calls it, its dialogs answered as a user would
    public class ReportParserTests
    {
        /// <summary>
        /// The sample reports sit in a data folder beside the test assembly, so paths resolve from
        /// the base directory, not the working directory.
        /// </summary>
        static string data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        // a new map file made from the template
        static string newMap()
        {
            // GetTempFileName already creates an empty file, which is why the copy below passes
            // overwrite true; without it File.Copy would throw.
            string map = Path.GetTempFileName();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "templateDatabase.xml"), map, true);
            return map;
        }

        // parses into the map file: the file dialog takes the first answer, the prompts the others; returns the map file as saved
        static DatabaseFunctions parse(string map, params string[] answers)
        {
            // Plain reports: the extra-lines check box stays unchecked.
            return parse(map, false, answers);
        }

        static DatabaseFunctions parse(string map, bool reportWithExtraLines, params string[] answers)
        {
            // The parser draws through this DrawMap, whose MapManager holds its own
            // DatabaseFunctions on the same file; the assertions later read a separate instance
            // reopened from disk.
            var drawer = new DrawMap { mpM = new MapManager(new DatabaseFunctions(map), new mapFlags()) };
            using (var progress = new frmProgress())
            using (var text = new RichTextBox())
            using (var files = new ProgressBar())
            using (var extraLines = new CheckBox { Checked = reportWithExtraLines })
            {
                progress.Show();
                // The parser type is looked up by full name in the assembly holding
                // DatabaseFunctions and built through Activator with the text box, the drawer and
                // false, so the test depends only on that constructor and method signature.
                Type type = typeof(DatabaseFunctions).Assembly.GetType("MapViewerV2.ReportParser.ReportParser");
                object parser = Activator.CreateInstance(type, text, drawer, false);
                // DialogAnswer.Run answers the dialogs opened while openAndParse runs, in the
                // given order. The count it returns must equal answers.Length, so a test whose
                // script gives more or fewer answers than were asked for fails here.
                Assert.Equal(answers.Length, DialogAnswer.Run(() => type.GetMethod("openAndParse").Invoke(parser,
                    new object[] { progress, files, new configHelper(), extraLines, false }), answers));
                // The files bar must end full, so a run that stops partway through the picked
                // reports fails.
                Assert.Equal(files.Maximum, files.Value);
            }
            // Reopening from the file checks what was saved, not what the parser's in-memory rows
            // hold.
            return new DatabaseFunctions(map);
        }

        [Fact]
        public void ParsedReportFillsTheMapFile()
        {
            string map = newMap();
            // One answer only: the file dialog gets the report path and no prompt is expected on a
            // fresh map.
            DatabaseFunctions db = parse(map, data("sample-report-1.txt"));
            Database d = db.DatabaseObjects;

            var faction = d.Factions.Single(f => f.Factionid == "xw3");
            // Faction header values; the last one is a space-separated list of numbers kept as a
            // single string.
            Assert.Equal(new object[] { "Marauders", 12, 36, "4910 8131 5204 1783 6822" },
                new object[] { faction.FactionName, faction.FactionNoblePoints, faction.FactionFastStudyDays, faction.FactionNextFormNobles });
            Assert.NotNull(d.ReportLog.SingleOrDefault(r => r.FactionID == "xw3" && r.TurnNo == 27));

            // nobles of the unit table, their details, skills and known events
            var osswid = db.getCharByNumber("5012");
            Assert.Equal(new[] { "Osswid the Brave", "oath-2", "a red hand on black", "4", "6", "xw3" }, new[] { osswid.CharacterName, osswid.CharacterLoyalty,
                osswid.CharacterBanner, osswid.CharacterCurrentAura, osswid.CharacterMaximumAura, osswid.Factionid });
            // Skill numbers are sorted before comparing, so the order the parser stores them in
            // does not matter.
            Assert.Equal(new[] { 610, 612, 680, 800, 832 }, osswid.GetCharacterSkillRows().Select(s => s.SkillsRow.SkillNo).OrderBy(n => n));
            Assert.Contains(osswid.GetCharacterKnownEventRows(), e => e.EventType == "Quest" && e.EventLineText.Contains("Arrival at Forest [bf33]"));
            // Noble 7321's pledge is stored as the name followed by the bracketed number.
            Assert.Equal("Osswid the Brave [5012]", db.getCharByNumber("7321").CharacterPledgedTo);
            Assert.Contains(db.getCharByNumber("5988").GetCharacterKnownEventRows(), e => e.EventType == "Trade" && e.EventDay == 24);
            Assert.Equal(3, d.Characters.Count(c => c.Factionid == "xw3"));

            // provinces: coordinates, terrain, routes (the hidden one too)
            var forest = db.getProvince("bf33");
            // Route fields hold neighbouring province codes in north, east, south, west order.
            Assert.Equal(new object[] { "Forest", "forest", "Harn", "civ-2", 27, "be33", "bf34", "bg33", "bf32" }, new object[] { forest.ProvinciaName,
                forest.TerrainRow.TerrainDescription, forest.ContinentesRow.ContDescription, forest.Civilization, forest.TurnIDUpdate,
                forest.NorthOpen, forest.EastOpen, forest.SouthOpen, forest.WestOpen });
            Assert.Equal("Grimholt", db.getProvince("bf34").ProvinciaName);
            Assert.Equal("mountain", db.getProvince("bf34").TerrainRow.TerrainDescription);
            // The hidden route is kept as a special connection from bf33 to bg34, not in the four
            // direction fields checked above.
            var hidden = d.ProvSpecialConnection.Single(c => c.itemFrom == "bf33" && c.itemTo == "bg34");
            Assert.Equal(new object[] { true, "Secret pass", 3 }, new object[] { hidden.hidden, hidden.connectionName, hidden.timeToCross });

            // the city, its market and skills taught
            var drassa = db.getLocation("c456");
            // The province code is rebuilt from the Y order lower-cased followed by the X order,
            // which must spell bf33.
            Assert.Equal(new object[] { "Drassa", "city", "bf33", true }, new object[] { drassa.LocalName, drassa.LocationTypeRow.LocalTypeDescription,
                drassa.ProvinciasRow.CellsYRow.Cellordery.ToLower() + drassa.ProvinciasRow.CellsXRow.Cellorderx, drassa.ProvinciaSafe });
            // Each transaction is flattened to type, character number, item number, cost and
            // quantity and sorted as strings, so B rows come before S rows; DEFAULT is the
            // character number stored for those two S rows.
            Assert.Equal(new[] { "B 4431 63 120 2", "S DEFAULT 52 55 4", "S DEFAULT 77 9 100" }, drassa.GetMarketTransactionsRows().Select(m => m.TransactionType + " "
                + m.CharactersRow.CharacterNumber + " " + m.ItemsRow.ItemNo + " " + m.TransactionCost + " " + m.TransactionQuantity).OrderBy(s => s));
            Assert.Equal(new[] { 600, 610, 630, 680, 800, 881 }, drassa.GetSkillsByLocalRows().Select(s => s.SkillsRow.SkillNo).OrderBy(n => n));

            // inner locations, the garrison with its ruler and log
            var castle = db.getInnerLocation("k58");
            // Defense is compared as the string 60, and the castle's province row must be the very
            // forest row fetched above.
            Assert.Equal(new object[] { "Castle Greyfell", "castle", "60", forest }, new object[] { castle.LocalName, castle.InnerTypesRow.TerrainDescription,
                castle.Defense, castle.ProvinciasRow });
            // The castle's Innerlocalid must match t46's Innerid, linking the two inner locations.
            Assert.Equal(castle.Innerlocalid, db.getInnerLocation("t46").Innerid);
            Assert.Equal(drassa, db.getInnerLocation("t92").LocalsRow);
            // The trailing true makes the comparison ignore case.
            Assert.Equal("dk40", db.getInnerLocation("q802").AlternateProvinceid, true);
            Assert.Equal("graveyard", db.getInnerLocation("g19").InnerTypesRow.TerrainDescription);
            // Single also asserts that exactly one garrison row exists; the ruler, log row and
            // vision below are checked the same way.
            var garrison = d.Garrison.Single();
            Assert.Equal(new object[] { "6001", "bf32", 10, "k58" }, new object[] { garrison.garrisonCode, garrison.ProvinciasRow.CellsYRow.Cellordery.ToLower()
                + garrison.ProvinciasRow.CellsXRow.Cellorderx, garrison.garrisonMen, garrison.garrisonCastle });
            var ruler = castle.GetRullersRows().Single();
            Assert.Equal(new[] { "5012", "baron" }, new[] { ruler.CharactersRow.CharacterNumber, ruler.RullerTitle });
            Assert.Contains("Forwarded 25 gold", garrison.GetGarrisonLogRows().Single().garrisonLogText);

            // the vision
            var vision = d.VisionResults.Single();
            Assert.Equal(new[] { "27", "bf31", "5988" }, new[] { vision.VisionTurn, vision.VisionTarget, vision.VisionNoble });
            Assert.Contains("Sea of Harn [bf30]", vision.VisionText);
            File.Delete(map);
        }

        [Fact]
        public void LaterReportUpdatesWhatChangedAndKeepsTheRest()
        {
            string map = newMap();
            // both reports picked at once, parsed in that order
            DatabaseFunctions db = parse(map, "\"" + data("sample-report-1.txt") + "\" \"" + data("report-turn28.txt") + "\"");
            var forest = db.getProvince("bf33");
            // Turn 28 changes the civilization and update turn, while the name, continent and east
            // route must survive from turn 27.
            Assert.Equal(new object[] { "civ-3", 28, "Forest", "Harn", "bf34" }, new object[] { forest.Civilization, forest.TurnIDUpdate, forest.ProvinciaName,
                forest.ContinentesRow.ContDescription, forest.EastOpen });
            Assert.Equal("oath-3", db.getCharByNumber("5012").CharacterLoyalty);
            Assert.Equal("a red hand on black", db.getCharByNumber("5012").CharacterBanner);
            // Noble points stay at turn 27's value of 12, and Single shows the second report added
            // no second faction.
            Assert.Equal(12, db.DatabaseObjects.Factions.Single().FactionNoblePoints);
            // Each parsed turn leaves its own log row.
            Assert.Equal(new[] { 27, 28 }, db.DatabaseObjects.ReportLog.Select(r => r.TurnNo).OrderBy(t => t));
            File.Delete(map);
        }

        [Fact]
        public void ParsingTheSameReportAgainAsksFirst()
        {
            string map = newMap(), again = Path.GetTempFileName();
            // Turn 28 is parsed once, then the map file text is kept as a snapshot.
            parse(map, data("report-turn28.txt"));
            string parsed = File.ReadAllText(map);
            // The copy differs from the parsed report only in the civilization value, so a
            // repeated parse can be detected.
            File.WriteAllText(again, File.ReadAllText(data("report-turn28.txt")).Replace("civ-3", "civ-4"));

            // The file dialog gets the copy and the prompt is answered No; the map file must then
            // match the snapshot byte for byte.
            parse(map, again, "No");
            Assert.Equal(parsed, File.ReadAllText(map));

            // Answering Yes applies the copy: the new value is stored and the log still holds a
            // single row, so the repeated turn adds no second entry.
            DatabaseFunctions db = parse(map, again, "Yes");
            Assert.Equal("civ-4", db.getProvince("bf33").Civilization);
            Assert.Single(db.DatabaseObjects.ReportLog);
            File.Delete(map);
            File.Delete(again);
        }

        [Fact]
        public void ReportWithExtraLinesIsReadToItsLastBlankLine()
        {
            string map = newMap(), doubled = Path.GetTempFileName();
            // a blank line after each line of the report, the last one too
            File.WriteAllText(doubled, File.ReadAllText(data("report-turn28.txt")).Replace("\n", "\n\n"));
            // True ticks the extra-lines check box the parser is handed; the province value must
            // still be read from the padded file.
            DatabaseFunctions db = parse(map, true, doubled);
            Assert.Equal("civ-3", db.getProvince("bf33").Civilization);
            File.Delete(map);
            File.Delete(doubled);
        }

        [Fact]
        public void UnknownLinesAreIgnoredAndNoblesOutsideTheUnitTableAreNotStored()
        {
            string map = newMap();
            // the report's Stranger [9999] is not in its unit table; an unknown line stands before the province
            DatabaseFunctions db = parse(map, data("report-turn28.txt"));
            // Only 5012 is stored, so Stranger [9999] from the report body did not become a
            // character row.
            Assert.Equal(new[] { "5012" }, db.DatabaseObjects.Characters.Select(c => c.CharacterNumber));
            // The province after the unknown line is still read.
            Assert.Equal("civ-3", db.getProvince("bf33").Civilization);
            File.Delete(map);
        }
    }
}
