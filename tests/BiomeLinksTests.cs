/*
 * Tests the editor-return import, the `BiomeApi` biome-map queries and the bridges to other
 * plugins. Return tests build an export folder with `Export`, drop a returned height file into
 * `editor/return` and read the `-edited` folder written beside the export. Other plugins count as
 * installed by adding their info to `Chainloader.PluginInfos`; each compat type's `Run` is then
 * called again to re-detect them. Each test restores the config values, plugin entries and
 * overrides it changed, in `finally`, so later tests see the starting state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using HarmonyLib;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using UnityEngine;
using Xunit;
using static Tests.BetterContinentsStartTests;
using static Tests.EditorIngestTests;

namespace Tests
{
    [Collection("Host")]
    public class BiomeLinksTests
    {
        // ------------------------------------------------------------ editor return (bc_import edited)

        private static string Export(string name, int size, bool packHeight)
        {
            // The export gets an empty `editor/return` folder, where a returned edit is looked
            // for.
            string export = Path.Combine(HostFixture.Root, "exports", name);
            Directory.CreateDirectory(Path.Combine(export, "editor", "return"));
            // The manifest and `editor.json` both carry the grid size, so one export can be made
            // at any size.
            File.WriteAllText(Path.Combine(export, "manifest.json"), "{\"size\": " + size + ", \"totalSize\": 21000, \"worldRadius\": 10000, \"totalRadius\": 10500, \"heightmapAmount\": 1, \"seaLevel\": 0.5}");
            File.WriteAllText(Path.Combine(export, "editor", "editor.json"), "{\"grid\": {\"size\": " + size + "}, \"height\": {\"amount\": 1, \"seaLevel\": 0.5, \"valueRange\": [0, 1]}}");
            // When asked, the export's own heights are written as `editor/height.r32`:
            // `size`×`size` raw little-endian floats from `V`, row by row with the top row first.
            // The cancel test leaves this file out.
            if (packHeight)
                using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(export, "editor", "height.r32"))))
                    for (int y = 0; y < size; y++)
                        for (int x = 0; x < size; x++) w.Write(V(x, y));
            return export;
        }

        /// <summary>A plain little-endian TIFF: one strip of 32-bit float samples, rows top first.</summary>
        private static void WriteTiff(string path, Func<int, int, float> v)
        {
            using BinaryWriter w = new BinaryWriter(File.Create(path));
            (ushort tag, ushort type, uint value)[] tags = { (256, 3, N), (257, 3, N), (258, 3, 32), (259, 3, 1), (273, 4, 8 + 2 + 7 * 12 + 4), (278, 3, N), (339, 3, 3) };
            // "II" marks little-endian order, 42 is the TIFF magic number and 8 is the offset of
            // the first directory, right after this header.
            w.Write((byte)'I'); w.Write((byte)'I'); w.Write((ushort)42); w.Write(8u);
            w.Write((ushort)tags.Length);
            // Each entry has a count of 1 with its value stored inline. A SHORT value written as a
            // 4-byte uint still sits in the first two bytes, because the file is little-endian.
            foreach (var t in tags) { w.Write(t.tag); w.Write(t.type); w.Write(1u); w.Write(t.value); }
            // A next-directory offset of zero ends the directory chain, so the file holds one
            // image.
            w.Write(0u);
            for (int y = 0; y < N; y++)
                for (int x = 0; x < N; x++) w.Write(v(x, y));
        }

        [Fact]
        public void TurnedTiffReturnIsFoundAndTurnedBack()
        {
            string export = Export("Turned-1", N, packHeight: true);
            // Each return pixel (x, y) holds the export's height at (y, N-1-x), which is the
            // export turned a quarter. With `orient=auto` the import must detect this turn and
            // reverse it.
            WriteTiff(Path.Combine(export, "editor", "return", "height.tif"), (x, y) => V(y, N - 1 - x));
            List<string> said = RunToEnd("bc_import edited " + export + " orient=auto");
            Assert.Contains(said, l => l.Contains("32-bit float TIFF"));
            Assert.Contains(said, l => l.Contains("undone with 'cw90'"));
            // The output is checked pixel by pixel against `V`. The tolerance of 0.00002 is a
            // little above one 16-bit step (1/65535 ≈ 0.0000153).
            using var png = Image.Load<L16>(Path.Combine(export + "-edited", "heightmap.png"));
            foreach ((int x, int y) in new[] { (10, 0), (50, N - 1), (3, 40) })
                Assert.InRange(png[x, y].PackedValue / 65535f, V(x, y) - 0.00002f, V(x, y) + 0.00002f);
        }

        [Fact]
        public void CancelStopsAPngReturnAndDeletesTheNewFolderAndStatusTellsOfIt()
        {
            // A 1024-square return takes long enough to write that the cancel can arrive while the
            // write is still running.
            const int big = 1024;
            string export = Export("Cancelled-1", big, packHeight: false);
            using (Image<L16> picture = new Image<L16>(big, big))
            {
                for (int y = 0; y < big; y++)
                    for (int x = 0; x < big; x++) picture[x, y] = new L16((ushort)(20000 + x * 7 + y * 3));
                picture.SaveAsPng(Path.Combine(export, "editor", "return", "height.png"), new SixLabors.ImageSharp.Formats.Png.PngEncoder { BitDepth = SixLabors.ImageSharp.Formats.Png.PngBitDepth.Bit16 });
            }
            FieldInfo band = AccessTools.Field(BcType("BetterContinents.EditorIngest"), "BandRowsOverride");
            // Forces one-row bands for this test; `finally` puts the override back to 0.
            band.SetValue(null, 1);
            try
            {
                int before = Console.instance.m_chatBuffer.Count;
                // A transposed return is read whole for every band of one row: long enough to cancel while it is written.
                GameScene.ConsoleLine("bc_import edited " + export + " orient=transpose");
                string edited = export + "-edited";
                HostFixture.WaitFor(() => Run("bc_import status").Any(l => l.StartsWith("Editor return: Writing heightmap.png")), "the return to be writing heightmap.png", frames: false);
                // While the rows are being written they go to a `.tmp` file inside the new folder.
                Assert.True(File.Exists(Path.Combine(edited, "heightmap.png.rows.tmp")));
                Assert.Contains(Run("bc_import edited cancel"), l => l.Contains("cancelling"));
                // `RunToEnd` polls the status until no "Editor return:" line is left, which means
                // the cancelled job has finished.
                RunToEnd("bc_import status");
                // Some lines are printed across several status calls, so the search covers the
                // whole buffer since `before`.
                Assert.Contains(Console.instance.m_chatBuffer.Skip(before), l => l.Contains("16-bit PNG"));
                Assert.Contains(Console.instance.m_chatBuffer.Skip(before), l => l.Contains("Cancelled; the new folder was deleted."));
                Assert.False(Directory.Exists(edited));
                // After the job ends, the status reports the last return's outcome.
                Assert.Contains(Run("bc_import status"), l => l == "Last editor return: failed: cancelled");
            }
            finally { band.SetValue(null, 0); }
        }

        // ------------------------------------------------------------ biomes

        /// <summary>Writes a world's Better Continents settings: a world this mod shapes, of the given radius.</summary>
        private static void ShapedWorld(string name, float worldSize)
        {
            // The settings class is nested (hence the `+` in its name) and its constructor is not
            // public, which is why `true` is passed to `CreateInstance`.
            object s = Activator.CreateInstance(BcType("BetterContinents.BetterContinents+BetterContinentsSettings"), true);
            Traverse.Create(s).Field("EnabledForThisWorld").SetValue(true);
            Traverse.Create(s).Field("Shapes").SetValue(true);
            Traverse.Create(s).Field("WorldSize").SetValue(worldSize);
            string root = SaveSystem.GetWorldsSaveRootPath(FileHelpers.FileSource.Local);
            Directory.CreateDirectory(root);
            // The bytes are saved as `<name>.BetterContinents` in the local worlds folder, beside
            // the world that `LoadWorld(name)` then opens.
            File.WriteAllBytes(Path.Combine(root, name + ".BetterContinents"), Traverse.Create(s).Method("ToBytes").GetValue<byte[]>());
        }

        /// <summary>
        /// This is the mod's map-source-folder setting. Tests point it at their own folder and set
        /// it back to an empty value afterwards.
        /// </summary>
        private static ConfigEntry<string> MapDir => (ConfigEntry<string>)BcGet("BetterContinents.BetterContinents", "ConfigMapSourceDir");

        /// <summary>
        /// Picks the `BiomeApi` overload from the runtime types of the arguments. Numbers must
        /// therefore be `float` literals, and a leading string picks the overload that takes a
        /// biome name. No argument may be null, because `GetType` is called on each one.
        /// </summary>
        private static T Api<T>(string name, params object[] a) =>
            (T)AccessTools.Method(BcType("BetterContinents.BiomeApi"), name, a.Select(x => x.GetType()).ToArray()).Invoke(null, a);

        [Fact]
        public void BiomeApiAnswersOverTheWorldsBiomeMapFromTheMapFolder()
        {
            // The west half of the map is wastes (Expand World Data's biome, stood in), the east half meadows.
            string maps = Path.Combine(HostFixture.Root, "maps-biomes");
            Directory.CreateDirectory(maps);
            using (Image<Rgba32> map = new Image<Rgba32>(64, 64))
            {
                for (int y = 0; y < 64; y++)
                    for (int x = 0; x < 64; x++) map[x, y] = x < 32 ? new Rgba32(217, 153, 64) : new Rgba32(0, 255, 0);
                map.SaveAsPng(Path.Combine(maps, "biomemap.png"));
            }
            // Registering `ExpandWorldData.Plugin` under its GUID makes the mod see it as
            // installed; `finally` removes the entry.
            Chainloader.PluginInfos["expand_world_data"] = new GameObject("EWD").AddComponent<ExpandWorldData.Plugin>().Info;
            // Resets the bridge's recorded main thread to 0 before the world loads.
            AccessTools.Field(BcType("BiomeUpgrade.Game.ModBridge"), "_mainThread").SetValue(null, 0);
            MapDir.Value = maps;
            ShapedWorld("BcBiomes", 10000f);
            try
            {
                GameScene.LoadWorld("BcBiomes");
                Assert.True(Api<bool>("IsRegistered", "Wastes"));
                // A colour that cannot be parsed is refused and the biome is not registered.
                Assert.False(Api<bool>("RegisterBiome", "Ashen Wood", "not a colour"));
                Assert.False(Api<bool>("IsRegistered", "Ashen Wood"));
                // The name is trimmed, and the colour is parsed from comma-separated channels:
                // "12,34,56" gives blue = 56, which the next line checks.
                Assert.True(Api<bool>("RegisterBiome", " Ashen Wood ", "12,34,56"));
                Assert.Contains((IEnumerable<(string name, Color32 colour)>)BcGet("BetterContinents.BiomeApi", "Registered"), r => r.name == "Ashen Wood" && r.colour.b == 56);

                // The west half counts as covered with or without a biome name; the name match
                // ignores case ("WASTES"). The east half is not covered, even when asked for
                // "meadows" by name. A biome that is registered but not painted on the map ("Ashen
                // Wood") is not covered.
                Assert.True(Api<bool>("CoversBiome", -5000f, 0f));
                Assert.True(Api<bool>("CoversBiome", "WASTES", -5000f, 0f));
                Assert.False(Api<bool>("CoversBiome", 5000f, 0f));
                Assert.False(Api<bool>("CoversBiome", "Ashen Wood", -5000f, 0f));
                Assert.False(Api<bool>("CoversBiome", "meadows", 5000f, 0f));
                // The distance to the region's edge grows with depth into the west half. The
                // ranges bracket about 700 m and 3000 m, with slack for the map's pixel size.
                float deep = Api<float>("EdgeDistance", "wastes", -3000f, 0f), shallow = Api<float>("EdgeDistance", -700f, 0f);
                Assert.InRange(shallow, 300f, 1000f);
                Assert.InRange(deep, 2500f, 3300f);
                // A point outside the region gives a distance of 0.
                Assert.Equal(0f, Api<float>("EdgeDistance", 3000f, 0f));
            }
            finally
            {
                GameScene.LeaveWorld();
                MapDir.Value = "";
                Chainloader.PluginInfos.Remove("expand_world_data");
            }
        }

        // ------------------------------------------------------------ other mods

        private static object CallRun(string type) => AccessTools.Method(BcType(type), "Run").Invoke(null, null);

        private static T Install<T>(string guid) where T : BaseUnityPlugin
        {
            // The plugin component lives on its own GameObject, and its `Info` is registered under
            // the GUID so that each compat check's `Run` finds it.
            T plugin = new GameObject(guid).AddComponent<T>();
            Chainloader.PluginInfos[guid] = plugin.Info;
            return plugin;
        }

        [Fact]
        public void UpgradeWorldRadiusIsRaisedOrSuggestedAndLocationsRestoreKeepsThePins()
        {
            // Before the install, the Upgrade World bridge must report the mod as not installed.
            Assert.False((bool)BcGet("BetterContinents.UW", "Installed"));
            UpgradeWorld.Plugin uw = Install<UpgradeWorld.Plugin>("upgrade_world");
            ConfigEntry<bool> raise = (ConfigEntry<bool>)BcGet("BetterContinents.BetterContinents", "ConfigUpgradeWorldRadius");
            bool was = raise.Value;
            ShapedWorld("BcUw", 15000f);
            try
            {
                // Detection runs again so the bridge sees the plugin just installed.
                CallRun("BetterContinents.UW");
                uw.Radius.Value = 10500;
                // With raising turned off, the load leaves the radius at 10500 and only logs the
                // suggested radius.
                raise.Value = false;
                int logged = BepInEx.Logging.Logger.Lines.Count;
                GameScene.LoadWorld("BcUw");
                Assert.Equal(10500, uw.Radius.Value);
                Assert.Contains(BepInEx.Logging.Logger.Lines.Skip(logged), l => l.Contains("This world reaches 15500 m") && l.Contains("15552 m"));

                // locations_restore: the map's pins come back after Upgrade World rebuilt the locations.
                Run("locations_restore");
                // After `locations_restore`, the location at zone (0, 0) must show its pin again.
                Assert.Equal("StartTemple", ZoneSystem.instance.m_locationIcons[ZoneSystem.instance.m_locationInstances[new Vector2s(0, 0)].m_position]);

                // With raising turned on, the radius is set to the suggested 15552 and saved to
                // the `upgrade_world.cfg` file.
                raise.Value = true;
                GameScene.LoadWorld("BcUw");
                Assert.Equal(15552, uw.Radius.Value);
                Assert.Contains("World radius = 15552", File.ReadAllText(Path.Combine(Paths.ConfigPath, "upgrade_world.cfg")));
                // A radius already above the suggestion (30000) is left alone, not lowered.
                uw.Radius.Value = 30000;
                GameScene.LoadWorld("BcUw");
                Assert.Equal(30000, uw.Radius.Value);
            }
            finally
            {
                GameScene.LeaveWorld();
                raise.Value = was;
                Chainloader.PluginInfos.Remove("upgrade_world");
                // Detection runs again after the entry is removed, so later tests see the mod as
                // absent.
                CallRun("BetterContinents.UW");
            }
        }

        [Fact]
        public void TarnTurnsTheLakesOffAndTellsOnceJotunnListsThisMod()
        {
            // Both compat states are checked before any install, so the later assertions show a
            // change.
            Assert.Equal("Jotunn is not installed", BcGet("BetterContinents.JotunnCompat", "State"));
            Assert.False((bool)BcGet("BetterContinents.TarnCompat", "Installed"));
            string dir = Path.Combine(HostFixture.Root, "lakes-tarn");
            Directory.CreateDirectory(dir);
            // One lake is written in the `lakes.txt` format and converted into this world while
            // Tarn is absent.
            File.WriteAllLines(Path.Combine(dir, "lakes.txt"), new[] { "pond;100;100;40;80;80;120;120;3" });
            GameScene.LoadWorld("BcTarn");
            Run($"bc_lake load {dir} convert confirm");
            GameScene.LeaveWorld();
            try
            {
                Install<Tarn.Plugin>("com.raveniron.tarn");
                // Detection runs again so the mod sees Tarn as installed.
                CallRun("BetterContinents.TarnCompat");
                int logged = BepInEx.Logging.Logger.Lines.Count;
                GameScene.LoadWorld("BcTarn");
                // Spawning the player is the point at which the notice is shown.
                Player.m_localPlayer.OnSpawned(false);
                // `Single` checks that the notice is logged exactly once for this load.
                Assert.Single(BepInEx.Logging.Logger.Lines.Skip(logged), l => l.Contains("lakes are off while the Tarn mod is installed"));
                Assert.Contains(MessageHud.instance.m_messages, m => m.Value.StartsWith("Better Continents' lakes are off while the Tarn mod"));

                Install<Jotunn.Plugin>("com.jotunn.jotunn");
                // Once Jotunn is installed, its compat `Run` must report success.
                Assert.True((bool)CallRun("BetterContinents.JotunnCompat"));
                // A server lists it only while its world has an upgrade state; a client always.
                Assert.DoesNotContain(Jotunn.Utils.ModCompatibility.GetEnforcableMods(), m => m.ModID == "BetterContinents");
                List<Jotunn.Utils.ModModule> client = null;
                // The list is read again while acting as a connected client.
                ZNet.RunAs(GameScene.ConnectClient(), () => client = Jotunn.Utils.ModCompatibility.GetEnforcableMods().ToList());
                Jotunn.Utils.ModModule bc = client.Single(m => m.ModID == "BetterContinents");
                // The mod must be listed at version 0.12.0 with the client-must-have level, next
                // to Jotunn itself.
                Assert.Equal(new Version(0, 12, 0), bc.Version);
                Assert.Equal(Jotunn.Utils.CompatibilityLevel.ClientMustHaveMod, bc.Level);
                Assert.Contains(client, m => m.ModID == "com.jotunn.jotunn");
            }
            finally
            {
                GameScene.LeaveWorld();
                Chainloader.PluginInfos.Remove("com.raveniron.tarn");
                Chainloader.PluginInfos.Remove("com.jotunn.jotunn");
                CallRun("BetterContinents.TarnCompat");
                // Both compat states are re-detected after the plugins are removed, so later tests
                // start without them.
                CallRun("BetterContinents.JotunnCompat");
            }
        }
    }
}
