/*
 * Holds one top-level location and checks its required fields.
 */
using System;

namespace MapViewerV2.Game_Entities
{
    public class LocationStructure
    {
        public string locationNumber = "";
        public string locationName = "";
        public string locationType = "";
        public string provinceCoords = "";
        public string locationSafe = "";
        public int locationTurnId = 0;

        /// <summary>
        /// Only the number, name, type and coordinates are required; locationSafe and
        /// locationTurnId are never checked, so a turn of 0 still passes.
        /// </summary>
        public Boolean validateLocation()
        {
            if (locationNumber.Equals("") || locationName.Equals("") || locationType.Equals("") || provinceCoords.Equals(""))
                return false;
            else
                return true;
        }
    }
}
