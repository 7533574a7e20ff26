/*
 * Holds one character's data as string fields that default to empty, five clonableListBox
 * collections, a done flag and a turn number. validateNoble returns true only when both the number
 * and the name are non-empty. Dispose disposes all five list boxes, so they must not be used
 * afterwards.
 */
using System;

namespace MapViewerV2.Game_Entities
{
    public sealed class csNobleStructure : IDisposable
    {
        public string nobleNumber = "", nobleName = "", nobleLoyal = "", nobleFactionId = "",
                      CharacterMaximumAura = "", CharacterHealth = "",
                      CharacterStackedUnder = "", CharacterCombat = "",
                      CharacterBreakPoint = "", CharacterBanner = "", CharacterPledgedTo = "",
                      CharacterPledgedBy = "", CharacterLastLocationKnown = "", CharacterCurrentNotes = "",
                      CharacterCurrentAura = "", CharacterVisionImunity = "", CharacterConcealSelf = "";
        public General.clonableListBox CharacterSkills = new General.clonableListBox();
        public General.clonableListBox CharacterInventory = new General.clonableListBox();
        public General.clonableListBox CharacterBaseData = new General.clonableListBox();
        public General.clonableListBox CharacterTurnRawInfo = new General.clonableListBox();
        public General.clonableListBox CharacterOrderTemplate = new General.clonableListBox();
        /// <summary>
        /// Starts false for each new instance and is only set by callers.
        /// </summary>
        public bool CharacterDone = false;
        public int turnInfo = 0;

        public bool validateNoble()
        {
            if (!nobleNumber.Equals("") && !nobleName.Equals(""))
            {
                return true;
            }
            return false;
        }

        public void Dispose()
        {
            CharacterSkills.Dispose();
            CharacterInventory.Dispose();
            CharacterBaseData.Dispose();
            CharacterTurnRawInfo.Dispose();
            CharacterOrderTemplate.Dispose();
        }
    }
}
