// Stand-in for the Expand World Data mod (another mod Better Continents links to by its plug-in id): its
// biome lookup, which knows the biomes its data adds by name, and the location its data adds for that
// biome to the game's location table. Built beside the Host; installed by copying it to BepInEx/plugins.
using System;
using System.Collections.Generic;
using BepInEx;
using HarmonyLib;
using SoftReferenceableAssets;
using UnityEngine;

namespace ExpandWorldData
{
    [BepInPlugin("expand_world_data", "Expand World Data", "1.0.0")]
    public sealed class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            if (!Harmony.HasAnyPatches("expand_world_data")) new Harmony("expand_world_data").PatchAll(typeof(Plugin).Assembly);
        }
    }

    /// <summary>The biomes this mod's data adds, by name.</summary>
    public static class BiomeManager
    {
        public const Heightmap.Biome Wastes = (Heightmap.Biome)1024;

        private static readonly Dictionary<string, Heightmap.Biome> biomes = new Dictionary<string, Heightmap.Biome>(StringComparer.OrdinalIgnoreCase) { ["wastes"] = Wastes };

        public static bool HasData => biomes.Count > 0;

        public static bool TryGetBiome(string name, out Heightmap.Biome biome) => biomes.TryGetValue(name ?? "", out biome);
    }

    /// <summary>The location this mod's data adds for its own biome, put in the game's table as it is set up.</summary>
    [HarmonyPatch(typeof(ZoneSystem), nameof(ZoneSystem.SetupLocations))]
    internal static class Locations
    {
        private static void Postfix(ZoneSystem __instance) =>
            __instance.m_locations.Add(new ZoneSystem.ZoneLocation { m_prefabName = "WastesTower", m_prefab = new SoftReference<GameObject>("WastesTower", null), m_biome = BiomeManager.Wastes });
    }
}
