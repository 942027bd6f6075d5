// Stand-in for the Jotunn library mod (another mod Better Continents links to): its list of the mods a
// peer must have, which its version check compares. Built beside the Host; installed by copying it to
// BepInEx/plugins.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BepInEx;

namespace Jotunn
{
    [BepInPlugin("com.jotunn.jotunn", "Jotunn", "2.0.0")]
    public sealed class Plugin : BaseUnityPlugin { }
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
}
