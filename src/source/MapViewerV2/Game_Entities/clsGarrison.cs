/*
 * Holds one province's garrison report and stores it in the game database. The province code is
 * split into Y and X cell codes, and the matching province row is found or created. The garrison
 * row for that province and turn is then updated or added. When the castle matches an inner
 * location that has rulers, the province's ruler is set to the first of them. The eight-argument
 * save copies its arguments into the fields and then runs the three-argument save, which works
 * from the fields alone.
 */
using System;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Forms;
using System.Data;

namespace MapViewerV2.Game_Entities
{
    class clsGarrison : IDisposable
    {
        public string garrisonCode = "";
        public string ProvinceNumber = "";
        /// <summary>
        /// Numeric fields start at -1 until the eight-argument save or a caller sets them.
        /// </summary>
        public int garrisonMen = -1;
        public int garrisonCost = -1;
        public int garrisonTax = -1;
        public int garrisonForward = -1;
        public string garrisonCastle = "";
        public int TurnIDUpdate = 0;

        public clsGarrison() {            
        }

        /// <summary>
        /// A save does nothing unless the province number, garrison code and castle are all
        /// non-empty.
        /// </summary>
        public bool validateGarrison() {
            if (ProvinceNumber.Equals("") || garrisonCode.Equals("") || garrisonCastle.Equals("")) return false;

            return true;
        }

        public void saveGarrison(String _garrisonCode, String _ProvinceNumber, int _garrisonMen, int _garrisonCost,
            int _garrisonTax, int _garrisonForward, String _garrisonCastle, int _TurnIDUpdate, clsReportStructure repStruct,                
                Database _DatabaseObjects, DatabaseFunctions _DBFunc)
        {
            garrisonCode = _garrisonCode;
            ProvinceNumber = _ProvinceNumber;
            garrisonMen = _garrisonMen;
            garrisonCost = _garrisonCost;
            garrisonTax = _garrisonTax;
            garrisonForward = _garrisonForward;
            garrisonCastle = _garrisonCastle;
            TurnIDUpdate = _TurnIDUpdate;

            saveGarrison(repStruct, _DatabaseObjects, _DBFunc);
        }

        public void saveGarrison(clsReportStructure repStruct,
                Database DatabaseObjects,
                DatabaseFunctions DBFunc) {

            Database.CellsXRow cellXRow = null;
            Database.CellsYRow cellYRow = null;
            Database.ProvinciasRow myProv = null;
            Database.GarrisonRow myGarr = null;
            Database.InnerLocationsRow myInner = null;
            ProvinceStructure myProvStr = new ProvinceStructure();            

            if (validateGarrison()) {
                // The trimmed province number needs at least four characters: for 1203, characters
                // 0-1 (12) give the Y cell and characters 2-3 (03) give the X cell.
                cellXRow = DBFunc.getCellXIDRow(repStruct, ProvinceNumber.Trim().Substring(2, 2));
                cellYRow = DBFunc.getCellYIDRow(repStruct, ProvinceNumber.Trim().Substring(0, 2));

                if (DatabaseObjects.Provincias.FindByXOrdYOrd(cellXRow.Cellid, cellYRow.Cellid) != null) {
                    myProv = DatabaseObjects.Provincias.FindByXOrdYOrd(cellXRow.Cellid, cellYRow.Cellid);
                } else {

                    // An unknown province is first saved with terrain unknown and then looked up
                    // again; if it is still not found, nothing is stored.
                    myProvStr.provinceName = "";
                    myProvStr.provinceNumber = this.ProvinceNumber;
                    myProvStr.provinceTerrain = "unknown";
                    myProvStr.provinceContinent = "";

                    DBFunc.saveProvince(null, myProvStr);

                    if (DatabaseObjects.Provincias.FindByXOrdYOrd(cellXRow.Cellid, cellYRow.Cellid) != null) {
                        myProv = DatabaseObjects.Provincias.FindByXOrdYOrd(cellXRow.Cellid, cellYRow.Cellid);
                    }
                }

                if (myProv != null) {
                    // Matching on both province id and turn keeps one garrison row per province
                    // per turn, so saving the same report twice updates the row rather than
                    // duplicating it.
                    if (DatabaseObjects.Garrison.Select("Provinceid = " + myProv.ProvinciaID + " and TurnIDUpdate = " + TurnIDUpdate).Length > 0) {
                        myGarr = (Database.GarrisonRow)DatabaseObjects.Garrison.Select("Provinceid = " + myProv.ProvinciaID + " and TurnIDUpdate = " + TurnIDUpdate)[0];
                    }

                    if (myGarr != null && myGarr.TurnIDUpdate <= TurnIDUpdate) {
                        myGarr.garrisonCastle = this.garrisonCastle;
                        myGarr.garrisonCode = this.garrisonCode;
                        myGarr.garrisonCost = this.garrisonCost;
                        myGarr.garrisonForward = this.garrisonForward;
                        myGarr.garrisonMen = this.garrisonMen;
                        myGarr.garrisonTax = this.garrisonTax;
                    } else {
                        DatabaseObjects.Garrison.AddGarrisonRow(this.garrisonCode, myProv, this.garrisonMen, this.garrisonCost, this.garrisonTax, this.garrisonForward, this.garrisonCastle, this.TurnIDUpdate);
                    }

                    // Quotes in the castle code are doubled for the DataTable filter; a castle
                    // with no inner location, or one with no rulers, leaves the province's ruler
                    // unchanged.
                    if (DatabaseObjects.InnerLocations.Select("LocalNumber = '" + this.garrisonCastle.Replace("'", "''") + "'").Length > 0) {
                        myInner = (Database.InnerLocationsRow)DatabaseObjects.InnerLocations.Select("LocalNumber = '" + this.garrisonCastle.Replace("'", "''") + "'")[0];

                        if (myInner.GetRullersRows().Length > 0) {
                            myProv.RullersRow = myInner.GetRullersRows()[0];
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Empty; the class holds only strings and integers, so there is nothing to release.
        /// </summary>
        public void Dispose() {
        }
    }
}
