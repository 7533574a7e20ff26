/*
 * Merges a location type row and an inner type row into the given Database, matching existing rows
 * by their description text. A match has its other fields overwritten from the given row, and with
 * no match a copy of the row is imported; either argument may be null to skip its table.
 */
using System;
using System.Data;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Game_Entities
{ 
    class clsLocalType : IDisposable
    {
        public void saveLocTypes(Database.LocationTypeRow _locType, Database.InnerTypesRow _innerType, Database _DatabaseObjects)
        {
            if (_locType != null)
            {
                Database.LocationTypeRow LTR = null;
                // Single quotes are doubled so the description forms a valid string literal in the
                // Select filter, turning Lord's into 'Lord''s'.
                if (_DatabaseObjects.LocationType.Select("LocalTypeDescription = '" + _locType.LocalTypeDescription.Replace("'", "''") + "'").Length > 0)
                { LTR = (Database.LocationTypeRow)_DatabaseObjects.LocationType.Select("LocalTypeDescription = '" + _locType.LocalTypeDescription.Replace("'", "''") + "'")[0]; }
                if (LTR == null)
                {
                    // ImportRow copies the row, so a row belonging to another table can be added
                    // here.
                    _DatabaseObjects.LocationType.ImportRow(_locType);
                }
                else
                {
                    LTR.LocalTypeCode = _locType.LocalTypeCode;
                }
            }
            if (_innerType != null)
            {
                Database.InnerTypesRow ITR = null;
                if (_DatabaseObjects.InnerTypes.Select("TerrainDescription = '" + _innerType.TerrainDescription.Replace("'", "''") + "'").Length > 0)
                { ITR = (Database.InnerTypesRow)_DatabaseObjects.InnerTypes.Select("TerrainDescription = '" + _innerType.TerrainDescription.Replace("'", "''") + "'")[0]; }
                if (ITR == null)
                {
                    _DatabaseObjects.InnerTypes.ImportRow(_innerType);
                }
                else
                {
                    ITR.TypeStandardDeff = _innerType.TypeStandardDeff;
                    ITR.AcceptInner = _innerType.AcceptInner;
                }
            }
        }


        /// <summary>
        /// Dispose does nothing; implementing IDisposable lets callers wrap instances in using
        /// blocks.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
