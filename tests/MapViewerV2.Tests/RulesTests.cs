/*
 * Checks two small rules: the map display flags, and the splitting of an inner-location line from
 * a turn report into defense, depth, level, travel time, hidden state and completion.
 */
using MapViewerV2.Game_Entities;
using Xunit;

namespace MapViewerV2.Tests
{
    public class RulesTests
    {
        [Fact]
        public void DisplayOptionsStartOffAndAnyOverlayEnablesTheMap()
        {
            // A new flag set starts with every overlay off and displayNone set.
            var flags = new mapFlags();
            Assert.True(flags.isAllDisabled());
            Assert.True(flags.displayNone);

            flags.displayNobles = true;
            Assert.False(flags.isAllDisabled());

            flags.displayNobles = false;
            flags.allianceMap = true;
            Assert.False(flags.isAllDisabled());

            flags.displayUserNote = true;
            // setNone clears the user-note and alliance overlays that were turned on before it.
            flags.setNone();
            Assert.True(flags.isAllDisabled());
            Assert.False(flags.allianceMap);
        }

        [Fact]
        public void InnerLocationLineOfATurnReportIsSplitIntoItsParts()
        {
            string castle = "   Castle Greyfell [k58], castle, defense 60, 1 day";
            Assert.Equal("60", clsSplitInnerInfo.getInnerDefense(castle));
            Assert.Equal(1, clsSplitInnerInfo.getTimeToTravel(castle));
            Assert.False(clsSplitInnerInfo.getInnerHiddenSealed(castle));
            // With no percentage in the line, the status is empty.
            Assert.Equal("", clsSplitInnerInfo.getCompletionStatus(castle));

            string mine = "   Mine [m12], mine, dept 3, level 2, hidden, 25% completed, 2 days";
            Assert.Equal("3", clsSplitInnerInfo.getInnerDept(mine));
            Assert.Equal("2", clsSplitInnerInfo.getInnerLevel(mine));
            Assert.True(clsSplitInnerInfo.getInnerHiddenSealed(mine));
            // A percentage comes back bracketed, with a leading space.
            Assert.Equal(" [25% completed]", clsSplitInnerInfo.getCompletionStatus(mine));
        }
    }
}
