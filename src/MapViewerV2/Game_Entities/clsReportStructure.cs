/*
 * Holds the state for one report: game name, owning faction, first-turn flag and a character
 * count. Disposing it disposes the faction. clsExportTypeOptions is a set of export flags, all
 * false by default.
 */
using System;
using MapViewerV2.General;

namespace MapViewerV2.Game_Entities
{
    public sealed class clsReportStructure:IDisposable  {
        public string gameName = "";
        public factionStruct currentReportFaction = new factionStruct();  
        public bool isReportFirstTurn=false;
        public int quantCharacters = 0;
        
        public void Dispose() {
            currentReportFaction.Dispose();
        }
        
    }

    public class clsExportTypeOptions {
        public bool activityLatTurnData = false;
        public bool marketLastTurnData = false;
        public bool continentPlaceHolders = false;
        public bool CharFullData = false;
        public bool activityFullData = false;
        public bool marketFullData = false;
        public bool includeGarrison = false;
        public bool garrisonLog = false;
    }

}
