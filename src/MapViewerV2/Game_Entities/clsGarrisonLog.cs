/*
 * Records garrison log entries in a typed dataset and removes them by faction and turn.
 * saveGarrisonLogTurn copies its arguments into the fields that validateGarrisonLog checks. It
 * adds a row only when a garrison with the given code exists and no identical entry is stored.
 * deleteGarrisonLogTurn removes a faction's entries for one turn.
 */
using System;

using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Game_Entities
{
    class clsGarrisonLog : IDisposable
    {
        private string garrisonCode = "";
        private string garrisonLogText = "";
        private int garrisonLogDay;

        private int TurnIDUpdate;

        /// <summary>
        /// Returns true only when code and text are non-empty and the day is non-zero, so before
        /// any save it returns false.
        /// </summary>
        public bool validateGarrisonLog()
        {
            if ((garrisonCode.Equals("") == false) && (garrisonLogText.Equals("") == false) && (garrisonLogDay.Equals(0) == false))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted DataTable.Select filter literal,
        /// for example O'Hara becomes O''Hara.
        /// </summary>
        private static string escapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void saveGarrisonLogTurn(string factionId, string _garrisonCode, string _garrisonLogText, int _garrisonLogDay, int _TurnIDUpdate, Database _DatabaseObjects)
        {
            this.garrisonCode = _garrisonCode;
            this.garrisonLogText = _garrisonLogText;
            this.garrisonLogDay = _garrisonLogDay;
            this.TurnIDUpdate = _TurnIDUpdate;

            Database.GarrisonRow tempdrgarrison = null;

            if (_DatabaseObjects.Garrison.Select("garrisonCode = '" + escapeFilterValue(this.garrisonCode) + "'").Length > 0)
            {
                // If several garrisons share the code, the first match is used.
                tempdrgarrison = (Database.GarrisonRow)_DatabaseObjects.Garrison.Select("garrisonCode = '" + escapeFilterValue(this.garrisonCode) + "'")[0];

                // Matching on all five values means saving the same entry again adds no second
                // row.
                if (_DatabaseObjects.GarrisonLog.Select("garrisonID = '" + tempdrgarrison.GarrisonID + "' and turnIDUpdate = " + this.TurnIDUpdate + " and  garrisonLogDay = " + this.garrisonLogDay + " and garrisonLogFaction = '" + escapeFilterValue(factionId) + "' and garrisonLogText = '" + escapeFilterValue(this.garrisonLogText) + "'").Length == 0)
                {
                    _DatabaseObjects.GarrisonLog.AddGarrisonLogRow(tempdrgarrison, this.garrisonLogText, this.TurnIDUpdate, this.garrisonLogDay, factionId);
                }
            }
        }

        public void deleteGarrisonLogTurn(string factionId, int turnNo, Database _DatabaseObjects)
        {
            System.Data.DataRow[] tempdrGLArray;
            tempdrGLArray = _DatabaseObjects.GarrisonLog.Select("garrisonLogFaction = '" + escapeFilterValue(factionId) + "' and turnIDUpdate = " + turnNo);
            foreach (Database.GarrisonLogRow row in tempdrGLArray)
            {
                // A faction with no entries for that turn leaves the table unchanged.
                _DatabaseObjects.GarrisonLog.FindBygarrisonLogID(row.garrisonLogID).Delete();
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
