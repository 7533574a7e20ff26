/*
 * Tests the map drawing, point lookup, description and export code directly, without the main
 * window. The map comes from the template and is filled with a few saved provinces, locations, a
 * faction, a noble and a market sale. DrawMap paints into plain bitmaps, and colours are sampled
 * at cell centres 20 pixels apart. Classes the tests cannot name are created and invoked through
 * reflection with call. File choosers and message boxes they raise are answered with
 * DialogAnswer.Run.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Forms.Generic;
using MapViewerV2.Game_Entities;
using MapViewerV2.General;
using MapViewerV2.MapFunctions;
using Xunit;

namespace MapViewerV2.Tests
{
    public class MapEngineTests
    {
        const int size = 320; // 16 cells of 20 pixels at zoom 6

        // a map from the template: forest ab01 with the city c456 and a castle, ocean ab02 with an island and a galley,
        // plain ab03; the faction xw3 with its noble 5012 in ab01; the city sells wood
        static DatabaseFunctions newMap()
        {
            // An empty name plus getNewConnection yields a database with a file name. The file is
            // deleted at once, while the loaded rows stay in memory and are used afterwards.
            var db = new DatabaseFunctions("");
            db.getNewConnection();
            File.Delete(db.databaseName);
            // ab01 is given civ-3 for the civilization overlay, and ab02 is ocean, which the route
            // checks later show as impassable by land.
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "ab01", provinceName = "Greenwood", provinceTerrain = "forest", provinceContinent = "Harn", provinceCivLevel = "civ-3", provinceTurnId = 5 });
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "ab02", provinceName = "Sea", provinceTerrain = "ocean", provinceContinent = "great sea", provinceTurnId = 5 });
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "ab03", provinceName = "Plainsview", provinceTerrain = "plain", provinceContinent = "Harn", provinceTurnId = 5 });
            db.saveLocation(null, new LocationStructure { locationNumber = "c456", locationName = "Drassa", locationType = "city", provinceCoords = "ab01", locationSafe = "false", locationTurnId = 5 });
            db.saveInnerLocation(new InnerLocationStructure { innrLocationNumber = "k58", innrLocationName = "Castle Grey", innrLocationType = "castle", provinceCoords = "ab01", TurnNo = 5 }, null);
            db.saveInnerLocation(new InnerLocationStructure { innrLocationNumber = "i10", innrLocationName = "Isle", innrLocationType = "island", provinceCoords = "ab02", TurnNo = 5 }, null);
            db.saveInnerLocation(new InnerLocationStructure { innrLocationNumber = "s20", innrLocationName = "Swift", innrLocationType = "galley", provinceCoords = "ab02", TurnNo = 5 }, null);
            db.saveFaction(new factionStruct { factionID = "xw3", factionName = "The Wanderers", factionEmail = "me@mail.org", turnNo = 5 });
            db.saveCharacter(new csNobleStructure { nobleNumber = "5012", nobleName = "Osswid", nobleFactionId = "xw3", CharacterLastLocationKnown = "ab01", turnInfo = 5 });
            // The sale of 30 wood at 9 in c456 on turn 5 is the row the market description checks
            // read.
            db.saveMarketTransactions(new clsMarketTransaction { itemID = "77", itemName = "wood", LocalID = "c456", transQuantity = 30, transCost = 9, turnNo = 5,
                transactionType = clsTransactionTypes.enumTransactionTypes.transactionTypeSell });
            return db;
        }

        // blank black images under the keys the code asks for
        static ImageList images(params string[] keys)
        {
            var list = new ImageList();
            foreach (string key in keys)
            {
                // Every image is 16 by 16 and filled black, so any tile drawn from the list shows
                // as black on the map.
                var image = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.Black);
                }
                list.Images.Add(key, image);
            }
            return list;
        }

        // the colour in the middle of cell x, y (20 pixels), and all its colours
        static int pixel(Bitmap map, int x, int y)
        {
            // Example: cell 3, 1 is sampled at pixel 70, 30.
            return map.GetPixel(x * 20 + 10, y * 20 + 10).ToArgb();
        }

        static int[] cell(Bitmap map, int x, int y)
        {
            // i runs over the cell's 400 pixels row by row, with i % 20 as the column and i / 20
            // as the row. For example, i 25 is pixel 5 of the second row.
            return Enumerable.Range(0, 400).Select(i => map.GetPixel(x * 20 + i % 20, y * 20 + i / 20).ToArgb()).ToArray();
        }

        // internal classes of the program, called by name
        static object call(string type, string method, params object[] args)
        {
            // The type is resolved by full name in the program's assembly and built with its
            // parameterless constructor. GetMethod finds only public methods, and a thrown error
            // arrives wrapped in TargetInvocationException.
            object target = Activator.CreateInstance(typeof(MapManager).Assembly.GetType(type));
            return target.GetType().GetMethod(method).Invoke(target, args);
        }

        [Fact]
        public void MapIsDrawnInEachStyleWithItsOverlaysZoomAndMiniMap()
        {
            var db = newMap();
            var mpM = new MapManager(db, new mapFlags { mapType = 9 });
            // Zoom 6 gives the 20 pixel cells that pixel and cell assume.
            mpM.changeZoomLevel(6);
            var textures = images();
            using (Bitmap map = new Bitmap(size, size), topBar = new Bitmap(20, size), leftBar = new Bitmap(size, 20))
            using (Graphics g = Graphics.FromImage(map))
            using (Graphics top = Graphics.FromImage(topBar))
            using (Graphics left = Graphics.FromImage(leftBar))
            {
                // The constructor draws at once, so the first colours are read without calling
                // drawMapGrid. The three provinces lie at cells 1, 2 and 3 of row 1, and cell 5, 5
                // lies outside them.
                var dm = new DrawMap(g, top, left, mpM, size, size, images(), textures, new configHelper(), true);
                Assert.Equal(new[] { Color.ForestGreen, Color.RoyalBlue, Color.YellowGreen, Color.WhiteSmoke }.Select(c => c.ToArgb()),
                    new[] { pixel(map, 1, 1), pixel(map, 2, 1), pixel(map, 3, 1), pixel(map, 5, 5) });

                mpM.myMapFlags.mapType = 1;
                dm.drawMapGrid(g, size, size, true, null, textures);
                var forest = new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "PlayerTexture", "forestTexture.jpg"));
                // In style 1 the forest is painted from forestTexture.jpg in Resources, so ab01's
                // centre must match that texture's top-left pixel.
                Assert.Equal(forest.GetPixel(0, 0).ToArgb(), pixel(map, 1, 1));

                mpM.myMapFlags.mapType = 2;
                dm.drawMapGrid(g, size, size, true, null, textures);
                // Style 2 colours land by the Harn continent row's colour, and cell 5, 5 comes out
                // pure Blue.
                Assert.Equal(Color.FromName(db.getContinent("Harn").ContColor).ToArgb(), pixel(map, 3, 1));
                Assert.Equal(Color.Blue.ToArgb(), pixel(map, 5, 5));

                // rpg tiles: the galley and the island between land west and east
                mpM.myMapFlags.mapType = 8;
                // The keys name the tiles these provinces call for. Because all tiles are black,
                // black at ab02's centre shows a tile was drawn there.
                var tiles = images("forestCastleCity1.png", "plain1_rpg.png", "ShipOceanWestEastCoastIsle1.png");
                new DrawMap(g, top, left, mpM, size, size, tiles, textures, null, false);
                Assert.Equal(Color.Black.ToArgb(), pixel(map, 2, 1));

                mpM.myMapFlags.mapType = 9;
                mpM.myMapFlags.displayCiv = true;
                dm.drawMapGrid(g, size, size, true, null, textures);
                // With displayCiv on, yellow must appear somewhere inside civ-3 ab01's cell, not
                // necessarily at its centre.
                Assert.Contains(Color.Yellow.ToArgb(), cell(map, 1, 1));

                Assert.True(mpM.changeZoomLevel(5));
                new DrawMap(g, top, left, mpM, size, size, null, textures, null, true);
                // Zoom 5 is accepted and gives 16 pixel cells here, so cell 3, 1's centre is 3 *
                // 16 + 8, 16 + 8, which is 56, 24.
                Assert.Equal(Color.YellowGreen.ToArgb(), map.GetPixel(3 * 16 + 8, 16 + 8).ToArgb());
            }

            using (var mini = new Bitmap(200, 200))
            using (Graphics g = Graphics.FromImage(mini))
            {
                var dmm = new DrawMiniMap(g, mpM, new MiniMapManager(db), 200, 200);
                // The mini map draws on construction, with ab01's forest colour at pixel 3, 3.
                Assert.Equal(Color.ForestGreen.ToArgb(), mini.GetPixel(3, 3).ToArgb());
                dmm.MoveMinimap(g, mpM, 200, 200, 100, 100);
                // A move to the middle of the 200 pixel mini map must leave the start half the
                // visible columns before column 50.
                Assert.Equal(50 - mpM.getMapZoomx() / 2, mpM.getXStart());
                dmm.MoveMinimapRemote(g, mpM, 200, 200, 60, 70);
                // Here the remote move with 60, 70 yields starts of 50 and 60.
                Assert.Equal(new[] { 60 - 10, 70 - 10 }, new[] { mpM.getXStart(), mpM.getYStart() });
            }
        }

        [Fact]
        public void PointOnTheMapResolvesToItsProvinceWhoseDetailsAreWritten()
        {
            var db = newMap();
            var mpM = new MapManager(db, new mapFlags { mapType = 9 });
            mpM.changeZoomLevel(6);
            using (var map = new Bitmap(size, size))
            using (Graphics g = Graphics.FromImage(map))
            using (var picture = new PictureBox())
            {
                // Pixel 30, 25 lies in cell 1, 1, which is ab01. The lookup also outlines the
                // cell, leaving red at 20, 30 on its left edge.
                locationCoord coords = mpM.getPointLocation(g, null, null, mpM, 30, 25, size, size, true, new MyTooltip(), picture);
                Assert.Equal(new[] { "Greenwood", "forest", "AB01" }, new[] { coords.provName, coords.provTerrain, coords.yDesc + coords.xDesc });
                Assert.Equal(Color.Red.ToArgb(), map.GetPixel(20, 30).ToArgb());

                var boxes = Enumerable.Range(0, 6).Select(i => new TextBox { Multiline = true }).ToArray();
                // Six multi-line boxes receive the detail sections. boxes[0] gets the province
                // block with its routes and inner locations, and boxes[1] gets the city's routes.
                mpM.showProvinceDetails(coords, boxes[0], boxes[1], null, boxes[2], boxes[3], boxes[4], boxes[5], new RichTextBox());
                Assert.Contains("Greenwood, [AB01], forest, in Harn, civ-3 [Turn 5]", boxes[0].Text);
                Assert.Contains("Routes Leaving forest:" + Environment.NewLine + "      East, to Sea [AB02], ocean, in great sea [Turn 5], Impassable", boxes[0].Text);
                Assert.Contains("Castle Grey [k58], castle", boxes[0].Text);
                Assert.Contains("Routes leaving Drassa:" + Environment.NewLine + "      East, to Sea [AB02], great sea, 1 day", boxes[1].Text);

                var grid = new DataGridView();
                for (int i = 0; i < 7; i++)
                {
                    grid.Columns.Add("c" + i, "");
                }
                // The grid is given seven columns. The sale row's first four cells hold the type,
                // the city, the cost and the quantity, padded with spaces.
                mpM.describeLocalMarket(coords.provinceRow, grid);
                Assert.Equal(new[] { "sell  ", "c456", "9    ", "30   " }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value + "").Take(4));

                // a sale by a noble who last arrived in the city is one of its market events, under the item sold
                var noble = new csNobleStructure { nobleNumber = "5012" };
                // The arrival line goes first, so noble 5012 is already known to be in c456 when
                // the sale line is read.
                db.isKnownEvent("3: Arrival at Drassa [c456].", null, noble, 5, "xw3");
                db.isKnownEvent("9: Tollan [4431] buys 2 wood [77] from Osswid [5012] for 9 gold.", null, noble, 5, "xw3");
                Assert.Equal("[77] wood (T:5)", mpM.describeMarketInfo(coords.provinceRow).Nodes[0].Text);
            }
        }

        [Fact]
        public void HtmlExportHoldsTheVisibleProvinces()
        {
            var db = newMap();
            // A Guid file name keeps runs from colliding in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".html");
            try
            {
                call("MapViewerV2.MapFunctions.htmlMapGenerator", "generateHTMLMap", file, db.DatabaseObjects, 0, 0, 3, 3, db);
            }
            catch (Exception e) when ((e.InnerException ?? e) is System.ComponentModel.Win32Exception)
            {
                // the file is written before the export asks the desktop to show it, which this machine can't
            }
            string html = File.ReadAllText(file);
            File.Delete(file);
            // The page must describe ab01 in its forest colour and must leave out ab03.
            Assert.Contains("bgcolor=\"ForestGreen\"", html);
            Assert.Contains("Greenwood[AB01], forest, in Harn", html);
            Assert.DoesNotContain("AB03", html);
        }

        [Fact]
        public void ExportsWriteTheProvinceBlocksAndTheChosenTables()
        {
            var db = newMap();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // The export asks for a file, answered with the temp path, and then shows a message
            // answered with OK.
            DialogAnswer.Run(() => call("MapViewerV2.DatabaseHandler.MapDataHandler", "exportEXCELdata", new frmProgress(), db), file, "OK");
            string text = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("[PROV]" + Environment.NewLine + "1,1,34,139,34,1,1," + Environment.NewLine + "@@", text);
            Assert.Contains("Greenwood, [AB01], forest", text);

            // export data without the factions: the characters go without them
            var options = new clsExportTypeOptions { marketLastTurnData = true };
            DialogAnswer.Run(() => call("MapViewerV2.DatabaseHandler.MapDataHandler", "exportdata", new frmProgress(), db, options), file, "OK");
            var exported = new Database();
            // IgnoreSchema reads the rows into the typed Database's own tables and skips any
            // schema in the file.
            exported.ReadXml(file, XmlReadMode.IgnoreSchema);
            File.Delete(file);
            // Expected: three provinces, no factions and one market row from the last turn.
            Assert.Equal(new[] { 3, 0, 1 }, new[] { exported.Provincias.Rows.Count, exported.Factions.Rows.Count, exported.MarketTransactions.Rows.Count });
            Assert.True(exported.Characters.Single(c => c.CharacterNumber == "5012").IsFactionidNull());
        }

        [Fact]
        public void ImportingAMapFileAddsItsProvincesLocationsCharactersAndMarkets()
        {
            string file = Path.GetTempFileName();
            // The file to import holds everything newMap saved, written out as XML.
            newMap().DatabaseObjects.WriteXml(file);
            var db = new DatabaseFunctions("");
            db.getNewConnection();
            // The target is a second, freshly created map whose file is deleted the same way.
            File.Delete(db.databaseName);
            // cancel says nothing; then the file is chosen
            DialogAnswer.Run(() => call("MapViewerV2.DatabaseHandler.MapDataHandler", "importaData", new frmProgress(), db), "Cancel");
            // The second call picks the file and confirms, and every kind of row must then be
            // present in the target.
            DialogAnswer.Run(() => call("MapViewerV2.DatabaseHandler.MapDataHandler", "importaData", new frmProgress(), db), file, "OK");
            File.Delete(file);
            Assert.Equal("Greenwood", db.getProvince("ab01").ProvinciaName);
            Assert.Equal("Drassa", db.getLocation("c456").LocalName);
            Assert.Equal("Osswid", db.getCharByNumber("5012").CharacterName);
            Assert.Equal("wood", db.getLocation("c456").GetMarketTransactionsRows().Single().ItemsRow.ItemName);
        }

        [Fact]
        public void CityMarketTreeIsEmptyOnAMapWithoutMarketTransactions()
        {
            var db = newMap();
            db.DatabaseObjects.MarketTransactions.Clear();
            // Once the transactions are cleared, the city remains but has no sales, and the tree
            // must have no nodes at all.
            Assert.Empty(new MapManager(db, new mapFlags()).describeMarketInfo(db.getProvince("ab01")).Nodes);
        }

        [Fact]
        public void DataTreeListsTheFactionsAndTheirCharacters()
        {
            var db = newMap();
            // the first report's garrison log is turn 0
            db.DatabaseObjects.GarrisonLog.AddGarrisonLogRow(db.DatabaseObjects.Garrison.AddGarrisonRow("g1", db.getProvince("ab01"), 10, 5, 7, 0, "k58", 0), "paid", 0, 30, "xw3");
            var tree = new TreeView();
            Type handler = typeof(MapManager).Assembly.GetType("MapViewerV2.DatabaseHandler.TreeViewHandler");
            // TreeViewHandler is not visible to the tests, so populateTreeView is invoked by name
            // as a static method, with null as the target.
            handler.GetMethod("populateTreeView").Invoke(null, new object[] { tree, new MapManager(db, new mapFlags()), db, new configHelper(), false });
            // Nodes.Find with searchAllChildren set finds xw3 by node key at any depth under
            // Factions, and Single requires exactly one match.
            TreeNode wanderers = tree.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("Factions")).Nodes.Find("xw3", true).Single();
            Assert.Equal("[xw3]  The Wanderers (Chars: 1)", wanderers.Text);
            // The noble's node sits two levels below its faction.
            Assert.Contains(wanderers.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Text == "[5012] Osswid");
            // The log line sits three levels under its root and joins the value 30, the garrison
            // id and the log text.
            Assert.Equal("30 : g1 : paid", tree.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("Garrison Log")).Nodes[0].Nodes[0].Nodes[0].Text);
        }
    }
}
