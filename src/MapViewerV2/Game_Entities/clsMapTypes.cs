using System.Drawing;

namespace MapViewerV2.Game_Entities {
    /// <summary>
    /// Represents the map types in the game, together with the last highlighted area drawn.
    /// </summary>
    public class clsMapTypes {
        public const int geographicMap = 1;
        public const int continentMap = 2;
        public const int politicalMap = 3;
        public const int mapRPG = 8;
        public const int ColorMap = 9;
        public const int cartoonTexture = 11;
        public const int seaMap = 12;
        public const int databaseVersion = 20;

        /// <summary>
        /// Last X location being drawn. Needed for re-drawing the highlighted parts of the maps, so we can save a bit more
        /// time by redrawing the map the same in previous refresh.
        /// </summary>
        public int lastXUsed;

        /// <summary>
        /// Last Y location being drawn. Needed for re-drawing the highlighted parts of the maps, so we can save a bit more
        /// time by redrawing the map the same in previous refresh.
        /// </summary>
        public int lastYUsed;

        /// <summary>
        /// Last area's width being drawn. Needed for re-drawing the highlighted parts of the maps, so we can save a bit more
        /// time by redrawing the map the same in previous refresh.
        /// </summary>
        public int lastWidthUsed;

        /// <summary>
        /// Last area's height being drawn. Needed for re-drawing the highlighted parts of the maps, so we can save a bit more
        /// time by redrawing the map the same in previous refresh.
        /// </summary>
        public int lastHeightUsed;

        /// <summary>
        /// Last brush used for highlighting. Needed for re-drawing the highlighted parts of the maps, so we can save a bit more
        /// time by redrawing the map the same in previous refresh.
        /// </summary>
        public Brush lastBrushUsed;
    }
}
