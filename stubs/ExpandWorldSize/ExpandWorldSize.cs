// Stand-in for the Expand World Size mod (another mod Better Continents links to by its plug-in id): the
// world's stretch and radii from its own config file (BepInEx/config/expand_world_size.cfg), and its own
// pole shader swap, configured as each world loads. Built beside the Host; installed by copying it to BepInEx/plugins.
using System.Collections.Generic;
using System.Linq;
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace ExpandWorldSize
{
    [BepInPlugin("expand_world_size", "Expand World Size", "1.0.0")]
    public sealed class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            Configuration.Radius = Config.Bind("1. General", "World radius", 10000f, "The radius of the world's land (m).");
            Configuration.Edge = Config.Bind("1. General", "World edge size", 500f, "The width of the world's edge beyond the radius (m).");
            Configuration.Stretch = Config.Bind("1. General", "Stretch world", 1f, "How much the game's world is stretched to fill the radius.");
            Configuration.FixPoleShaders = Config.Bind("1. General", "Fix pole shaders", true, "The pole shaders draw the rings of the stretched world.");
            if (!Harmony.HasAnyPatches("expand_world_size")) new Harmony("expand_world_size").PatchAll(typeof(Plugin).Assembly);
        }
    }

    /// <summary>A world has loaded: the pole shader swap goes on with the game's pole shaders while the world is stretched, off otherwise.</summary>
    [HarmonyPatch(typeof(ZoneSystem), nameof(ZoneSystem.Start))]
    internal static class WorldLoad
    {
        private static readonly string[] PoleShaders = { "Custom/Heightmap", "Custom/Water" };

        private static void Postfix() => Common.PoleShaderSwap.Configure(Resources.FindObjectsOfTypeAll<Shader>().Where(s => PoleShaders.Contains(s.name)).ToList(),
            Configuration.WorldStretch != 1f && Configuration.FixPoleShaders.Value, "world loaded");
    }

    /// <summary>The size this mod gives the world, as its config file sets it.</summary>
    public static class Configuration
    {
        public static ConfigEntry<float> Radius, Edge, Stretch;
        public static ConfigEntry<bool> FixPoleShaders;

        public static float WorldStretch => Stretch.Value;
        public static float WorldRadius => Radius.Value;
        public static float WorldTotalRadius => Radius.Value + Edge.Value;
    }
}

namespace Common
{
    /// <summary>This mod's own pole shader swap: on while it was last asked to swap, with the ids of its copies.</summary>
    public static class PoleShaderSwap
    {
        public static bool IsActive { get; private set; }
        public static HashSet<int> AllCopyIds = new HashSet<int>();

        public static void Configure(object shaders, bool on, string reason) => IsActive = shaders != null && on;
    }
}
