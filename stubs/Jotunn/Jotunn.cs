// Stand-in for the Jotunn library mod (another mod Better Continents links to): its list of the mods a
// peer must have, which its version check reads when a peer connects and says on that side. Built beside
// the Host; installed by copying it to BepInEx/plugins.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;

namespace Jotunn
{
    [BepInPlugin("com.jotunn.jotunn", "Jotunn", "2.0.0")]
    public sealed class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            if (!Harmony.HasAnyPatches("com.jotunn.jotunn")) new Harmony("com.jotunn.jotunn").PatchAll(typeof(Plugin).Assembly);
        }
    }
}

namespace Jotunn.Utils
{
    public enum CompatibilityLevel { NotEnforced, EveryoneMustHaveMod, ClientMustHaveMod }
    public enum VersionStrictness { None, Major, Minor, Patch }

    public sealed class ModModule
    {
        public ModModule(string modID, string modName, Version version, CompatibilityLevel level, VersionStrictness strictness)
        { ModID = modID; Version = version; Level = level; }
        public string ModID { get; }
        public Version Version { get; }
        public CompatibilityLevel Level { get; }
    }

    /// <summary>The mods this version check compares with a peer's.</summary>
    public static class ModCompatibility
    {
        private static readonly List<ModModule> Mods = new List<ModModule> { new ModModule("com.jotunn.jotunn", "Jotunn", new Version(2, 0), CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.Minor) };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumerable<ModModule> GetEnforcableMods() => Mods.ToArray();
    }

    /// <summary>The version check as a peer connects: this side reads its list and says which mods the peer must have.</summary>
    [HarmonyPatch(typeof(ZNet), nameof(ZNet.OnNewConnection))]
    internal static class VersionCheck
    {
        private static readonly ManualLogSource Log = Logger.CreateLogSource("Jotunn");

        private static void Postfix(ZNet __instance) =>
            Log.LogInfo((__instance.IsServer() ? "Server" : "Client") + ": the peer must have " + string.Join(", ", ModCompatibility.GetEnforcableMods()
                .Where(m => m.Level != CompatibilityLevel.NotEnforced).Select(m => m.ModID + " " + m.Version)) + ".");
    }
}
