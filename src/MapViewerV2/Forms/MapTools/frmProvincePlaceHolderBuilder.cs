/*
 * Adds a ProvincePlacer row for each province that has a continent other than the great sea or
 * unknown and that has no placer yet at its coordinates. It then reports how many rows were added.
 * Running it again adds only squares that are still missing.
 */
using System;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.MapFunctions;

namespace MapViewerV2.Forms.MapTools
{
    public partial class frmProvincePlaceHolderBuilder : Form
    {
        private DatabaseFunctions mainDB;

        public frmProvincePlaceHolderBuilder(MapManager _mpM, DatabaseFunctions _mainDB, bool _isTemplateDB)
        {
            InitializeComponent();
            mainDB = _mainDB;
        }

        private void btnBuild_Click(object sender, EventArgs e)
        {
            Database.ProvincePlacerDataTable placers = mainDB.DatabaseObjects.ProvincePlacer;
            // Looked up by description; either one may be null when the map has no such continent.
            Database.ContinentesRow greatSea = mainDB.getContinent("great sea");
            Database.ContinentesRow unknown = mainDB.getContinent("unknown");
            int added = 0;

            //every known land province marks its square of the continent outline
            foreach (Database.ProvinciasRow province in mainDB.DatabaseObjects.Provincias)
            {
                // The placer lookup by XOrd and YOrd keeps one holder per square, and a province
                // with no continent is never added.
                if (province.ContinentesRow != null && province.ContinentesRow != greatSea && province.ContinentesRow != unknown
                    && placers.FindByXOrdYOrd(province.XOrd, province.YOrd) == null)
                {
                    placers.AddProvincePlacerRow(province.CellsXRow, province.CellsYRow, province.ContinentesRow);
                    added++;
                }
            }

            ClassMessages.showInfo(added + " province place holders added.", "Province Holders");
        }
    }
}
