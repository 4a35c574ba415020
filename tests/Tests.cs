/*
 * Tests that each Phases setter raises only its own event, on every true assignment but not on
 * false, and that Util.RegisterWindowMessage returns one nonzero id for a repeated name.
 */
using Xunit;

namespace Restore
{
    public class PhasesTests
    {
        [Fact]
        public void EachSetterRaisesItsOwnEventOnEveryTrue()
        {
            var phases = new Phases(true);
            var raised = "";
            phases.PhaseOneFinised += (s, e) => raised += "1";
            phases.PhaseTwoFinised += (s, e) => raised += "2";
            phases.PhaseThreeFinised += (s, e) => raised += "3";
            Assert.True(phases.SetPhaseOneFinished && phases.SetPhaseTwoFinished && phases.SetPhaseThreeFinished);
            phases.SetPhaseOneFinished = true;
            phases.SetPhaseOneFinished = true;
            phases.SetPhaseThreeFinished = false;
            Assert.False(phases.SetPhaseThreeFinished);
            phases.SetPhaseTwoFinished = true;
            phases.SetPhaseThreeFinished = true;
            // The doubled 1 proves a repeated true raises again, and the single 3 shows the false
            // assignment raised nothing.
            Assert.Equal("1123", raised);
        }
    }

    public class UtilTests
    {
        [Fact]
        public void RegisterWindowMessageGivesTheSameNonzeroIdForAName()
        {
            int id = Util.RegisterWindowMessage("Restore.Msg");
            Assert.NotEqual(0, id);
            Assert.Equal(id, Util.RegisterWindowMessage("Restore.Msg"));
        }
    }
}
