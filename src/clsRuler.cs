/*
 * Holds one ruler's details and writes them into the in-memory typed Database. Both public
 * saveRuller overloads store the values in fields and then pass a province row to the private
 * overload. That overload creates placeholder character and inner-location rows when none exist.
 * It then either updates the Rullers row already linked to the inner location or adds a new one,
 * and points the province at it. Nothing is written unless validateRuler passes and a province row
 * was found.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using System.Data;

namespace MapViewerV2.Game_Entities
{
    class clsRuler : IDisposable
    {



        /// <summary>
        /// Empty strings and -1 mark values that were never set; validateRuler tests character
        /// number, inner number and turn id against these markers.
        /// </summary>
        string rullerCharacterNumber = "";
        string rullerInnerNumber = "";
        int rullerAlianceId = -1;
        string rullerColor = "";
        int rullerTurnID = -1;
        string rullerTitle = "";


        //////////////////////////////////////////////////////////////////////////
        public bool validateRuler()
        {
            // Alliance, color and title are not checked, so they may still hold their unset
            // values.
            if (!rullerCharacterNumber.Equals("") && !rullerInnerNumber.Equals("")  && !rullerTurnID.Equals(-1))
            {
                return true;
            }
            else
            {
                return false;
            }


        }
        //////////////////////////////////////////////////////////////////////////
        public void saveRuller(string _rullerCharacterNumber, string _rullerInnerNumber, int _rullerAlianceId, string _rullerColor, int _rullerTurnID, string _rullerTitle, ProvinceStructure _provRuled, DatabaseFunctions _DBFunc, bool setAlliance)
        {
            rullerCharacterNumber = _rullerCharacterNumber;
            rullerInnerNumber = _rullerInnerNumber;
            rullerColor = _rullerColor;
            rullerTurnID = _rullerTurnID;
            rullerTitle = _rullerTitle;
            if (setAlliance)
            {
                // When setAlliance is false the earlier alliance id stays, which is -1 if it was
                // never set.
                rullerAlianceId = _rullerAlianceId;
            }

            // The trimmed province number needs at least four characters or Substring throws; for
            // "0512", "12" gives the X cell and "05" the Y cell.
            int cellX = _DBFunc.getCellXID(null, _provRuled.provinceNumber.Trim().Substring(2, 2));
            int cellY = _DBFunc.getCellYID(null, _provRuled.provinceNumber.Trim().Substring(0, 2));

            // If no province matches the coordinates, the private overload gets null and skips the
            // Rullers update.
            saveRuller(_DBFunc.DatabaseObjects.Provincias.FindByXOrdYOrd(cellX, cellY), _DBFunc.DatabaseObjects, _DBFunc);



        }
        //////////////////////////////////////////////////////////////////////////////
        public void saveRuller(string _rullerCharacterNumber, string _rullerInnerNumber, int _rullerAlianceId, string _rullerColor, int _rullerTurnID, string _rullerTitle, Database.ProvinciasRow _provRuled, DatabaseFunctions _DBFunc, bool setAlliance)
        {
            rullerCharacterNumber = _rullerCharacterNumber;
            rullerInnerNumber = _rullerInnerNumber;
            rullerColor = _rullerColor;
            rullerTurnID = _rullerTurnID;
            rullerTitle = _rullerTitle;
            if (setAlliance)
            {
                // Same rule as the other overload: the alliance id changes only when setAlliance
                // is true.
                rullerAlianceId = _rullerAlianceId;
            }

            // Unlike the other overload, no coordinate lookup is needed because the province row
            // is supplied directly.
            saveRuller(_provRuled, _DBFunc.DatabaseObjects, _DBFunc);



        }

        /////////////////////////////////////////////////////////////////////////////
        private void saveRuller(Database.ProvinciasRow provRuled, Database _DatabaseObjects, DatabaseFunctions _DBFunc)
        {
            Database.CharactersRow characterRow = null;
            Database.InnerLocationsRow innerLocationsRow = null;
            Database.RullersRow rullerTempRow = null;



            InnerLocationStructure innerLocationStructureTemp = new InnerLocationStructure();

            using (csNobleStructure tempNoble = new csNobleStructure())
            {
                //start with validation
                if (validateRuler())
                {
                    // Single quotes are doubled so the number can sit inside the DataTable.Select
                    // filter literal.
                    if (_DatabaseObjects.Characters.Select("CharacterNumber = '" + rullerCharacterNumber.Replace("'", "''") + "'").Length == 0)
                    {
                        // A missing character gets a placeholder noble named "Unknown" so the
                        // ruler row has a character to reference.
                        tempNoble.nobleName = "Unknown";
                        tempNoble.nobleNumber = rullerCharacterNumber;
                        tempNoble.turnInfo = rullerTurnID;


                        _DBFunc.saveCharacter(tempNoble);
                    }
                    //get character structure    
                    characterRow = (Database.CharactersRow)_DatabaseObjects.Characters.Select("CharacterNumber = '" + rullerCharacterNumber.Replace("'", "''") + "'")[0];


                    //check to see if the innerlocation already exists
                    if (_DatabaseObjects.InnerLocations.Select("LocalNumber = '" + rullerInnerNumber.Replace("'", "''") + "'").Length == 0)
                    {
                        innerLocationStructureTemp.innrLocationNumber = rullerInnerNumber;
                        // An unknown inner location is recorded as a castle with empty province
                        // coordinates.
                        innerLocationStructureTemp.innrLocationType = "castle";
                        innerLocationStructureTemp.provinceCoords = "";


                        //save in
                        _DBFunc.saveInnerLocation(innerLocationStructureTemp, null);
                    }

                    //get inner location structure
                    innerLocationsRow = (Database.InnerLocationsRow)_DatabaseObjects.InnerLocations.Select("LocalNumber = '" + rullerInnerNumber.Replace("'", "''") + "'")[0];

                    // Skips all writes to Rullers if any of the three rows is missing.
                    if ((characterRow != null) && (innerLocationsRow != null) && (provRuled != null))
                    {
                        ///first well get the row if it already exists
                        if (innerLocationsRow.GetRullersRows().Length > 0)
                        {
                            // Only the first Rullers row linked to the inner location is used.
                            rullerTempRow = innerLocationsRow.GetRullersRows()[0];

                        }

                        //now check if turnids match
                        if (rullerTempRow != null)
                        {
                            // Older reports do not overwrite newer ones: a stored turn 5 against
                            // an incoming turn 4 leaves the row unchanged, while an equal turn
                            // does update it.
                            if (rullerTempRow.TurnIDUpdate <= rullerTurnID)
                            {
                                // This update path leaves the stored alliance and color unchanged,
                                // and links the province only when the update happens.
                                rullerTempRow.CastleLocID = innerLocationsRow.Innerlocalid;
                                rullerTempRow.CharacterId = characterRow.CharacterId;
                                rullerTempRow.TurnIDUpdate = rullerTurnID;
                                rullerTempRow.RullerTitle = rullerTitle;

                                provRuled.RullerID = rullerTempRow.RullerID;
                                provRuled.RullersRow = rullerTempRow;

                            }
                        }
                        else
                        {

                            //then create the row with these credentials
                            rullerTempRow = _DatabaseObjects.Rullers.AddRullersRow(characterRow, innerLocationsRow, (rullerAlianceId == -1) ? 0 : rullerAlianceId, rullerColor, rullerTurnID, rullerTitle);
                            // The new row stores an unset alliance of -1 as 0, then the province
                            // is linked to it by id.
                            provRuled.RullerID = rullerTempRow.RullerID;

                        }

                    }
                }
            }
        }


        //////////////////////////////////////////////////////////////////////////////
        public void Dispose()
        {

        }
        //////////////////////////////////////////////////////////////////////////////
    }
}
