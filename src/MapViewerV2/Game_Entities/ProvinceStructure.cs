/*
 * Holds one province's data as strings, including its neighbours and its impassable flags, plus a
 * string of known factions and a turn id. validateProvince returns true only when both the number
 * and the terrain are non-empty. Dispose releases nothing but still lets the type be used in a
 * using statement.
 */
using System;

namespace MapViewerV2.Game_Entities
{
    public class ProvinceStructure : IDisposable
    {
        public string provinceNumber = "", provinceName = "", provinceTerrain = "",
               provinceCivLevel = "", provinceContinent = "", provinceUp = "",
               provinceDown = "", provinceEast = "", provinceWest = "",
               provinceNorth = "", provinceSouth = "", provinceOldRoad = "",
               SouthImpassable = "", NorthImpassable = "", EastImpassable = "",
               WestImpassable = "", DownImpassable = "", UpImpassable = "";

        public string provinceFactionsKnown = "";  

        public int provinceTurnId = 0;

        public bool validateProvince()
        {
            if (!provinceNumber.Equals("") && !provinceTerrain.Equals(""))
            { 
                return true; 
            }
            return false;
        }

        public void Dispose()
        {
        }

    }
}
