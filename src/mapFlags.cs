/*
 * Holds the map overlay switches as public booleans, plus a map type number. The constructor
 * clears every overlay through setNone, which leaves displayNone as the only true overlay flag.
 * isAllDisabled reports whether every overlay flag except displayNone is off. The three paint
 * flags default to true, and neither method touches them or mapType.
 */
namespace MapViewerV2
{
    public class mapFlags
    {
        public int mapType;
        public bool displayBorders, displayCiv, displayNobles, displayCities, displayQuests, displayMarketrans, displayNone, displayUnexploreDProvs, displayNobleSeenHere, displayAllStances, displayNobleSeenHereHostile, displayNobleSeenHereFriendly, displayNobleSeenHereNeutral, displayStanceLastTurn, displayTooltip, displayUserNote, allianceMap,displayStorms;
        /// <summary>
        /// These drawing flags sit outside the overlay group: setNone leaves them as they are and
        /// isAllDisabled ignores them.
        /// </summary>
        public bool paintLocations = true;
        public bool paintInnerLocations = true;
        public bool paintSpecialConn = true;

        //////////////////////////////////////////////////////////////////////////
        public mapFlags()
        {
            setNone();
        }
        //////////////////////////////////////////////////////////////////////////
        public void setNone()
        {
            displayBorders = false;
            displayCiv = false;
            displayNobles = false;
            displayCities = false;
            displayQuests = false;
            displayMarketrans = false;
            // displayNone is the one flag setNone turns on; callers that enable an overlay must
            // clear it themselves, since no method here does.
            displayNone = true;
            displayUnexploreDProvs = false;

            displayNobleSeenHere = false;
            displayAllStances = false;
            displayNobleSeenHereHostile = false;
            displayNobleSeenHereFriendly = false;
            displayNobleSeenHereNeutral = false;
            displayStanceLastTurn = false;

            displayStorms = false;
            displayTooltip = false;
            displayUserNote = false;
            allianceMap = false;
        }
        //////////////////////////////////////////////////////////////////////////
        public bool isAllDisabled()
        {
            // displayNone is not part of this test, so the result depends only on the other
            // seventeen overlay flags declared above.
            if (!displayBorders && !displayNobles && !displayCities && !displayQuests && !displayCiv && !displayMarketrans
                && !displayUnexploreDProvs && !displayNobleSeenHere && !displayAllStances && !displayNobleSeenHereHostile && !displayNobleSeenHereFriendly
                 && !displayNobleSeenHereNeutral && !displayStanceLastTurn && !displayTooltip && !displayStorms && !displayUserNote && !allianceMap)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //////////////////////////////////////////////////////////////////////////
    }
}
