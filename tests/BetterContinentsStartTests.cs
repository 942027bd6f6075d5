/*
 * Checks what the Better Continents plugin has set up once the host has started it: its config
 * file, the class it adds to the game assembly, its Harmony patch on `ZNet.InternalCommand`, its
 * console commands and the in-world flag across one world load. The helpers here are shared with
 * the other test classes through `using static`. `Run` collects only the console lines printed
 * since the command was sent, so a test can call it many times on the one shared console.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BepInEx;
using HarmonyLib;
using Host;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Every class in the "Host" collection shares one game host, console and plugin registry, so
    /// xUnit runs them one after another rather than in parallel.
    /// </summary>
    [Collection("Host")]
    public class BetterContinentsStartTests
    {
        /// <summary>
        /// Finds the loaded plugin whose GUID is "BetterContinents" and resolves a type by full
        /// name in that plugin's assembly. Both steps throw if nothing is found, so a missing type
        /// fails the test at once.
        /// </summary>
        internal static Type BcType(string name) =>
            GameHost.Plugins.First(p => p.Info.Metadata.GUID == "BetterContinents").GetType().Assembly.GetType(name, true);

        /// <summary>
        /// Reads a static member by name, trying a property first and then a field of that name.
        /// </summary>
        internal static object BcGet(string type, string member) =>
            AccessTools.Property(BcType(type), member)?.GetValue(null) ?? AccessTools.Field(BcType(type), member).GetValue(null);

        /// <summary>What the console printed for one line.</summary>
        internal static List<string> Run(string line)
        {
            // Counts the chat buffer first so the result holds only this command's output;
            // anything the command prints after `ConsoleLine` returns is not included.
            int before = Console.instance.m_chatBuffer.Count;
            GameHost.ConsoleLine(line);
            return Console.instance.m_chatBuffer.Skip(before).ToList();
        }

        [Fact]
        public void StartWritesConfigPatchesRegistersCommandsAndRunsWorldSteps()
        {
            string cfg = File.ReadAllText(Path.Combine(Paths.ConfigPath, "BetterContinents.cfg"));
            // Each key must be present in the written config with the value shown.
            foreach (string line in new[] { "Mod Compatibility For Valheim 1.0.30 = true", "Claim Pole Fixes Early = true", "Debug Mode = false", "Directory = ", "Lake Depth Scale = 0.5" })
                Assert.Contains(line, cfg);
            Assert.NotNull(typeof(WorldGenerator).Assembly.GetType("BetterContinentsClaims"));
            Assert.Contains("BetterContinents.Harmony", Harmony.GetPatchInfo(AccessTools.Method(typeof(ZNet), "InternalCommand")).Owners);

            Assert.Contains(Run("bc_lake help"), l => l.Contains("bc_lake"));
            Assert.Contains(Run("bc_poles"), l => l.StartsWith("[poles] pole fixes are"));
            Assert.NotEmpty(Run("bc_water"));
            Assert.NotEmpty(Run("bc_poleshader"));

            // The world is left in `finally` so that a failed assertion does not leave the next
            // test in the collection inside this world.
            GameScene.LoadWorld("BcStart");
            try
            {
                Assert.True((bool)BcGet("BetterContinents.WorldApi", "InWorld"));
                Assert.NotEmpty(Run("biomeupgrade status"));
            }
            finally { GameScene.LeaveWorld(); }
            // Leaving the world must clear the flag set by the load.
            Assert.False((bool)BcGet("BetterContinents.WorldApi", "InWorld"));
        }
    }
}
