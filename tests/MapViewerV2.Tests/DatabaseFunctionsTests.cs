/*
 * Tests DatabaseFunctions on map data: creating a map from the template, saving it and reading it
 * back, resolving province ids, keeping known data when older or placeholder data is saved, and
 * saving rulers, garrisons and ships. newMap builds a map with one province and one city and
 * deletes its file at once, so the tests work in memory. call reaches internal classes by
 * reflection.
 */
using System;
using System.IO;
using System.Linq;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Game_Entities;
using Xunit;

namespace MapViewerV2.Tests
{
    public class DatabaseFunctionsTests
    {
        // a new map from the template, with the province bf33 (forest, turn 27) and the city c456 in it
        static DatabaseFunctions newMap()
        {
            // With an empty name, getNewConnection creates the map from the template under a new
            // file name, as the first test checks. Deleting that file leaves nothing on disk.
            var db = new DatabaseFunctions("");
            db.getNewConnection();
            File.Delete(db.databaseName);
            // Turn 27 is the baseline that later tests compare older saves (turns 20 and 3) and
            // newer saves (turns 28 and 30) against.
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "bf33", provinceName = "Forest", provinceTerrain = "forest", provinceContinent = "Harn", provinceTurnId = 27 });
            db.saveLocation(null, new LocationStructure { locationNumber = "c456", locationName = "Drassa", locationType = "city", provinceCoords = "bf33", locationSafe = "true", locationTurnId = 27 });
            return db;
        }

        // clsRuler and clsGarrison are internal: called by name
        static void call(string type, string method, params object[] args)
        {
            // The type is found by full name in the DatabaseFunctions assembly. The method chosen
            // is the first with that name whose parameter count matches and where each argument is
            // null or an instance of its parameter type, so overloads are told apart by the
            // arguments' runtime types. A new instance is created for every call.
            Type t = typeof(DatabaseFunctions).Assembly.GetType("MapViewerV2.Game_Entities." + type);
            t.GetMethods().First(m => m.Name == method && m.GetParameters().Length == args.Length
                && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok))
                .Invoke(Activator.CreateInstance(t), args);
        }

        [Fact]
        public void NewMapStartsFromTheTemplateUnderItsOwnNameAndTheTemplateIsNeverWritten()
        {
            // The parameterless constructor leaves the name empty. With an empty name, the string
            // constructor only marks the map loaded once getNewConnection has run.
            Assert.Equal("", new DatabaseFunctions().databaseName);
            var db = new DatabaseFunctions("");
            Assert.False(db.loadedCompleted);
            db.getNewConnection();
            Assert.True(db.loadedCompleted && File.Exists(db.databaseName));
            Assert.DoesNotContain("templateDatabase", db.databaseName);
            File.Delete(db.databaseName);
            // These values come from the template's contents: a Main region 100 cells wide, at
            // least one of the named continents, and terrain and type lookups that accept a
            // leading space.
            Assert.Equal(100, db.getRegion("Main").CoordsXCount);
            Assert.NotNull(db.getContinent("hades") ?? db.getContinent("Undercity") ?? db.getContinent("Faery") ?? db.getContinent("Cloudlands"));
            Assert.Equal("ForestGreen", db.getTerrain(" Forest").TerrainColor);
            Assert.True(db.isLocationType(" city") && db.isInnerLocationType("castle") && db.isInnerLocationType("ring of stones"));

            // A file named templateDatabase.xml is treated as the template even in the temp
            // folder. saveDatabase leaves it unchanged, so a fresh read of it has no bf33.
            string template = Path.Combine(Path.GetTempPath(), "templateDatabase.xml");
            db.DatabaseObjects.WriteXml(template);
            var opened = new DatabaseFunctions(template);
            opened.saveProvince(null, new ProvinceStructure { provinceNumber = "bf33", provinceTerrain = "forest" });
            opened.saveDatabase(false);
            Assert.Null(new DatabaseFunctions(template).getProvince("bf33"));
            File.Delete(template);
        }

        [Fact]
        public void MapFileOpenedChangedAndSavedIsReadBackEqual()
        {
            var db = newMap();
            // The map is written to a temporary file first, so that opening by path and saving
            // both use that same file.
            string path = Path.GetTempFileName();
            db.DatabaseObjects.WriteXml(path);
            var opened = new DatabaseFunctions(path);
            var noble = new csNobleStructure { nobleNumber = "5012", nobleName = "Osswid the Brave ", nobleFactionId = "xw3", turnInfo = 27 };
            opened.saveCharacter(noble);
            opened.saveInnerLocation(new InnerLocationStructure { innrLocationNumber = "k58", innrLocationName = "Castle Greyfell", innrLocationType = "castle", provinceCoords = "bf33", TurnNo = 27 }, null);
            opened.saveMarketTransactions(new clsMarketTransaction { itemID = "77", itemName = "wood", CharID = "c456", LocalID = "c456", transQuantity = 100, transCost = 9, turnNo = 27,
                transactionType = clsTransactionTypes.enumTransactionTypes.transactionTypeSell });
            // The first call's result is passed into a second overload, together with more text
            // and a flag for the same vision.
            opened.saveVisionAtempt(opened.saveVisionAtempt("27", "bf31", "5988", "xw3", "7", "A vision of Forest [bf31]:", false), "Seen here:", true);
            opened.saveDatabase(false);

            var read = new DatabaseFunctions(path);
            File.Delete(path);
            // Equal XML shows that the whole dataset survived the save. The asserts after it check
            // particular conversions: the trailing space of the noble's name is trimmed, the city
            // stays linked to bf33, and the transaction is stored under the DEFAULT character even
            // though CharID was c456.
            Assert.Equal(opened.DatabaseObjects.GetXml(), read.DatabaseObjects.GetXml());
            Assert.Equal("Osswid the Brave", read.getCharByNumber("5012").CharacterName);
            Assert.Equal("Drassa", read.getProvince("bf33").GetLocalsRows()[0].LocalName);
            Assert.Equal("DEFAULT", read.DatabaseObjects.MarketTransactions.First().CharactersRow.CharacterNumber);
        }

        [Fact]
        public void ProvinceIdResolvesThroughTheCellTablesAndUnknownIdsAreNotFound()
        {
            var db = newMap();
            // Cell ids come from the CellsY and CellsX tables: the letters bf give 24 and the
            // digits 33 give 33. Province lookup accepts a leading space and upper case.
            Assert.Equal(24, db.getCellYID(null, "bf"));
            Assert.Equal(33, db.getCellXID(null, "33"));
            Assert.Same(db.getProvince("bf33"), db.getProvince(" BF33"));
            Assert.Equal("Harn", db.getProvince("bf33").ContinentesRow.ContDescription);
            // Unknown or null cell parts give -1 from the id lookups and null from the row lookup,
            // not an exception.
            Assert.Equal(-1, db.getCellXID(null, "ab"));
            Assert.Equal(-1, db.getCellYID(null, null));
            Assert.Null(db.getCellYIDRow(null, "zz"));
            // Null, empty, a code that is not a province, a province not on the map, and strings
            // with an apostrophe must all give null or false, not an exception.
            foreach (string odd in new[] { null, "", "k58", "bf34", "it's", "bf3'" })
            {
                Assert.Null(db.getProvince(odd));
                Assert.Null(db.getCharByNumber(odd));
                Assert.Null(db.getSkillByNumber(odd));
                Assert.False(db.isInnerLocation(odd) || db.isLocation(odd) || db.isTerrain(odd) || db.isLocationType(odd));
            }
        }

        [Fact]
        public void OlderTurnsAndPlaceholdersDoNotOverwriteKnownData()
        {
            var db = newMap();
            // An older turn (20) changes nothing. A newer turn (30) with an empty name and unknown
            // terrain and continent keeps the known values but still moves TurnIDUpdate to 30.
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "bf33", provinceName = "Old name", provinceTerrain = "plain", provinceTurnId = 20 });
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "bf33", provinceName = "", provinceTerrain = "unknown", provinceContinent = "Unknown", provinceTurnId = 30 });
            var prov = db.getProvince("bf33");
            Assert.Equal("Forest", prov.ProvinciaName);
            Assert.Equal("forest", prov.TerrainRow.TerrainDescription);
            Assert.Equal("Harn", prov.ContinentesRow.ContDescription);
            Assert.Equal(30, prov.TurnIDUpdate);

            // For nobles, the name Unknown at a newer turn and a real name at an older turn (3)
            // both leave Osswid. For locations, an unknown type and unknown safety at turn 28 keep
            // city and safe, and C456 is found regardless of case.
            db.saveCharacter(new csNobleStructure { nobleNumber = "5012", nobleName = "Osswid", turnInfo = 27 });
            db.saveCharacter(new csNobleStructure { nobleNumber = "5012", nobleName = "Unknown", turnInfo = 28 });
            db.saveCharacter(new csNobleStructure { nobleNumber = "5012", nobleName = "Osswid the Old", turnInfo = 3 });
            Assert.Equal("Osswid", db.getCharByNumber("5012").CharacterName);
            db.saveLocation(null, new LocationStructure { locationNumber = "c456", locationName = "Drassa", locationType = "unknown", provinceCoords = "bf33", locationSafe = "unknown", locationTurnId = 28 });
            Assert.Equal("city", db.getLocation("C456").LocationTypeRow.LocalTypeDescription);
            Assert.True(db.getLocation("c456").ProvinciaSafe);
        }

        [Fact]
        public void RulerAndGarrisonOfAProvinceAreSavedWithTheRowsTheyNeed()
        {
            var db = newMap();
            // bf32 is not in newMap and is saved first with unknown terrain. The castle k58 and
            // the noble 5012 are not in the map, so the ruler and garrison calls must add the rows
            // the asserts read.
            var prov = new ProvinceStructure { provinceNumber = "bf32", provinceTerrain = "unknown", provinceTurnId = 27 };
            db.saveProvince(null, prov);
            call("clsRuler", "saveRuller", "5012", "k58", 0, "-65536", 27, "baron", prov, db, false);
            call("clsGarrison", "saveGarrison", "6001", "bf32", 10, 20, 45, 25, "k58", 27, null, db.DatabaseObjects, db);
            var ruled = db.getProvince("bf32");
            Assert.Equal("5012", ruled.RullersRow.CharactersRow.CharacterNumber);
            Assert.Equal("castle", ruled.RullersRow.InnerLocationsRow.InnerTypesRow.TerrainDescription);
            Assert.Equal("6001", ruled.GetGarrisonRows()[0].garrisonCode);
            Assert.Equal(10, ruled.GetGarrisonRows()[0].garrisonMen);
        }

        [Fact]
        public void IsBoatTellsAShipFromACastle()
        {
            var db = newMap();
            // k58 is saved without a name and galley 1234 with one. isBoat tells them apart and
            // gives false, not an exception, for null.
            db.saveInnerLocation(new InnerLocationStructure { innrLocationNumber = "k58", innrLocationType = "castle", provinceCoords = "bf33" }, null);
            db.saveInnerLocation(new InnerLocationStructure { innrLocationNumber = "1234", innrLocationName = "Sea Hawk", innrLocationType = "galley", provinceCoords = "bf33" }, null);
            Assert.False(DatabaseFunctions.isBoat(db.getInnerLocation("k58")));
            Assert.True(DatabaseFunctions.isBoat(db.getInnerLocation("1234")));
            Assert.False(DatabaseFunctions.isBoat(null));
        }
    }
}
