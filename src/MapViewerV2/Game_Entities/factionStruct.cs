/*
 * Holds one faction's identity, turn and noble data, using "[unknown]" as the default for name,
 * contact and email. It owns a clonableListBox, which Dispose releases.
 */
using System;
using MapViewerV2.General;

namespace MapViewerV2.Game_Entities
{
    public sealed class factionStruct:IDisposable
    {
        public string factionID = "";
        public string factionName = "[unknown]";
        public string factionContact = "[unknown]";
        public string factionEmail = "[unknown]";
        public int turnNo=0;

        public int FactionFastStudyDays = 0;
        public int FactionNoblePoints=0;
        public string FactionNextFormNobles = "";
        

        public clonableListBox factionTemplate = new clonableListBox();

        public bool validateFaction() {
            // With the defaults, factionName is "[unknown]" and passes this check, so an empty
            // factionID is what fails.
            if ((factionID.Equals("") == false) && (factionName.Equals("") == false)) { return true; }
            return false;
        }
        public void Dispose()
        {
            factionTemplate.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
