/*
 * Tests the bc console command against a loaded world that Better Continents shapes. Each test
 * runs inside InDebugWorld, which loads a named world and switches on EnabledForThisWord's and
 * Shapes' settings by reflection. It then checks that bc is refused until Debug Mode is on, turns
 * Debug Mode on and runs the test body. A finally block always switches Debug Mode off and leaves
 * the world, so the next test starts clean. Run and BcGet come from the statically imported
 * BetterContinentsStartTests.
 */
using System;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;
using Xunit;
using static Tests.BetterContinentsStartTests;

namespace Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one after another, so these tests never share
    /// ZoneSystem.instance or the config with another host test at the same time.
    /// </summary>
    [Collection("Host")]
    public class BcCommandTests
    {
        /// <summary>Loads a world Better Continents shapes and runs body with Debug Mode on; leaves the world after.</summary>
        private static void InDebugWorld(string name, Action body)
        {
            var debug = (ConfigEntry<bool>)BcGet("BetterContinents.BetterContinents", "ConfigDebugModeEnabled");
            GameScene.LoadWorld(name);
            object settings = BcGet("BetterContinents.BetterContinents", "Settings");
            // Both fields are set to true, so the settings object must hold them as bools.
            foreach (string field in new[] { "EnabledForThisWorld", "Shapes" })
                AccessTools.Field(settings.GetType(), field).SetValue(settings, true);
            try
            {
                // This checks the precondition first: without Debug Mode the command only prints a
                // refusal.
                Assert.Contains(Run("bc water"), l => l.StartsWith("bc: needs Debug Mode"));
                debug.Value = true;
                body();
            }
            finally { debug.Value = false; GameScene.LeaveWorld(); }
        }

        [Fact]
        public void BcWaterForcesTheSeaAndSaysSo()
        {
            InDebugWorld("BcCmdWater", () =>
            {
                Assert.Contains(Run("bc water force on"), l => l.StartsWith("Water: force is ON"));
                Assert.Contains(Run("bc water"), l => l.Contains("a candidate for this world (forced on"));
                Assert.Contains(Run("bc water force off"), l => l.StartsWith("Water: force is off"));
            });
        }

        [Fact]
        public void BcRegenDryListsTheZonesAndABiomeFilterRegeneratesOnlyThose()
        {
            InDebugWorld("BcCmdRegen", () =>
            {
                ZoneSystem zs = ZoneSystem.instance;
                Vector2s centre = new Vector2s(0, 0), far = new Vector2s(40, 0);   // 2560 m out: never Meadows
                zs.GenerateZone(far);
                GameObject before = zs.m_zones[centre];
                // With m_activeArea 1 there are 3×3 = 9 zones around the centre, plus the far zone
                // 40,0, which makes 10.
                Assert.Contains(Run("bc regen dry"), l => l.StartsWith("bc regen dry: 10 zones (every generated zone)") && l.Contains(" 40,0"));
                Assert.Contains(Run("bc regen dry biome=Meadows"), l => l.StartsWith("bc regen dry: 9 zones (biome Meadows)") && !l.Contains("40,0"));
                Assert.True(zs.IsZoneGenerated(centre));
                Assert.Contains(Run("bc regen biome=Meadows"), l => l == "bc regen: 9 zones (biome Meadows) are regenerated.");
                // A regenerated centre zone is either gone from m_zones or is a new object.
                Assert.True(!zs.m_zones.TryGetValue(centre, out GameObject after) || after != before);
                // The far zone is not Meadows, so the biome filter leaves it as it was.
                Assert.True(zs.IsZoneGenerated(far));
                Assert.Contains(Run("bc regen biome=Nowhere"), l => l.StartsWith("bc regen: 'Nowhere' is not a biome."));
                Assert.Contains(Run("bc regen dry chance=1%"), l => l.Contains("zones (1% of them)"));
                // Zone 17,17: its corner nearest the centre lies in the Meadows, none of its quarters does.
                Assert.Equal(Heightmap.Biome.Meadows, WorldGenerator.instance.GetBiome(new Vector3(1056f, 0f, 1056f)));
                // Zone 17,17 has its centre at 1088,1088 m, so its nearest corner is at 1088 − 32
                // = 1056 on each axis.
                zs.GenerateZone(new Vector2s(17, 17));
                Assert.Contains(Run("bc regen dry biome=Meadows zone=17,17"), l => l.StartsWith("bc regen dry: 0 zones"));
            });
        }

        [Fact]
        public void BcGenlocPinsPutsTheLocationPinsBack()
        {
            InDebugWorld("BcCmdPins", () =>
            {
                ZoneSystem zs = ZoneSystem.instance;
                // The icons are emptied first, so the pin checked below can only have been put
                // back by the command.
                zs.m_locationIcons.Clear();
                Assert.Contains(Run("bc genloc pins"), l => l.StartsWith("bc genloc pins: the location map's pins are put back (1 shown)"));
                // The start temple is the instance at zone 0,0, and its pin is keyed by the
                // instance's position.
                Assert.Equal("StartTemple", zs.m_locationIcons[zs.m_locationInstances[new Vector2s(0, 0)].m_position]);
            });
        }
    }
}
