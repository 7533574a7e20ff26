/*
 * Converts a pixel position on the minimap into a map cell coordinate. The constructor fixes the
 * grid size once from the database: the cell row count capped at 100, replaced by the "Main"
 * region's coordinate count when that region exists and has a positive count. getPointLocation
 * then splits the drawing area into that many equal cells, centres the grid and finds the cell
 * under a point. xStart and yStart are only stored and read back through their accessors.
 */
using System.Drawing;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.MapFunctions
{
    public class MiniMapManager
    {
        /// <summary>
        /// mapDimension is the number of cells along each side of the grid; it is set only in the
        /// constructor and is used for both width and height.
        /// </summary>
        int xStart, yStart, mapDimension;
        public DatabaseFunctions mainDB;

        public MiniMapManager(DatabaseFunctions _mainDB)
        {
            //initialize 
            mainDB = _mainDB;


            // Caps the grid at 100 cells per side when the table has more rows.
            if (_mainDB.DatabaseObjects.CellsX.Rows.Count > 100)
            {
                mapDimension = 100;

            }
            else
            {
                mapDimension = _mainDB.DatabaseObjects.CellsX.Rows.Count;
            }



            // A Main region with a positive count overrides the value chosen above, cap included,
            // so the result may exceed 100.
            if ((_mainDB.getRegion("Main") != null) && _mainDB.getRegion("Main").CoordsXCount > 0)
            {

                mapDimension = _mainDB.getRegion("Main").CoordsXCount;
            }


        }
        //////////////////////////////////////////////////////////////////////////
        public static Rectangle getRectangle(int _xStart, int _yStart, int _xWidth, int _yHeight)
        {
            return new Rectangle(_xStart, _yStart, _xWidth, _yHeight);
        }
        //////////////////////////////////////////////////////////////////////////
        public static locationCoord initializeCoords(locationCoord inCoord)
        {
            // Resets both coordinates to 0 and hands the value back so the caller can assign the
            // result.
            inCoord.xPos = 0;
            inCoord.yPos = 0;

            return inCoord;
        }
        //////////////////////////////////////////////////////////////////////////
        public int getXStart()
        {
            return xStart;
        }
        //////////////////////////////////////////////////////////////////////////
        public int getYStart()
        {
            return yStart;
        }
        //////////////////////////////////////////////////////////////////////////
        public void setXStart(int newX)
        {
            xStart = newX;
        }
        //////////////////////////////////////////////////////////////////////////
        public void setYStart(int newY)
        {
            yStart = newY;
        }
        //////////////////////////////////////////////////////////////////////////




        //////////////////////////////////////////////////////////////////////////
        public locationCoord getPointLocation(Graphics objGraphics, MapManager mpM, int pointX, int pointY, int widthBounds, int heightBounds, bool highlight)
        {
            // These stay 0 unless the point lands inside the grid.
            int currXPos = 0;
            int currYPos = 0;


            locationCoord outLocCoord = new locationCoord();
            outLocCoord = initializeCoords(outLocCoord);

            //calculate cell sizes
            int cellWidth = widthBounds / mapDimension;
            int cellHeight = heightBounds / mapDimension;
            // Pixels not covered by whole cells; half of this becomes a margin on each side so the
            // grid sits centred. For example, a width of 530 over 100 cells gives cellWidth 5 and
            // leftOverWidth 30, which is a 15-pixel margin.
            int leftOverWidth = widthBounds - (mapDimension * cellWidth);
            int leftOverHeight = heightBounds - (mapDimension * cellHeight);

            // Only points strictly inside the centred grid are mapped; in the example above, x
            // must fall in 16..514. Any other point takes the else branch and yields (0,0), which
            // is the same result as the top-left cell.
            if (pointX > (leftOverWidth / 2) && pointX < widthBounds - (leftOverWidth / 2) && pointY > (leftOverHeight / 2) && pointY < heightBounds - (leftOverHeight / 2))
            {

                // Subtracts the margin and divides by the cell size: x 42 gives (42 - 15) / 5 = 5.
                currXPos = (pointX - (leftOverWidth / 2)) / cellWidth;
                if ((currXPos) * cellWidth > pointX)
                {
                    currXPos = currXPos + 1;
                }

                currYPos = (pointY - (leftOverHeight / 2)) / cellHeight;
                if ((currYPos) * cellHeight > pointY)
                {
                    currYPos = currYPos + 1;
                }

                outLocCoord.xPos = currXPos;
                outLocCoord.yPos = currYPos;


                return outLocCoord;

            }
            else
            {
                return outLocCoord;
            }





        }
        //////////////////////////////////////////////////////////////////////////

    }
}
