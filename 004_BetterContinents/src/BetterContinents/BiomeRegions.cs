using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace BetterContinents;

/// <summary>
/// The distance field of each registered biome that the pack map or the biome overlay holds. The fields are rebuilt whenever the map, the overlay, the registrations or the usable biomes change.
/// </summary>
internal static class BiomeRegions
{
    /// <summary>
    /// Build fills a set, and after that it is only read, so each reader works from one consistent
    /// snapshot.
    /// </summary>
    internal sealed class Set
    {
        public ImageMapBiome Map;
        public BiomeOverlay Overlay;

        public Heightmap.Biome Usable;
        public Heightmap.Biome RegisteredMask;
        /// <summary>
        /// Since -1 matches no registration count, the first Get always builds.
        /// </summary>
        public int RegistrationVersion = -1;

        public Dictionary<string, Heightmap.Biome> ByName = new Dictionary<string, Heightmap.Biome>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The biomes that have a field, and their fields, side by side.</summary>
        public Heightmap.Biome[] FieldBiomes = Array.Empty<Heightmap.Biome>();
        public RegionField[] Fields = Array.Empty<RegionField>();

        public string Summary = "";
    }

    /// <summary>
    /// Volatile, so readers see a set published by another thread whole, without taking the lock.
    /// </summary>
    private static volatile Set current = new Set();
    private static readonly object BuildLock = new object();

    /// <summary>
    /// The largest field resolution, in cells across.
    /// </summary>
    internal static int MaxFieldSize = 2048;

    /// <summary>
    /// Whether a set was built from these inputs: the same image, the same overlay, the same registrations and the same usable biomes.
    /// </summary>
    private static bool IsCurrent(Set set, ImageMapBiome map, BiomeOverlay overlay) =>
        set.Map == map &&
        set.Overlay == overlay &&
        set.RegistrationVersion == BiomeApi.RegistrationVersion &&
        set.Usable == BiomeRegistry.Usable;

    /// <summary>
    /// The current set, rebuilt under the lock when its inputs have changed.
    /// </summary>
    private static Set Get()
    {
        Set set = current;

        // The inputs are read once, outside the lock, so the set that is built matches the inputs
        // that were checked. Map and overlay are compared by reference, so a new object triggers a
        // rebuild.
        ImageMapBiome map = BetterContinents.Settings.BiomeMapData;

        BiomeOverlay overlay = BiomeOverlayStore.Current;
        if (IsCurrent(set, map, overlay)) return set;

        // Checked again under the lock, so concurrent callers build only once.
        lock (BuildLock)
        {
            set = current;
            if (IsCurrent(set, map, overlay)) return set;
            // Published so that later callers take the fast path.
            return current = Build(map, overlay);
        }
    }

    /// <summary>
    /// Builds the set up front and logs what it holds.
    /// </summary>
    internal static void Prepare(string reason)
    {
        try
        {
            lock (BuildLock)
            {
                // This rebuilds even when the inputs have not changed.
                Set built = current = Build(BetterContinents.Settings.BiomeMapData, BiomeOverlayStore.Current);
                if (built.Summary.Length > 0) BetterContinents.Log($"Biome regions ({reason}): {built.Summary}");
            }
        }
        catch (Exception e)
        {
            // A failed build leaves the previous set in place.
            BetterContinents.LogError($"Biome regions: could not make the distance fields ({e.Message}); EdgeDistance answers 0 until the next world load.");
        }
    }

    internal static Set Build(ImageMapBiome map, BiomeOverlay overlay)
    {
        Set set = new Set
        {
            Map = map,
            Overlay = overlay,
            RegistrationVersion = BiomeApi.RegistrationVersion,
            Usable = BiomeRegistry.Usable,
        };

        List<Heightmap.Biome> registered = new List<Heightmap.Biome>();
        // Only single bits get a field. A name that parses to a combined mask is also left out of
        // ByName, so TryResolve rejects it.
        foreach ((string name, _) in BiomeApi.Registered)
            if (BiomeRegistry.TryParse(name, out Heightmap.Biome biome) && biome != Heightmap.Biome.None && BiomeRegistry.IsSingleBit(biome))
            {
                set.ByName[name] = biome;
                set.RegisteredMask |= biome;
                registered.Add(biome);
            }

        WorldGeometry geometry = BetterContinents.Geometry;
        float total = geometry.TotalSize;

        // One field per registered biome that the map or the overlay holds somewhere.
        List<Heightmap.Biome> fieldBiomes = new List<Heightmap.Biome>();
        List<RegionField> fields = new List<RegionField>();
        List<string> lines = new List<string>();
        foreach (Heightmap.Biome biome in registered.Distinct())
        {
            bool inMap = map != null && map.UsedBiomes.Contains(biome);
            // The overlay counts only when it names this biome.
            Heightmap.Biome overlayBiome = overlay != null && BiomeRegistry.TryParse(overlay.BiomeName, out Heightmap.Biome named) ? named : Heightmap.Biome.None;
            // The overlay also needs at least one set cell.
            bool inOverlay = overlay != null && overlayBiome == biome && overlay.Count > 0;
            if (!inMap && !inOverlay) continue;

            Stopwatch watch = Stopwatch.StartNew();
            // The field resolution follows the finer of the map and the overlay, capped at
            // MaxFieldSize. An absent source counts as 1.
            int size = RegionField.SizeFor(Math.Max(inMap ? map.Size : 1, inOverlay ? overlay.Size : 1), MaxFieldSize);
            RegionField field = RegionField.Build(size, total, (column, row) =>
            {
                // Samples are taken at cell centres. Example: on a 2048-cell field, column 0
                // samples u ≈ 0.000244.
                float u = (column + 0.5f) / size;
                float v = (row + 0.5f) / size;
                if (inMap && map.GetValue(u, v) == biome) return true;
                // Converts back to world metres, the inverse of the mapping in
                // BiomeOverlay.Contains.
                return inOverlay && overlay.Contains((u - 0.5f) * total, (v - 0.5f) * total);
            });
            fieldBiomes.Add(biome);
            fields.Add(field);

            lines.Add($"{BiomeRegistry.Name(biome)} {(100.0 * field.InsideCells / ((double)size * size)).ToString("0.00", CultureInfo.InvariantCulture)}% of the map" +
                      $"{(inOverlay ? " (with the overlay)" : "")}, field {size} x {size} cells of {field.CellMetres.ToString("0.0", CultureInfo.InvariantCulture)} m, {watch.ElapsedMilliseconds} ms");
        }

        set.FieldBiomes = fieldBiomes.ToArray();
        set.Fields = fields.ToArray();

        set.Summary = string.Join("; ", lines);
        return set;
    }

    internal static bool TryResolve(string name, out Heightmap.Biome biome)
    {
        biome = Heightmap.Biome.None;
        if (string.IsNullOrEmpty(name)) return false;
        return Get().ByName.TryGetValue(name, out biome);
    }

    /// <summary>
    /// Whether the pack map or the overlay holds the given biome at this point, and <b>which</b> biome it holds there. With <paramref name="biome">no biome</paramref>, any registered biome counts. The pack map is asked first, then the overlay.
    /// </summary>
    internal static bool Query(float x, float z, Heightmap.Biome biome, out Heightmap.Biome which)
    {
        which = Heightmap.Biome.None;
        try
        {
            Set set = Get();
            // None means any registered single-bit biome.
            Heightmap.Biome want = biome == Heightmap.Biome.None ? set.RegisteredMask : biome;
            // With no registered single-bit biome, nothing can match.
            if (want == 0) return false;

            WorldGeometry geometry = BetterContinents.Geometry;

            ImageMapBiome map = set.Map;
            if (map != null)
            {
                // The map is asked first, so where both hold a biome the map's answer is reported.
                Heightmap.Biome cell = map.GetValue(geometry.Normalize(x), geometry.Normalize(z));
                if (cell != Heightmap.Biome.None && (cell & want) != 0)
                {
                    which = cell;
                    return true;
                }
            }

            if (BiomeOverlayStore.TryBiome(x, z, out Heightmap.Biome id) && (id & want) != 0)
            {
                which = id;
                return true;
            }
        }
        catch (Exception) { }

        // Any failure, including one in Get, answers false.
        return false;
    }

    /// <summary>
    /// How far inside the field of the biome held here this point is, or 0 where no such biome is held or it has no field.
    /// </summary>
    internal static float Edge(float x, float z, Heightmap.Biome biome)
    {
        try
        {
            // Query decides which biome is held here, and its field is then looked up by that
            // biome.
            if (!Query(x, z, biome, out Heightmap.Biome which)) return 0f;

            Set set = Get();
            for (int i = 0; i < set.FieldBiomes.Length; i++)
                if (set.FieldBiomes[i] == which) return set.Fields[i].EdgeDistance(x, z);
        }
        catch (Exception) { }

        // The answer is also 0 when the biome held here has no field in the set.
        return 0f;
    }

    /// <summary>The field last built for this biome, or null.</summary>
    internal static RegionField FieldOf(Heightmap.Biome biome)
    {
        // Reads current without rebuilding, so the set may have been built from older inputs.
        Set set = current;
        for (int i = 0; i < set.FieldBiomes.Length; i++)
            if (set.FieldBiomes[i] == biome) return set.Fields[i];
        return null;
    }

    internal static string Summary => current.Summary;
}
