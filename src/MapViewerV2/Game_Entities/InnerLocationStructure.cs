/*
 * Holds one inner location as plain string, number and flag fields. validateLocation checks the
 * record and can also change it by filling in a missing name, so calling it is not read-only.
 */
using System;

namespace MapViewerV2.Game_Entities
{
    public class InnerLocationStructure
    {
        public string innrLocationNumber = "";
        public string innrLocationName = "";
        public string innrLocationType = "";
        public string provinceCoords = "";
        public string localLocationOwner = "";
        public string innerLocalLocationOwner = "";
        public int TravelTime = 0;
        public int TurnNo = 0;
        public bool Hidden = false;
        public bool Closed = false;
        public string downTo = "";
        public string upTo = "";
        public string factionsKnow = "";
        public string dept = "";
        public string alternateProvinceID = "";
        public string innerLevel = "";
        public string innerDefense = "";

        /// <summary>
        /// Returns true only when the number, name and type are all non-empty after the name
        /// fallback. For example, number "12", name "" and type "Cave" sets the name to "Cave" and
        /// passes.
        /// </summary>
        public bool validateLocation()
        {
            if (innrLocationName.Equals("") && !innrLocationType.Equals("")) //Do not allow unnamed inner locs
                innrLocationName = innrLocationType;


            if (innrLocationNumber.Equals("") || innrLocationName.Equals("") || innrLocationType.Equals(""))
                return false;
            else
                return true;
        }
    }
}
