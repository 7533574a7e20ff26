/*
 * Groups one map location's grid position, labels, terrain, name, linked locations and province
 * database row.
 */
using System;

namespace MapViewerV2.MapFunctions
{
    /// <summary>
    /// Being a struct, it is copied on assignment, so edits to a copy leave the original unchanged.
    /// </summary>
    public struct locationCoord
    {
        public int xPos;
        public int yPos;
        public String xDesc;
        public String yDesc;
        public String provTerrain;
        public String provName;
        public String downLoc;
        public String upLoc;
        public String faeryLoc;
        public MapViewerV2.DatabaseCommon.Database.ProvinciasRow provinceRow;
    }
}
