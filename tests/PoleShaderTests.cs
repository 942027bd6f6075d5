using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using AssetsTools.NET.Extra;
using BepInEx;
using HarmonyLib;
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;
using static Tests.BetterContinentsStartTests;

namespace Tests
{
    /// <summary>Part 004's pole shader copies, made from the game's bundle, WorldRegionShader.API over them and its overrides switch; the sea's own shader.</summary>
    [Collection("Host")]
    public class PoleShaderTests
    {
        private static readonly Type Api = BcType("WorldRegionShader.API");

        private static object Call(string method, params object[] args) => Api.GetMethod(method).Invoke(null, args);

        private static string Mode => (string)Api.GetProperty("Mode").GetValue(null);

        /// <summary>Runs frames until the swap's mode is the one asked for.</summary>
        private static void UntilMode(string mode) => HostFixture.WaitFor(() => Mode == mode, "the swap's mode " + mode);

        /// <summary>The GL Core program text of the first shader of a bundle file, its blob's LZ4 block decoded.</summary>
        private static string Program(string file)
        {
            AssetsManager manager = new AssetsManager();
            BundleFileInstance bundle = manager.LoadBundleFile(file);
            AssetsFileInstance inner = manager.LoadAssetsFileFromBundle(bundle, 0);
            var shader = manager.GetBaseField(inner, inner.file.GetAssetsOfType(48)[0]);
            byte[] blob = shader["compressedBlob"].AsByteArray;
            int length = (int)shader["decompressedLengths"]["Array"].Children[0]["Array"].Children[0].AsUInt;
            byte[] program = (byte[])AccessTools.Method(BcType("BetterContinents.PoleShaderLz4"), "Decompress").Invoke(null, new object[] { blob, 0, blob.Length, length });
            return Encoding.Latin1.GetString(program);
        }

        [Fact]
        public void ACopyIsMadeWithItsRingsRescaledCachedReusedAndServedThroughTheApi()
        {
            var enabled = (BepInEx.Configuration.ConfigEntry<bool>)BcGet("BetterContinents.PoleShaderSwap", "Enabled");
            string cache = Path.Combine(Paths.CachePath, "BetterContinents", "poleshaders");
            int changes = 0;
            Action changed = () => changes++;
            Api.GetEvent("Changed").AddEventHandler(null, changed);
            // Another test may have taken the game's bundle away.
            GameScene.WriteBundles();
            Shader game = GameScene.TerrainShader;
            try
            {
                enabled.Value = true;
                SystemInfo.graphicsDeviceType = GraphicsDeviceType.Vulkan;
                GameScene.LoadWorld("BcShaderCopy");
                int mark = BepInEx.Logging.Logger.Lines.Count;
                Assert.Equal(true, Call("SetRingScale", "other.mod", 1.75f));
                UntilMode("scale 1.75");
                string copyFile = Assert.Single(Directory.GetFiles(cache, "b7b69eaf-*-n-p15_pole1.75"));
                Assert.Contains(BepInEx.Logging.Logger.Lines.Skip(mark), l => l.Contains("made " + Path.GetFileName(copyFile)) && l.Contains("Custom/Heightmap: programs-patched 1, ring-end 1"));
                // The ring of the copy's program is 1.75 times the game's: its radius and its wobble.
                Assert.Equal("    u_xlat0.x = u_xlat1.x * 175.0 + 21000.0;\n", Program(copyFile).Substring(48));
                Assert.Equal(1.75f, Api.GetProperty("RingScale").GetValue(null));
                Shader copy = (Shader)Call("CurrentFor", "Custom/Heightmap");
                Assert.Equal("Custom/Heightmap", copy.name);
                Assert.NotSame(game, copy);
                Assert.Equal(true, Call("IsCopy", copy));
                Assert.Equal(false, Call("IsCopy", game));
                Assert.Same(game, Call("GameShader", copy));
                Assert.Same(game, Call("GameShader", game));
                Assert.Equal(1, changes);

                // Another mod's regions: the copies without rings are made, and its source answers for every place.
                Func<float, float, int> source = (x, z) => x > 0 ? 2 : 0;
                Assert.Equal(true, Call("SetRegionSource", "other.mod", source, 1));
                UntilMode("regions");
                Assert.Equal(2, Call("RegionAt", 5000f, 0f));
                Assert.Equal(0, Call("RegionAt", -5000f, 0f));
                Assert.NotSame(copy, Call("CurrentFor", "Custom/Heightmap"));
                Assert.Single(Directory.GetFiles(cache, "b7b69eaf-*_pole1nn"));

                // Withdrawn: the scale's copy again, this time taken from the cache.
                mark = BepInEx.Logging.Logger.Lines.Count;
                Assert.Equal(false, Call("SetRegionSource", "other.mod", null, 1));
                UntilMode("scale 1.75");
                Assert.Contains(BepInEx.Logging.Logger.Lines.Skip(mark), l => l.Contains(Path.GetFileName(copyFile) + " is already made (kept from an earlier start)"));
                Assert.True((bool)Call("IsCopy", Call("CurrentFor", "Custom/Heightmap")));
                Assert.Equal(5, changes);

                // Its scale withdrawn too: the game's shader again.
                Assert.Equal(false, Call("SetRingScale", "other.mod", 1f));
                UntilMode("off");
                Assert.Same(game, Call("CurrentFor", "Custom/Heightmap"));
                Assert.Equal(6, changes);
            }
            finally
            {
                Api.GetEvent("Changed").RemoveEventHandler(null, changed);
                Call("SetRingScale", "other.mod", 1f);
                Call("SetRegionSource", "other.mod", null, 1);
                enabled.Value = false;
                SystemInfo.graphicsDeviceType = GraphicsDeviceType.Null;
                GameScene.LeaveWorld();
                PlayerLoop.Frame();
                AccessTools.Method(BcType("BetterContinents.PoleShaderCache"), "Forget").Invoke(null, null);
                AccessTools.Method(BcType("BetterContinents.PoleShaderSwap"), "ResetForTest").Invoke(null, null);
                if (Directory.Exists(cache)) Directory.Delete(cache, true);
            }
        }

        [Fact]
        public void TheOverridesSwitchChangedWhileTheGameRunsIsAnnouncedAgain()
        {
            var allowed = (BepInEx.Configuration.ConfigEntry<bool>)BcGet("BetterContinents.PoleShaderOverrides", "Allowed");
            try
            {
                Call("SetRingScale", "other.mod", 1.5f);
                // As a config manager (or a server's synced value) sets it: off, then on again.
                allowed.Value = false;
                allowed.Value = true;
                int mark = BepInEx.Logging.Logger.Lines.Count;
                Assert.Equal(true, Call("SetRingScale", "other.mod", 1.5f));
                Assert.Contains(BepInEx.Logging.Logger.Lines.Skip(mark), l => l.Contains("Pole shader override: other.mod asks for the looks' rings at 1.5 times the game's. 'Allow Pole Shader Overrides' is on"));
            }
            finally { allowed.Value = true; Call("SetRingScale", "other.mod", 1f); }
        }

        /// <summary>Another mod's Deep North, nearer than the game's circle, so this world's sea is not the game's.</summary>
        private static bool NearerDeepNorth(float x, float y, ref bool __result)
        {
            __result = new Vector2(x, y + 4000f).magnitude > 9000f;
            return false;
        }

        [Fact]
        public void OnAGraphicsDeviceTheModsOwnSeaIsDrawnWithItsShader()
        {
            System.Reflection.FieldInfo headless = AccessTools.Field(BcType("BetterContinents.SeaDraw"), "headless");   // worked out once a process
            Harmony other = new Harmony("other.mod.sea");
            HostFixture.Quiet();   // the sea field's workers (a cancelled build's too) run IsDeepnorth: it is patched only while none runs
            other.Patch(AccessTools.Method(typeof(WorldGenerator), nameof(WorldGenerator.IsDeepnorth)), prefix: new HarmonyMethod(typeof(PoleShaderTests), nameof(NearerDeepNorth)));
            SystemInfo.graphicsDeviceType = GraphicsDeviceType.Vulkan;
            headless.SetValue(null, null);
            try
            {
                // A world Better Continents lays out to its own size, its Deep North another mod's: its sea is the mod's own.
                GameScene.LoadWorld("BcOwnSea");
                object settings = BcGet("BetterContinents.BetterContinents", "Settings");
                foreach ((string field, object value) in new (string, object)[] { ("EnabledForThisWorld", true), ("Shapes", true), ("WorldSize", 5000f) })
                    AccessTools.Field(settings.GetType(), field).SetValue(settings, value);
                GameScene.SaveWorld();
                GameScene.LoadWorld("BcOwnSea");
                HostFixture.WaitFor(() => WaterVolume.Instances.Any(v => v.m_waterSurface.sharedMaterial.shader.name == "BetterContinents/Water"), "a water surface drawn with BetterContinents/Water");
            }
            finally
            {
                HostFixture.Quiet();
                other.UnpatchSelf();
                GameScene.LeaveWorld();
                PlayerLoop.Frame();
                SystemInfo.graphicsDeviceType = GraphicsDeviceType.Null;
                headless.SetValue(null, null);
            }
        }
    }
}
