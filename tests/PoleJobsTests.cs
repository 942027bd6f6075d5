using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BepInEx;
using BepInEx.Bootstrap;
using HarmonyLib;
using UnityEngine;
using Xunit;
using static Tests.BetterContinentsStartTests;

namespace Tests
{
    /// <summary>Part 004's pole fixes, sea and pole shaders on a world another mod stretches.</summary>
    [Collection("Host")]
    public class PoleJobsTests
    {
        /// <summary>
        /// Reads a static member of BetterContinents.PoleFixes by name, such as "Active".
        /// </summary>
        private static object Pole(string member) => BcGet("BetterContinents.PoleFixes", member);

        /// <summary>Expand World Size installed with this stretch and radius while the scope lasts.</summary>
        private sealed class Ews : IDisposable
        {
            /// <summary>
            /// ModBridge statics that Dispose sets to null, so the next scope or world makes the
            /// bridge bind afresh.
            /// </summary>
            private static readonly string[] Bound = { "_ews", "_stretch", "_radius", "_total" };

            /// <summary>
            /// Registering the plugin under "expand_world_size" in Chainloader.PluginInfos is what
            /// lets the bridge find it; with the default radius of 0 the edge is 0 too.
            /// </summary>
            public Ews(float stretch, float radius = 0f)
            {
                // The Info of a component on a fresh GameObject is what gets registered.
                Chainloader.PluginInfos["expand_world_size"] = new GameObject("EWS").AddComponent<ExpandWorldSize.Plugin>().Info;
                ExpandWorldSize.Configuration.Stretch.Value = stretch;
                ExpandWorldSize.Configuration.Radius.Value = radius;
                // An edge of 500 is set only when a radius is given.
                ExpandWorldSize.Configuration.Edge.Value = radius > 0f ? 500f : 0f;
                // The bridge binds on the thread that started it; the test runs on its own.
                AccessTools.Field(BcType("BiomeUpgrade.Game.ModBridge"), "_mainThread").SetValue(null, 0);
            }

            /// <summary>
            /// The world is left first, so nothing reads the bridge while its fields are cleared;
            /// Stretch goes back to 1.
            /// </summary>
            public void Dispose()
            {
                GameScene.LeaveWorld();
                Chainloader.PluginInfos.Remove("expand_world_size");
                foreach (string f in Bound) AccessTools.Field(BcType("BiomeUpgrade.Game.ModBridge"), f).SetValue(null, null);
                ExpandWorldSize.Configuration.Stretch.Value = 1f;
            }
        }

        /// <summary>
        /// Paints a cleared patch of radius 4 at (x, 0, z) on a throwaway TerrainComp and reports
        /// whether that paint took the Deep North path. The field is read after Destroy, which
        /// leaves the C# object and its fields in place.
        /// </summary>
        private static bool PaintsDeepNorth(float x, float z)
        {
            TerrainComp comp = new GameObject("Paint").AddComponent<TerrainComp>();
            comp.PaintCleared(new Vector3(x, 0f, z), 4f, 0, false, true);
            UnityEngine.Object.Destroy(comp.gameObject);
            return comp.m_lastPaintWasDeepNorth;
        }

        /// <summary>
        /// A null Patches means DeepNorthWaveFade was never patched. Otherwise the prefixes named
        /// FadeCapture or FadeReset are counted, and exactly two are wanted.
        /// </summary>
        private static bool FadePrefixes()
        {
            Patches info = Harmony.GetPatchInfo(AccessTools.Method(typeof(WorldGenerator), nameof(WorldGenerator.DeepNorthWaveFade)));
            return info != null && info.Prefixes.Count(p => p.PatchMethod.Name is "FadeCapture" or "FadeReset") == 2;
        }

        [Fact]
        public void StretchedWorldAsksTheGameAtThePositionDividedByTheStretch()
        {
            // This is the game's fade at z 8100 before any stretch; with a stretch of 2, z 16200
            // should be asked at 16200 / 2 = 8100 and give the same value.
            double fadeAtRest = WorldGenerator.DeepNorthWaveFade(0f, 8100f);
            // A stretch of 2 with a radius of 30000, so the edge is 500.
            using (new Ews(2f, 30000f))
            {
                GameScene.LoadWorld("BcStretched");
                // The pole handling is on because the stretch is not 1 and the world does not use
                // Better Continents, as the status line below spells out.
                Assert.True((bool)Pole("Active"));
                List<string> state = Run("bc_poles");
                Assert.Contains("[poles] pole fixes are ON for this world: switch on, Expand World Size stretch 2, a world is loaded, the world does not use Better Continents", state);
                // 24000 m and 8000 m are the doubled figures; WorldApi.TryGetRing reports the same
                // pair.
                Assert.Contains(state, l => l.StartsWith("[poles] shader rings: scale 2 (Expand World Size's stretch); Deep North snow look from 24000 m round a centre 8000 m south"));
                // Each of the three named entries must be in force under BetterContinents and say
                // it divides by 2.
                foreach (string fix in new[] { "snow-paint", "weather", "calm-sea" })
                    Assert.Contains(state, l => l.StartsWith("[poles] in force, " + fix + " (BetterContinents): ") && l.Contains("divided by 2"));
                // 13000 m north is the game's Deep North; halved it is not.
                Assert.False(PaintsDeepNorth(0f, 13000f));
                EnvMan env = EnvMan.instance;
                // z -9000 is asked at -4500, which is not Ashlands. After the unstretched reload
                // below, the same spot is Ashlands.
                env.m_referencePosition = new Vector3(0f, 0f, -9000f);
                env.UpdateEnvironment(0, Heightmap.Biome.Ocean);
                Assert.False(env.m_inAshlands);
                // 30000 m over a stretch of 2 is not the game's 10000 m: the Deep North weather asks at z.
                env.m_referencePosition = new Vector3(0f, 0f, 20000f);
                Assert.Equal(Heightmap.Biome.DeepNorth, env.GetBiome());
                Assert.True(FadePrefixes());
                // 16200 / 2 = 8100, so the patched fade must equal the unstretched one to 6
                // decimals.
                Assert.Equal(fadeAtRest, WorldGenerator.DeepNorthWaveFade(0f, 16200f), 6);

                // With the stretch back to 1 the pole state only changes on a reload, hence the
                // LoadWorld that follows.
                ExpandWorldSize.Configuration.Stretch.Value = 1f;
                ExpandWorldSize.Configuration.Radius.Value = 10000f;
                ExpandWorldSize.Configuration.Edge.Value = 500f;
                GameScene.LoadWorld("BcStretched");
                // Inactive now, the game answers by itself: 13000 m paints Deep North, -9000 is
                // Ashlands, and both fade prefixes are gone.
                Assert.False((bool)Pole("Active"));
                Assert.True(PaintsDeepNorth(0f, 13000f));
                env.m_referencePosition = new Vector3(0f, 0f, -9000f);
                env.UpdateEnvironment(0, Heightmap.Biome.Ocean);
                Assert.True(env.m_inAshlands);
                Assert.False(FadePrefixes());
            }
        }

        /// <summary>
        /// With no arguments and a static property of that name, the property is read (such as
        /// "Stretch"). Otherwise the static method of that name is invoked with the arguments.
        /// </summary>
        private static object Api(string name, params object[] args)
        {
            Type api = BcType("BetterContinents.WorldApi");
            return args.Length == 0 && api.GetProperty(name) is { } p ? p.GetValue(null) : api.GetMethod(name).Invoke(null, args);
        }

        [Fact]
        public void WorldApiAnswersOtherModsOnAStretchedWorld()
        {
            // The same unstretched baseline as above, compared with CalmSea at 16200.
            double fadeAtRest = WorldGenerator.DeepNorthWaveFade(0f, 8100f);
            // changed counts WorldApi.Changed events, and inWorld keeps the count as the scope
            // ends. This shows that leaving the world raises more events.
            int changed = 0, inWorld = 0;
            Action listener = () => changed++;
            System.Reflection.EventInfo changedEvent = BcType("BetterContinents.WorldApi").GetEvent("Changed");
            // Changed is a static event, so the target is null.
            changedEvent.AddEventHandler(null, listener);
            try
            {
                using (new Ews(2f, 20000f))
                {
                    GameScene.LoadWorld("BcApi");
                    // 120 frames run before asking, so whatever the world does in its frames after
                    // loading has happened.
                    for (int i = 0; i < 120; i++) PlayerLoop.Frame();
                    Assert.Equal(2f, (float)Api("Stretch"));
                    Assert.Equal(20000f, (float)Api("WorldRadius"));
                    // 13000 and 17000 are asked at 6500 and 8500 under the stretch of 2, and they
                    // fall on either side of the Deep North edge.
                    Assert.Equal(false, Api("IsDeepNorth", 0f, 13000f));
                    Assert.Equal(true, Api("IsDeepNorth", 0f, 17000f));
                    Assert.Equal(false, Api("IsAshlands", 0f, -9000f));
                    // CalmSea returns a float, so the baseline is narrowed and compared to 5
                    // places.
                    Assert.Equal((float)fadeAtRest, (float)Api("CalmSea", 0f, 16200f), 5);

                    // TryGetRing fills its four out parameters. Reflection writes them back into
                    // this array, so they are read from ring[1..4] afterwards.
                    object[] ring = { "deepnorth", 0f, 0f, 0f, 0f };
                    Assert.Equal(true, Api("TryGetRing", ring));
                    // The first two values are the 8000 m south centre and the 24000 m start from
                    // the bc_poles line.
                    Assert.Equal(new object[] { -8000f, 24000f, 200f, 20f }, ring.Skip(1));
                    // An unknown ring name answers false.
                    Assert.Equal(false, Api("TryGetRing", "north", 0f, 0f, 0f, 0f));
                    // 17000 is past the deepnorth ring, as IsDeepNorth agreed above; -9000 is not
                    // past the ashlands ring, as IsAshlands agreed.
                    Assert.Equal(true, Api("PastRing", "deepnorth", 0f, 17000f));
                    Assert.Equal(false, Api("PastRing", "ashlands", 0f, -9000f));

                    Assert.Contains("snow-paint", (IReadOnlyList<string>)Api("Fixes"));
                    Assert.Equal("BetterContinents", Api("Owner", "weather"));
                    Assert.Equal(true, Api("Owns", "calm-sea"));
                    Assert.Contains("divided by 2", (string)Api("Describe", "snow-paint"));
                    Assert.True(changed > 0);
                    inWorld = changed;
                }
                // Leaving the world changes every answer too.
                Assert.True(changed > inWorld);
                // With the scope disposed, the stretch is 1 again.
                Assert.Equal(1f, (float)Api("Stretch"));
            }
            finally { changedEvent.RemoveEventHandler(null, listener); }
        }

        /// <summary>A world Better Continents shapes, laid out to this size: its settings saved beside it, then loaded as the game loads it.</summary>
        private static void LoadShapedWorld(string name, float worldSize)
        {
            // The first load makes Better Continents' Settings for this world. The fields are then
            // set by reflection, saved, and loaded again, so they take effect the way a normal
            // load reads them.
            GameScene.LoadWorld(name);
            object settings = BcGet("BetterContinents.BetterContinents", "Settings");
            foreach ((string field, object value) in new (string, object)[] { ("EnabledForThisWorld", true), ("Shapes", true), ("WorldSize", worldSize) })
                AccessTools.Field(settings.GetType(), field).SetValue(settings, value);
            GameScene.SaveWorld();
            GameScene.LoadWorld(name);
        }

        private static bool CalcWavePrefixed()
        {
            // The six-parameter CalcWave overload is resolved exactly, and true means a prefix
            // named CalcWavePrefix is on it.
            Patches info = Harmony.GetPatchInfo(AccessTools.Method(typeof(WaterVolume), nameof(WaterVolume.CalcWave), new[] { typeof(Vector3), typeof(float), typeof(Vector4), typeof(float), typeof(float), typeof(float) }));
            return info != null && info.Prefixes.Any(p => p.PatchMethod.Name == "CalcWavePrefix");
        }

        [Fact]
        public void BcWaterReportsForcesAndProbesUnderDebugMode()
        {
            // Forcing the sea is refused unless this Debug Mode entry is true.
            var debug = (BepInEx.Configuration.ConfigEntry<bool>)BcGet("BetterContinents.BetterContinents", "ConfigDebugModeEnabled");
            // A size of 10000 with no maps is what bc_water reports as not a candidate.
            LoadShapedWorld("BcWaterForce", 10000f);
            try
            {
                Assert.Contains(Run("bc_water"), l => l.Contains("BC's sea is not a candidate for this world (a vanilla-size world without maps"));
                // Without Debug Mode the force is refused, and CalcWave stays unpatched.
                Assert.Contains(Run("bc_water force on"), l => l.Contains("force needs Debug Mode"));
                Assert.False(CalcWavePrefixed());
                debug.Value = true;
                // With Debug Mode on, forcing installs the CalcWave prefix, and turning the force
                // off removes it again.
                Assert.Contains(Run("bc_water force on"), l => l.StartsWith("Water: force is ON"));
                Assert.True(CalcWavePrefixed());
                Assert.Contains(Run("bc_water"), l => l.Contains("a candidate for this world (forced on"));
                Assert.Contains(Run("bc_water probe"), l => l.StartsWith("Water probe: "));
                Assert.Contains(Run("bc_water force off"), l => l.StartsWith("Water: force is off"));
                Assert.False(CalcWavePrefixed());
                // An unknown argument prints the usage line.
                Assert.Contains(Run("bc_water force sideways"), l => l.Contains("bc_water [force on|off | probe]"));
            }
            finally { debug.Value = false; GameScene.LeaveWorld(); }
        }

        /// <summary>Another mod's Deep North, nearer than the game's circle (its ring at 9000 m).</summary>
        private static bool NearerDeepNorth(float x, float y, ref bool __result)
        {
            // A Harmony prefix that replaces IsDeepnorth: it sets __result and returns false, so
            // the original is skipped. The circle is centred 4000 m south with radius 9000. At (0,
            // 6000) the distance is 10000, which is more than 9000, so the point counts as Deep
            // North.
            __result = new Vector2(x, y + 4000f).magnitude > 9000f;
            return false;
        }

        private static string SeaState()
        {
            string state = null;
            // Polls bc_water until a line starts with "Water: the sea field: on", and returns that
            // line.
            HostFixture.WaitFor(() => (state = Run("bc_water").FirstOrDefault(l => l.StartsWith("Water: the sea field: on"))) != null, "the sea field to be built", frames: false);
            return state;
        }

        [Fact]
        public void SeaPatchesAnswerFromTheFieldWhileItDiffersFromTheGame()
        {
            // A separate Harmony id plays the part of another mod patching the rings.
            Harmony other = new Harmony("other.mod.rings");
            HostFixture.Quiet();   // the sea field's workers (a cancelled build's too) run IsDeepnorth: it is patched only while none runs
            other.Patch(AccessTools.Method(typeof(WorldGenerator), nameof(WorldGenerator.IsDeepnorth)), prefix: new HarmonyMethod(typeof(PoleJobsTests), nameof(NearerDeepNorth)));
            // At (30, 6000) the distance from the circle's centre is just over 10000, so it is
            // Deep North under the other mod's circle.
            Vector3 calm = new Vector3(30f, 0f, 6000f);
            Vector4 wind = new Vector4(1f, 0f, 0f, 0.5f);
            try
            {
                // A world laid out to 15000 makes it a candidate for the mod's sea field.
                LoadShapedWorld("BcWaterField", 15000f);
                Assert.Contains(Run("bc_water"), l => l.Contains("a candidate for this world (the world has a world laid out to its own size"));
                Assert.Equal("Water: the sea field: on.", SeaState());
                // The field was built with the other mod's Deep North, so the fade at the calm
                // point is 1.
                Assert.Equal(1.0, WorldGenerator.DeepNorthWaveFade(calm.x, calm.z));
                float fieldWave = WaterVolume.CalcWave(calm, 1f, wind, 1f, 1f, 0f);

                // With the other mod gone and the world reloaded, the field still exists but
                // matches the game. The fade is 0 and the wave differs from the one taken from the
                // field.
                other.UnpatchSelf();
                GameScene.LoadWorld("BcWaterField");
                Assert.Equal("Water: the sea field: on, but this world's sea is the game's own.", SeaState());
                Assert.Equal(0.0, WorldGenerator.DeepNorthWaveFade(calm.x, calm.z));
                Assert.NotEqual(fieldWave, WaterVolume.CalcWave(calm, 1f, wind, 1f, 1f, 0f));
            }
            finally { HostFixture.Quiet(); other.UnpatchSelf(); GameScene.LeaveWorld(); }
        }

        [Fact]
        public void AnotherModsPoleShaderSwapIsHeldWhileThisOneOwnsTheRings()
        {
            // The switch, the ForeignPoleSwaps type and the NoGraphics delegate are saved, so the
            // finally block can restore them.
            var enabled = (BepInEx.Configuration.ConfigEntry<bool>)BcGet("BetterContinents.PoleShaderSwap", "Enabled");
            Type swaps = BcType("BetterContinents.ForeignPoleSwaps");
            System.Reflection.FieldInfo noGraphics = AccessTools.Field(BcType("BetterContinents.PoleFixes"), "NoGraphics");
            object graphicsWas = noGraphics.GetValue(null);
            // A stretch only: the radius and edge are 0.
            using (new Ews(2f))
            {
                try
                {
                    // The other mod is found as this one binds; it swaps its own shaders before the world.
                    AccessTools.Method(swaps, "ResetForTest").Invoke(null, null);
                    AccessTools.Method(swaps, "Bind").Invoke(null, new[] { BcGet("BetterContinents.BetterContinents", "HarmonyInstance") });
                    Common.PoleShaderSwap.Configure(new object(), true, "its own");
                    enabled.Value = true;
                    // NoGraphics is swapped for a delegate answering false, so the swap behaves as
                    // on a graphics device; the old delegate comes back in finally.
                    noGraphics.SetValue(null, (Func<bool>)(() => false));
                    GameScene.LoadWorld("BcSwaps");
                    PlayerLoop.Frame();
                    // While this mod holds the rings, the other swap stays inactive, even when it
                    // is configured again.
                    Assert.True((bool)BcGet("BetterContinents.ForeignPoleSwaps", "Holding"));
                    Assert.False(Common.PoleShaderSwap.IsActive);
                    Common.PoleShaderSwap.Configure(new object(), true, "again");
                    Assert.False(Common.PoleShaderSwap.IsActive);

                    Assert.Contains(Run("bc_poleshader"), l => l.StartsWith("[poleshader] switch on, pole fixes active, stretch 2, state: "));
                    Assert.Contains(Run("bc_poleshader"), l => l == "[poleshader] ring scale wanted: 2 (Expand World Size's stretch).");
                    GameObject rock = new GameObject("Rock");
                    rock.transform.SetParent(GameScene.WorldRoot.transform);
                    rock.transform.position = Player.m_localPlayer.transform.position;
                    // Shader.Find can return null in this host, so a shader with that name is made
                    // instead.
                    rock.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Custom/StaticRock") ?? new Shader("Custom/StaticRock")) { name = "rock" };
                    List<string> near = Run("bc_poleshader near 20");
                    Assert.Contains(near, l => l.StartsWith("[poleshader] near: Rock [MeshRenderer] material \"rock\"") && l.Contains("shader \"Custom/StaticRock\"") && l.EndsWith("copy: no"));
                    // The count of 2 includes the rock; the other swap holds no copies, so there
                    // are 0 slots.
                    Assert.Contains(near, l => l.StartsWith("[poleshader] near 20 m of the player at (0, 0): 2 enabled renderer(s); 0 material slot(s) on the copies"));

                    GameScene.LeaveWorld();
                    // Leaving the world releases the hold, and the other mod's swap becomes active
                    // again.
                    Assert.True(Common.PoleShaderSwap.IsActive);
                }
                finally
                {
                    enabled.Value = false;
                    noGraphics.SetValue(null, graphicsWas);
                    AccessTools.Method(swaps, "ResetForTest").Invoke(null, null);
                }
            }
        }

        [Fact]
        public void ACopyTheBundleCannotGiveLeavesAFailedMarkerAndTheGamesShaders()
        {
            var enabled = (BepInEx.Configuration.ConfigEntry<bool>)BcGet("BetterContinents.PoleShaderSwap", "Enabled");
            System.Reflection.FieldInfo noGraphics = AccessTools.Field(BcType("BetterContinents.PoleFixes"), "NoGraphics");
            object graphicsWas = noGraphics.GetValue(null);
            Type api = BcType("WorldRegionShader.API");
            // The bundle directory is created under the streaming assets path, and the copies and
            // failure markers go in the BepInEx cache.
            string bundles = Path.Combine(Application.streamingAssetsPath, "SoftRef", "Bundles");
            string cache = Path.Combine(Paths.CachePath, "BetterContinents", "poleshaders");
            Directory.CreateDirectory(bundles);
            // The game's terrain bundle, in a packing this build cannot read.
            File.WriteAllText(Path.Combine(bundles, "b7b69eaf"), "UnityFS of another game version");
            try
            {
                enabled.Value = true;
                noGraphics.SetValue(null, (Func<bool>)(() => false));
                GameScene.LoadWorld("BcShaders");
                // Each scale asked for is tried once: a failed one leaves its marker, and the next is tried all the same.
                foreach (float scale in new[] { 1.5f, 1.25f })
                {
                    // The request itself is accepted even though its copy later fails.
                    Assert.Equal(true, api.GetMethod("SetRingScale").Invoke(null, new object[] { "other.mod", scale }));
                    List<string> state = null;
                    // Polls bc_poleshader until the state reports no shaders for this scale; state
                    // keeps the last output for the checks below.
                    HostFixture.WaitFor(() => (state = Run("bc_poleshader")).Any(l => l.Contains("state: no shaders for a stretch of " + scale)), "bc_poleshader to have no shaders for a stretch of " + scale);
                    Assert.Contains(state, l => l.Contains("state: no shaders for a stretch of " + scale + "; 0 material(s) held."));
                    Assert.Contains(state, l => l == "[poleshader] ring scale wanted: " + scale + " (the game's own rings: no copies).");
                    // Exactly one .failed marker per scale, named from the bundle name and "_pole"
                    // plus the scale.
                    string marker = Assert.Single(Directory.GetFiles(cache, "b7b69eaf-*_pole" + scale + ".failed"));
                    Assert.StartsWith("version 0.12.0\n", File.ReadAllText(marker));
                }
                // After both failures no copy is in use: the mode is off and the ring scale is 1.
                Assert.Equal("off", api.GetProperty("Mode").GetValue(null));
                Assert.Equal(1f, api.GetProperty("RingScale").GetValue(null));
                // The game's rings still answer, not the asked-for ones.
                Assert.Equal(1, api.GetMethod("RegionAt").Invoke(null, new object[] { 0f, 9000f }));
                Assert.Equal(2, api.GetMethod("RegionAt").Invoke(null, new object[] { 0f, -9000f }));
                // A scale of 1 withdraws other.mod's request, and the call answers false.
                Assert.Equal(false, api.GetMethod("SetRingScale").Invoke(null, new object[] { "other.mod", 1f }));
            }
            finally
            {
                enabled.Value = false;
                noGraphics.SetValue(null, graphicsWas);
                GameScene.LeaveWorld();
                // The whole SoftRef tree and the pole shader cache are removed, so no bundle or
                // marker outlives this test.
                Directory.Delete(Path.Combine(Application.streamingAssetsPath, "SoftRef"), true);
                if (Directory.Exists(cache)) Directory.Delete(cache, true);
            }
        }

        [Fact]
        public void WithoutTheEarlyClaimsTheTranspilersAskAtTheStretchedPosition()
        {
            // A fresh BepInEx root under the temp path, unique per run through a GUID.
            string root = Path.Combine(Path.GetTempPath(), "bc-poles-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "BepInEx", "config"));
            Directory.CreateDirectory(Path.Combine(root, "BepInEx", "plugins"));
            // The early claim is switched off in the config before the host starts, so it is read
            // at bind.
            File.WriteAllText(Path.Combine(root, "BepInEx", "config", "BetterContinents.cfg"), "[Compatibility]\nClaim Pole Fixes Early = false\n");
            // Expand World Size installed, its stretch and radius set in its config file.
            File.Copy(typeof(ExpandWorldSize.Plugin).Assembly.Location, Path.Combine(root, "BepInEx", "plugins", "ExpandWorldSize.dll"));
            File.WriteAllText(Path.Combine(root, "BepInEx", "config", "expand_world_size.cfg"), "[1. General]\nWorld radius = 20000\nStretch world = 2\n");
            try
            {
                // RunHost starts a separate host on that root, runs "host loadworld" and then
                // "bc_poles", and returns its output. The transpilers must then report asking at
                // the position divided by 2.
                string output = HostFixture.RunHost(root, "host loadworld", "bc_poles");
                Assert.Contains("Snow paint (TerrainComp.PaintCleared): Better Continents is in force, its transpiler runs first, before any other mod's. The Deep North is asked at the real position divided by 2", output);
                Assert.Contains("Weather (EnvMan.UpdateEnvironment and EnvMan.GetBiome): Better Continents is in force, its transpiler runs first, before any other mod's. Ashlands and Deep North are asked at the real position divided by 2", output);
            }
            finally { Directory.Delete(root, true); }
        }
    }
}
