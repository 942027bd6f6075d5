/*
 * Tests the biome upgrade from `plan` through `confirm a` to a restart. The first part checks that
 * a confirm is aborted when zones of the new region are generated during planning. The second part
 * checks that a completed upgrade is saved to the world's files and comes back into force when the
 * world loads again. Jobs run in the background and are followed on the shared console until a
 * "RESULT" line shows up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BepInEx;
using BepInEx.Bootstrap;
using HarmonyLib;
using UnityEngine;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class BiomeUpgradeTests
    {
        private static List<string> RunJob(string line)
        {
            // The buffer count taken first lets the wait, and the result, look only at this job's
            // lines.
            int before = Console.instance.m_chatBuffer.Count;
            GameScene.ConsoleLine(line);
            // Waits until a line of this job starts with "RESULT".
            HostFixture.WaitFor(() => Console.instance.m_chatBuffer.Skip(before).Any(l => l.StartsWith("RESULT")), "a RESULT line of '" + line + "'");
            return Console.instance.m_chatBuffer.Skip(before).ToList();
        }

        [Fact]
        public void PlanConfirmRestartRunsTheNewBiomeInsideTheRule()
        {
            // The new biome needs `ExpandWorldData.Plugin` to count as installed; `finally`
            // removes the entry.
            Chainloader.PluginInfos["expand_world_data"] = new GameObject("EWD").AddComponent<ExpandWorldData.Plugin>().Info;
            // The bridge binds on the thread that started it; the test runs on its own.
            AccessTools.Field(BetterContinentsStartTests.BcType("BiomeUpgrade.Game.ModBridge"), "_mainThread").SetValue(null, 0);
            try
            {
                // Zones of the new region generated while the confirm plans stop it.
                GameScene.LoadWorld("BuAbort");
                int before = Console.instance.m_chatBuffer.Count;
                // The confirm runs in the background, so the zones can be generated while it is
                // still planning.
                GameScene.ConsoleLine("biomeupgrade confirm a");
                for (int z = -31; z <= 33; z++) ZoneSystem.instance.GenerateZone(new Vector2s(141, z));   // x 9024, the wedge's rim
                // Either a result line or an abort line ends the wait. The test then checks that
                // the abort gave this reason.
                HostFixture.WaitFor(() => Console.instance.m_chatBuffer.Skip(before).Any(l => l.StartsWith("RESULT") || l.Contains("confirm ABORTED")), "the confirm's answer");
                Assert.Contains(Console.instance.m_chatBuffer.Skip(before), l => l.Contains("zone(s) touching the new region were generated while planning"));
                GameScene.LeaveWorld();

                GameScene.LoadWorld("BuWorld");
                Assert.Contains(RunJob("biomeupgrade plan"), l => l.StartsWith("RESULT dry run complete"));
                // An unknown subcommand prints a usage line that lists "confirm a|b".
                Assert.Contains(BetterContinentsStartTests.Run("biomeupgrade nonsense"), l => l.Contains("confirm a|b"));
                List<string> confirm = RunJob("biomeupgrade confirm a");
                // The whole job output goes into the failure message, so a failed confirm shows
                // why.
                Assert.True(confirm.Any(l => l.StartsWith("RESULT DONE")), string.Join("\n", confirm));

                // The state is in the world's meta file and its sidecar, and runs after a restart.
                string root = SaveSystem.GetWorldsSaveRootPath(FileHelpers.FileSource.Local);
                // The upgrade state is stored as a "biomeupgrade_state " entry in the `.fwl` meta
                // file and in a sidecar file under the world folder.
                Assert.Contains("biomeupgrade_state ", File.ReadAllText(Path.Combine(root, "BuWorld.fwl")));
                Assert.True(File.Exists(Path.Combine(root, "BuWorld", "BetterContinentsUpgrade")));
                GameScene.LeaveWorld();
                World world = GameScene.LoadWorld("BuWorld");
                Assert.Equal("Upgraded", BetterContinentsStartTests.BcGet("BiomeUpgrade.Game.Api", "Mode").ToString());
                // After the load, the state entry is no longer among the world's starting global
                // keys.
                Assert.DoesNotContain(world.m_startingGlobalKeys, k => k.StartsWith("biomeupgrade_state"));

                // Inside the wedge (east, at the rim) the new biome; at the centre the old one.
                WorldGenerator gen = WorldGenerator.instance;
                // Sixty samples at x = 9000, from z = -2000 to -2000 + 59×70 = 2130; at least one
                // sample must be Wastes.
                Assert.Contains(Enumerable.Range(0, 60).Select(i => gen.GetBiome(9000f, -2000f + i * 70f)), b => b == ExpandWorldData.BiomeManager.Wastes);
                Assert.NotEqual(ExpandWorldData.BiomeManager.Wastes, gen.GetBiome(0f, 500f));
            }
            finally
            {
                GameScene.LeaveWorld();
                Chainloader.PluginInfos.Remove("expand_world_data");
            }
        }
    }
}
