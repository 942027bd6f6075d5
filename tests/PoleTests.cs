/*
 * Loads the BcPoles world and checks two things: that `bc_poles at` with a coordinate reports the
 * snow paint before and after, and that a malformed line prints text naming the command.
 */
using Xunit;
using static Tests.BetterContinentsStartTests;

namespace Tests
{
    [Collection("Host")]
    public class PoleTests
    {
        [Fact]
        public void PolesAtAnswersBeforeAndAfterAndAMalformedLineGetsTheUsage()
        {
            GameScene.LoadWorld("BcPoles");
            try
            {
                Assert.Contains(Run("bc_poles at 0 13000"), l => l.Contains("snow paint (TerrainComp): before Deep North yes -> after yes"));
                Assert.Contains(Run("bc_poles at x"), l => l.Contains("bc_poles"));
            }
            finally { GameScene.LeaveWorld(); }
        }
    }
}
