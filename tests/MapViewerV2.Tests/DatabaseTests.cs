/*
 * Builds a small map directly in the typed Database dataset, writes it as XML to a temporary file
 * and reads it into a new dataset. The asserts check that the rows, the links between them and the
 * id counters survive the reload.
 */
using System.IO;
using MapViewerV2.DatabaseCommon;
using Xunit;

namespace MapViewerV2.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void MapFileWrittenAndReadBackKeepsRowsAndLinks()
        {
            var db = new Database();
            db.CellsX.AddCellsXRow(3, "03");
            db.CellsY.AddCellsYRow(5, "bs");
            var plain = db.Terrain.AddTerrainRow("plain", "P", 1, "Green");
            var cont = db.Continentes.AddContinentesRow("Main", "Blue", "");
            // The province is keyed by its cells, the X row with id 3 and the Y row with id 5,
            // which FindByXOrdYOrd uses later to find it again.
            var prov = db.Provincias.AddProvinciasRow(db.CellsX.FindByCellid(3), db.CellsY.FindByCellid(5), "Plain", plain, cont, null,
                "", "", "", "", "", "", "", false, false, false, false, false, false, "", 7);
            var city = db.LocationType.AddLocationTypeRow("city", "C");
            db.Locals.AddLocalsRow("Greyfell", "c12", prov, city, true, 7);
            var castle = db.InnerTypes.AddInnerTypesRow("castle", true, 60);
            var inner = db.InnerLocations.AddInnerLocationsRow("k58", castle, "Castle", prov, null, -1, false, true, 1, 0, "", 7, "", "", null, "", "", "", "");
            var noble = db.Characters.AddCharactersRow("Osswid", "5501", null, "", "", "", 7, 0, "", "", "", "", "", "", "", "", "", "", "");
            // The ruler row links the noble and the castle and is set on the province. After the
            // reload, the province's ruler and k58 must therefore be the same inner location row.
            prov.RullersRow = db.Rullers.AddRullersRow(noble, inner, 0, "-65536", 7, "Lord");
            string path = Path.GetTempFileName();
            // The FileStream is closed before ReadXml opens the same path.
            using (var fileStream = new FileStream(path, FileMode.Create))
                db.WriteXml(fileStream);

            var read = new Database();
            read.ReadXml(path);
            File.Delete(path);

            var p = read.Provincias.FindByXOrdYOrd(3, 5);
            Assert.Equal("Green", p.TerrainRow.TerrainColor);
            // The province code is the Y cell text followed by the X cell text, so bs and 03 give
            // bs03.
            Assert.Equal("bs03", p.CellsYRow.Cellordery + p.CellsXRow.Cellorderx);
            Assert.Equal("Main", p.ContinentesRow.ContDescription);
            Assert.Equal("city", p.GetLocalsRows()[0].LocationTypeRow.LocalTypeDescription);
            var k58 = p.GetInnerLocationsRows()[0];
            Assert.Equal("castle", k58.InnerTypesRow.TerrainDescription);
            Assert.Same(k58, p.RullersRow.InnerLocationsRow);
            Assert.Equal("5501", k58.GetRullersRows()[0].CharactersRow.CharacterNumber);
            // A column left empty must still read as null after the reload, not as a default
            // value.
            Assert.True(k58.IsLocalLocationIDNull());
            // ids go on after the loaded ones
            Assert.Equal(plain.TerrainID + 1, read.Terrain.AddTerrainRow("forest", "F", 1, "DarkGreen").TerrainID);
        }
    }
}
