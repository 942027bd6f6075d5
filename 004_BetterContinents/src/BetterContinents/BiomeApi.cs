using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;

namespace BetterContinents;

/// <summary>
/// The registry through which other plugins add biomes by name and colour. It also holds the queries that say where the pack map or the biome overlay covers a registered biome.
/// </summary>
public static class BiomeApi
{
    /// <summary>The name the wastes biome is always registered under.</summary>
    public const string WastesName = "wastes";

    /// <summary>The colour the wastes biome is registered with.</summary>
    public static readonly Color32 WastesColour = new(217, 153, 64, byte.MaxValue);

    /// <summary>
    /// Names match without regard to case, so "Wastes" and "wastes" are one entry. Wastes is
    /// present from the start.
    /// </summary>
    private static readonly ConcurrentDictionary<string, Color32> Registrations =
        new ConcurrentDictionary<string, Color32>(StringComparer.OrdinalIgnoreCase) { [WastesName] = WastesColour };

    /// <summary>
    /// Raised only when a registration actually changes. BiomeRegions rebuilds its fields when this
    /// differs from the count a set was built from.
    /// </summary>
    private static int registrationVersion;

    /// <summary>
    /// Registers a biome by name and colour.
    ///
    /// Registering the same name again with the same colour does nothing. Registering it with another colour replaces the old colour.
    /// </summary>
    /// <param name="ewdName">The biome's name, as the INI gives it.</param>
    /// <param name="colour">The biome's colour; its alpha is ignored.</param>
    /// <exception cref="ArgumentException">The name is empty.</exception>
    public static void RegisterBiome(string ewdName, Color32 colour)
    {
        if (string.IsNullOrWhiteSpace(ewdName)) throw new ArgumentException("a biome needs a name", nameof(ewdName));

        // Trimmed so " ash " and "ash" land on the same entry.
        string name = ewdName.Trim();

        // Alpha is forced to opaque so that only the three colour bytes decide whether a
        // registration changed.
        colour.a = byte.MaxValue;

        if (Registrations.TryGetValue(name, out Color32 existing))
        {
            // An unchanged colour returns before the count is raised, so the region fields are not
            // rebuilt for it.
            if (existing.r == colour.r && existing.g == colour.g && existing.b == colour.b) return;
        }

        Registrations[name] = colour;
        // Raised after the dictionary write, so a reader that sees the new count also finds the
        // new colour.
        Interlocked.Increment(ref registrationVersion);
        BetterContinents.Log($"Biome API: \"{name}\" registered with colour {colour.r:X2}{colour.g:X2}{colour.b:X2}.");
    }

    /// <summary>Registers a biome by its colour's three bytes.</summary>
    public static void RegisterBiome(string ewdName, byte r, byte g, byte b) => RegisterBiome(ewdName, new Color32(r, g, b, byte.MaxValue));

    /// <summary>
    /// Registers a biome by a colour written as text. <b>False</b> when the colour cannot be parsed, in which case nothing has been registered.
    /// </summary>
    /// <exception cref="ArgumentException">The name is empty.</exception>
    public static bool RegisterBiome(string ewdName, string colour)
    {
        // The colour is parsed first, so a colour that cannot be parsed registers nothing.
        if (!Legends.TryParseColor32(colour, out Color32 value)) return false;
        RegisterBiome(ewdName, value);
        return true;
    }

    /// <summary>Whether a name has been registered.</summary>
    public static bool IsRegistered(string ewdName) => !string.IsNullOrWhiteSpace(ewdName) && Registrations.ContainsKey(ewdName.Trim());

    /// <summary>The registered biomes, in name order.</summary>
    public static IReadOnlyList<(string ewdName, Color32 colour)> Registered =>
        Registrations.OrderBy(kv => kv.Key, StringComparer.OrdinalIgnoreCase)
                     .Select(kv => (kv.Key, kv.Value))
                     .ToList();

    /// <summary>The count of registrations, which the region cache compares against what it was built from.</summary>
    internal static int RegistrationVersion => Volatile.Read(ref registrationVersion);

    /// <summary>Whether the pack map or the biome overlay holds any registered biome at this point.</summary>
    public static bool CoversBiome(float x, float z) => BiomeRegions.Query(x, z, Heightmap.Biome.None, out _);

    /// <summary>Whether the pack map or the biome overlay holds the named biome at this point. False for a name that is not registered.</summary>
    public static bool CoversBiome(string ewdName, float x, float z) =>
        BiomeRegions.TryResolve(ewdName, out Heightmap.Biome biome) && BiomeRegions.Query(x, z, biome, out _);

    /// <summary>As the name overload, by bit.</summary>
    public static bool CoversBiome(Heightmap.Biome biome, float x, float z) =>
        biome != Heightmap.Biome.None && BiomeRegions.Query(x, z, biome, out _);

    /// <summary>
    /// How far this point lies inside the field of the registered biome held there, or 0 where none is held.
    /// </summary>
    public static float EdgeDistance(float x, float z) => BiomeRegions.Edge(x, z, Heightmap.Biome.None);

    /// <summary>As above, for the named biome only; 0 for a name that is not registered.</summary>
    public static float EdgeDistance(string ewdName, float x, float z) =>
        BiomeRegions.TryResolve(ewdName, out Heightmap.Biome biome) ? BiomeRegions.Edge(x, z, biome) : 0f;

    /// <summary>By bit.</summary>
    public static float EdgeDistance(Heightmap.Biome biome, float x, float z) =>
        biome != Heightmap.Biome.None ? BiomeRegions.Edge(x, z, biome) : 0f;

    /// <summary>The colours of registered, usable, non-vanilla biomes that the legend neither names nor already uses, or null when there are none.</summary>
    internal static Dictionary<Color32, Heightmap.Biome> LegendExtras(IReadOnlyDictionary<Heightmap.Biome, Color32> legend)
    {
        if (Registrations.IsEmpty) return null;

        Dictionary<Color32, Heightmap.Biome> extras = null;
        foreach (KeyValuePair<string, Color32> registered in Registrations)
        {
            // Skipped are names that do not parse to a biome, vanilla biomes, biomes not usable
            // now, and biomes the legend already names.
            if (!BiomeRegistry.TryParse(registered.Key, out Heightmap.Biome biome) || biome == Heightmap.Biome.None || BiomeRegistry.IsVanilla(biome) || !BiomeRegistry.IsUsable(biome) || legend.ContainsKey(biome)) continue;

            Color32 colour = registered.Value;
            // A colour the legend already uses is skipped, so each legend colour still reads as
            // one biome.
            if (legend.Values.Any(c => c.r == colour.r && c.g == colour.g && c.b == colour.b)) continue;

            (extras ??= new Dictionary<Color32, Heightmap.Biome>(new Color32Comparer()))[colour] = biome;
        }
        // Null rather than empty when nothing qualifies.
        return extras;
    }

    /// <summary>The registered colour for a single non-vanilla bit, or false when no registration names it.</summary>
    internal static bool TryGetColour(Heightmap.Biome biome, out Color32 colour)
    {
        colour = default;
        // Only a single non-vanilla bit has one registered colour. Combined masks and vanilla
        // biomes answer false.
        if (Registrations.IsEmpty || !BiomeRegistry.IsSingleBit(biome) || BiomeRegistry.IsVanilla(biome)) return false;

        foreach (KeyValuePair<string, Color32> registered in Registrations)
            if (BiomeRegistry.TryParse(registered.Key, out Heightmap.Biome b) && b == biome)
            {
                colour = registered.Value;
                return true;
            }
        return false;
    }
}
