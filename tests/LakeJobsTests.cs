/*
 * Integration tests for the `bc_lake` console command and the lake, clearing-mask and sound parts
 * it drives, run against the shared game host from the `Host` collection. Each test loads a world,
 * turns it into a lakes world from a small text file, issues commands through `Run` and checks the
 * printed lines, the Harmony patches left in place and the scene objects. Every test leaves the
 * world in a `finally`, so the next test starts with no world loaded. Tests that change
 * process-wide state (a config entry, the graphics device type, a registered plugin) restore it
 * there too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;
using static Tests.BetterContinentsStartTests;

namespace Tests
{
    [Collection("Host")]
    public class LakeJobsTests
    {
        /// <summary>A folder with the given files (name, text), under the test root.</summary>
        private static string Folder(string name, params (string File, string Text)[] files)
        {
            // The folder sits under the per-process test root, so tests in other processes never
            // share files.
            string dir = Path.Combine(HostFixture.Root, name);
            Directory.CreateDirectory(dir);
            // Existing files are overwritten, so a test can rerun in the same folder.
            foreach ((string file, string text) in files) File.WriteAllText(Path.Combine(dir, file), text);
            return dir;
        }

        /// <summary>Loads the world and makes it a Better Continents world with one lake around (0, 0).</summary>
        private static void LoadLakeWorld(string world)
        {
            GameScene.LoadWorld(world);
            // The single line names the lake `pond`, and its second and third fields put it at (0,
            // 0). `convert confirm` makes the change at once instead of a dry run.
            Run($"bc_lake load {Folder(world, ("lakes.txt", "pond;0;0;40;-10;-10;10;10;3\n"))} convert confirm");
        }

        /// <summary>A TARNCLR1 mask of 64 x 64 pixels over +-1000 m, every pixel marked.</summary>
        private static byte[] FullMask() =>
            "TARNCLR1"u8.ToArray().Concat(BitConverter.GetBytes(64)).Concat(BitConverter.GetBytes(1000f)).Concat(Enumerable.Repeat((byte)0xFF, 512)).ToArray();

        /// <summary>
        /// `GetPatchInfo` gives null for a method that was never patched; `?.` with `== true` turns
        /// that into false rather than throwing.
        /// </summary>
        private static bool Patched(Type type, string method, string patch) =>
            Harmony.GetPatchInfo(AccessTools.Method(type, method))?.Postfixes.Any(p => p.PatchMethod.Name == patch) == true;

        /// <summary>
        /// A hollow is a low place that `bc_lake here` fills with a lake up to just below where it
        /// would spill. The test then runs the list, info and depth subcommands against the two
        /// lakes that result.
        /// </summary>
        [Fact]
        public void HereFillsAHollowUnderItsSpillInfoListDepthAndAPlaceWithNoHollowSaysSo()
        {
            LoadLakeWorld("BcLakeHere");
            try
            {
                // The hollow is placed at (300, -200), well away from the `pond` at (0, 0).
                WorldGenerator.instance.m_hollows.Add((300f, -200f, 40f, 15f));
                Player.m_localPlayer.transform.position = new Vector3(300f, 50f, -200f);
                // The regular expression pulls the two metre figures out of the new lake's line,
                // for example "level 12.70 m (spills at 13.00)" gives 12.70 and 13.00.
                Match made = Regex.Match(Run("bc_lake here").Single(l => l.StartsWith("lake1: level")), @"level ([\d.]+) m \(spills at ([\d.]+)\)");
                float level = float.Parse(made.Groups[1].Value), spill = float.Parse(made.Groups[2].Value);
                Assert.Equal(spill - 0.3f, level, 2);    // the default margin under the spill
                // The ground at the hollow's centre must lie below the water level, or the lake
                // would hold no water.
                Assert.True(WorldGenerator.instance.GetHeight(300f, -200f) < level);
                Assert.Contains(Run("bc_lake at 500 500"), l => l.StartsWith("bc_lake at: you are not in a hollow"));
                List<string> list = Run("bc_lake list 1");
                // With 2 lakes and a limit of 1, only the nearest one is listed. That is `lake1`,
                // since the player stands in it.
                Assert.Equal("bc_lake list: 2 lakes, the 1 nearest:", list[1]);
                Assert.StartsWith("lake1: (300, -200)", list[2]);
                Assert.Contains(Run("bc_lake info"), l => l.Contains("2 lakes, depth scale 0.5; nearest lake1 (0 m), pond"));
                Assert.Contains(Run("bc_lake depth 1.5"), l => l.StartsWith("bc_lake depth: depth scale 1.5"));
                // 4 is over the top of the allowed 0 to 3 range, so the scale stays at 1.5, as the
                // next call shows.
                Assert.Contains(Run("bc_lake depth 4"), l => l.Contains("not a depth scale between 0 and 3"));
                Assert.Contains(Run("bc_lake depth"), l => l.Contains("takes lakes to be 1.5 of their real depth"));
            }
            finally { GameScene.LeaveWorld(); }
        }

        /// <summary>
        /// Checks the import, export and mask commands in both their dry-run and confirmed forms,
        /// and that a malformed lake file is refused by line and field.
        /// </summary>
        [Fact]
        public void ImportExportAndMaskFilesAskConfirmToOverwriteAndABadFileIsRefusedWithItsLine()
        {
            // The import folder's files take the world's name (`BcLakeFiles.txt` and `.clear`),
            // unlike the `lakes.txt` read by `load`.
            string tarn = Folder("lakes-tarn", ("BcLakeFiles.txt", "pond;100;100;40;80;80;120;120;3\n"));
            File.WriteAllBytes(Path.Combine(tarn, "BcLakeFiles.clear"), FullMask());
            // The third field, counting the name as the first, is not a number. The error message
            // below must point at exactly that line and field.
            string bad = Folder("lakes-bad", ("lakes.txt", "pond;100;x;40;80;80;120;120;3\n"));
            string outDir = Path.Combine(HostFixture.Root, "lakes-out"), maskOut = Path.Combine(outDir, "m.clear");
            GameScene.LoadWorld("BcLakeFiles");
            try
            {
                Assert.Contains(Run($"bc_lake import {tarn} convert confirm"), l => l.Contains("is a Better Continents world now, with 1 lake (BcLakeFiles.txt) and a clearing mask of 64 x 64"));
                // The full mask spans ±1000 m, so (0, 0) falls inside and is cleared, while x =
                // 5000 lies outside it.
                Assert.Contains(Run("bc_lake mask at 0 0"), l => l.Contains("is cleared"));
                Assert.Contains(Run("bc_lake mask at 5000 0"), l => l.Contains("outside the mask"));
                Assert.Contains(Run($"bc_lake export {outDir}"), l => l.StartsWith("bc_lake export: wrote lakes.txt (1 lakes) and clearmask.bin (64 x 64)"));
                // A second export into the same folder is refused until `confirm` is added. The
                // export only counts as done when the confirmed call writes again.
                Assert.Contains(Run($"bc_lake export {outDir}"), l => l.Contains("already holds lakes.txt and clearmask.bin. Nothing was written"));
                Assert.Contains(Run($"bc_lake export {outDir} confirm"), l => l.StartsWith("bc_lake export: wrote"));
                // The mask must come out byte for byte as it went in, header included.
                Assert.Equal(FullMask(), File.ReadAllBytes(Path.Combine(outDir, "clearmask.bin")));
                Assert.Contains(Run($"bc_lake mask export {maskOut}"), l => l.StartsWith("bc_lake mask export: wrote the clearing mask"));
                Assert.Contains(Run($"bc_lake mask export {maskOut}"), l => l.Contains("already exists. Nothing was written"));
                Assert.Contains(Run($"bc_lake mask load {maskOut}"), l => l.StartsWith("bc_lake mask load: a dry run"));
                Assert.Contains(Run($"bc_lake mask load {maskOut} confirm"), l => l.StartsWith("bc_lake mask load: loaded a clearing mask"));
                // `confirm` is given, yet nothing loads, because the one line in the file is bad.
                List<string> refused = Run($"bc_lake load {bad} confirm");
                Assert.Contains(refused, l => l.Contains("lakes.txt: line 1: field 3 'x' is not a number"));
                Assert.Contains(refused, l => l.StartsWith("bc_lake load: nothing to load"));
            }
            finally { GameScene.LeaveWorld(); }
        }

        /// <summary>
        /// Regenerating is a dry run that only counts zones until `confirm` is given. Confirming
        /// replaces the generated zone the lake touches.
        /// </summary>
        [Fact]
        public void RegenCountsTheTouchedGeneratedZonesAndConfirmRegeneratesThem()
        {
            LoadLakeWorld("BcLakeRegen");
            try
            {
                // The zone object is kept so that a later identity check can tell whether it was
                // rebuilt.
                GameObject zone = ZoneSystem.instance.m_zones[new Vector2s(0, 0)];
                Assert.Contains(Run("bc_lake regen"), l => l.StartsWith("bc_lake regen: 9 zones are generated; the lakes' boxes touch 1 and the clearing mask 0 (1 in all)"));
                // The count alone changes nothing: the very same object still stands in the
                // dictionary.
                Assert.Same(zone, ZoneSystem.instance.m_zones[new Vector2s(0, 0)]);
                Run("bc_lake regen confirm");
                // The rebuilt zone only shows up after a frame has run.
                PlayerLoop.Frame();
                Assert.NotSame(zone, ZoneSystem.instance.m_zones[new Vector2s(0, 0)]);
            }
            finally { GameScene.LeaveWorld(); }
        }

        /// <summary>
        /// A `server` line typed on an admin client runs on the server. Depth changes made there
        /// are sent to every connected player and to anyone who joins later.
        /// </summary>
        [Fact]
        public void ServerLineFromAClientRunsThereAndChangesReachEveryPlayerAndALaterJoiner()
        {
            LoadLakeWorld("BcLakeServer");
            try
            {
                ZNet client = GameScene.ConnectClient(admin: true);
                int before = Console.instance.m_chatBuffer.Count;
                ZNet.RunAs(client, () => Console.instance.TryRunCommand("bc_lake server info"));
                List<string> asked = Console.instance.m_chatBuffer.Skip(before).ToList();
                Assert.Contains(asked, l => l.StartsWith("Asked the server"));
                // Two copies of the info line are expected, one from the server's console and one
                // echoed back to the client.
                Assert.Equal(2, asked.Count(l => l.Contains("bc_lake info: 1 lake, depth scale 0.5")));   // the server's console, and the client's through RemotePrint

                // Only log lines written after this count are searched, so earlier tests' lines
                // cannot match.
                int logged = BepInEx.Logging.Logger.Lines.Count;
                Assert.Contains(Run("bc_lake depth 2"), l => l.EndsWith("sent to 1 player."));
                Assert.Contains(BepInEx.Logging.Logger.Lines.Skip(logged), l => l.Contains("Lakes: the server's lakes, revision") && l.EndsWith("depth scale 2"));
                logged = BepInEx.Logging.Logger.Lines.Count;
                // A client that joins after the change must receive the depth scale of 2 in the
                // settings sent on connect.
                GameScene.ConnectClient();
                Assert.Contains(BepInEx.Logging.Logger.Lines.Skip(logged), l => l.Contains("Settings: the server's world settings arrived (Better Continents is on"));
                Assert.Contains(Run("bc_lake info"), l => l.Contains("1 lake, depth scale 2"));
            }
            finally { GameScene.LeaveWorld(); }
        }

        /// <summary>
        /// Lake water, the ambient sound, the map painting and clearing-mask checks are patched in
        /// only while the config setting and the loaded world both call for them. The patches must
        /// come off again when that stops being true.
        /// </summary>
        [Fact]
        public void LakeWaterSoundMapAndClearingAreOnOnlyWhileSettingAndWorldWantThem()
        {
            ConfigEntry<bool> onMap = (ConfigEntry<bool>)BcGet("BetterContinents.LakeSettings", "OnMap");
            // The streamer caches the graphics device in this static field. Setting it to null
            // makes it read the faked Vulkan device again.
            FieldInfo worked = AccessTools.Field(BcType("BetterContinents.LakeStreamer"), "graphics");   // worked out once a process
            SystemInfo.graphicsDeviceType = GraphicsDeviceType.Vulkan;
            worked.SetValue(null, null);
            onMap.Value = false;
            LoadLakeWorld("BcLakeDraw");
            try
            {
                WorldGenerator.instance.m_hollows.Add((300f, -200f, 40f, 15f));
                Player.m_localPlayer.transform.position = Camera.main.transform.position = new Vector3(300f, 50f, -200f);
                Run("bc_lake here");
                // Tiles are built in the background over frames, so the test polls the list line
                // until all 4 are reported.
                HostFixture.WaitFor(() => Run("bc_lake list 1").Any(l => l.Contains("built: 4 of 4 tiles")), "the lake's 4 tiles to be built");
                // Each tile shows only its cut surface: the uncut one that came with its copy of the zone's water is off.
                MeshRenderer[] copied = UnityEngine.Object.FindObjectsOfType<MeshRenderer>().Where(r => r.name.EndsWith("_volume")).ToArray();
                Assert.Equal(4, copied.Length);
                Assert.DoesNotContain(copied, r => r.enabled);
                // The ambient sound fades in over frames. After 100 frames its volume must be
                // above zero.
                for (int i = 0; i < 100; i++) PlayerLoop.Frame();
                Assert.True(GameObject.Find("BCLakeAmbient").GetComponent<AudioSource>().volume > 0f);
                Assert.True(Patched(typeof(WaterVolume), "DetectWaterDepth", "DetectWaterDepthPostfix"));
                // `OnMap` was switched off before the world loaded, so the map postfix must be
                // absent.
                Assert.False(Patched(typeof(Minimap), "GenerateWorldMap", "GenerateWorldMapPostfix"));
                Assert.Contains(Run("bc_lake info"), l => l == "Lakes: the map has no lakes on it (yet).");
                onMap.Value = true;
                // Switching `OnMap` on does nothing by itself. A change to the lakes on the next
                // frame is what brings the map patch in.
                Run("bc_lake remove pond");
                PlayerLoop.Frame();
                Assert.True(Patched(typeof(Minimap), "GenerateWorldMap", "GenerateWorldMapPostfix"));
                Assert.Contains(Run("bc_lake info"), l => l == "Lakes: the map has the lakes painted on it.");

                // With an empty list of clear areas, the origin is not cleared until the full mask
                // is loaded.
                Assert.False(ZoneSystem.instance.InsideClearArea(new List<ZoneSystem.ClearArea>(), Vector3.zero));
                File.WriteAllBytes(Path.Combine(HostFixture.Root, "BcLakeDraw", "clearmask.bin"), FullMask());
                Run($"bc_lake mask load {Path.Combine(HostFixture.Root, "BcLakeDraw", "clearmask.bin")} confirm");
                Assert.True(ZoneSystem.instance.InsideClearArea(new List<ZoneSystem.ClearArea>(), Vector3.zero));

                Run("bc_lake remove all confirm");
                PlayerLoop.Frame();
                // With no lakes left, the water depth postfix is taken off on the next frame.
                Assert.False(Patched(typeof(WaterVolume), "DetectWaterDepth", "DetectWaterDepthPostfix"));
                Assert.Contains(Run("bc_lake info"), l => l == "Lakes: the streamer is no lakes in this world.");
            }
            finally
            {
                // These settings are process-wide, so they are restored for the tests that follow.
                // The cached graphics field is cleared again so it is recomputed from the `Null`
                // device.
                onMap.Value = true;
                SystemInfo.graphicsDeviceType = GraphicsDeviceType.Null;
                worked.SetValue(null, null);
                GameScene.LeaveWorld();
            }
            // Leaving the world must also remove the clearing-mask postfix.
            Assert.False(Patched(typeof(ZoneSystem), "InsideClearArea", "InsideClearAreaPostfix"));
        }

        /// <summary>
        /// When the plugin registered under this GUID is present, lakes stay switched off. The
        /// player is told so once, while the lake data remains readable.
        /// </summary>
        [Fact]
        public void WithTarnInstalledLakesAreOffAndThePlayerIsToldOnce()
        {
            Type tarn = BcType("BetterContinents.TarnCompat");
            // This load and leave saves the world as a lakes world before the other plugin is
            // registered.
            LoadLakeWorld("BcLakeTarn");
            GameScene.LeaveWorld();
            Chainloader.PluginInfos["com.raveniron.tarn"] = new PluginInfo();   // the other mod, installed
            // `Run` rereads the plugin list. It has to be called after the registration for the
            // change to take effect.
            tarn.GetMethod("Run").Invoke(null, null);
            GameScene.LoadWorld("BcLakeTarn");
            try
            {
                Player.m_localPlayer.OnSpawned(true);
                // `Assert.Single` checks that the message was given exactly once.
                Assert.Single(MessageHud.instance.m_messages, m => m.Value.Contains("lakes are off while the Tarn mod is installed"));
                Assert.False(Patched(typeof(WaterVolume), "DetectWaterDepth", "DetectWaterDepthPostfix"));
                Assert.Contains(Run("bc_lake at 0 0"), l => l.StartsWith("bc_lake: Better Continents' lakes are off while the Tarn mod is installed"));
                // Only the lakes are switched off. The world's lake data still loads and `info`
                // still reports it.
                Assert.Contains(Run("bc_lake info"), l => l.Contains("1 lake, depth scale 0.5"));
            }
            finally
            {
                Chainloader.PluginInfos.Remove("com.raveniron.tarn");
                // Runs again after removing the entry so that later tests find lakes switched back
                // on.
                tarn.GetMethod("Run").Invoke(null, null);
                GameScene.LeaveWorld();
            }
        }
    }
}
