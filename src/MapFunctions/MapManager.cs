/*
 * Turns pixel positions and province records into map-view state and readable reports for a
 * turn-based map viewer. MapManager holds the visible window of a square grid: its size, the zoom
 * divisors and the top-left start cell. It also holds the display flags, which the is… accessors
 * expose to drawing code. getPointLocation maps a pixel to a grid cell, can highlight it, and
 * fills a tooltip. showProvinceDetails clears a set of text boxes and fills them through
 * formatProvinceOutput, describePassage, describeProvInnerLoc, describeCity and describeActions.
 * Every lookup goes through the dataset tables reached from mainDB, which must be loaded before
 * any report method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using static MapViewerV2.DatabaseCommon.Database;
using System.Data;
using MapViewerV2.General;
using MapViewerV2.Game_Entities;

namespace MapViewerV2.MapFunctions
{
    /// <summary>
    /// Holds one map view's geometry and flags plus a reference to the loaded database. The
    /// geometry fields are private and changed only by this class's own methods. The visible window
    /// is mapDimension divided by the zoom level on each axis, starting at xStart/yStart.
    /// </summary>
    public class MapManager
    {

        /// <summary>
        /// Side length of the square grid in cells. The constructor replaces this default with the
        /// column count (at most 100) or with the width of the Main region.
        /// </summary>
        private int mapDimension = 100;
        /// <summary>
        /// Fallback used by setNewZoom when the text is not an integer.
        /// </summary>
        private const int defaultZoomLevel = 4;
        /// <summary>
        /// Zoom divisors per axis. The number of visible columns is mapDimension / mapZoomLevelx,
        /// so a higher level shows fewer, larger cells; for example 100 / 4 gives 25 columns.
        /// </summary>
        private int mapZoomLevelx;
        private int mapZoomLevely;
        /// <summary>
        /// Grid index of the first visible column. getPointLocation adds it to the cell computed
        /// from a pixel, and the zoom-out methods clamp it so the window stays inside the grid.
        /// </summary>
        private int xStart;
        private int yStart;
        /// <summary>
        /// Copy of the database name taken at construction.
        /// </summary>
        private string inerMapName;
        /// <summary>
        /// Dataset access used by every lookup and report method. Its DatabaseObjects tables must
        /// be filled before any of those methods is called.
        /// </summary>
        public DatabaseFunctions mainDB;
        public clsMapTypes StaticInfoHolder = new clsMapTypes();
        /// <summary>
        /// Display switches read by the is… accessors. The constructor replaces this default
        /// instance with the one passed in.
        /// </summary>
        public mapFlags myMapFlags = new mapFlags();
        /// <summary>
        /// Supplies applicationOwnerFaction. That faction's presence in a location's FactionsKnow
        /// decides whether a hidden location is printed plainly or with an (UNKNOWN) prefix.
        /// </summary>
        configHelper configHelperHd = new configHelper();

        /// <summary>
        /// Starts both zoom levels at 1, so the whole grid is visible, and derives the grid size
        /// from the data. The size is the CellsX row count capped at 100, replaced by the Main
        /// region's CoordsXCount when that region exists with a positive count. For example, 120
        /// column rows and no Main region give 100; 80 rows and a Main region 60 wide give 60.
        /// _mainDB is read for the size, so it must be non-null.
        /// </summary>
        public MapManager(DatabaseFunctions _mainDB, mapFlags _myMapFlags)
        {
            mainDB = _mainDB;
            if (_mainDB != null)
            {
                inerMapName = _mainDB.databaseName;
            }
            // Default setup
            mapZoomLevelx = 1;
            mapZoomLevely = 1;
            myMapFlags = _myMapFlags;


           if (_mainDB.DatabaseObjects.CellsX.Rows.Count > 100)
                setMapdimension(100);
           else
               setMapdimension(_mainDB.DatabaseObjects.CellsX.Rows.Count);
                
            // A Main region with a positive width overrides the column count, whether it is larger
            // or smaller than that count.
            if (_mainDB.getRegion("Main") != null && _mainDB.getRegion("Main").CoordsXCount > 0)
            {
                setMapdimension(_mainDB.getRegion("Main").CoordsXCount);
            }

        }

        /// <summary>
        /// Positions the window so the given cell sits in its middle, clamped to the grid. With
        /// mapDimension 100 and zoom 4 the window is 25 cells and half of it is 12. Centre 50 gives
        /// start 50-12 = 38. Centre 95 would overflow (95+12 ≥ 100), so the start becomes 100-25 =
        /// 75. Centre 5 gives 5-12 ≤ 0, so the start is 0.
        /// </summary>
        public void setCenterCoords(int _xCenter, int _yCenter)
        {
            // A zero X centre pins the window to column 0.
            if (_xCenter == 0)
            {
                xStart = 0;
            }
            else if (_xCenter - getMapZoomx() / 2 > 0)
            {
                if (_xCenter + getMapZoomx() / 2 < mapDimension)
                {
                    setXStart(_xCenter - getMapZoomx() / 2);
                }
                else
                {
                    setXStart(mapDimension - getMapZoomx());
                }

            }
            else
            {
                setXStart(0);
            }
            // For a zero X centre the method returns here, so yStart keeps its previous value.
            if (_xCenter == 0)
            {
                xStart = 0;
                return;
            }

            // Same three-way clamp as for X, using the visible row count.
            if (_yCenter - getMapZoomy() / 2 > 0)
            {
                if (_yCenter + getMapZoomy() / 2 < mapDimension)
                {
                    setYStart(_yCenter - getMapZoomy() / 2);
                }
                else
                {
                    setYStart(mapDimension - getMapZoomy());
                }

            }
            else
            {
                setYStart(0);
            }


        }

        /// <summary>
        /// Only stores the size; the start cells and zoom levels are left as they are.
        /// </summary>
        public void setMapdimension(int newSize)
        {
            mapDimension = newSize;
        }

        public int getMapdimension()
        {
            return mapDimension;
        }

        /// <summary>
        /// Sets both axes to the same zoom parsed from text. Text that is not an integer falls back
        /// to defaultZoomLevel. Unlike decreaseZoom and changeZoomLevel, this method does not
        /// re-clamp the start cells.
        /// </summary>
        public void setNewZoom(string newZoom)
        {
            int _newZoom = 0;
            try
            {
                if (!int.TryParse(newZoom, out _newZoom))
                    _newZoom = defaultZoomLevel;
            }
            catch
            {
                _newZoom = defaultZoomLevel;
            }
            mapZoomLevelx = _newZoom;
            mapZoomLevely = _newZoom;
        }
        /// <summary>
        /// Sets zoom and start directly, with no clamping. In this class it is the only method that
        /// can give the two axes different levels.
        /// </summary>
        public void setMapZoom(int zoomLevelx, int zoomLevely, int _xStart, int _yStart)
        {
            mapZoomLevelx = zoomLevelx;
            mapZoomLevely = zoomLevely;
            xStart = _xStart;
            yStart = _yStart;
        }

        /// <summary>
        /// Thin static wrapper around the Rectangle constructor.
        /// </summary>
        public static Rectangle getRectangle(int _xStart, int _yStart, int _xWidth, int _yHeight)
        {
            return new Rectangle(_xStart, _yStart, _xWidth, _yHeight);
        }

        public int getMapZoomLevelx()
        {
            return mapZoomLevelx;
        }

        public int getMapZoomLevely()
        {
            return mapZoomLevely;
        }

        /// <summary>
        /// Number of cells visible horizontally, by integer division. For example, 100 at level 3
        /// gives 33 and the remainder is dropped. getPointLocation divides by this value, so it
        /// must not be 0.
        /// </summary>
        public int getMapZoomx()
        {
            return  mapDimension / mapZoomLevelx;
        }

        /// <summary>
        /// Vertical counterpart of getMapZoomx, using the Y level.
        /// </summary>
        public int getMapZoomy()
        {
            return mapDimension / mapZoomLevely;
        }

        /// <summary>
        /// Each map-type test compares myMapFlags.mapType with a single clsMapTypes constant and
        /// returns the result.
        /// </summary>
        public bool isMapPRG()
        {
            if (myMapFlags.mapType == clsMapTypes.mapRPG)
                return true;
            return false;
        }

        public bool isMapCartoonTexture()
        {
            if (myMapFlags.mapType == clsMapTypes.cartoonTexture)
                return true;
            return false;
        }

        public bool isMapGeography()
        {
            if (myMapFlags.mapType == clsMapTypes.geographicMap)
                return true;
            return false;
        }
        /// <summary>
        /// The alliance view is a separate boolean flag rather than a map type, so it can be true
        /// together with any map type.
        /// </summary>
        public bool isMapAlliance()
        {
            if (myMapFlags.allianceMap)
                return true;
            return false;
        }

        public bool isMapColor()
        {
            if (myMapFlags.mapType == clsMapTypes.ColorMap)
                return true;
            return false;
        }

        public bool isMapSea()
        {
            if (myMapFlags.mapType == clsMapTypes.seaMap)
                return true;
            return false;
        }

        public bool isMapContinent()
        {
            if (myMapFlags.mapType == clsMapTypes.continentMap)
                return true;
            return false;
        }

        public bool isMapPolitical()
        {
            if (myMapFlags.mapType == clsMapTypes.politicalMap)
                return true;
            return false;
        }

        /// <summary>
        /// The remaining accessors return myMapFlags switches unchanged. They read the flags on
        /// every call, so a change to myMapFlags shows on the next call.
        /// </summary>
        public bool isMapBorder()
        {
           
            return myMapFlags.displayBorders;
        }

        public bool isMapCiv()
        {

            return myMapFlags.displayCiv;
        }
       

        public bool isDisplayUnexploredProv()
        {
            return myMapFlags.displayUnexploreDProvs;
        }

        public bool isShowTooltipOnMap()
        {
            return myMapFlags.displayTooltip;
        }

        public bool isDisplayNobles()
        {
            return myMapFlags.displayNobles;
        }
        public bool isDisplayStanceLastTurn()
        {
            return myMapFlags.displayStanceLastTurn;
        }
        public bool isDisplayNoblesSeenHere()
        {
            return myMapFlags.displayNobleSeenHere;
        }
        public bool isDisplayNoblesSeenHereNeutral()
        {
            return myMapFlags.displayNobleSeenHereNeutral;
        }

        public bool isDisplayNoblesSeenHereHostile()
        {
            return myMapFlags.displayNobleSeenHereHostile;
        }

        public bool isDisplayNoblesSeenHereFriendly()
        {
            return myMapFlags.displayNobleSeenHereFriendly;
        }

         public bool isDisplayNoblesAllStances()
        {
            return myMapFlags.displayAllStances;
        }

        public bool isDisplayMarkeTrans()
        {
            return myMapFlags.displayMarketrans;
        }

        public bool isDisplayCities()
        {
            return myMapFlags.displayCities;
        }

        public bool isDisplayQuests()
        {
            return myMapFlags.displayQuests;
        }
         public bool isDisplayStorms()
        {
            return myMapFlags.displayStorms;
        }
       

        /// <summary>
        /// Zooms in one step on both axes, up to level 15, and returns false at the limit. The
        /// start cells are reassigned their own values. The window therefore keeps its top-left
        /// corner and shrinks toward it rather than around the centre.
        /// </summary>
        public bool increaseZoom()
        {
            if (mapZoomLevely < 15 && mapZoomLevelx < 15)
            { mapZoomLevely++; mapZoomLevelx++;
                xStart = getXStart();
                yStart = getYStart();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zooms out one step, down to level 1, then clamps the start so the larger window still
        /// fits. With mapDimension 100, going from level 5 to 4 grows the window from 20 to 25
        /// cells. An xStart of 80 then becomes 100-25 = 75, while an xStart of 60 stays 60.
        /// </summary>
        public bool decreaseZoom()
        {
            if (mapZoomLevely > 1 && mapZoomLevelx > 1)
            { mapZoomLevely--; mapZoomLevelx--;
                xStart = getXStart() > mapDimension - getMapZoomx() ? mapDimension - getMapZoomx() : getXStart();
                yStart = getYStart() > mapDimension - getMapZoomy() ? mapDimension - getMapZoomy() : getYStart();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports the Y level. The zoom methods keep both levels equal, so it stands for both
        /// unless setMapZoom set them apart.
        /// </summary>
        public int getZoomLevel()
        {
            return mapZoomLevely;
        }

        /// <summary>
        /// Jumps to a level clamped to 1..6, so 10 becomes 6 and 0 becomes 1. This range is
        /// narrower than the 15 allowed by increaseZoom. The level is applied to both axes with the
        /// same start clamp as decreaseZoom, and the method always returns true.
        /// </summary>
        public bool changeZoomLevel(int value)
        {
            if (value < 1)
            {
                value = 1;
            }
            if (value > 6)
            {
                value = 6;
            }
            mapZoomLevely = value; mapZoomLevelx = value;
            xStart = getXStart() > mapDimension - getMapZoomx() ? mapDimension - getMapZoomx() : getXStart();
            yStart = getYStart() > mapDimension - getMapZoomy() ? mapDimension - getMapZoomy() : getYStart();
            return true;
        }

        /// <summary>
        /// All values in the location to blank
        /// </summary>
        /// <param name="inCoord">original locationCoord instance</param>
        /// <returns>new clean locationCoord instance</returns>
        static locationCoord initializeCoords(locationCoord inCoord)
        {
            // The argument is not read; a new instance is built instead. Every text field is set
            // to empty text and every position to 0, so later Equals calls on these fields do not
            // meet null.
            locationCoord _coord = new locationCoord();
            _coord.provName = "";
            _coord.provTerrain = "";
            _coord.xDesc = "";
            _coord.xPos = 0;
            _coord.yDesc = "";
            _coord.yPos = 0;
            _coord.provinceRow = null;
            _coord.downLoc = "";
            _coord.upLoc = "";
            _coord.faeryLoc = "";
            return _coord;
        }


        public int getXStart()
        {

            return xStart;
        }
        public int getYStart()
        {
            return yStart;
        }
        /// <summary>
        /// Stores the start column as given, with no clamping, so callers such as setCenterCoords
        /// must pass an in-range value.
        /// </summary>
        public void setXStart(int newX)
        {
            xStart = newX;
        }
        public void setYStart(int newY)
        {
            yStart = newY;
        }
        /// <summary>
        /// Converts a pixel inside a widthBounds × heightBounds drawing area into grid coordinates
        /// of mpM's view. It then fills the returned locationCoord from the cell, province and
        /// inner-location tables and updates _toolTip on _toolPicture. The area is split into equal
        /// squares with the leftover pixels centred as a margin. The tooltip depends on the mode:
        /// continent statistics, rare-goods market detail, or the simple province summary.
        /// </summary>
        public locationCoord getPointLocation(Graphics objGraphics,
           Graphics _topCoordGraphics,
           Graphics _leftCoordGraphics,
            MapManager mpM,
            int pointX,
            int pointY,
            int widthBounds,
            int heightBounds,
            bool highlight,
            MyTooltip _toolTip,
            Control _toolPicture)
        {
            int xPoint = 0;
            int yPoint = 0;
            locationCoord _coords = new locationCoord();
            _coords = initializeCoords(_coords);

            // The visible cell counts are divisors below. When either is 0 (a grid smaller than
            // the zoom level) the blank coordinates are returned.
            if (!mpM.getMapZoomx().Equals(0) && !mpM.getMapZoomy().Equals(0))
            {
                // Square size in whole pixels, and the leftover pixels. For example, 510 px over
                // 25 visible columns gives squares of 20 px and a rest of 10, split as a 5 px
                // margin on each side.
                int widthSquare = widthBounds / mpM.getMapZoomx();
                int heightSquare = heightBounds / mpM.getMapZoomy();
                int widthRest = widthBounds - mpM.getMapZoomx() * (widthSquare);
                int heightRest = heightBounds - mpM.getMapZoomy() * (heightSquare);


                // Only pixels strictly inside the margins map to a cell. With the numbers above, x
                // must lie between 6 and 503; anything else returns positions 0 and empty texts.
                if ((pointX > widthRest / 2 && pointX < widthBounds - widthRest / 2 - 1) && (pointY > heightRest / 2 && pointY < heightBounds - heightRest / 2 - 1))
                {
                    // Cell index inside the window, later shifted by the window start. Pixel 47
                    // gives (47-5)/20 = 2, and with xStart 38 the grid column becomes 40.
                    xPoint = (pointX - widthRest / 2) / widthSquare;
                    if (xPoint * widthSquare > pointX)
                    {
                        xPoint++;
                    }
                    // Adding the start turns a window-relative index into an absolute grid index,
                    // which is what the tables are keyed on.
                    xPoint = xPoint + mpM.getXStart();

                    yPoint = (pointY - heightRest / 2) / heightSquare;
                    if (yPoint * heightSquare > pointY)
                    {
                        yPoint++;
                    }

                    yPoint = yPoint + mpM.getYStart();

                    // With highlight set, the chosen cell is drawn in red through DrawMap onto the
                    // map and both coordinate rulers. The brush is disposed in finally, so it is
                    // released even if drawing throws.
                    if (highlight)
                    {
                        DrawMap dmhd = new DrawMap();
                        Brush objPen = new SolidBrush(Color.FromName("Red"));

                        // Draws a block to higlight the current value of Block in the main Map
                        try
                        {

                            dmhd.DrawMapProvinceInColor(mpM,
                                objGraphics,
                                _topCoordGraphics,
                                _leftCoordGraphics,
                                widthBounds,
                                heightBounds,
                                xPoint,
                                yPoint, objPen);
                        }
                        finally
                        {
                            if (objPen != null)
                            { ((IDisposable)objPen).Dispose(); }
                        }
                    }

                    // Positions are stored before the table checks, so a cell with no data still
                    // reports its grid coordinates.
                    _coords.xPos = xPoint;
                    _coords.yPos = yPoint;
                    //scan in the array to look for selected value of Block
                    if (xPoint >= 0 && yPoint >= 0 && mainDB.DatabaseObjects.CellsX != null && mainDB.DatabaseObjects.CellsY != null)
                    {
                        if (mainDB.DatabaseObjects.CellsX.FindByCellid(xPoint) != null &&
                            mainDB.DatabaseObjects.CellsY.FindByCellid(yPoint) != null)
                        {
                            // These labels later form the code passed to
                            // formatProvinceOutputSimple as yDesc + xDesc.
                            _coords.xDesc = mainDB.DatabaseObjects.CellsX.FindByCellid(xPoint).Cellorderx;
                            _coords.yDesc = mainDB.DatabaseObjects.CellsY.FindByCellid(yPoint).Cellordery;

                            // Name, terrain, row and up/down links are filled only when a province
                            // row exists for the cell. Otherwise they keep the blank values from
                            // initializeCoords.
                            if (mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                xPoint, yPoint) != null)
                            {
                                _coords.provName = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                xPoint, yPoint).ProvinciaName;

                                _coords.provTerrain = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                    xPoint, yPoint).TerrainRow.TerrainDescription;


                                // An unnamed province is shown by its terrain description with the
                                // first letter upper-cased.
                                if (_coords.provName.Equals(""))
                                {
                                    _coords.provName = _coords.provTerrain.Substring(0, 1).ToUpper() + _coords.provTerrain.Substring(1, _coords.provTerrain.Length - 1);
                                }
                                _coords.provinceRow = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                    xPoint, yPoint);
                                // Down and Up start from the province's own links. Any inner
                                // location with a non-empty DownTo or UpTo overrides them, and the
                                // last such row wins.
                                _coords.downLoc = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                    xPoint, yPoint).Down;
                                _coords.upLoc = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                    xPoint, yPoint).Up;
                                // display extra inner locations

                                foreach (InnerLocationsRow _currentInner in mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                    xPoint, yPoint).GetInnerLocationsRows())
                                {
                                    if (!_currentInner.DownTo.Equals(""))
                                        _coords.downLoc = _currentInner.DownTo;
                                    if (!_currentInner.UpTo.Equals(""))
                                        _coords.upLoc = _currentInner.UpTo;
                                }
                            }

                           // Continent mode: the tooltip describes the continent of the cell. It
                           // is taken from ProvincePlacer when that table has a row for the cell.
                           // Otherwise it comes from the province's own continent, or from a count
                           // of unknown squares.
                           if (mpM.isMapContinent())
                            {
                               if (mpM.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(
                                   xPoint, yPoint) != null &&
                                   mpM.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(
                                   xPoint, yPoint).ContinentesRow != null)
                                {
                                    // Land totals compare all placer squares of the continent with
                                    // its discovered province rows. For example, 40 and 25 give
                                    // "15 squares of land to be discovered".
                                    int totalCont = mpM.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(
                                   xPoint, yPoint).ContinentesRow.GetProvincePlacerRows().Length;
                                    int totalDiscovered = mpM.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(
                                   xPoint, yPoint).ContinentesRow.GetProvinciasRows().Length;
                                    string tooltipToShow = mpM.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(
                                   xPoint, yPoint).ContinentesRow.ContDescription + "\n[" +
                                   totalCont + " total squares of land] \n" + totalDiscovered + " squares of land discovered \n" +
                                   (totalCont - totalDiscovered) + " squares of land to be discovered";
                                    // The tooltip is replaced only when its text differs, so
                                    // repeated calls over the same cell do not re-assign identical
                                    // text.
                                    if (!_toolTip.GetToolTip(_toolPicture).Equals(tooltipToShow))
                                        _toolTip.SetToolTip(_toolPicture,
                                        tooltipToShow);
                                }
                               else if (mpM.mainDB.DatabaseObjects.ProvincePlacer.Rows.Count == 0 && mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                   xPoint, yPoint) != null)
                               {
                                   ProvinciasRow _prov = mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                   xPoint, yPoint);

                                   if (!_toolTip.GetToolTip(_toolPicture).Equals(_prov.ContinentesRow.ContDescription
                                       + " [" + _prov.ContinentesRow.GetProvinciasRows().Length + " squares]"))
                                       _toolTip.SetToolTip(_toolPicture,
                                        _prov.ContinentesRow.ContDescription
                                       + " [" + _prov.ContinentesRow.GetProvinciasRows().Length + " squares]");
                               }
                               else if (mpM.mainDB.DatabaseObjects.ProvincePlacer.Rows.Count == 0)
                               {
                                   if (!_toolTip.GetToolTip(_toolPicture).Equals(
                               "Undiscovered [" + ((mapDimension * mapDimension) - mpM.mainDB.DatabaseObjects.Provincias.Rows.Count) + " squares]"))
                                       _toolTip.SetToolTip(_toolPicture,
                                       "Undiscovered [" + ((mapDimension * mapDimension) - mpM.mainDB.DatabaseObjects.Provincias.Rows.Count) + " squares]");

                               }
                               else
                            {
                                // Placer data exists but not for this cell, so the cell is
                                // reported as sea. The count is the grid area minus the placer row
                                // count.
                                if (!_toolTip.GetToolTip(_toolPicture).Equals(
                                "Great Sea [" + ((mapDimension * mapDimension) -   mpM.mainDB.DatabaseObjects.ProvincePlacer.Rows.Count) + " squares]"))
                                    _toolTip.SetToolTip(_toolPicture,
                                    "Great Sea [" + ((mapDimension * mapDimension) - mpM.mainDB.DatabaseObjects.ProvincePlacer.Rows.Count) + " squares]");

                            }
                            }
                            else if (mpM.isDisplayMarkeTrans() &&
                                (sellsRareGood(mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                        xPoint, yPoint)) ||
                                        buysRareGood(mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                        xPoint, yPoint)))) //get market info and if matches rare goods in the market display that info as part of the tooltip.
                            {

                                    #region display Rare Goods Detail
                                        // Market mode, entered only when the province's first
                                        // local sells or buys a rare good. It builds a tooltip
                                        // listing this turn's rare goods and where else they
                                        // trade. The header is either the full province
                                        // description or a one-line local summary, depending on
                                        // the tooltip flag.
                                        string tooltipText = "";
                                        // Indentation added to item lines when the full province
                                        // description is used, so they nest under it.
                                        string spaces = "";
                                        // Everything below reads GetLocalsRows()[0]. Without a
                                        // local the tooltip is left as it was.
                                        if (mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                            xPoint, yPoint).GetLocalsRows().Length > 0)
                                        {

                                            if (mpM.isShowTooltipOnMap())
                                            {
                                                ProvinciasRow _currentDisplay = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                           xPoint, yPoint);
                                                if (_currentDisplay != null)
                                                {
                                                    // Full header: the formatted province summary
                                                    // followed by its inner locations, with activity
                                                    // included.
                                                    tooltipText = formatProvinceOutput(mainDB, _currentDisplay);
                                                    tooltipText += describeProvInnerLoc(_currentDisplay, true);
                                                    spaces = "        ";
                                                }
                                            }
                                            else
                                            {
                                                // Short header built from the cell's code: local
                                                // name and number, province name and code.
                                                tooltipText = formatProvinceOutputSimple(mainDB, _coords.yDesc + _coords.xDesc);
                                                tooltipText += System.Environment.NewLine;
                                            }
                                            // currentValue is only the out target for the digit
                                            // test on item numbers.
                                            int currentValue = 0;
                                            // find the largest trans turn.
                                            int max_trans_turn = 0;
                                            // Finds the latest turn among the first local's
                                            // transactions by scanning their TurnNo values.
                                            foreach (MarketTransactionsRow _currenttran in mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                                xPoint, yPoint).GetLocalsRows()[0].GetMarketTransactionsRows())
                                            {

                                                if (_currenttran.TurnNo > max_trans_turn)
                                                    max_trans_turn = _currenttran.TurnNo;
                                            }
                                            //process rare items only for this turn only.
                                            bool displayRareheader = false;
                                            // Selects this local's rows whose TurnIDUpdate equals
                                            // that turn. They are ordered by TransactionType
                                            // descending, so sells ('S') come before buys ('B').
                                            foreach (MarketTransactionsRow _currentTrans in mainDB.DatabaseObjects.MarketTransactions.Select(
                                                "localid = " + mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                                xPoint, yPoint).GetLocalsRows()[0].LocalID + " and TurnIDUpdate = " + max_trans_turn, "TransactionType desc"))
                                            {

                                                // The header naming the local is added once, before
                                                // the first selected row, whether or not that row
                                                // later proves rare.
                                                if (!displayRareheader)
                                                {
                                                    tooltipText += System.Environment.NewLine + "Rare goods in market inside " + mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                                xPoint, yPoint).GetLocalsRows()[0].LocalName + " [" + mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                                xPoint, yPoint).GetLocalsRows()[0].LocalNumber + "]";
                                                    tooltipText += System.Environment.NewLine;
                                                    displayRareheader = true;
                                                }
                                                // An item counts as rare here when its ItemNo does
                                                // not start with a digit. Only rows posted by the
                                                // character numbered DEFAULT are listed.
                                                if ((!int.TryParse(_currentTrans.ItemsRow.ItemNo.Substring(0, 1), out currentValue)) &&
                                                    _currentTrans.CharactersRow.CharacterNumber == "DEFAULT")
                                                {
                                                    string _firstTimeseenHere = "";
                                                    // Latest posting on the opposite side for the same
                                                    // item anywhere, made by a DEFAULT character, or
                                                    // null.
                                                    MarketTransactionsRow reverseTrans = getReversedMarketTransDescription(_currentTrans.ItemID.ToString(), _currentTrans.TransactionType);

                                                    // Earliest turn this item was seen at this local.
                                                    // The loop takes the first row of the ascending sort
                                                    // and stops.
                                                    foreach (MarketTransactionsRow _firstTime in mainDB.DatabaseObjects.MarketTransactions.Select(
                                                "localid = " + mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                                                xPoint, yPoint).GetLocalsRows()[0].LocalID + " and ItemID = " + _currentTrans.ItemID, "TurnIDUpdate asc"))
                                                    {
                                                        _firstTimeseenHere = " (1st Time @ " + _firstTime.TurnNo + ")";
                                                        break;
                                                    }

                                                    // With no counterpart, the item is listed on its own
                                                    // with its first-seen turn.
                                                    if (reverseTrans == null)
                                                    {
                                                        tooltipText += spaces + (_currentTrans.TransactionType == "S" ? "   Sells " : "   Buys ");
                                                        tooltipText += _currentTrans.TransactionQuantity + " ";
                                                        tooltipText += _currentTrans.ItemsRow.ItemName + " [" + _currentTrans.ItemsRow.ItemNo + "] @ " + _currentTrans.TransactionCost + _firstTimeseenHere;
                                                        tooltipText += System.Environment.NewLine;

                                                    }

                                                    // With a counterpart, the item is listed only if
                                                    // that counterpart is at most 10 turns older. At
                                                    // turn 50, a counterpart from turn 40 is shown; one
                                                    // from turn 39 leaves the item out of the tooltip.
                                                    if (reverseTrans != null && reverseTrans.TurnNo >= _currentTrans.TurnNo - 10)
                                                    {

                                                        tooltipText += spaces + (_currentTrans.TransactionType == "S" ? "   Sells " : "   Buys ");
                                                        tooltipText += _currentTrans.TransactionQuantity + " ";
                                                        tooltipText += _currentTrans.ItemsRow.ItemName + " [" + _currentTrans.ItemsRow.ItemNo + "] @ " + _currentTrans.TransactionCost
                                                            + " (Last Time seen here @ " + _currentTrans.TurnNo + ")";
                                                        // The second line names the local on the other side
                                                        // of the trade, with its price and turn.
                                                        tooltipText += (_currentTrans.TransactionType == "S" ? "\n" + spaces + "      -> Bought by " : "\n" + spaces + "      -> Sold by ") + reverseTrans.LocalsRow.LocalName + " [" + reverseTrans.LocalsRow.LocalNumber + "] @ " + reverseTrans.TransactionCost + " T:" + reverseTrans.TurnNo + ")" + _firstTimeseenHere;
                                                        tooltipText += System.Environment.NewLine;
                                                    }
                                                }
                                            }
                                            // The built text replaces the tooltip only when it
                                            // differs from the current one.
                                            if (!_toolTip.GetToolTip(_toolPicture).Equals(tooltipText))
                                                _toolTip.SetToolTip(_toolPicture, tooltipText);
                                        }
                                    #endregion

                            }
                            else
                            {
                                    #region display simple detail
                                    // Simple mode: the tooltip shows showsimpleProvinceDetails
                                    // when tooltips are enabled and a province exists. It is
                                    // cleared when the province is missing or tooltips are off.
                                    if (myMapFlags.displayTooltip && _toolTip != null)
                                    {
                                        string showTipOn = "";
                                        if (_coords.provinceRow != null)
                                        {
                                            showTipOn = showsimpleProvinceDetails(_coords);
                                            if (!_toolTip.GetToolTip(_toolPicture).Equals(showTipOn))
                                                _toolTip.SetToolTip(_toolPicture, showTipOn);
                                        }
                                        else
                                            _toolTip.SetToolTip(_toolPicture, "");
                                    }
                                    else
                                        if (_toolTip != null)
                                        _toolTip.SetToolTip(_toolPicture, "");
                                    #endregion


                            } // province output

                        }
                    }

                    // Both branches return the same object. For a pixel in the margin it still
                    // holds grid positions 0 and empty texts.
                    return _coords;
                }
                else
                {
                    return _coords;

                }
            }
            return _coords;
        }

        /// <summary>
        /// Finds transactions of the opposite type (a buy for a sell, a sell for a buy) for the
        /// item across all locals, newest TurnNO first. It returns the first one posted by a
        /// character whose number is "default" in any letter case, or null when none exists. itemId
        /// is concatenated into the filter unquoted, so it must be a numeric id string.
        /// </summary>
        public MarketTransactionsRow getReversedMarketTransDescription(string itemId, string transOriginal)
        {
            MarketTransactionsRow returnValue = null;

            DataRow[] currentSearch = mainDB.DatabaseObjects.MarketTransactions.Select("itemID = " + itemId + " and transactiontype = " + (transOriginal == "S" ? "'B'" : "'S'"),"TurnNO desc");

            if (currentSearch.Length > 0)
            {
                for (int i = 0; i < currentSearch.Length; i++)
                {
                    if (((MarketTransactionsRow)currentSearch[i]).CharactersRow.CharacterNumber.ToLower().Equals("default"))
                    {
                        returnValue = (MarketTransactionsRow)currentSearch[i];
                        break;
                    }
                }
               
            }
            return returnValue;
            
        }

        public string describeShortInnerLocation(InnerLocationsRow innerTodescribe)
        {
            // One-line summary of an inner location: name with its first letter upper-cased, then
            // the number in brackets and the type.
            string output = "";
            output += innerTodescribe.LocalName.Substring(0, 1).ToUpper() + innerTodescribe.LocalName.Substring(1, innerTodescribe.LocalName.Length - 1);
            output += " [" + innerTodescribe.LocalNumber + "]";
            output += ", " + innerTodescribe.InnerTypesRow.TerrainDescription;
            // Hidden gates read "sealed", with the Comments text in brackets when it contains
            // "key=". Other hidden locations read "hidden". Gates are matched by their type
            // description in lower case.
            output += innerTodescribe.Hidden ? ", " + (innerTodescribe.InnerTypesRow.TerrainDescription.ToLower().Equals("gate") ? "sealed" + (innerTodescribe.Comments.IndexOf("key=") >= 0 ? " [" + innerTodescribe.Comments + "]" : "") : "hidden") : "";
            // Depth, defense and level appear only when non-empty, and travel time only when
            // non-zero. For example: "Name [number], type, hidden, depth 2, 1 day".
            output += string.IsNullOrEmpty(innerTodescribe.Dept) ? "" : ", depth " + innerTodescribe.Dept;
            output += string.IsNullOrEmpty(innerTodescribe.Defense) ? "" : ", defense " + innerTodescribe.Defense;
            output += string.IsNullOrEmpty(innerTodescribe.Level) ? "" : ", level " + innerTodescribe.Level;
            output += innerTodescribe.TravelTime == 0 ? "" : ", " + innerTodescribe.TravelTime + " day";
            return output;
        }

        public string describeFullInnerLocation(InnerLocationsRow innerTodescribe)
        {
            // Builds the same text as describeShortInnerLocation, then appends ", in " and the
            // short description of the parent province.
            string output = "";
            // A null row gives the word "unknown" instead of a description.
            if (innerTodescribe == null)
            {
                return "unknown";
            }
            output += innerTodescribe.LocalName.Substring(0, 1).ToUpper() + innerTodescribe.LocalName.Substring(1, innerTodescribe.LocalName.Length - 1);
            output += " [" + innerTodescribe.LocalNumber + "]";
            output += ", " + innerTodescribe.InnerTypesRow.TerrainDescription;
            output += innerTodescribe.Hidden ? ", " + (innerTodescribe.InnerTypesRow.TerrainDescription.ToLower().Equals("gate") ? "sealed" + (innerTodescribe.Comments.IndexOf("key=") >= 0 ? " [" + innerTodescribe.Comments + "]" : "") : "hidden") : "";
            output += string.IsNullOrEmpty(innerTodescribe.Dept) ? "" : ", depth " + innerTodescribe.Dept;
            output += string.IsNullOrEmpty(innerTodescribe.Defense) ? "" : ", defense " + innerTodescribe.Defense;
            output += string.IsNullOrEmpty(innerTodescribe.Level) ? "" : ", level " + innerTodescribe.Level;
            output += innerTodescribe.TravelTime == 0 ? "" : ", " + innerTodescribe.TravelTime + " day";
            output += ", in ";
            output += describeShortProvince(innerTodescribe.ProvinciasRow);

            return output;
        }
        /// <summary>
        /// Province summary: display name, then "[code], terrain, in continent [Turn n]", where
        /// code is the Y label followed by the X label.
        /// </summary>
        public string describeShortProvince(ProvinciasRow provTodescribe)
        {
            string output = "";
            // A null row gives "unknown". The continent row is dereferenced further down, so it
            // must exist for a non-null province.
            if (provTodescribe == null)
            {
                return "unknown";
            }

             // The display name is the province name with a capital first letter. An unnamed
             // underground province shows "Hades", and any other unnamed one shows its terrain
             // capitalised.
             if (!string.IsNullOrEmpty(provTodescribe.ProvinciaName))
            {
                output += provTodescribe.ProvinciaName.Substring(0, 1).ToUpper() + provTodescribe.ProvinciaName.Substring(1, provTodescribe.ProvinciaName.Length - 1);
            }
            else if (provTodescribe.TerrainRow.TerrainDescription.ToLower().Equals("underground"))
            {
                output += "Hades";
            }
            else
            {
                output += provTodescribe.TerrainRow.TerrainDescription.Substring(0, 1).ToUpper() + provTodescribe.TerrainRow.TerrainDescription.Substring(1, provTodescribe.TerrainRow.TerrainDescription.Length - 1);
            }
            
            output += " [" + provTodescribe.CellsYRow.Cellordery + provTodescribe.CellsXRow.Cellorderx + "], " + provTodescribe.TerrainRow.TerrainDescription;
            output += ", in " + provTodescribe.ContinentesRow.ContDescription;
            output += " [Turn " + provTodescribe.TurnIDUpdate + "]";
            return output;
        }



        /// <summary>
        /// Works in two modes. With a destination province, it returns one route line: direction,
        /// destination summary and travel cost, plus a city line when arriving from ocean. With a
        /// null destination, it lists special connectors from four sources. These are the
        /// province's own Up/Down links, ProvSpecialConnection rows naming its code, Up/Down links
        /// of its inner locations, and special connections at those inner locations. Text is
        /// returned, not displayed.
        /// </summary>
        public string describePassage(ProvinciasRow _provCurrent, ProvinciasRow _provMovingTo)
        {
            string output = "";
            string locTypeConnector = "";
            int _currXord = 0;
            int _currYord = 0;
            if (_provMovingTo == null) // check if you are going inside 

            {

                #region detect if there are down or up inner connectors
                bool specialConnectorDisplayed = false;
                // A non-empty Down value is read either as an inner location number or as a
                // four-character province code. When it is neither, only the "Down, to" prefix is
                // written.
                if (!_provCurrent.IsDownNull() && !_provCurrent.Down.Trim().Equals(""))
                {

                    if (!specialConnectorDisplayed)
                    {
                        output += System.Environment.NewLine + "  Special Connectors" + System.Environment.NewLine;
                        specialConnectorDisplayed = true;
                    }
                    output += "      Down, to ";

                    // isInnerLocation decides which kind the value is. Inner locations are then
                    // searched by the lower-cased LocalNumber, taking the first match.
                    if (mainDB.isInnerLocation(_provCurrent.Down))
                    {
                        DataRow[] allResults = mainDB.DatabaseObjects.InnerLocations.Select(" LocalNumber = '" + _provCurrent.Down.Trim().ToLower() + "'");

                        if (allResults.Length > 0)
                        {
                            output += describeFullInnerLocation((InnerLocationsRow)allResults[0]);
                        }

                    }
                    else if (_provCurrent.Down.Trim().Length == 4 && mainDB.getCellXID(null, _provCurrent.Down.Trim().Substring(2, 2)) >= 0 && mainDB.getCellYID(null, _provCurrent.Down.Trim().Substring(0, 2)) >= 0)
                    {
                        // A province code is split into its first two characters as the row label
                        // and its last two as the column label, and each is turned into a cell id.
                        // A negative id means the label is unknown, and the branch is not entered.
                        _currXord = mainDB.getCellXID(null, _provCurrent.Down.Trim().Substring(2, 2));
                        _currYord = mainDB.getCellYID(null, _provCurrent.Down.Trim().Substring(0, 2));

                        ProvinciasRow currentProv = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_currXord, _currYord);
                        if (currentProv != null)
                            output += describeShortProvince(currentProv);

                    }
                    // A newline closes the entry whenever any text exists so far.
                    if (!output.Equals(""))
                        output += System.Environment.NewLine;

                }

                // Up follows the same rules as Down above, under the same shared header.
                if (!_provCurrent.IsUpNull() && !_provCurrent.Up.Trim().Equals(""))
                {
                    if (!specialConnectorDisplayed)
                    {
                        output += System.Environment.NewLine + "  Special Connectors" + System.Environment.NewLine;
                        specialConnectorDisplayed = true;
                    }
                    output += "      Up, to ";
                    if (mainDB.isInnerLocation(_provCurrent.Up))
                    {
                        DataRow[] allResults = mainDB.DatabaseObjects.InnerLocations.Select(" LocalNumber = '" + _provCurrent.Up.Trim().ToLower() + "'");
                        if (allResults.Length > 0)
                        {
                            output += describeFullInnerLocation((InnerLocationsRow)allResults[0]);
                        }
                    }

                    else if (_provCurrent.Up.Trim().Length == 4 && mainDB.getCellXID(null, _provCurrent.Up.Trim().Substring(2, 2)) >= 0 && mainDB.getCellYID(null, _provCurrent.Up.Trim().Substring(0, 2)) >= 0)
                    {
                        _currXord = mainDB.getCellXID(null, _provCurrent.Up.Trim().Substring(2, 2));
                        _currYord = mainDB.getCellYID(null, _provCurrent.Up.Trim().Substring(0, 2));
                        ProvinciasRow currentProv = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_currXord, _currYord);
                        if (currentProv != null)
                            output += describeShortProvince(currentProv);
                    }
                    if (!output.Equals(""))
                        output += System.Environment.NewLine;

                }

                #endregion


                #region Detect if there are inner locations with ends connecting to this location or insdide of that location
                // process start and end provinces first

                string otherNames = "";

                // Connections are matched on the province code, both with a lower-cased row label
                // and as stored, at either end.
                foreach (ProvSpecialConnectionRow specialCon in mainDB.DatabaseObjects.ProvSpecialConnection.Select(
                    "itemFrom = '" + _provCurrent.CellsYRow.Cellordery.ToLower() + _provCurrent.CellsXRow.Cellorderx +
                    "' or itemTo = '" + _provCurrent.CellsYRow.Cellordery.ToLower() + _provCurrent.CellsXRow.Cellorderx +
                     "' or itemFrom = '" + _provCurrent.CellsYRow.Cellordery + _provCurrent.CellsXRow.Cellorderx +
                    "' or itemTo = '" + _provCurrent.CellsYRow.Cellordery + _provCurrent.CellsXRow.Cellorderx + "'"))
                {
                    // Each matching connection starts with its own header line.
                    output += System.Environment.NewLine + "  Special Connectors" + System.Environment.NewLine;
                    specialConnectorDisplayed = true;
                    // The far end is whichever side is not this province, compared
                    // case-insensitively.
                    if (specialCon.itemFrom.ToLower() == _provCurrent.CellsYRow.Cellordery.ToLower() + _provCurrent.CellsXRow.Cellorderx)
                    {
                        otherNames = specialCon.itemTo;
                    }
                    else
                    {
                        otherNames = specialCon.itemFrom;
                    }
                    output += "    " + specialCon.connectionName;
                    // Hidden gates read "sealed" and other hidden connections "hidden". Crossing
                    // time appears only when it is non-zero.
                    output += specialCon.hidden ? ", " + (specialCon.connectionName.ToLower().Equals("gate") ? "sealed" : "hidden") : "";
                    output += specialCon.timeToCross == 0 ? "" : ", " + specialCon.timeToCross + " day";
                    // A far end that is an inner location is described in full from the first row
                    // with that lower-cased number. A four-character code with known labels is
                    // resolved to a province instead.
                    if (mainDB.isInnerLocation(otherNames))
                    {
                        DataRow[] allResults = mainDB.DatabaseObjects.InnerLocations.Select(" LocalNumber = '" + otherNames.Trim().ToLower() + "'");

                        output += System.Environment.NewLine + "        to ";

                        output += describeFullInnerLocation((InnerLocationsRow)allResults[0]);

                    }
                    else if (otherNames.Trim().Length == 4 && mainDB.getCellXID(null, otherNames.Trim().Substring(2, 2)) >= 0 && mainDB.getCellYID(null, otherNames.Trim().Substring(0, 2)) >= 0)
                    {
                        _currXord = mainDB.getCellXID(null, otherNames.Trim().Trim().Substring(2, 2));
                        _currYord = mainDB.getCellYID(null, otherNames.Trim().Trim().Substring(0, 2));
                        output += ", to " + describeShortProvince(mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_currXord, _currYord));

                    }
                    if (!output.Equals(""))
                        output += System.Environment.NewLine;
                }
                //add the inner connecter at first level and check if they have a special connector if yes...


                foreach (InnerLocationsRow currentInnerloc in _provCurrent.GetInnerLocationsRows())
                {
                    // For each inner location of the province, a non-empty UpTo target is printed.
                    // It appears either as an inner location's name and number or, for a
                    // four-character code with known labels, as the destination province. The
                    // section header is added before the first entry.
                    if (!currentInnerloc.UpTo.Equals(""))

                    {
                        if (mainDB.getInnerLocation(currentInnerloc.UpTo) != null)
                        {
                            if (!specialConnectorDisplayed)
                            {
                                output += System.Environment.NewLine + "  Special Connectors" + System.Environment.NewLine;
                                specialConnectorDisplayed = true;
                            }
                            InnerLocationsRow _tempThing = mainDB.getInnerLocation(currentInnerloc.UpTo);

                            // Inner-location targets show only name and number, not the full
                            // description used for province-level links.
                            output += "    [Inside: " + currentInnerloc.LocalNumber + "] Up, to " + _tempThing.LocalName + " [" + _tempThing.LocalNumber + "]";

                        }
                        else
                        {
                            if (currentInnerloc.UpTo.Trim().Length == 4 && mainDB.getCellXID(null, currentInnerloc.UpTo.Trim().Substring(2, 2)) >= 0 && mainDB.getCellYID(null, currentInnerloc.UpTo.Trim().Substring(0, 2)) >= 0)
                            {
                                _currXord = mainDB.getCellXID(null, currentInnerloc.UpTo.Trim().Trim().Substring(2, 2));
                                _currYord = mainDB.getCellYID(null, currentInnerloc.UpTo.Trim().Trim().Substring(0, 2));
                                ProvinciasRow _provinceUpTo = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_currXord, _currYord);
                                if (_provinceUpTo != null)
                                {

                                    if (!specialConnectorDisplayed)
                                    {
                                        output += System.Environment.NewLine + "  Special Connectors" + System.Environment.NewLine;
                                        specialConnectorDisplayed = true;
                                    }


                                    output += "    [Inside: " + currentInnerloc.LocalNumber + "] Up, to " + describeShortProvince(_provinceUpTo);
                                }

                            }
                            if (!output.Equals(""))
                                output += System.Environment.NewLine;
                        }
                    }
                    // DownTo follows the same rules as UpTo. The province variable keeps the UpTo
                    // name but here holds the DownTo target.
                    if (!currentInnerloc.DownTo.Equals(""))

                    {
                        if (mainDB.getInnerLocation(currentInnerloc.DownTo) != null)
                        {

                            if (!specialConnectorDisplayed)
                            {
                                output += System.Environment.NewLine + "  Special Connectors" + System.Environment.NewLine;
                                specialConnectorDisplayed = true;
                            }

                            InnerLocationsRow _tempThing = mainDB.getInnerLocation(currentInnerloc.DownTo);

                            output += "    [Inside: " + currentInnerloc.LocalNumber + "] Down, to " + _tempThing.LocalName + " [" + _tempThing.LocalNumber + "]";

                        }
                        else
                        {
                            if (currentInnerloc.DownTo.Trim().Length == 4 && mainDB.getCellXID(null, currentInnerloc.DownTo.Trim().Substring(2, 2)) >= 0 && mainDB.getCellYID(null, currentInnerloc.DownTo.Trim().Substring(0, 2)) >= 0)
                            {
                                _currXord = mainDB.getCellXID(null, currentInnerloc.DownTo.Trim().Trim().Substring(2, 2));
                                _currYord = mainDB.getCellYID(null, currentInnerloc.DownTo.Trim().Trim().Substring(0, 2));
                                ProvinciasRow _provinceUpTo = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_currXord, _currYord);
                                if (_provinceUpTo != null)
                                {

                                    if (!specialConnectorDisplayed)
                                    {
                                        output += System.Environment.NewLine + "  Special Connectors" + System.Environment.NewLine;
                                        specialConnectorDisplayed = true;
                                    }

                                    output += "    [Inside: " + currentInnerloc.LocalNumber + "] Down, to " + describeShortProvince(_provinceUpTo);
                                }

                            }
                            if (!output.Equals(""))
                                output += System.Environment.NewLine;
                        }
                    }


                    // Special connections are matched on the inner location's number at either
                    // end.
                    foreach (ProvSpecialConnectionRow specialCon in mainDB.DatabaseObjects.ProvSpecialConnection.Select(
                    "itemFrom = '" + currentInnerloc.LocalNumber + "' or itemTo = '" + currentInnerloc.LocalNumber + "'"))
                    {

                        // The far end is the side that is not this inner location, compared
                        // case-insensitively.
                        if (specialCon.itemFrom.ToLower() == currentInnerloc.LocalNumber.ToLower())
                        {
                            otherNames = specialCon.itemTo;
                        }
                        else
                        {
                            otherNames = specialCon.itemFrom;
                        }
                        // Connections whose far end is this province's own code, as stored, are
                        // skipped; the province-level loop above already listed them.
                        if (!otherNames.Equals(_provCurrent.CellsYRow.Cellordery + _provCurrent.CellsXRow.Cellorderx))
                        {
                            if (!specialConnectorDisplayed)
                            {
                                output += System.Environment.NewLine + "  Special Connectors" + System.Environment.NewLine;
                                specialConnectorDisplayed = true;
                            }


                            // The line names the inner location and its type, and the connection
                            // name follows on the next line.
                            output += "    [Inside " + currentInnerloc.LocalNumber + "] " + currentInnerloc.InnerTypesRow.TerrainDescription;

                            if (mainDB.isInnerLocation(otherNames))
                            {
                                DataRow[] allResults = mainDB.DatabaseObjects.InnerLocations.Select(" LocalNumber = '" + otherNames.Trim().ToLower() + "'");

                                output += System.Environment.NewLine + "         " + specialCon.connectionName + " to ";
                                output += describeFullInnerLocation((InnerLocationsRow)allResults[0]);

                            }
                            else
                            {
                                if (!specialConnectorDisplayed)
                                {
                                    output += System.Environment.NewLine + "  Special Connectors" + System.Environment.NewLine;
                                    specialConnectorDisplayed = true;
                                }


                                // A far end that is not an inner location is read as a province
                                // code and found through a Select on XOrd and YOrd. Nothing is
                                // added when no province matches.
                                _currXord = mainDB.getCellXID(null, otherNames.Trim().Trim().Substring(2, 2));
                                _currYord = mainDB.getCellYID(null, otherNames.Trim().Trim().Substring(0, 2));
                                DataRow[] allResults = mainDB.DatabaseObjects.Provincias.Select("XOrd = " + _currXord + " and YOrd = " + _currYord);
                                if (allResults.Length > 0)
                                {
                                    output += System.Environment.NewLine + "         " + specialCon.connectionName + " to ";
                                    output += describeShortProvince((ProvinciasRow)allResults[0]);
                                }


                            }
                            if (!output.Equals(""))
                                output += System.Environment.NewLine;

                        }
                    }

                }
        
                #endregion
            }
            else
            {
                // Direction comes from comparing cell ids. A smaller X id is West and a larger one
                // East. With equal X ids, a smaller Y id is North and anything else South. The
                // current province's impassable flag for that side is used, and a null flag counts
                // as passable.
                bool isImpassable = false;
                if (_provMovingTo.CellsXRow.Cellid < _provCurrent.CellsXRow.Cellid)
                {
                    output += "      West, to " + describeShortProvince(_provMovingTo);
                    locTypeConnector = "West";
                    isImpassable = !_provCurrent.IsWestImpassableNull() && _provCurrent.WestImpassable;
                }
                else
                    if (_provMovingTo.CellsXRow.Cellid > _provCurrent.CellsXRow.Cellid)
                    {
                        output += "      East, to " + describeShortProvince(_provMovingTo);
                        locTypeConnector = "East";
                        isImpassable = !_provCurrent.IsEastImpassableNull() && _provCurrent.EastImpassable;
                    }
                    else
                        if (_provMovingTo.CellsYRow.Cellid < _provCurrent.CellsYRow.Cellid)
                        {
                            output += "      North, to " + describeShortProvince(_provMovingTo);
                            locTypeConnector = "North";
                            isImpassable = !_provCurrent.IsNorthImpassableNull() && _provCurrent.NorthImpassable;
                        }
                        else
                        {
                            output += "      South, to " + describeShortProvince(_provMovingTo);
                            locTypeConnector = "South";
                            isImpassable = !_provCurrent.IsSouthImpassableNull() && _provCurrent.SouthImpassable;
                        }
                #region Process Movement Cost

                // Cost rules are tried in order and the first match wins. A flagged side, ocean to
                // mountain, ocean to a province with a local, mountain to ocean, and land with a
                // local to ocean all give "Impassable". Any other ocean/land change costs "2
                // days". Otherwise the destination terrain's TerrainMovement is used.
                if (isImpassable)
                {
                    output += ", Impassable";
                }
                else if (_provCurrent.TerrainRow.TerrainDescription.ToLower().Equals("ocean") &&
                    _provMovingTo.TerrainRow.TerrainDescription.ToLower().Equals("mountain"))
                {
                    output += ", Impassable";
                }
                else if (_provCurrent.TerrainRow.TerrainDescription.ToLower().Equals("ocean") &&
                   _provMovingTo.GetLocalsRows().Length > 0)
                {
                    output += ", Impassable";
                }
                else if (_provCurrent.TerrainRow.TerrainDescription.ToLower().Equals("mountain") &&
                   _provMovingTo.TerrainRow.TerrainDescription.ToLower().Equals("ocean"))
                {
                    output += ", Impassable";
                }
                else if ( !_provCurrent.TerrainRow.TerrainDescription.ToLower().Equals("ocean") &&
                    _provCurrent.GetLocalsRows().Length > 0 && _provMovingTo.TerrainRow.TerrainDescription.ToLower().Equals("ocean"))
                {
                    output += ", Impassable";
                }
                else if (_provCurrent.TerrainRow.TerrainDescription.ToLower().Equals("ocean") &&
                        !_provMovingTo.TerrainRow.TerrainDescription.ToLower().Equals("ocean") ||
                        !_provCurrent.TerrainRow.TerrainDescription.ToLower().Equals("ocean") &&
                        _provMovingTo.TerrainRow.TerrainDescription.ToLower().Equals("ocean"))
                {
                    // && binds tighter than ||, so this branch covers ocean to land and land to
                    // ocean. Land to land and ocean to ocean fall through to the terrain cost.
                    output += ", 2 days";
                }
                else
                {
                    // A movement of 1 gives ", 1 day" and 3 gives ", 3 days". A null movement adds
                    // nothing.
                    output += (_provMovingTo.TerrainRow.IsTerrainMovementNull() == false ? ", " + _provMovingTo.TerrainRow.TerrainMovement + (_provMovingTo.TerrainRow.TerrainMovement == 1 ? " day" : " days") : "");
                }


                // The newline is added only when the line holds more than whitespace.
                if (!String.IsNullOrEmpty(output.Trim()))
                {
                    output += System.Environment.NewLine;
                }

                #endregion

                // From ocean into a non-mountain province with a local, an extra line offers the
                // local itself at 1 day. A port province therefore appears impassable on its own
                // line but reachable through its city.
                if (_provMovingTo.GetLocalsRows().Length > 0 && _provCurrent.TerrainRow.TerrainDescription.ToLower().Equals("ocean")
                     && !_provMovingTo.TerrainRow.TerrainDescription.ToLower().Equals("mountain"))
                {
                    output += "    " + locTypeConnector + ", city, to " + _provMovingTo.GetLocalsRows()[0].LocalName + " [" + _provMovingTo.GetLocalsRows()[0].LocalNumber + "]," + _provMovingTo.ContinentesRow.ContDescription + ", 1 day";
                    output += System.Environment.NewLine;
                }

            }

            return output;
        }

        /// <summary>
        /// Entry point that starts the recursion with no previous text.
        /// </summary>
        public string getUpDownLocsForThisLoc(InnerLocationsRow currentInnerLoc, string downPrefix, string upPrefix)
        {
            string output = "";
            return getUpDownLocsForThisLoc(currentInnerLoc, output, downPrefix, upPrefix);
        }
        /// <summary>
        /// Looks up inner locations whose InnerID equals this location's Innerlocalid and takes the
        /// first. It adds that child's Up and Down targets that are inner locations, prefixed by
        /// upPrefix and downPrefix. It then recurses into the child with both prefixes two spaces
        /// longer, so each nesting level is indented further.
        /// </summary>
        public string getUpDownLocsForThisLoc(InnerLocationsRow currentInnerLoc, string previsousText, string downPrefix, string upPrefix)
        {
            string output = "";


            // When no child exists, previsousText is returned unchanged at the end.
            if (mainDB.DatabaseObjects.InnerLocations.Select("InnerID = '" + currentInnerLoc.Innerlocalid + "'").Length > 0)
            {
                InnerLocationsRow _currentInner = (InnerLocationsRow)mainDB.DatabaseObjects.InnerLocations.Select("InnerID = '" + currentInnerLoc.Innerlocalid + "'")[0];
                InnerLocationsRow _tempThing;
                #region Check up and down inside
                // Up and Down lines are written only for targets that getInnerLocation resolves;
                // province codes are not handled here.
                if (mainDB.getInnerLocation(_currentInner.UpTo) != null)
                {

                    _tempThing = mainDB.getInnerLocation(_currentInner.UpTo);

                    output += upPrefix + "  [Inside: " + _currentInner.LocalNumber + "] Up, to " + _tempThing.LocalName + " [" + _tempThing.LocalNumber + "]" + System.Environment.NewLine;

                }
                if (mainDB.getInnerLocation(_currentInner.DownTo) != null)
                {

                    _tempThing = mainDB.getInnerLocation(_currentInner.DownTo);

                    output += downPrefix + "  [Inside: " + _currentInner.LocalNumber + "] Down, to " + _tempThing.LocalName + " [" + _tempThing.LocalNumber + "]" + System.Environment.NewLine;

                }
                #endregion

                // The recursive call receives this level's lines as its previous text and returns
                // them extended by deeper levels. The caller's previous text is then put in front.
                output = previsousText + getUpDownLocsForThisLoc(_currentInner, output, downPrefix + "  ", upPrefix + "  ");


            }// end matching inner in inner locations
            if (!output.Equals(""))
                return output;
            else
                return previsousText;


        }

        /// <summary>
        /// Entry point that starts the nested listing with no previous text.
        /// </summary>
        public string getInsideLocsForThisLoc(InnerLocationsRow currentInnerLoc, int lastTurn, string down_upPrefix)
        {
            string output = "";
            return getInsideLocsForThisLoc(currentInnerLoc, lastTurn, output, down_upPrefix);
        }

        /// <summary>
        /// Lists every inner location nested directly in currentInnerLoc, that is, rows whose
        /// InnerID equals its Innerlocalid, skipping itself. Each goes on a new line with
        /// down_upPrefix, followed by its "seen here" lines for lastTurn. The method then recurses
        /// into it with the prefix two spaces longer.
        /// </summary>
        public string getInsideLocsForThisLoc(InnerLocationsRow currentInnerLoc, int lastTurn, string previsousText, string down_upPrefix)
        {
            string output = "";
            string lastFactionId = "";

            if (mainDB.DatabaseObjects.InnerLocations.Select("InnerID = '" + currentInnerLoc.Innerlocalid + "'").Length > 0)
            {
                DataRow[] _results = mainDB.DatabaseObjects.InnerLocations.Select("InnerID = '" + currentInnerLoc.Innerlocalid + "'");

                foreach (DataRow currentResult in _results)
                {
                    InnerLocationsRow _currentInner = (InnerLocationsRow)currentResult;
                    if (_currentInner.Innerlocalid.Equals(currentInnerLoc.Innerlocalid))
                        continue;
                    #region Check up and down inside

                    // A name is printed plainly when the owner faction appears in FactionsKnow,
                    // when the location is a boat, or when it is not hidden. Otherwise it is
                    // prefixed "(UNKNOWN) ".
                    if (!_currentInner.FactionsKnow.IndexOf(configHelperHd.applicationOwnerFaction).Equals(-1) ||
                        DatabaseFunctions.isBoat(_currentInner) ||
                        !_currentInner.Hidden)
                        output += System.Environment.NewLine + down_upPrefix + _currentInner.LocalName + " [" + _currentInner.LocalNumber + "], ";
                    else
                        output += System.Environment.NewLine + down_upPrefix + "(UNKNOWN) " + _currentInner.LocalName + " [" + _currentInner.LocalNumber + "], ";


                    // Hidden gates read "sealed", with key comments when present, and other hidden
                    // locations read "hidden". Optional depth, defense, level and travel time
                    // follow.
                    output += _currentInner.InnerTypesRow.TerrainDescription + (_currentInner.Hidden ? ", " + (_currentInner.InnerTypesRow.TerrainDescription.ToLower().Equals("gate") ? "sealed" + (_currentInner.Comments.IndexOf("key=") >= 0 ? " [" + _currentInner.Comments + "]" : "") : "hidden") : "");
                    output += string.IsNullOrEmpty(_currentInner.Dept) ? "" : ", depth " + _currentInner.Dept;
                    output += string.IsNullOrEmpty(_currentInner.Defense) ? "" : ", defense " + _currentInner.Defense;
                    output += string.IsNullOrEmpty(_currentInner.Level) ? "" : ", level " + _currentInner.Level;
                    output += _currentInner.TravelTime == 0 ? "" : ", " + _currentInner.TravelTime + " day";
                    // A lastTurn of 0 omits the turn tag. Otherwise the tag shows the location's
                    // own TurnIDUpdate, not lastTurn.
                    output += lastTurn.Equals(0) ? "" : " [Turn " + _currentInner.TurnIDUpdate + "]";

                    // Reads the "seen here" rows of lastTurn for this inner location, ordered by
                    // report line.
                    foreach (DataRow _activeSceen in mainDB.DatabaseObjects.ProvinceActivity.Select(
                        "Provinceid = " + _currentInner.Provinceid + " and InnerLocalID = " + _currentInner.Innerlocalid +
                        " and TurnID = " + lastTurn + " and activityType = 'seen here'", "TurnID desc, ReportLineID asc"))
                    {



                        ProvinceActivityRow _activerow = (ProvinceActivityRow)_activeSceen;
                        // Lines that read only "OWNER:" are skipped before the reporting faction
                        // is chosen.
                        if (_activerow.ReportLineText.ToUpper().Trim().Equals("OWNER:"))
                            continue;

                        // lastFactionId is declared outside the loop over children. The faction
                        // chosen for the first reporting child therefore also filters the lines of
                        // later children.
                        if (lastFactionId.Equals(""))
                            lastFactionId = _activerow.ReporterFactionNumber;
                        if (lastFactionId == _activerow.ReporterFactionNumber)
                        {
                            // Lines containing '[' start a new indented line with '*' replaced by
                            // spaces. Other lines are appended to the current line.
                            if (_activerow.ReportLineText.IndexOf('[') >= 0)
                            {
                                output += System.Environment.NewLine + down_upPrefix + "  " + _activerow.ReportLineText.Replace("*", " ");
                            }
                            else
                            {
                                output += " " + _activerow.ReportLineText.Trim();
                            }
                        }



                    }

                    #endregion

                    // The recursive call receives the text built so far as its previous text. This
                    // level's previsousText is put in front of the result.
                    output = previsousText + getInsideLocsForThisLoc(_currentInner, lastTurn, output, down_upPrefix + "  ");
                }
            } // end matching inner in inner locations
            // When nothing was nested or reported, the previous text passes through unchanged.
            if (!output.Equals(""))
                return output;
            else
                return previsousText;


        }


        /// <summary>
        /// Builds the route list for a province that has a local (city) and returns an empty string
        /// otherwise. It lists neighbouring ocean provinces, then Up/Down exits of inner locations
        /// belonging to that local. It ends with an "Out" line back to the province at 1 day.
        /// </summary>
        public string describeLocations(locationCoord _provCoords, ProvinciasRow _provCurrent)
        {
            string output = "";
            ProvinciasRow _provinceNorth = null;
            ProvinciasRow _provinceSouth = null;
            ProvinciasRow _provinceEast = null;
            ProvinciasRow _provinceWest = null;
            int _currXord = 0;
            int _currYord = 0;
            // Neighbours are found at x±1 and y±1 from _provCoords, with y growing southward: y+1
            // is South and y-1 is North.
            if (_provCurrent.GetLocalsRows().Length > 0)
            {
                #region get the prov cords arount the current Map


                if (mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_provCoords.xPos+1, _provCoords.yPos) != null)
                {
                    _provinceEast = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                    _provCoords.xPos+1, _provCoords.yPos);
                }

                if (mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_provCoords.xPos-1, _provCoords.yPos) != null)
                {
                    _provinceWest = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                    _provCoords.xPos-1, _provCoords.yPos);
                }
                if (mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_provCoords.xPos, _provCoords.yPos + 1) != null)
                {
                    _provinceSouth = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                    _provCoords.xPos, _provCoords.yPos + 1);
                }
                if (mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_provCoords.xPos, _provCoords.yPos - 1) != null)
                {
                    _provinceNorth = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                    _provCoords.xPos, _provCoords.yPos - 1);
                }
                #endregion
                #region record ocean passage
                // Routes are listed in the order North, East, South, West.
                output += "  Routes leaving " + _provCurrent.GetLocalsRows()[0].LocalName + ":" + System.Environment.NewLine;

                // Only ocean neighbours are listed, so these lines read "1 day". An unnamed
                // neighbour is shown by its terrain.
                if (_provinceNorth != null && _provinceNorth.TerrainRow.TerrainDescription.Equals("ocean"))
                {
                    output += "      North, to " + (_provinceNorth.ProvinciaName.Equals("") ? _provinceNorth.TerrainRow.TerrainDescription : _provinceNorth.ProvinciaName) +
                        " [" + _provinceNorth.CellsYRow.Cellordery + _provinceNorth.CellsXRow.Cellorderx + "], " +
                        _provinceNorth.ContinentesRow.ContDescription + ", ";
                    output += (_provinceNorth.TerrainRow.TerrainDescription.Equals("ocean") ? "1 day" : _provinceNorth.TerrainRow.TerrainMovement + " days");
                    output += System.Environment.NewLine;


                }

                if (_provinceEast != null && _provinceEast.TerrainRow.TerrainDescription.Equals("ocean"))
                {
                    output += "      East, to " + (_provinceEast.ProvinciaName.Equals("") ? _provinceEast.TerrainRow.TerrainDescription : _provinceEast.ProvinciaName)
                    + " [" + _provinceEast.CellsYRow.Cellordery + _provinceEast.CellsXRow.Cellorderx + "], " +
                        _provinceEast.ContinentesRow.ContDescription + ", ";
                    output += (_provinceEast.TerrainRow.TerrainDescription.Equals("ocean") ? "1 day" : _provinceEast.TerrainRow.TerrainMovement + " days");
                    output += System.Environment.NewLine;

                }

                if (_provinceSouth != null && _provinceSouth.TerrainRow.TerrainDescription.Equals("ocean"))
                {
                    output += "      South, to " + (_provinceSouth.ProvinciaName.Equals("") ? _provinceSouth.TerrainRow.TerrainDescription : _provinceSouth.ProvinciaName)
                    + " [" + _provinceSouth.CellsYRow.Cellordery + _provinceSouth.CellsXRow.Cellorderx + "], " +
                        _provinceSouth.ContinentesRow.ContDescription + ", ";
                    output += (_provinceSouth.TerrainRow.TerrainDescription.Equals("ocean") ? "1 day" : _provinceSouth.TerrainRow.TerrainMovement + " days");
                    output += System.Environment.NewLine;

                }
                if (_provinceWest != null && _provinceWest.TerrainRow.TerrainDescription.Equals("ocean"))
                {
                    output += "      West, to " + (_provinceWest.ProvinciaName.Equals("") ? _provinceWest.TerrainRow.TerrainDescription : _provinceWest.ProvinciaName)
                    + " [" + _provinceWest.CellsYRow.Cellordery + _provinceWest.CellsXRow.Cellorderx + "] " +
                        (_provinceWest.ContinentesRow == null ? "" : ", " + _provinceWest.ContinentesRow.ContDescription) + ", ";
                    output += (_provinceWest.TerrainRow.TerrainDescription.Equals("ocean") ? "1 day" : _provinceWest.TerrainRow.TerrainMovement + " days");
                    output += System.Environment.NewLine;
                }
                #endregion
                #region Process inner exits
                foreach (InnerLocationsRow _currentInner in _provCurrent.GetInnerLocationsRows())
                {

                    // Only inner locations attached to this province's first local and having an
                    // UpTo or DownTo are considered.
                    if (!_currentInner.IsLocalLocationIDNull() &&
                              _currentInner.LocalLocationID == _provCurrent.GetLocalsRows()[0].LocalID &&
                              (!_currentInner.UpTo.Equals("") || !_currentInner.DownTo.Equals("")))

                    {
                        #region Regions details paths Up inside loc


                        // An UpTo naming a known inner location gets the full description. Any
                        // other non-empty value is read as a province code split into row and
                        // column labels.
                        if (!_currentInner.UpTo.Equals("") && mainDB.getInnerLocation(_currentInner.UpTo) != null)
                        {
                            output += "          [Inside: " + _currentInner.LocalNumber + "] Up, to " +
                                    describeFullInnerLocation(mainDB.getInnerLocation(_currentInner.UpTo));
                           
                        }
                        else if (!_currentInner.UpTo.Equals(""))
                        {
                            _currXord = mainDB.getCellXID(null, _currentInner.UpTo.Trim().Trim().Substring(2, 2));
                            _currYord = mainDB.getCellYID(null, _currentInner.UpTo.Trim().Trim().Substring(0, 2));
                            output += "      [Inside: " + _currentInner.LocalNumber + "] Up, to " + describeShortProvince(mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_currXord, _currYord));

                            output += System.Environment.NewLine;
                        }

                        #endregion
                        #region Regions details paths Down inside loc
                        // end detecting up and down inside


                        if (!_currentInner.IsLocalLocationIDNull() &&
                        _currentInner.LocalLocationID == _provCurrent.GetLocalsRows()[0].LocalID &&
                        !_currentInner.DownTo.Equals(""))

                        {
                            // DownTo is handled like UpTo, and each Down line ends with a newline.
                            if (mainDB.getInnerLocation(_currentInner.DownTo) != null)
                            {
                                mainDB.getInnerLocation(_currentInner.DownTo);


                                output += "          [Inside: " + _currentInner.LocalNumber + "] Down, to " +
                                   describeFullInnerLocation(mainDB.getInnerLocation(_currentInner.DownTo)) + System.Environment.NewLine;
                            }
                            else
                            {

                                _currXord = mainDB.getCellXID(null, _currentInner.DownTo.Trim().Trim().Substring(2, 2));
                                _currYord = mainDB.getCellYID(null, _currentInner.DownTo.Trim().Trim().Substring(0, 2));
                                output += "      [Inside: " + _currentInner.LocalNumber + "] Down, to " + describeShortProvince(mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_currXord, _currYord)) + System.Environment.NewLine;

                            }
                        }


                        #endregion
                    }

                } //end cycle thru inner locations

                #endregion



                #region Province out connector
                // Out returns to the surrounding province. An unnamed province is shown by its
                // terrain.
                output += "      Out, to " + (_provCurrent.ProvinciaName.Equals("") ? _provCurrent.TerrainRow.TerrainDescription : _provCurrent.ProvinciaName) +
                       " [" + _provCurrent.CellsYRow.Cellordery + _provCurrent.CellsXRow.Cellorderx + "], " +
                       _provCurrent.ContinentesRow.ContDescription + ", 1 day";

                output += System.Environment.NewLine;
                #endregion
            }
            return output;

        }


        /// <summary>
        /// Lists the skills taught at the province's first local, three per line.
        /// </summary>
        public string describeSkillsTaught(ProvinciasRow _provCurrent)
        {
            string output = "";

            // Nothing is returned when the province has no local or its local teaches no skills.
            if (_provCurrent.GetLocalsRows().Length > 0 && _provCurrent.GetLocalsRows()[0].GetSkillsByLocalRows().Length > 0)
            {
                output += System.Environment.NewLine;
                output += "  Skills taught here:" + System.Environment.NewLine;
                // displayCnt counts entries on the current line and is reset to 0 after the third.
                int displayCnt = 0;
                output += "      ";
                foreach (SkillsByLocalRow currentSkillsubject in _provCurrent.GetLocalsRows()[0].GetSkillsByLocalRows())
                {
                    displayCnt++;
                    // The first entry of each line gets no separator and later ones get ", ". With
                    // four skills the text is three entries, then a new indented line with the
                    // fourth.
                    output += displayCnt == 1 ? "" : output == "      " ? "      " : ", ";
                    output += currentSkillsubject.SkillsRow.SkillName + "[" + currentSkillsubject.SkillsRow.SkillNo + "]";
                    if (displayCnt > 2)
                    {
                        output += System.Environment.NewLine;
                        output += "      ";
                        displayCnt = 0;
                    }
                }
                // A closing newline is added only when the last line holds one or two entries. A
                // full line has already ended with one.
                if (!string.IsNullOrEmpty(output.Trim()) && displayCnt > 0)
                {
                    output += System.Environment.NewLine;
                }
            }
            return output;
        }

        /// <summary>
        /// Builds a fixed-width market table for the latest turn recorded at the province's first
        /// local, found with DataTable.Compute max(turnNo). Returns an empty string when the
        /// province has no local or no transactions.
        /// </summary>
        public string describeLocalMarket(ProvinciasRow _provCurrent)
        {
            string output = "";
            int maxTurn = 0;
            // Compute returns DBNull when no row matches, so this test also rules out locals
            // without transactions.
            if (_provCurrent.GetLocalsRows().Length > 0 && mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + _provCurrent.GetLocalsRows()[0].LocalID) != DBNull.Value)
            {
                maxTurn = (int)mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + _provCurrent.GetLocalsRows()[0].LocalID);
                if (_provCurrent.GetLocalsRows()[0].GetMarketTransactionsRows().Length > 0)
                {
                    output += System.Environment.NewLine;
                    output += "  Market Report [turn " + maxTurn + "]" + System.Environment.NewLine;
                    output += "      trade  who  price    qty    wt/ea    item" + System.Environment.NewLine;
                    output += "      ------  ----   -----    -----   -----     ----" + System.Environment.NewLine;
                }
                foreach (MarketTransactionsRow currentMarkettrans in _provCurrent.GetLocalsRows()[0].GetMarketTransactionsRows())
                {
                    // Only rows of the latest turn are printed; older postings of the same local
                    // are ignored.
                    if (currentMarkettrans.TurnNo == maxTurn)
                    {
                        output += "      " + (currentMarkettrans.TransactionType == "B" ? "buy  " : "sell  ");
                        // The "who" column shows the local number for DEFAULT postings, compared
                        // case-insensitively, and the character number otherwise. PadRight keeps
                        // columns aligned for values up to the padded width; longer values push
                        // later columns right.
                        output += "  " + (currentMarkettrans.CharactersRow.CharacterNumber.ToLower().Equals("default") ? _provCurrent.GetLocalsRows()[0].LocalNumber.ToString().PadRight(4) : currentMarkettrans.CharactersRow.CharacterNumber.ToString().PadRight(4));
                        output += "   " + currentMarkettrans.TransactionCost.ToString().PadRight(5);
                        output += "    " + currentMarkettrans.TransactionQuantity.ToString().PadRight(5);

                        // Weight and item name are added only when the item row exists.
                        if (currentMarkettrans.ItemsRow != null)
                        {
                            output += "   " + currentMarkettrans.ItemsRow.ItemWeight.ToString().PadRight(5);
                            output += "   " + currentMarkettrans.ItemsRow.ItemName + " [" + currentMarkettrans.ItemsRow.ItemNo + "]";
                        }

                        if (!String.IsNullOrEmpty(output.Trim()))
                        {
                            output += System.Environment.NewLine;
                        }
                    }
                }
            }
            return output;
        }
        /// <summary>
        /// describe market transaction using a tree format. instead of plain lines.
        /// </summary>
        /// <param name="_provCurrent"></param>
        /// <returns></returns>
        public TreeNode describeMarketInfo(ProvinciasRow _provCurrent)
        {
            // Returns null for a province without a local. Otherwise it builds a tree whose
            // children are item ids. Each child holds pairs of nodes, turn and character then the
            // event text, for "Trade" events near the newest market turn that happened at this
            // local.
            if (_provCurrent.GetLocalsRows().Length == 0)
            {
                return null;
            }
            TreeNode output = new TreeNode("Market transactions");
            // Newest turn over all market transactions, or 0 when there are none. Events from
            // maxTurn-50 onward are read; for example, turn 120 gives events from turn 70.
            object maxTurnValue = mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "");
            int maxTurn = maxTurnValue == DBNull.Value ? 0 : (int)maxTurnValue;
            string localNumber = _provCurrent.GetLocalsRows()[0].LocalNumber;
            string itemId = "";
            foreach (DataRow _currentNode in mainDB.DatabaseObjects.CharacterKnownEvent.Select("EventType = 'Trade' and EventTurn >= " + (maxTurn - 50)))
            {
                CharacterKnownEventRow _event = (CharacterKnownEventRow)_currentNode;

                // Only event texts with at least one '[' can carry an item id.
                if (_event.EventLineText.Split('[').Length >= 2)
                {
                    // Two event shapes are recognised: "No buyer for [" lines and lines containing
                    // "] buys ".
                    if (_event.EventLineText.IndexOf("No buyer for [") > 0 ||
                    _event.EventLineText.IndexOf("] buys ") > 0)
                    {
                        // The item id is the text between '[' and ']'. It is the third bracketed
                        // part for lines with "] buys " and the second for "No buyer for [" lines.
                        itemId = _event.EventLineText.Split('[')[_event.EventLineText.IndexOf("] buys ") > 0 ? 2 : 1].Split(']')[0].ToString();
                        DataRow[] detectMovement = null;
                        //check for buys too
                        if (_event.EventLineText.IndexOf("[" + localNumber + "]") <= 0)
                        {

                            // When the event text does not name this local, the character's
                            // "Arrival at" quest events at or before the event time are looked up,
                            // newest first. The event belongs to this local if the latest arrival
                            // names it.
                            detectMovement = mainDB.DatabaseObjects.CharacterKnownEvent.Select("EventType = 'Quest'  and CharacterID = " + _event.CharacterID +
                                " and EventLineText like '%Arrival at %'  and ((EventTurn = " + _event.EventTurn + " and EventDay <= " + _event.EventDay + ") or (EventTurn < " + _event.EventTurn + "))", "EventTurn desc, EventDay desc");
                        }
                        else
                        {
                            // When the local is named in the text, the third bracketed part is
                            // taken as the item id.
                            itemId = _event.EventLineText.Split('[')[2].Split(']')[0].ToString();
                        }
                        // detectMovement is read only when the local is not in the text, because
                        // || stops at the first true test.
                        if (_event.EventLineText.IndexOf("[" + localNumber + "]") >= 0 ||
                            (detectMovement.Length > 0 &&
                            ((CharacterKnownEventRow)detectMovement[0]).EventLineText.IndexOf("[" + localNumber + "]") > 0))
                        {
                            #region Insert node and subnode in tree
                            // Item nodes are keyed by item id, so repeated events for one item
                            // share a node. That node's label keeps the turn of the first event
                            // seen.
                            if (!output.Nodes.ContainsKey(itemId))
                            {
                                output.Nodes.Add(itemId, "[" + mainDB.getItemByNo(itemId).ItemNo + "] " +
                                     mainDB.getItemByNo(itemId).ItemName + " (T:" + _event.EventTurn + ")");
                            }

                            // Each matching event adds two child nodes: the turn with the
                            // character name, then the raw event text.
                            output.Nodes[itemId].Nodes.Add("(Turn " + _event.EventTurn + ") " + _event.CharactersRow.CharacterName);
                            output.Nodes[itemId].Nodes.Add("    Day " + _event.EventLineText);
                            #endregion

                        }
                    }
                }


            }
            return output;
        }

        /// <summary>
        /// Fills a DataGridView with one row of seven text cells per transaction of the latest turn
        /// at the province's first local. It returns an empty string in every case, because the
        /// grid is the output. A null province returns before the grid is touched.
        /// </summary>
        public string describeLocalMarket(ProvinciasRow _provCurrent, DataGridView _outputMarketTrans)
        {
            string output = "";
            int maxTurn = 0;
           
            if (_provCurrent == null)
                return "";
            
            if (_provCurrent.GetLocalsRows().Length > 0 && mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + _provCurrent.GetLocalsRows()[0].LocalID) != DBNull.Value)
            {
                maxTurn = (int)mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + _provCurrent.GetLocalsRows()[0].LocalID);
               
                foreach (MarketTransactionsRow currentMarkettrans in _provCurrent.GetLocalsRows()[0].GetMarketTransactionsRows())
                {
                    if (currentMarkettrans.TurnNo == maxTurn)
                    {

                        // Cell order: trade side, poster (local number for DEFAULT postings),
                        // price, quantity, weight, bracketed item number, item name. Each
                        // transaction must have an item row, since it is dereferenced here.
                        string[] row =new string[]{
                           (currentMarkettrans.TransactionType == "B" ? "buy  " : "sell  "),
                            (currentMarkettrans.CharactersRow.CharacterNumber.ToLower().Equals("default") ? _provCurrent.GetLocalsRows()[0].LocalNumber.ToString() : currentMarkettrans.CharactersRow.CharacterNumber),
                           currentMarkettrans.TransactionCost.ToString().PadRight(5),
                           currentMarkettrans.TransactionQuantity.ToString().PadRight(5),
                            currentMarkettrans.ItemsRow.ItemWeight.ToString().PadRight(5),
                          "["+  currentMarkettrans.ItemsRow.ItemNo +"]",

                            currentMarkettrans.ItemsRow.ItemName
                        };
                         _outputMarketTrans.Rows.Add(row);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Fills the activity boxes from ProvinceActivity rows, first for the province and then for
        /// its local. The latest turn with "activity" lines goes to the action box. Earlier turns
        /// within 10 of it go to the history box, with a header per turn. "Seen here" lines of the
        /// latest sighting turn go to the info boxes, one reporting faction only, and storm reports
        /// are added as well.
        /// </summary>
        void describeActions(TextBoxBase _outputProvInfoBox,
        TextBoxBase _outputLocInfoBox, TextBoxBase _outputProvActionInfoBox,
        TextBoxBase _outputLocalsActionInfoBox, TextBoxBase _outputProvHistory,
        TextBoxBase _outputLocHistory, ProvinciasRow _provCurrent,
        LocalsRow _LocCurrent, TabControl _tabCtrl)
        {
            string seenPrefix = "";
            string output = "";
            int maxProvtrun = 0;
            int maxLocTrun = 0;
            bool hasFactionLine = false;
            string factionToReport = "";
            int turnUsedonthis = 0;
            string seenhereInfo = "";

            
            if (_provCurrent != null)
            {
                #region find max prov activity turns
                // Only rows without a LocalID belong to the province itself. Rows with empty text
                // do not move either latest turn.
                foreach (ProvinceActivityRow _currentAction in _provCurrent.GetProvinceActivityRows())
                {
                    if (_currentAction.IsLocalIDNull())
                    {
                        if (maxProvtrun < _currentAction.TurnID && _currentAction.activityType.Equals("activity"))
                        {
                            if (!_currentAction.ReportLineText.Equals(""))
                            {
                                maxProvtrun = _currentAction.TurnID;
                            }
                        }
                        else
                            if (maxLocTrun < _currentAction.TurnID && _currentAction.activityType.Equals("seen here") && !_currentAction.ReportLineText.Equals(""))
                        {
                            maxLocTrun = _currentAction.TurnID;
                        }
                    }


                }

                hasFactionLine = false;
                turnUsedonthis = 0;
                seenhereInfo = "";
                #endregion



                // Nothing is written for the province when it has neither kind of report.
                if (maxProvtrun > 0 || maxLocTrun > 0)
                {

                    {
                        if (maxProvtrun > 0)
                        {
                            // The action box header names the province and its latest activity
                            // turn.
                            _outputProvActionInfoBox.AppendText("Activity inside " + _provCurrent.ProvinciaName + " [" + _provCurrent.CellsYRow.Cellordery + _provCurrent.CellsXRow.Cellorderx + "] [Turn " + maxProvtrun + "]" + System.Environment.NewLine);
                            _outputProvActionInfoBox.AppendText(                  "-------------------------------------------------------" + System.Environment.NewLine);
                        }


                        // Rows come newest turn first, and the per-turn history headers depend on
                        // that order. turnUsedonthis holds the turn of the last header written, so
                        // a new header appears each time the turn changes.
                        foreach (DataRow _reportRowSearch in mainDB.DatabaseObjects.ProvinceActivity.Select(
                            "provinceID = " + _provCurrent.ProvinciaID, "TurnID desc"))
                        {
                            ProvinceActivityRow _currentReport = (ProvinceActivityRow)_reportRowSearch;
                            // Rows tied to a local or to an inner location are left for the later
                            // passes.
                            if (_currentReport.IsLocalIDNull() && _currentReport.IsInnerLocalIDNull())
                            {
                                if (_currentReport.activityType.Equals("activity"))
                                {
                                    output = "[" + _currentReport.ReporterFactionNumber + "] " + _currentReport.ReportLineText;
                                    if (maxProvtrun == _currentReport.TurnID)
                                    {
                                        _outputProvActionInfoBox.AppendText(output + System.Environment.NewLine);
                                    }
                                    else
                                    {
                                        // History window: with a latest turn of 40, rows from
                                        // turns 30 to 39 are written, and turn 29 and older are
                                        // dropped.
                                        if (turnUsedonthis != _currentReport.TurnID && _currentReport.TurnID >= maxProvtrun - 10)
                                        {
                                            turnUsedonthis = _currentReport.TurnID;
                                            _outputProvHistory.AppendText(System.Environment.NewLine);
                                            _outputProvHistory.AppendText("Activity inside " + _provCurrent.ProvinciaName + " [" + _provCurrent.CellsYRow.Cellordery + _provCurrent.CellsXRow.Cellorderx + "] [Turn " + turnUsedonthis + "]" + System.Environment.NewLine);
                                            _outputProvHistory.AppendText(  "-------------------------------------------------------" + System.Environment.NewLine);
                                        }
                                        if (_currentReport.TurnID >= maxProvtrun - 10)
                                        {
                                            _outputProvHistory.AppendText(output + System.Environment.NewLine);
                                        }
                                    }

                                }
                                else
                                {
                                    // "Seen here" lines of the latest sighting turn are collected
                                    // into seenhereInfo. The first such row fixes the faction, and
                                    // only that faction's lines are added.
                                    if (_currentReport.activityType.Equals("seen here"))
                                    {
                                        if (maxLocTrun == _currentReport.TurnID)
                                        {
                                            if (!hasFactionLine)
                                            {

                                                if (_currentReport.IsInnerLocalIDNull())
                                                {
                                                    // The turn tag is shown only when the sighting is
                                                    // older than the province's own update turn.
                                                    seenhereInfo += System.Environment.NewLine + "  Seen here " + (_currentReport.TurnID < _provCurrent.TurnIDUpdate ? "[Turn " + maxLocTrun + "]" : "");


                                                }
                                                seenPrefix = "   ";
                                                hasFactionLine = true;
                                                factionToReport = _currentReport.ReporterFactionNumber;
                                            }
                                            if (_currentReport.ReporterFactionNumber.Equals(factionToReport) || factionToReport.Equals(""))
                                            {
                                                if (_currentReport.IsInnerLocalIDNull())
                                                {
                                                    // Lines containing '[' start a new line, indented
                                                    // three more spaces unless their second character is
                                                    // already a space, with '*' turned into spaces.
                                                    // Other lines continue the current line.
                                                    if (_currentReport.ReportLineText.IndexOf('[') >= 0)
                                                    {
                                                        seenhereInfo += System.Environment.NewLine;
                                                        seenhereInfo += seenPrefix + (_currentReport.ReportLineText.Substring(1, 1).Equals(" ") ? "" : "   ") + _currentReport.ReportLineText.Replace("*", " ");
                                                    }
                                                    else
                                                    {
                                                        seenhereInfo += " " + _currentReport.ReportLineText.Trim();
                                                    }


                                                }
                                            }
                                        }

                                    }



                                }

                            }
                        }

                        // seenhereInfo is written even when empty, which adds a blank line.
                        _outputProvInfoBox.AppendText(seenhereInfo + System.Environment.NewLine);



                        #region deal with storms
                        string factionToRportStorm = "";

                        // Reads storm rows of the province's update turn, sorted by reporting
                        // faction. Only the first faction's lines are shown, under one "Storms"
                        // header.
                        foreach (DataRow _stormStart in mainDB.DatabaseObjects.ProvinceActivity.Select(
                            "Provinceid = " + _provCurrent.ProvinciaID +
                            " and TurnID = " + _provCurrent.TurnIDUpdate + " and activityType = 'storm'", "ReporterFactionNumber"))
                        {

                            ProvinceActivityRow _row = (ProvinceActivityRow)_stormStart;
                            if (factionToRportStorm.Equals(""))
                            {
                                factionToRportStorm = _row.ReporterFactionNumber;
                                output += System.Environment.NewLine;
                                _outputProvInfoBox.AppendText(System.Environment.NewLine);
                                output += "  Storms" + System.Environment.NewLine;
                                _outputProvInfoBox.AppendText("  Storms" + System.Environment.NewLine);
                            }
                            if (factionToRportStorm.Equals(_row.ReporterFactionNumber))
                            {
                                output += "     " + _row.ReportLineText.Replace("*", " ");
                                _outputProvInfoBox.AppendText("     " + _row.ReportLineText.Replace("*", " ") + System.Environment.NewLine);
                                output += System.Environment.NewLine;
                            }
                        }
                        #endregion

                        #region look for locations within the same province
                        // Second pass over the province's rows, this time for inner locations
                        // (InnerLocalID set, no LocalID). hasFactionLine and turnUsedonthis are
                        // reset so headers start afresh.
                        int currentInnerL = 0;
                        hasFactionLine = false;
                        turnUsedonthis = 0;
                        foreach (DataRow _reportRowSearch in mainDB.DatabaseObjects.ProvinceActivity.Select(
                            "provinceID = " + _provCurrent.ProvinciaID, "TurnID desc"))
                        {
                            ProvinceActivityRow _currentReport = (ProvinceActivityRow)_reportRowSearch;
                            if (_currentReport.IsLocalIDNull() && !_currentReport.IsInnerLocalIDNull())
                            {
                                // A "Location Activity" header is written when the inner location
                                // changes within the latest activity turn. currentInnerL holds the
                                // last one given a header.
                                if (!currentInnerL.Equals(_currentReport.InnerLocalID) && maxProvtrun == _currentReport.TurnID && _currentReport.activityType.Equals("activity"))
                                {

                                    _outputProvActionInfoBox.AppendText(System.Environment.NewLine);
                                    _outputProvActionInfoBox.AppendText("Location Activity: " + _currentReport.InnerLocationsRow.LocalName
                                        + " [" + _currentReport.InnerLocationsRow.LocalNumber + "] [Turn " + maxProvtrun + "]" + System.Environment.NewLine);
                                    _outputProvActionInfoBox.AppendText("-------------------------------------------------------" + System.Environment.NewLine);
                                    currentInnerL = _currentReport.InnerLocalID;
                                }

                                if (_currentReport.activityType.Equals("activity"))
                                {
                                    // Activity lines are tagged with the reporting faction number
                                    // in brackets, as in the province pass.
                                    output = "[" + _currentReport.ReporterFactionNumber + "] " + _currentReport.ReportLineText;
                                    if (maxProvtrun == _currentReport.TurnID)
                                    {
                                        _outputProvActionInfoBox.AppendText(output + System.Environment.NewLine);
                                    }
                                    else
                                    {
                                        // History for inner locations uses the same 10-turn window
                                        // and per-turn header rule as the province pass.
                                        if (turnUsedonthis != _currentReport.TurnID && _currentReport.TurnID >= maxProvtrun - 10)
                                        {
                                            turnUsedonthis = _currentReport.TurnID;
                                            _outputProvHistory.AppendText(System.Environment.NewLine);
                                            _outputProvHistory.AppendText("Location Activity: " + _currentReport.InnerLocationsRow.LocalName
                                        + " [" + _currentReport.InnerLocationsRow.LocalNumber + "] [Turn " + turnUsedonthis + "]" + System.Environment.NewLine);
                                            _outputProvHistory.AppendText("-------------------------------------------------------" + System.Environment.NewLine);
                                        }
                                        if (_currentReport.TurnID >= maxProvtrun - 10)
                                        {
                                            _outputProvHistory.AppendText(output + System.Environment.NewLine);
                                        }
                                    }



                                }
                                else
                                {
                                    if (_currentReport.activityType.Equals("seen here"))
                                    {
                                        if (maxLocTrun == _currentReport.TurnID)
                                        {
                                            if (!hasFactionLine)
                                            {
                                                _outputProvInfoBox.AppendText(System.Environment.NewLine);
                                                if (_currentReport.IsInnerLocalIDNull())
                                                {
                                                    _outputProvInfoBox.AppendText("  Seen here: (" + _currentReport.InnerLocationsRow.LocalName
                                       + " [" + _currentReport.InnerLocationsRow.LocalNumber + "]) [Turn " + maxLocTrun + "]" + System.Environment.NewLine);


                                                }
                                                hasFactionLine = true;
                                                seenPrefix = "   ";
                                                factionToReport = _currentReport.ReporterFactionNumber;
                                            }
                                            if (_currentReport.ReporterFactionNumber.Equals(factionToReport) || factionToReport.Equals(""))
                                            {
                                                if (_currentReport.IsInnerLocalIDNull())
                                                {
                                                    output = seenPrefix + "  " + (_currentReport.ReportLineText.Substring(1, 1).Equals(" ") ? "" : "   ") + _currentReport.ReportLineText.Replace("*", " ");
                                                    _outputProvInfoBox.AppendText(output + System.Environment.NewLine);
                                                }
                                            }
                                        }

                                    }



                                }

                            }
                        }
                        #endregion


                    }
                }
            }
            /// 
            /// Activity at locations
            /// 
            #region locations
            maxProvtrun = 0;
            // Latest turns and per-turn state are reset before the local's pass, so values from
            // the province pass do not carry over.
            maxLocTrun = 0;
            hasFactionLine = false;
            turnUsedonthis = 0;
            seenhereInfo = "";

            if (_LocCurrent != null)
            {
                #region find last actions in turns
                // The local's latest turns come from its own activity rows that have a LocalID.
                foreach (ProvinceActivityRow _currentAction in _LocCurrent.GetProvinceActivityRows())
                {
                    if (!_currentAction.IsLocalIDNull())
                    {
                        if (maxProvtrun < _currentAction.TurnID && _currentAction.activityType.Equals("activity"))
                        {
                            if (!_currentAction.ReportLineText.Equals(""))
                            {
                                maxProvtrun = _currentAction.TurnID;
                            }
                        }
                        else
                            if (maxLocTrun < _currentAction.TurnID && _currentAction.activityType.Equals("seen here") && !_currentAction.ReportLineText.Equals(""))
                        {
                            maxLocTrun = _currentAction.TurnID;
                        }
                    }


                }
                #endregion



                // Nothing is written for the local when it has neither kind of report.
                if (maxProvtrun > 0 || maxLocTrun > 0)
                {


                    if (maxProvtrun > 0)
                    {
                        _outputLocalsActionInfoBox.AppendText("Activity inside " + _LocCurrent.LocalName
                        + " [" + _LocCurrent.LocalNumber + "] [Turn " + maxProvtrun + "]" + System.Environment.NewLine);
                        _outputLocalsActionInfoBox.AppendText(              "-------------------------------------------------------" + System.Environment.NewLine);
                    }


                    // Rows are selected by LocalID, newest turn first. Activity, history and "seen
                    // here" follow the same rules as for the province.
                    foreach (DataRow _reportRowSearch in mainDB.DatabaseObjects.ProvinceActivity.Select(
                        "LocalID = " + _LocCurrent.LocalID, "TurnID desc"))
                    {
                        ProvinceActivityRow _currentReport = (ProvinceActivityRow)_reportRowSearch;
                        if (_currentReport.LocalID == _LocCurrent.LocalID && _currentReport.IsInnerLocalIDNull())
                        {
                            if (_currentReport.activityType.Equals("activity"))
                            {
                                output = "[" + _currentReport.ReporterFactionNumber + "] " + _currentReport.ReportLineText;
                                if (maxProvtrun == _currentReport.TurnID)
                                {
                                    _outputLocalsActionInfoBox.AppendText(output + System.Environment.NewLine);
                                }
                                else
                                {
                                    if (turnUsedonthis != _currentReport.TurnID && _currentReport.TurnID >= maxProvtrun - 10)
                                    {
                                        turnUsedonthis = _currentReport.TurnID;

                                        _outputLocHistory.AppendText(System.Environment.NewLine);
                                        _outputLocHistory.AppendText("Activity inside " + _LocCurrent.LocalName
                                        + " [" + _LocCurrent.LocalNumber + "] [Turn " + turnUsedonthis + "]" + System.Environment.NewLine);
                                        _outputLocHistory.AppendText("-------------------------------------------------------" + System.Environment.NewLine);
                                    }
                                    if (_currentReport.TurnID >= maxProvtrun - 10)
                                    {
                                        _outputLocHistory.AppendText(output + System.Environment.NewLine);
                                    }
                                }


                            }
                            else
                            {
                                if (_currentReport.activityType.Equals("seen here"))
                                {
                                    if (maxLocTrun == _currentReport.TurnID)
                                    {
                                        if (!hasFactionLine)
                                        {
                                            if (_currentReport.IsInnerLocalIDNull())
                                            {
                                                seenhereInfo += System.Environment.NewLine + "  Seen here: (" + _currentReport.LocalsRow.LocalName
                                 + " [" + _currentReport.LocalsRow.LocalNumber + "]) "
                                 + (_currentReport.TurnID < _provCurrent.TurnIDUpdate ? "[Turn " + maxLocTrun + "]" : "");


                                            }
                                            hasFactionLine = true;
                                            seenPrefix = "   ";
                                            factionToReport = _currentReport.ReporterFactionNumber;
                                        }
                                        if (_currentReport.ReporterFactionNumber.Equals(factionToReport) || factionToReport.Equals(""))
                                        {
                                            if (_currentReport.IsInnerLocalIDNull())
                                            {

                                                if (_currentReport.ReportLineText.IndexOf('[') >= 0)
                                                {
                                                    seenhereInfo += System.Environment.NewLine + seenPrefix;
                                                    seenhereInfo += (_currentReport.ReportLineText.Substring(1, 1).Equals(" ") ? "" : "   ") + _currentReport.ReportLineText.Replace("*", " ");
                                                }
                                                else
                                                {
                                                    seenhereInfo += " " + _currentReport.ReportLineText.Trim();
                                                }
                                            }
                                        }
                                    }

                                }



                            }

                        }
                    }

                    // The collected "seen here" text goes to the location info box, even when
                    // empty.
                    _outputLocInfoBox.AppendText(seenhereInfo + System.Environment.NewLine);

                    #region deal with locations in locations

                    // Reports for inner locations inside the local (InnerLocalID set and non-zero)
                    // are read from the local's related rows. They are not re-sorted by turn as in
                    // the Select-based loops above.
                    int currentInnerL = 0;
                    foreach (ProvinceActivityRow _reportRowSearch in _LocCurrent.GetProvinceActivityRows())
                    {
                        if (_reportRowSearch.LocalID == _LocCurrent.LocalID && !_reportRowSearch.IsInnerLocalIDNull() &&
                            _reportRowSearch.InnerLocalID != 0)
                        {
                            //innerLocation
                            if (!currentInnerL.Equals(_reportRowSearch.InnerLocalID) && maxProvtrun == _reportRowSearch.TurnID && _reportRowSearch.activityType.Equals("activity"))
                            {

                                _outputLocalsActionInfoBox.AppendText(System.Environment.NewLine);
                                _outputLocalsActionInfoBox.AppendText("Location Activity: " + _reportRowSearch.InnerLocationsRow.LocalName
                                    + " [" + _reportRowSearch.InnerLocationsRow.LocalNumber + "] [Turn " + maxProvtrun + "]" + System.Environment.NewLine);
                                _outputLocalsActionInfoBox.AppendText("-------------------------------------------------------" + System.Environment.NewLine);
                                currentInnerL = _reportRowSearch.InnerLocalID;
                            }

                            if (_reportRowSearch.activityType.Equals("activity"))
                            {
                                output = "[" + _reportRowSearch.ReporterFactionNumber + "] " + _reportRowSearch.ReportLineText;
                                if (maxProvtrun == _reportRowSearch.TurnID)
                                {
                                    _outputLocalsActionInfoBox.AppendText(output + System.Environment.NewLine);
                                }
                                else
                                {
                                    if (turnUsedonthis != _reportRowSearch.TurnID && _reportRowSearch.TurnID >= maxProvtrun - 10)
                                    {
                                        turnUsedonthis = _reportRowSearch.TurnID;
                                        _outputLocHistory.AppendText(System.Environment.NewLine);
                                        _outputLocHistory.AppendText("Location Activity: " + _reportRowSearch.InnerLocationsRow.LocalName
                                        + " [" + _reportRowSearch.InnerLocationsRow.LocalNumber + "] [Turn " + turnUsedonthis + "]" + System.Environment.NewLine);
                                        _outputLocHistory.AppendText( "-------------------------------------------------------" + System.Environment.NewLine);
                                    }
                                    if (_reportRowSearch.TurnID >= maxProvtrun - 10)
                                    {
                                        _outputLocHistory.AppendText(output + System.Environment.NewLine);
                                    }
                                }



                            }
                            else
                            {
                                if (_reportRowSearch.activityType.Equals("seen here"))
                                {
                                    if (maxLocTrun == _reportRowSearch.TurnID)
                                    {
                                        if (!hasFactionLine)
                                        {
                                            _outputLocInfoBox.AppendText(System.Environment.NewLine);
                                            if (_reportRowSearch.IsInnerLocalIDNull())
                                            {
                                                _outputLocInfoBox.AppendText("  Seen here: (" + _reportRowSearch.InnerLocationsRow.LocalName
                                    + " [" + _reportRowSearch.InnerLocationsRow.LocalNumber + "]) [Turn " + maxLocTrun + "]" + System.Environment.NewLine);


                                            }
                                            hasFactionLine = true;
                                            seenPrefix = "   ";
                                            factionToReport = _reportRowSearch.ReporterFactionNumber;
                                        }
                                        if (_reportRowSearch.ReporterFactionNumber.Equals(factionToReport) || factionToReport.Equals(""))
                                        {
                                            if (_reportRowSearch.IsInnerLocalIDNull())
                                            {
                                                output = seenPrefix + "    " + (_reportRowSearch.ReportLineText.Substring(1, 1).Equals(" ") ? "   " : "") + _reportRowSearch.ReportLineText.Replace("*", " ");
                                                _outputLocInfoBox.AppendText(output + System.Environment.NewLine);
                                            }
                                        }
                                    }

                                }



                            }
                        }
                    }
                    #endregion


                }
            }
            #endregion


            // The activity tab is named "Activity" only when some action or history box received
            // text. A null tab control skips this step.
            if (_tabCtrl != null)
            {
                if (_outputLocalsActionInfoBox.TextLength > 0 || _outputProvActionInfoBox.TextLength > 0 || _outputProvHistory.TextLength > 0
                        || _outputLocHistory.TextLength > 0)
                    _tabCtrl.TabPages["tabPage4"].Text = "Activity";
                else _tabCtrl.TabPages["tabPage4"].Text = "";
            }
        }
        /// <summary>
        /// Builds the "Inner Locations" section for a province. It covers its local, the top-level
        /// inner locations standing directly in the province with their nested locations and
        /// connections, and the top-level inner locations of the local. When showActivity is true,
        /// "seen here" lines of the province's update turn follow each location.
        /// </summary>
        public string describeProvInnerLoc(ProvinciasRow _provCurrent , bool showActivity)
        {
            string output = "";
            string factionPresent = "";
            int lastTurn = 0;
            if (_provCurrent != null)
            {
                lastTurn = _provCurrent.TurnIDUpdate;
            }
            // The section header is written only when the province has an inner location or a
            // local.
            if (_provCurrent.GetInnerLocationsRows().Length > 0 || _provCurrent.GetLocalsRows().Length > 0)
            {
                output += System.Environment.NewLine + "  Inner Locations";
            }

            string spacesAfter = "      ";
            if (_provCurrent.GetLocalsRows().Length > 0)
            {

                output += System.Environment.NewLine + spacesAfter;
                if (!_provCurrent.GetLocalsRows()[0].IsLocalNameNull())
                {
                    output += _provCurrent.GetLocalsRows()[0].LocalName;
                }
                output += " [" + _provCurrent.GetLocalsRows()[0].LocalNumber + "]";
                // Local line: name, number, location type, the ProvinciaSafe marker when that flag
                // is set, and a fixed 1 day.
                output += ", " + mainDB.DatabaseObjects.LocationType.FindByLocalTypeID(_provCurrent.GetLocalsRows()[0].LocationTypeID).LocalTypeDescription;
                if (_provCurrent.GetLocalsRows()[0].ProvinciaSafe)
                {
                    output += ", safe heaven";
                }
                output += ", 1 day";
            }

            foreach (InnerLocationsRow _currentInner in _provCurrent.GetInnerLocationsRows())
            {
                // A null FactionsKnow is replaced by empty text in the dataset row itself. This
                // lasting change lets the IndexOf visibility tests below run.
                if (_currentInner.IsFactionsKnowNull())
                    _currentInner.FactionsKnow = "";
                // Only locations not attached to the local, having a type row, and with Innerid -1
                // (not nested in another inner location) are listed at this level.
                if (_currentInner.IsLocalLocationIDNull() && _currentInner.InnerTypesRow != null)
                {
                    if (_currentInner.Innerid.Equals(-1))
                    {
                        // A name is printed plainly when the owner faction is in FactionsKnow,
                        // when the location is a boat, or when it is not hidden. Otherwise it is
                        // prefixed "(UNKNOWN) ".
                        if (!_currentInner.FactionsKnow.IndexOf(configHelperHd.applicationOwnerFaction).Equals(-1) ||
                            DatabaseFunctions.isBoat(_currentInner) ||
                            !_currentInner.Hidden)
                            output += System.Environment.NewLine + spacesAfter;
                        
                        else
                            output += System.Environment.NewLine + spacesAfter + "(UNKNOWN) ";
                        output += describeShortInnerLocation(_currentInner);
                                                                   
                        factionPresent = "";
                        if (showActivity)
                        {
                            // Activity lines come from the first reporting faction, with the same
                            // '[' rule as elsewhere. At this level "OWNER:" lines are not skipped.
                            foreach (DataRow _currentReport in mainDB.DatabaseObjects.ProvinceActivity.Select(
                            "Provinceid = " + _currentInner.Provinceid + " and InnerLocalID = " + _currentInner.Innerlocalid +
                            " and TurnID = " + lastTurn + " and activityType = 'seen here'", "TurnID desc, ReportLineID asc"))
                            {


                                ProvinceActivityRow _activeSceen = ((ProvinceActivityRow)_currentReport);

                                {

                                    if (factionPresent.Equals(""))
                                        factionPresent = _activeSceen.ReporterFactionNumber;
                                    if (factionPresent.Equals(_activeSceen.ReporterFactionNumber))
                                    {
                                        if (_activeSceen.ReportLineText.IndexOf('[') >= 0)
                                        {
                                            output += System.Environment.NewLine + spacesAfter + _activeSceen.ReportLineText.Replace("*", " ");
                                        }
                                        else
                                        {
                                            output += " " + _activeSceen.ReportLineText.Trim();
                                        }
                                    }
                                }
                            }

                        }

                        // AlternateProvinceid names the connector's far end: an inner location
                        // number, or a province code split into a row label (first two characters)
                        // and a column label (next two).
                        if (!string.IsNullOrEmpty(_currentInner.AlternateProvinceid))
                        {
                            output += ", connects to:";
                            if (mainDB.isInnerLocation(_currentInner.AlternateProvinceid))
                            {
                                InnerLocationsRow innerTodescribe = mainDB.getInnerLocation(_currentInner.AlternateProvinceid);
                                            

                                output += System.Environment.NewLine + spacesAfter + "   " + describeFullInnerLocation(innerTodescribe);

                            }
                            else
                            {

                                ProvinciasRow provTodescribe = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(mainDB.getCellXID(null, _currentInner.AlternateProvinceid.Substring(2, 2))
                                        , mainDB.getCellYID(null, _currentInner.AlternateProvinceid.Substring(0, 2)));

                                // A province code with no matching province adds only the
                                // "connects to:" text.
                                if (provTodescribe != null)
                                {

                                    output += System.Environment.NewLine + spacesAfter + "   " + describeShortProvince(provTodescribe);
                                }



                               }
                        }
                        factionPresent = "";
                        #region Inner inner locations
                        // Locations nested in this one (InnerID equal to its Innerlocalid) are
                        // listed one level deeper.
                        int current = _currentInner.Innerlocalid;
                        string spacesAfter2 = spacesAfter + "    ";
                        foreach (DataRow _currentInnerInside in mainDB.DatabaseObjects.InnerLocations.Select("InnerID = " + current))
                        {
                            InnerLocationsRow _currentInnerInnerInside = (InnerLocationsRow)_currentInnerInside;
                            
                            if (!_currentInner.FactionsKnow.IndexOf(configHelperHd.applicationOwnerFaction).Equals(-1) ||
                            DatabaseFunctions.isBoat(_currentInner) ||
                            !_currentInnerInnerInside.Hidden)
                                output += System.Environment.NewLine + spacesAfter2;
                            else
                                output += System.Environment.NewLine + spacesAfter2 + "(UNKNOWN) ";

                            
                           
                           
                            output += describeShortInnerLocation(_currentInnerInnerInside);

                            // Only gates with a far end get a "connects to" line: an inner
                            // location in full, otherwise a province looked up by code.
                            if (_currentInnerInnerInside.InnerTypesRow.TerrainDescription.ToLower().Equals("gate") &&
                                !string.IsNullOrEmpty(_currentInnerInnerInside.AlternateProvinceid))
                            {
                                
                                output += ", connects to:";
                                if (mainDB.isInnerLocation(_currentInnerInnerInside.AlternateProvinceid))
                                {
                                    InnerLocationsRow innerTodescribe = mainDB.getInnerLocation(_currentInner.AlternateProvinceid);


                                    output += System.Environment.NewLine + spacesAfter2 + "   " + describeFullInnerLocation(mainDB.getInnerLocation(_currentInnerInnerInside.AlternateProvinceid));

                                }
                                else
                                {
                                    output += System.Environment.NewLine + spacesAfter2 + "   " + describeShortProvince(mainDB.getProvince(_currentInnerInnerInside.AlternateProvinceid));
                                }

                            }
                            if (showActivity)
                            {
                                // Nested activity is matched by InnerLocalID and turn.
                                // factionPresent was reset before this loop, so the first faction
                                // reporting on any nested location filters all of them.
                                foreach (DataRow _currentReport in mainDB.DatabaseObjects.ProvinceActivity.Select(
                                "InnerLocalID = " + _currentInnerInnerInside.Innerlocalid +
                                " and TurnID = " + lastTurn + " and activityType = 'seen here'", "TurnID desc, ReportLineID asc"))
                                {
                                    ProvinceActivityRow _activeSceen = ((ProvinceActivityRow)_currentReport);
                                    // "OWNER:" lines are skipped before the faction is chosen.
                                    if (_activeSceen.ReportLineText.ToUpper().Trim().Equals("OWNER:"))
                                        continue;

                                    if (factionPresent.Equals(""))
                                        factionPresent = _activeSceen.ReporterFactionNumber;

                                    if (factionPresent == _activeSceen.ReporterFactionNumber)
                                    {
                                        if (_activeSceen.ReportLineText.IndexOf('[') >= 0)
                                        {
                                            output += System.Environment.NewLine + spacesAfter2 + "  " + _activeSceen.ReportLineText.Replace("*", " ");
                                        }
                                        else
                                        {
                                            output += " " + _activeSceen.ReportLineText.Trim();
                                        }
                                    }

                                }
                            }
                        }
                        #endregion


                        // Lists inner locations whose AlternateprovinceID equals this location's
                        // number, that is, connectors that end here.
                        foreach (DataRow _anotherInner in mainDB.DatabaseObjects.InnerLocations.Select("AlternateprovinceID = '" + _currentInner.LocalNumber + "'"))
                        {
                            InnerLocationsRow innerTodescribe = (InnerLocationsRow)_anotherInner;

                            if (innerTodescribe != null)
                            {
                                if (!innerTodescribe.FactionsKnow.IndexOf(configHelperHd.applicationOwnerFaction).Equals(-1) ||
                            DatabaseFunctions.isBoat(innerTodescribe) ||
                            !innerTodescribe.Hidden)
                                    output += System.Environment.NewLine + spacesAfter2;
                                else
                                    output += System.Environment.NewLine + spacesAfter2 + "(UNKNOWN) ";
                                output += "Contains the end connector from: ";
                            }

                            output += System.Environment.NewLine + spacesAfter2 + "  " + describeFullInnerLocation(innerTodescribe);

                        }

                    }
                }
            } // end foreach inner thing in this prov

            // prevInLocDisp makes the header for the local's inner locations appear once, before
            // the first one listed.
            bool prevInLocDisp = true;
            if (_provCurrent.GetLocalsRows().Length > 0 && _provCurrent.GetLocalsRows()[0].GetInnerLocationsRows().Length > 0)
            {
                foreach (InnerLocationsRow _currentInner in _provCurrent.GetLocalsRows()[0].GetInnerLocationsRows())
                {
                    if (_currentInner.Innerid == -1)
                    {
                        // Boats are listed only if seen on or after the local's last update turn.
                        // Other top-level locations are always listed.
                        if (!DatabaseFunctions.isBoat(_currentInner) || (DatabaseFunctions.isBoat(_currentInner) && _provCurrent.GetLocalsRows()[0].TurnIDUpdate <= _currentInner.TurnIDUpdate))
                        {
                            
                            if (prevInLocDisp)
                            {
                                output += System.Environment.NewLine;
                                output += System.Environment.NewLine;
                                output += "  Inner Locations inside " +
                            _provCurrent.GetLocalsRows()[0].LocationTypeRow.LocalTypeDescription + " " +
                            _provCurrent.GetLocalsRows()[0].LocalName + " [" + _provCurrent.GetLocalsRows()[0].LocalNumber + "]";
                                prevInLocDisp = false;
                            }

                            output += System.Environment.NewLine + spacesAfter + describeShortInnerLocation(_currentInner);

                            // Each listed location is followed by its direct children, found by
                            // matching their Innerid to its Innerlocalid, one level deeper.
                            foreach (InnerLocationsRow _currentInn in _provCurrent.GetLocalsRows()[0].GetInnerLocationsRows())
                            {
                                if (_currentInn.Innerid == _currentInner.Innerlocalid)
                                {
                                    output += System.Environment.NewLine + spacesAfter + "   " + describeShortInnerLocation(_currentInn);


                                }
                            }

                        }
                    }

                }
            }
            // A trailing newline is added only when there is text, so a province with no local and
            // no inner locations adds nothing.
            if (!output.Equals(""))
            {
                output += System.Environment.NewLine;
            }

            return output;
        }  // end describe inner locations
        
        /// <summary>
        /// Lists the inner locations attached to the province's first local, in two passes over the
        /// province's inner locations. The province must have a local, since its first one is read.
        /// </summary>
        public string describeLocInnerLoc(ProvinciasRow _provCurrent)
        {
            string output = "";
            bool provinceShipInfoHeader = true;
            bool provinceLocInfoHeader = true;
            bool isProvChecking = true;
            int lastTurn = 0;
            string IdToCheckActvityAgainst = "";
            string factPresent = "";
            if (_provCurrent != null)
            {
                lastTurn = _provCurrent.TurnIDUpdate;
            }
            // Pass 0 (isProvChecking true) skips boats and lists non-boat locations that are
            // top-level (Innerid -1) or self-parented. Pass 1 lists boats updated on the
            // province's turn, and self-parented non-boats again. Headers are reset between
            // passes.
            for (int rollers = 0; rollers < 2; rollers++)
            {
                foreach (InnerLocationsRow _currentInner in _provCurrent.GetInnerLocationsRows())
                {
                    string spacesAfter = "      ";
                    // A null FactionsKnow is set to empty text in the row so the visibility test
                    // can call IndexOf.
                    if (_currentInner.IsFactionsKnowNull())
                        _currentInner.FactionsKnow = "";
                    if (!_currentInner.IsLocalLocationIDNull())
                    {
                        int currentLocalLoc = _currentInner.LocalLocationID;
                        if (currentLocalLoc.Equals(_provCurrent.GetLocalsRows()[0].LocalID))
                        {
                            // set display order as Outer ship then others
                            if (DatabaseFunctions.isBoat(_currentInner))
                            {
                                if (!isProvChecking)
                                {

                                    // The ships header is printed once per pass, only when some
                                    // boat carries the latest turn. In pass 1 (rollers > 0) a
                                    // blank line comes before it.
                                    if (provinceShipInfoHeader && lastTurn == _currentInner.TurnIDUpdate)
                                    {
                                        if (rollers > 0)
                                        {

                                            output += System.Environment.NewLine;
                                        }
                                        output += System.Environment.NewLine;
                                        output += "  Ships: (visible on turn " +
                                           lastTurn + ")";
                                        provinceShipInfoHeader = false;
                                    }

                                    if (lastTurn == _currentInner.TurnIDUpdate)
                                    {
                                        output += System.Environment.NewLine + "    " + describeShortInnerLocation(_currentInner);

                                        factPresent = "";
                                        // look for other information
                                        foreach (DataRow _activeHere in mainDB.DatabaseObjects.ProvinceActivity.Select(
                                       "Provinceid = " + _currentInner.Provinceid + " and InnerLocalID = " + _currentInner.Innerlocalid +
                                       " and TurnID = " + lastTurn + " and activityType = 'seen here'", "TurnID desc, ReportLineID desc"))
                                        {
                                            // Ship lines use the first reporting faction, newest
                                            // report line first. Only lines with '[' that are not
                                            // "OWNER:" are kept.
                                            ProvinceActivityRow _activeSceen = ((ProvinceActivityRow)_activeHere);
                                            if (factPresent.Equals("") || factPresent.Equals(_activeSceen.ReporterFactionNumber))
                                            {
                                                factPresent = _activeSceen.ReporterFactionNumber;
                                                if (!_activeSceen.ReportLineText.ToUpper().Trim().Equals("OWNER:") &&
                                                    _activeSceen.ReportLineText.IndexOf('[') >= 0)
                                                {
                                                    output += System.Environment.NewLine + " " + (_activeSceen.ReportLineText.Substring(1, 1).Equals(" ") ? "" : "   ") + _activeSceen.ReportLineText.Replace("*", " ");
                                                }



                                            }

                                        }
                                    }
                                }
                            }
                            else // provincial locations
                            {

                                // In pass 0 this accepts top-level locations; in both passes it
                                // accepts locations whose Innerid equals their own Innerlocalid.
                                if ((isProvChecking && _currentInner.Innerid.Equals(-1)) || _currentInner.Innerid.Equals(_currentInner.Innerlocalid))
                                {
                                    if (provinceLocInfoHeader)
                                    {
                                        if (rollers > 0)
                                        {

                                            output += System.Environment.NewLine;
                                        }

                                        output += System.Environment.NewLine;
                                        output += "  Inner locations:";
                                        provinceLocInfoHeader = false;
                                    }
                                    // The same owner-faction, boat and hidden test decides between
                                    // a plain name and the "(UNKNOWN) " prefix.
                                    if (!_currentInner.FactionsKnow.IndexOf(configHelperHd.applicationOwnerFaction).Equals(-1) ||
                            DatabaseFunctions.isBoat(_currentInner) ||
                            !_currentInner.Hidden)
                                        output += System.Environment.NewLine + spacesAfter;
                                    else
                                        output += System.Environment.NewLine + spacesAfter + "(UNKNOWN) ";
                                    
                                    output += describeShortInnerLocation(_currentInner);
                                    
                                    IdToCheckActvityAgainst = "";
                                    // Reads "seen here" rows of lastTurn for this location. The
                                    // first reporting faction is kept, and text without '['
                                    // continues the current line.
                                    foreach (DataRow _currentReport in mainDB.DatabaseObjects.ProvinceActivity.Select(
                                            "Provinceid = " + _currentInner.Provinceid + " and InnerLocalID = " + _currentInner.Innerlocalid +
                                            " and TurnID = " + lastTurn + " and activityType = 'seen here'", "TurnID desc, ReportLineID asc"))
                                    {


                                        ProvinceActivityRow _activeSceen = ((ProvinceActivityRow)_currentReport);
                                        if (IdToCheckActvityAgainst.Equals(""))
                                            IdToCheckActvityAgainst = _activeSceen.ReporterFactionNumber;
                                        if (IdToCheckActvityAgainst == _activeSceen.ReporterFactionNumber)
                                        {
                                            if (_activeSceen.ReportLineText.IndexOf('[') >= 0)
                                            {
                                                output += System.Environment.NewLine + spacesAfter + _activeSceen.ReportLineText.Replace("*", " ");
                                            }
                                            else
                                            {
                                                output += " " + _activeSceen.ReportLineText.Replace("*", " ").Trim();
                                            }
                                        }

                                    }
                                    // Nested locations are appended through
                                    // getInsideLocsForThisLoc with the same turn and indentation.
                                    output += getInsideLocsForThisLoc(_currentInner, lastTurn, spacesAfter);


                                }
                            }
                        } // end check of local locaiton id and current local id

                    } //end cheking of null in local ocation id

                } //end cycle thru inner locations
                // invert the lookup, look for ships first
                isProvChecking = false;
                provinceLocInfoHeader = true;
                provinceShipInfoHeader = true;
            } // end roll on find ships in the space
            if (!output.Equals(""))
            {
                output += System.Environment.NewLine;
            }

            return output;
        }

        /// <summary>
        /// Lists inner locations elsewhere whose AlternateprovinceID is this province's code, that
        /// is, connectors ending here, each with its full description. Returns an empty string when
        /// there are none. The same query runs twice, once to test and once to iterate.
        /// </summary>
        public string showProvSpecialConnectors(ProvinciasRow _provCurrent)
        {
            string output = "";
            string spacesAfter = "     ";
            if (mainDB.DatabaseObjects.InnerLocations.Select(
            "AlternateprovinceID = '" + _provCurrent.CellsYRow.Cellordery +
                _provCurrent.CellsXRow.Cellorderx + "'").Length > 0)
            {
                output = System.Environment.NewLine +  "  Special connectors in the province" ;
                foreach (DataRow _anotherInner in mainDB.DatabaseObjects.InnerLocations.Select("AlternateprovinceID = '" +
                    _provCurrent.CellsYRow.Cellordery + _provCurrent.CellsXRow.Cellorderx + "'"))
                {
                    InnerLocationsRow innerTodescribe = (InnerLocationsRow)_anotherInner;

                    if (innerTodescribe != null)
                    {
                        // Visibility follows the owner-faction, boat and hidden test used for
                        // inner locations.
                        if (!innerTodescribe.FactionsKnow.IndexOf(configHelperHd.applicationOwnerFaction).Equals(-1) ||
                            DatabaseFunctions.isBoat(innerTodescribe) ||
                            !innerTodescribe.Hidden)
                            output += System.Environment.NewLine+ spacesAfter ;
                        else
                            output += System.Environment.NewLine + spacesAfter + "(UNKNOWN) ";
                        output += "Contains the end connector from: ";
                        output += System.Environment.NewLine + spacesAfter + "      " + describeFullInnerLocation(innerTodescribe);
                    }
                }
                output += System.Environment.NewLine;
            }
           
            return output;
        }


        /// <summary>
        /// Builds a plain-text province summary for tooltips. It holds the header from
        /// formatProvinceOutput, the passability of the four sides (a null flag counts as
        /// passable), connectors ending here, inner locations without activity, and the special
        /// connectors from describePassage with no destination.
        /// </summary>
        public string showsimpleProvinceDetails(locationCoord _provCoords)
        {
            ProvinciasRow displayThisProv;
            string provInfo = "";
            provInfo = formatProvinceOutput(mainDB, _provCoords.provinceRow);
            displayThisProv = _provCoords.provinceRow;
            
            // With a null province row only the header remains, and that header is empty text for
            // null.
            if (displayThisProv != null)
            {

                provInfo += System.Environment.NewLine;
                provInfo += "North is " + (!displayThisProv.IsNorthImpassableNull() && displayThisProv.NorthImpassable ? "impassable" : "passable") + System.Environment.NewLine;
                provInfo += "East is " + (!displayThisProv.IsEastImpassableNull() && displayThisProv.EastImpassable ? "impassable" : "passable") + System.Environment.NewLine;
                provInfo += "South is " + (!displayThisProv.IsSouthImpassableNull() && displayThisProv.SouthImpassable ? "impassable" : "passable") + System.Environment.NewLine;
                provInfo += "West is " + (!displayThisProv.IsWestImpassableNull() && displayThisProv.WestImpassable ? "impassable" : "passable") + System.Environment.NewLine;
                provInfo += showProvSpecialConnectors(displayThisProv);
                provInfo += describeProvInnerLoc(displayThisProv,false);
                provInfo += describePassage(displayThisProv, null);
            }
            
            return provInfo;
 
        }

        /// <summary>
        /// describes all information on the screem, with infomation about province, locations, passages, trades as well
        /// </summary>
        /// <param name="_provCoords"></param>
        /// <param name="_outputProvInfoBox"></param>
        /// <param name="_outputLocInfoBox"></param>
        /// <param name="_tabCtrl"></param>
        /// <param name="_outputProvActionInfoBox"></param>
        /// <param name="_outputLocalsActionInfoBox"></param>
        /// <param name="_outputProvHistory"></param>
        /// <param name="_outputLocHistory"></param>
        /// <param name="_dataInfoBox"></param>
        public void showProvinceDetails(locationCoord _provCoords,
            TextBoxBase _outputProvInfoBox,
            TextBoxBase _outputLocInfoBox,
            TabControl _tabCtrl,
            TextBoxBase _outputProvActionInfoBox,
            TextBoxBase _outputLocalsActionInfoBox,
            TextBoxBase _outputProvHistory,
            TextBoxBase _outputLocHistory,
            RichTextBox _dataInfoBox
            )
        {
            // Every output box is cleared first, so text from the previously shown province does
            // not mix in. _dataInfoBox is optional.
            ProvinciasRow displayThisProv = null;
            _outputProvInfoBox.Clear();
            _outputProvActionInfoBox.Clear();
            _outputLocInfoBox.Clear();
            _outputLocalsActionInfoBox.Clear();
            _outputLocHistory.Clear();
            _outputProvHistory.Clear();

            if (_dataInfoBox != null)
            {
                _dataInfoBox.Clear();
            }

            // The province is looked up by its code: the Y label followed by the X label.
            displayThisProv = mainDB.getProvince(
     _provCoords.yDesc + _provCoords.xDesc);



            // The header is written before the null test, so an unknown code still shows whatever
            // formatProvinceOutput returns for it.
            _outputProvInfoBox.AppendText(formatProvinceOutput(mainDB,
                _provCoords.yDesc + _provCoords.xDesc));

      



            // Without a province, the tabs show the code and "No Local", the activity tab is
            // blanked, and the method stops.
            if (_tabCtrl != null && displayThisProv == null)
            {
                _tabCtrl.TabPages["TabPage7"].Text = "[" + _provCoords.yDesc + _provCoords.xDesc + "]";
                _tabCtrl.TabPages["TabPage6"].Text = "No Local";
                _tabCtrl.TabPages["tabPage4"].Text = "";
                return;

            }
            if (_tabCtrl != null)
                _tabCtrl.TabPages["TabPage7"].Text = "[" + _provCoords.yDesc + _provCoords.xDesc + "]";

            // This check stops a missing province when no tab control was given.
            if (displayThisProv == null)
            {
                if (_tabCtrl != null)
                    _tabCtrl.TabPages["TabPage6"].Text = "No Local";
                return;
                
            }
            

                // describe other provs around this point.
                _outputProvInfoBox.AppendText(System.Environment.NewLine);
                //Region Info
                _outputProvInfoBox.AppendText("  Routes Leaving " + displayThisProv.TerrainRow.TerrainDescription + ":" + System.Environment.NewLine);

                ProvinciasRow getPass;
                // Neighbours are described in the order North (y-1), West (x-1), South (y+1), East
                // (x+1). The bounds tests keep the indices non-negative and below 100, and missing
                // provinces are skipped.
                if (_provCoords.yPos > 0)
                {
                    getPass = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_provCoords.xPos, _provCoords.yPos - 1);
                    if (getPass != null)
                        _outputProvInfoBox.AppendText(describePassage(displayThisProv, getPass));
                }
                if (_provCoords.xPos > 0)
                {
                    getPass = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_provCoords.xPos - 1, _provCoords.yPos);
                    if (getPass != null)
                        _outputProvInfoBox.AppendText(describePassage(displayThisProv, getPass));
                }
                if (_provCoords.yPos < 100)
                {
                    getPass = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_provCoords.xPos, _provCoords.yPos + 1);
                    if (getPass != null)
                        _outputProvInfoBox.AppendText(describePassage(displayThisProv, getPass));
                }
                if (_provCoords.xPos < 100)
                {
                    getPass = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(_provCoords.xPos + 1, _provCoords.yPos);
                    if (getPass != null)
                        _outputProvInfoBox.AppendText(describePassage(displayThisProv, getPass));
                }
                // The remaining section order is: connectors ending here, special connectors, then
                // inner locations with activity.
                _outputProvInfoBox.AppendText(showProvSpecialConnectors(displayThisProv));
                _outputProvInfoBox.AppendText(describePassage(displayThisProv, null));
                _outputProvInfoBox.AppendText(describeProvInnerLoc(displayThisProv,true));
                // With a local, its name and number fill the local tab and its data goes to the
                // location box before the activities. Without one, the local tab is blanked and
                // only province activity is shown.
                if (displayThisProv.GetLocalsRows().Length > 0)
                {
                    string tabText = mainDB.DatabaseObjects.LocationType.FindByLocalTypeID(displayThisProv.GetLocalsRows()[0].LocationTypeID).LocalTypeDescription;
                    if (_tabCtrl != null) 
                        _tabCtrl.TabPages["TabPage6"].Text = displayThisProv.GetLocalsRows()[0].LocalName + " [" + displayThisProv.GetLocalsRows()[0].LocalNumber + "] ";
                    
                    describeCity(_provCoords, _outputLocInfoBox);
                    describeActions(_outputProvInfoBox, _outputLocInfoBox, _outputProvActionInfoBox,
                    _outputLocalsActionInfoBox, _outputProvHistory, _outputLocHistory, displayThisProv,
                    displayThisProv.GetLocalsRows()[0], _tabCtrl);

                }
                else
                {
                    if (_tabCtrl != null) _tabCtrl.TabPages["TabPage6"].Text = "";
                    describeActions(_outputProvInfoBox, _outputLocInfoBox, _outputProvActionInfoBox,
                    _outputLocalsActionInfoBox, _outputProvHistory, _outputLocHistory, displayThisProv,
                    null, _tabCtrl);

                }

            // place cursor at the while of text boxes
            _outputLocalsActionInfoBox.SelectionStart = 0;
            // The caret moves to the start of each box so the top of the text is shown.
            _outputLocInfoBox.SelectionStart = 0;
            _outputProvActionInfoBox.SelectionStart = 0;
            _outputProvInfoBox.SelectionStart = 0;

            

        } // method show province details

        /// <summary>
        /// Writes the header, routes, skills and inner locations of the province's first local into
        /// the location box. The province is found by grid position, so one must exist at
        /// _provCoords.
        /// </summary>
        public void describeCity(locationCoord _provCoords,TextBoxBase _outputLocInfoBox)
        {
            ProvinciasRow currentProv = mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(
                _provCoords.xPos, _provCoords.yPos);

            // A province without a local adds nothing.
            if (currentProv.GetLocalsRows().Length == 0)
                return;
                _outputLocInfoBox.AppendText("  Data for Inner Location, " + mainDB.DatabaseObjects.LocationType.FindByLocalTypeID(currentProv.GetLocalsRows()[0].LocationTypeID).LocalTypeDescription + ", " +
                currentProv.GetLocalsRows()[0].LocalName +
                " [" + currentProv.GetLocalsRows()[0].LocalNumber + "] [Turn " + currentProv.GetLocalsRows()[0].TurnIDUpdate + "]" + System.Environment.NewLine);
                _outputLocInfoBox.AppendText("  -----------------------------------------------------------------------" + System.Environment.NewLine);
                _outputLocInfoBox.AppendText(describeLocations(_provCoords, currentProv));
                _outputLocInfoBox.AppendText(describeSkillsTaught(currentProv));
                _outputLocInfoBox.AppendText(describeLocInnerLoc(currentProv));
        }


        public string describeMarketTrans(ProvinciasRow _provCoords)
        {
            /* when TransactionType == B means transaction for a buyer
             * available fields :
             * -> CharactersRow : Name and number of the buyer/seller who posts the transaction
             * -> ItemsRow: info of the item transacted
             * -> TransactionAutoCommand : command to allow auto buy_or_sell the item
             * -> TransactionCost, TransactionQuantity quantity transacted
             * -> LocalsRow : where the transaction source is located..
             * -> TurnIDUpdate last time item was see in the market
             **/
            int maxTurn = 0;
            // Builds the rare-goods report for the province's first local, using the latest turn
            // recorded there. Each rare DEFAULT posting of that turn appears under Buy/Sell
            // headers with its first and last turns. It is paired with the first DEFAULT posting
            // on the opposite side anywhere, giving distance and profit. Returns an empty string
            // when there is no local or no transaction.
            int currentValue = 0;

            string displayMarketTrans = "";
            bool rareHeaderDisplayed = false;
            
            if (_provCoords != null && _provCoords.GetLocalsRows().Length > 0 && mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + _provCoords.GetLocalsRows()[0].LocalID) != DBNull.Value)
            {
                maxTurn = (int)mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + _provCoords.GetLocalsRows()[0].LocalID);
                string previousTransaction = "";
                // Rows are sorted by TransactionType descending, so sells come before buys and
                // each group header appears once.
                foreach (MarketTransactionsRow _currentMarktran in
                    mainDB.DatabaseObjects.MarketTransactions.Select("localid = " + _provCoords.GetLocalsRows()[0].LocalID +
                    " and TurnNo = " + maxTurn, "TurnNo desc, TransactionType desc"))
                {

                    // The report header is added before the first row of the latest turn, whether
                    // or not any row proves rare.
                    if (!rareHeaderDisplayed)
                    {
                        displayMarketTrans += "  Rare goods market transactions";
                        displayMarketTrans += System.Environment.NewLine;
                        displayMarketTrans += "  ------------------------------";
                        rareHeaderDisplayed = true;
                    }
                    bool onOpposed = false;

                    // Rare means the same as in the tooltip: ItemNo does not start with a digit
                    // and the poster is DEFAULT.
                    if ((!int.TryParse(_currentMarktran.ItemsRow.ItemNo.Substring(0, 1), out currentValue)) &&
                        _currentMarktran.CharactersRow.CharacterNumber == "DEFAULT")
                    {
                        // A group header is written whenever the type differs from that of the
                        // previous rare row.
                        if (!(previousTransaction.Equals(_currentMarktran.TransactionType)))
                        {
                            previousTransaction = _currentMarktran.TransactionType;
                            displayMarketTrans += System.Environment.NewLine;
                            displayMarketTrans += "  Transaction : " + (previousTransaction == "B" ? "Buy" : "Sell");
                            displayMarketTrans += System.Environment.NewLine;
                        }

                        // The loop body ends with break, so it runs at most once. It acts as a
                        // test that the item has a row at this local from the latest turn onward.
                        foreach (DataRow _previousitemRows in
                            mainDB.DatabaseObjects.MarketTransactions.Select("localid = " + _provCoords.GetLocalsRows()[0].LocalID +
                            " and  ItemID = " + _currentMarktran.ItemID + " and TurnNo >= " + maxTurn, "TurnNo asc"))
                        {

                            displayMarketTrans += System.Environment.NewLine;
                            displayMarketTrans += (_currentMarktran.TransactionType == "S" ? "    Sells " : "    Buys ");
                            displayMarketTrans += _currentMarktran.TransactionQuantity + " ";
                            displayMarketTrans += _currentMarktran.ItemsRow.ItemName + " [" + _currentMarktran.ItemsRow.ItemNo + "] @ " + _currentMarktran.TransactionCost;

                            // First seen is the oldest same-type row for this item at this local,
                            // by TurnNo.
                            MarketTransactionsRow _oldestDate = ((MarketTransactionsRow)mainDB.DatabaseObjects.MarketTransactions.Select("localid = " + _provCoords.GetLocalsRows()[0].LocalID +
                                                                       " and  itemid = " + _currentMarktran.ItemID +
                                                                       " and TransactionType = " + (_currentMarktran.TransactionType == "S" ? "'S'" : "'B'"),
                                                                       "TurnNo asc")[0]);

                            displayMarketTrans += System.Environment.NewLine;
                            displayMarketTrans += "           First seen on turn " + _oldestDate.TurnIDUpdate;
                            displayMarketTrans += System.Environment.NewLine;
                            displayMarketTrans += "           Last seen on turn " + _currentMarktran.TurnIDUpdate;
                            displayMarketTrans += System.Environment.NewLine;
                            // Time in market is the difference of TurnIDUpdate values; for
                            // example, 42 minus 30 gives 12 turns.
                            displayMarketTrans += "           Time in market is " + (_currentMarktran.TurnIDUpdate - _oldestDate.TurnIDUpdate) + " turns";
                            // find opposed markets

                            if (mainDB.DatabaseObjects.MarketTransactions.Select("itemid = " + _currentMarktran.ItemID +
                                " and TransactionType = " + (_currentMarktran.TransactionType == "S" ? "'B'" : "'S'")).Length > 0)
                            {
                                // Takes the first opposite-side DEFAULT posting returned by Select
                                // and stops. Later matches are not considered.
                                foreach (MarketTransactionsRow _oppositeTrans in mainDB.DatabaseObjects.MarketTransactions.Select("itemid = " + _currentMarktran.ItemID +
                                " and TransactionType = " + (_currentMarktran.TransactionType == "S" ? "'B'" : "'S'")))
                                {
                                    if (_oppositeTrans != null && _oppositeTrans.CharactersRow != null && _oppositeTrans.CharactersRow.CharacterNumber == "DEFAULT")
                                    {
                                        displayMarketTrans += System.Environment.NewLine;
                                        displayMarketTrans += "     " + (_oppositeTrans.TransactionType == "S" ? "- Sold in " : "- Bought in ") + " (T:" + _oppositeTrans.TurnNo + ") " +
                                            _oppositeTrans.LocalsRow.LocalName +
                                            " [" + _oppositeTrans.LocalsRow.LocalNumber + "]";
                                        displayMarketTrans += " @ " + _oppositeTrans.TransactionCost;
                                        // Distance is counted in grid steps, |dx| + |dy|: markets
                                        // at (10, 4) and (13, 8) are 3 + 4 = 7 squares apart.
                                        int diference = (System.Math.Abs(_oppositeTrans.LocalsRow.ProvinciasRow.XOrd - _currentMarktran.LocalsRow.ProvinciasRow.XOrd));
                                        diference += (System.Math.Abs(_oppositeTrans.LocalsRow.ProvinciasRow.YOrd - _currentMarktran.LocalsRow.ProvinciasRow.YOrd));
                                        displayMarketTrans += System.Environment.NewLine;
                                        displayMarketTrans += "          Related market is " + diference + " squares away";
                                        displayMarketTrans += System.Environment.NewLine;
                                        // Unit profit is the absolute price difference, and total
                                        // profit multiplies it by this row's quantity. For
                                        // example, 120 against 90 for 5 units gives 30 and 150
                                        // gold.
                                        displayMarketTrans += "          Unit profit : " + System.Math.Abs(_oppositeTrans.TransactionCost - _currentMarktran.TransactionCost) + " gold";
                                        displayMarketTrans += System.Environment.NewLine;
                                        displayMarketTrans += "          Total net profit : " + (System.Math.Abs(_oppositeTrans.TransactionCost - _currentMarktran.TransactionCost) * _currentMarktran.TransactionQuantity) + " gold";

                                        // The opposite posting is flagged when it is more than 30
                                        // turns older than this row's turn.
                                        if (_oppositeTrans.TurnNo < (_currentMarktran.TurnNo - 30))
                                        {
                                            displayMarketTrans += System.Environment.NewLine;
                                            displayMarketTrans += "     Transaction may be outdated, over 30 turns ::  (T:" + _oppositeTrans.TurnNo + ") ";
                                        }
                                        onOpposed = true;
                                        break;
                                    }
                                }
                            }
                            else if ((_currentMarktran.TurnNo - _oldestDate.TurnIDUpdate) > 30)
                            {
                                // With no opposite-side posting at all, the flag depends on time
                                // in this market: more than 30 turns between this row's turn and
                                // first seen.
                                displayMarketTrans += System.Environment.NewLine;
                                displayMarketTrans += "     Transaction may be outdated, over 30 turns ::  (T:" + _oldestDate.TurnIDUpdate + ") ";
                            }

                            // This line appears when no DEFAULT opposite posting was taken,
                            // including when opposite postings exist only from other characters.
                            if (!onOpposed)
                            {
                                displayMarketTrans += System.Environment.NewLine;
                                displayMarketTrans += "         No related market found";
                            }

                            displayMarketTrans += System.Environment.NewLine;
                            break;
                        }

                    }
                }

                return displayMarketTrans;
            }
            return "";
        }

        public bool sellsRareGood(ProvinciasRow _provCoords)
        {
            /* when TransactionType == B means transaction for a buyer
             * available fields :
             * -> CharactersRow : Name and number of the buyer/seller who posts the transaction
             * -> ItemsRow: info of the item transacted
             * -> TransactionAutoCommand : command to allow auto buy_or_sell the item
             * -> TransactionCost, TransactionQuantity quantity transacted
             * -> LocalsRow : where the transaction source is located..
             * -> TurnIDUpdate last time item was see in the market
             **/
            int maxTurn = 0;
            // True when the first local has a sell posting of a rare item (ItemNo not starting
            // with a digit) whose TurnIDUpdate equals the latest TurnNo there. Any poster counts.
            int currentValue = 0;

            if (_provCoords != null && _provCoords.GetLocalsRows().Length >= 1 
                && mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + _provCoords.GetLocalsRows()[0].LocalID) != DBNull.Value)
            {
                maxTurn = (int)mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + _provCoords.GetLocalsRows()[0].LocalID);

                foreach (MarketTransactionsRow _currentMarktran in
                    _provCoords.GetLocalsRows()[0].GetMarketTransactionsRows())
                {
                    // The turn test compares TurnIDUpdate with the maximum TurnNo, so a sell
                    // counts only when those two values coincide.
                    if (_currentMarktran.TransactionType.Equals("S") && _currentMarktran.TurnIDUpdate == maxTurn && 
                        !int.TryParse(_currentMarktran.ItemsRow.ItemNo.Substring(0, 1), out currentValue))
                        return true;
                }


            }
            return false;
        }

        public bool buysRareGood(ProvinciasRow _provCoords)
        {
            /* when TransactionType == B means transaction for a buyer
             * available fields :
             * -> CharactersRow : Name and number of the buyer/seller who posts the transaction
             * -> ItemsRow: info of the item transacted
             * -> TransactionAutoCommand : command to allow auto buy_or_sell the item
             * -> TransactionCost, TransactionQuantity quantity transacted
             * -> LocalsRow : where the transaction source is located..
             * -> TurnIDUpdate last time item was see in the market
             **/
            int currentValue = 0;

            // Unlike sellsRareGood, any buy posting of a rare item counts, whatever its turn. The
            // local must still have at least one transaction for the Compute test to pass.
            if (_provCoords != null && _provCoords.GetLocalsRows().Length >= 1
                && mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + _provCoords.GetLocalsRows()[0].LocalID) != DBNull.Value)
            {

                foreach (MarketTransactionsRow _currentMarktran in
                    _provCoords.GetLocalsRows()[0].GetMarketTransactionsRows())
                {
                    if (_currentMarktran.TransactionType.Equals("B") && 
                        !int.TryParse(_currentMarktran.ItemsRow.ItemNo.Substring(0, 1), out currentValue))
                        return true;
                }


            }
            return false;
        }

        /// <summary>
        /// Looks the province up by code and passes the row to the other overload, which returns
        /// empty text for null.
        /// </summary>
        public string formatProvinceOutput(DatabaseFunctions thisDatabase,string provinceNumber)
        {
            return formatProvinceOutput(thisDatabase,thisDatabase.getProvince(provinceNumber));
        }
        /// <summary>
        /// Builds the province header: "  name, [code], terrain, in continent, civilization [Turn
        /// n]", followed by a dashed line. The name, continent and civilization parts are left out
        /// when empty or missing.
        /// </summary>
        public string formatProvinceOutput(DatabaseFunctions thisDatabase, ProvinciasRow povinceRow)
        {
            if (povinceRow == null)
                return "";
            string provInfo = "";
            string provNumber = povinceRow.CellsYRow.Cellordery + povinceRow.CellsXRow.Cellorderx;

            // find reference to prov in db
            
            ProvinciasRow _currentProv = povinceRow;
            if (_currentProv == null)
            {
                ProvincePlacerRow _cont = thisDatabase.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(_currentProv.XOrd, _currentProv.YOrd);
                if (_cont != null)
                {
                    provInfo = "  Province [" + provNumber + "] - Somewhere in " + _cont.ContinentesRow.ContDescription + System.Environment.NewLine;
                }
                else
                {
                    provInfo = "  Province [" + provNumber + "] - No info on database" + System.Environment.NewLine;
                }
                 return provInfo;
            }
            {
                provInfo = "  ";
                // An unnamed province starts directly with its bracketed code.
                if (!_currentProv.ProvinciaName.Equals(""))
                {
                    provInfo += _currentProv.ProvinciaName + ", ";
                }
                provInfo += "[" + _currentProv.CellsYRow.Cellordery  + _currentProv.CellsXRow.Cellorderx + "], ";

                provInfo = provInfo + _currentProv.TerrainRow.TerrainDescription;
                if (_currentProv.ContinentesRow != null)
                    provInfo = provInfo + ", in " + _currentProv.ContinentesRow.ContDescription;

                
                if (!_currentProv.IsCivilizationNull() && !_currentProv.Civilization.Equals(""))
                {
                    provInfo = provInfo + ", " + _currentProv.Civilization;
                }
                provInfo = provInfo + " [Turn " + _currentProv.TurnIDUpdate + "]";
                provInfo += System.Environment.NewLine;
               
                provInfo = provInfo + "  ---------------------------------------------------------------------------------------------------------" + System.Environment.NewLine;
                // When the province has a ruler, two more lines follow. The first gives the
                // ruler's castle and the province it stands in, or "unknown".
                if (_currentProv.RullersRow != null)
                {
                    provInfo = provInfo + "  Province controlled by " + _currentProv.RullersRow.InnerLocationsRow.LocalName + " [";
                    provInfo = provInfo + _currentProv.RullersRow.InnerLocationsRow.LocalNumber + "] castle, in ";
                    // The castle's province is reached through the ProvinciasInnerLocations parent
                    // relation of the castle's inner location.
                    ProvinciasRow _provLocation = (ProvinciasRow)_currentProv.RullersRow.InnerLocationsRow.GetParentRow("ProvinciasInnerLocations");
                    if (_provLocation != null)
                    {
                        provInfo = provInfo + _provLocation.ProvinciaName + " [";
                        provInfo += _provLocation.CellsYRow.Cellordery;
                        provInfo = provInfo + _provLocation.CellsXRow.Cellorderx + "]";
                        provInfo += System.Environment.NewLine;
                    }
                    else
                    {
                        provInfo += "unknown";
                        provInfo += System.Environment.NewLine;
                    }


                    // The second ruler line gives the ruler's name and number, and the title when
                    // it is non-empty.
                    provInfo = provInfo + "      Ruled by " + _currentProv.RullersRow.CharactersRow.CharacterName + " [";
                    provInfo = provInfo + _currentProv.RullersRow.CharactersRow.CharacterNumber + "]" + (string.IsNullOrEmpty(_currentProv.RullersRow.RullerTitle) ? "" : ", " + _currentProv.RullersRow.RullerTitle);

                    provInfo += System.Environment.NewLine;

                }




                
            }
            return provInfo;
        }

        
        /// <summary>
        /// Short local header for tooltips, built from the province's code.
        /// </summary>
        public string formatProvinceOutputSimple(DatabaseFunctions thisDatabase, string provinceNumber)
        {
            return formatProvinceOutputSimple(thisDatabase, thisDatabase.getProvince(provinceNumber));
        }
        /// <summary>
        /// Builds local name and number, then province name and code, then a dashed line. The
        /// province must exist and have a local, since both are dereferenced.
        /// </summary>
        public string formatProvinceOutputSimple(DatabaseFunctions thisDatabase,
         ProvinciasRow povinceRow)
        {
            string provInfo = "";
            provInfo = provInfo + povinceRow.GetLocalsRows()[0].LocalName + " [";
            provInfo = provInfo + povinceRow.GetLocalsRows()[0].LocalNumber + "] in ";
                
            provInfo += povinceRow.ProvinciaName + " [" + povinceRow.CellsYRow.Cellordery + povinceRow.CellsXRow.Cellorderx + "]";
            provInfo += System.Environment.NewLine;
            provInfo = provInfo + "-----------------------------------";
            return provInfo;
        }
 
    } // end class
}// end namespace
