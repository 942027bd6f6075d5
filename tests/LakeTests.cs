/*
 * Tests that lakes loaded from a folder's `lakes.txt` convert the world, reach a connected player
 * and are saved with it. They also check that removing all lakes is only a dry run until confirmed
 * and that it writes a backup first.
 */
using System.IO;
using System.Linq;
using Xunit;
using static Tests.BetterContinentsStartTests;

namespace Tests
{
    [Collection("Host")]
    public class LakeTests
    {
        /// <summary>
        /// Each test gets its own folder holding one `lakes.txt` with the single lake `pond` at
        /// (100, 100).
        /// </summary>
        private static string LakeFolder(string name)
        {
            string dir = Path.Combine(HostFixture.Root, name);
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "lakes.txt"), new[] { "pond;100;100;40;80;80;120;120;3" });
            return dir;
        }

        [Fact]
        public void LoadConvertsSendsToPlayersAndIsSavedWithTheWorld()
        {
            string dir = LakeFolder("lakes-load");
            GameScene.LoadWorld("BcLakeLoad");
            try
            {
                GameScene.ConnectClient();
                // Without `confirm` the load is only a dry run.
                Assert.Contains(Run($"bc_lake load {dir}"), l => l.Contains("a dry run"));
                Assert.Contains(Run($"bc_lake load {dir} convert confirm"), l => l.Contains("1 player in it was sent the settings"));
                Assert.Contains(Run("bc_lake list"), l => l.StartsWith("pond: (100, 100) level 40.0"));
            }
            finally { GameScene.LeaveWorld(); }
            // Loading the same world again shows that the lake was saved with it.
            GameScene.LoadWorld("BcLakeLoad");
            try { Assert.Contains(Run("bc_lake info"), l => l.Contains("1 lake, depth scale 0.5")); }
            finally { GameScene.LeaveWorld(); }
        }

        [Fact]
        public void RemoveAllIsADryRunUntilConfirmAndWritesTheOldListFirst()
        {
            string dir = LakeFolder("lakes-remove");
            GameScene.LoadWorld("BcLakeRemove");
            try
            {
                Run($"bc_lake load {dir} convert confirm");
                Run("bc_lake remove all");
                // The unconfirmed remove left the lake in place.
                Assert.Contains(Run("bc_lake info"), l => l.Contains("1 lake"));
                string said = Run("bc_lake remove all confirm").First(l => l.Contains("lakes-before-"));
                // The backup path is cut from the message, from its first `/` up to the sentence's
                // closing period.
                string backup = said.Substring(said.IndexOf('/')).TrimEnd('.');
                Assert.Contains("pond;100;100;40", File.ReadAllText(backup));
                Assert.Contains(Run("bc_lake list"), l => l.Contains("no lakes") || l.Contains("0 lakes"));
            }
            finally { GameScene.LeaveWorld(); }
        }
    }
}
