/*
 * Finds location instances that the zone system holds but has not placed yet, flags boss and
 * vegvisir names among them, lists them as text and removes chosen ones by zone key. The placement
 * half picks the enabled location configurations of one biome and measures that biome's grid
 * cells: their count, their distance band from the centre and their distinct zones. Place is a
 * coroutine that asks the game to generate each configuration in turn. It may rescale a
 * configuration's distance window for its own run, restores the authored values afterwards and
 * reports counts before and after.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

using UnityEngine;

namespace BiomeUpgrade.Game
{
    /// <summary>
    /// Stranded-location protection and location auto-placement after a world change. Locations
    /// that the world generator could not place yet (their zone had not generated) sit unplaced
    /// in ZoneSystem.m_locationInstances with their coordinates; a biome change destroys or moves
    /// that material, so both are offered to the admin.
    /// </summary>
    internal static class LocationOps
    {
        /// <summary>Unplaced locations, with bosses and vegvisirs flagged.</summary>
        public static List<LocInst> SnapshotUnplaced(ZoneSystem zs)
        {
            List<LocInst> loc = new List<LocInst>();
            foreach (KeyValuePair<Vector2s, ZoneSystem.LocationInstance> kv in zs.m_locationInstances)
            {
                ZoneSystem.LocationInstance inst = kv.Value;
                // Placed instances are skipped; only those still waiting for their zone to
                // generate are collected.
                if (inst.m_placed) continue;
                // The label falls back from the prefab name string to the prefab object's name,
                // and to "?" when the instance has no location configuration.
                string name = inst.m_location != null
                    ? (inst.m_location.m_prefabName ?? inst.m_location.m_prefab.name ?? "?")
                    : "?";
                // The zone key is kept so Remove can later drop exactly this dictionary entry.
                loc.Add(new LocInst
                {
                    Zone = kv.Key, Name = name, X = inst.m_position.x, Z = inst.m_position.z,
                    Placed = false, Flagged = IsBossOrVegvisir(name)
                });
            }
            return loc;
        }

        public static bool IsBossOrVegvisir(string name)
        {
            // Case-insensitive substring match, and null gives false; any name containing "Boss"
            // anywhere is flagged.
            return name != null &&
               (name.IndexOf("Vegvisir", StringComparison.OrdinalIgnoreCase) >= 0 ||
                name.IndexOf("BossStone", StringComparison.OrdinalIgnoreCase) >= 0 ||
                name.IndexOf("Boss", StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public static string Describe(List<LocInst> inside)
        {
            // An empty list still yields a line, so the report always shows this heading.
            if (inside.Count == 0)
                return "  unplaced foreign locations inside the new region: none\n";
            System.Text.StringBuilder sb = new System.Text.StringBuilder(
                "  unplaced foreign locations inside the new region: " + inside.Count +
                " (they would appear in the new biome; confirm removes them)\n");
            // Coordinates are rounded to whole metres with the invariant culture, so 1234.6 prints
            // as "1235" whatever the locale.
            foreach (LocInst l in inside)
                sb.Append("    ").Append(l.Name).Append(" at ")
                  .Append(l.X.ToString("0", CultureInfo.InvariantCulture)).Append(", ")
                  .Append(l.Z.ToString("0", CultureInfo.InvariantCulture))
                  .Append(" zone (").Append(l.Zone.x).Append(',').Append(l.Zone.y).Append(')')
                  .Append(l.Flagged ? "   <- BOSS/VEGVISIR TARGET (needs 'force')" : "")
                  .Append('\n');
            return sb.ToString();
        }

        public static int Remove(ZoneSystem zs, List<LocInst> list)
        {
            int n = 0;
            // Removal is by zone key, so it drops whatever instance currently sits in that zone;
            // keys already gone are not counted.
            foreach (LocInst l in list)
                if (zs.m_locationInstances.Remove(l.Zone)) n++;
            return n;
        }

        // ---- auto placement -----------------------------------------------------------

        /// <summary>The enabled location configurations whose biome is the given one.</summary>
        public static List<ZoneSystem.ZoneLocation> LocationsOf(ZoneSystem zs, Heightmap.Biome biome)
        {
            // Returns a new list that leaves out disabled configurations and those of other
            // biomes.
            return zs.m_locations.FindAll(l => l.m_enable && l.m_biome == biome);
        }

        /// <summary>True when the new biome has grid cells and returns how many.</summary>
        public static bool GridHasBiome(World world, Heightmap.Biome biome, out int points)
        {
            points = 0;
            // Any missing link (no world, no biome data, no entry, no point list) ends with false
            // and points left at 0.
            AltBiomeWorldData data = world == null ? null : world.m_biomeData;
            if (data == null || data.Biomes == null) return false;
            BiomeTypeInfo info;
            if (!data.Biomes.TryGetValue(biome, out info) || info == null || info.AllPoints == null) return false;
            points = info.AllPoints.Count;
            return points > 0;
        }

        /// <summary>Distance range of the new biome's grid cells from the world centre.</summary>
        public static bool CellRange(World world, Heightmap.Biome biome, out float min, out float max)
        {
            // The seeds let the first cell set both bounds; on a false return min stays
            // float.MaxValue and max stays 0.
            min = float.MaxValue; max = 0f;
            BiomeTypeInfo info;
            if (!world.m_biomeData.Biomes.TryGetValue(biome, out info) || info == null || info.AllPoints.Count == 0) return false;
            foreach (BiomePointCoordinate c in info.AllPoints)
            {
                Vector3 wp = AltBiomeWorldData.MapSpaceToWorldSpace(c);
                // Distance is measured in the horizontal plane only, so a cell at world x 3000, z
                // 4000 lies 5000 m from the centre.
                float d = Mathf.Sqrt(wp.x * wp.x + wp.z * wp.z);
                if (d < min) min = d;
                if (d > max) max = d;
            }
            return true;
        }

        /// <summary>Placement-pool size diagnostics: candidate zones, generated ones, occupied ones.</summary>
        public static string PoolStats(ZoneSystem zs, World world, Heightmap.Biome biome)
        {
            BiomeTypeInfo info;
            if (!world.m_biomeData.Biomes.TryGetValue(biome, out info) || info == null) return "no grid cells";
            // Several cells can fall in one zone, so the set collapses them to distinct candidate
            // zones.
            HashSet<Vector2s> zones = new HashSet<Vector2s>();
            foreach (BiomePointCoordinate c in info.AllPoints)
                zones.Add(ZoneSystem.GetZone(AltBiomeWorldData.MapSpaceToWorldSpace(c)));
            int generated = 0, occupied = 0;
            // The two counters are independent, so a generated zone that also holds a location is
            // counted in both.
            foreach (Vector2s z in zones)
            {
                if (zs.IsZoneGenerated(z)) generated++;
                if (zs.m_locationInstances.ContainsKey(z)) occupied++;
            }
            // Say how far the cells are from the centre and how wide the band they sit in is.
            string range = CellRange(world, biome, out float near, out float far)
                ? ", cells lie " + near.ToString("0", CultureInfo.InvariantCulture) + " to " +
                  far.ToString("0", CultureInfo.InvariantCulture) + " m from the centre"
                : "";
            return zones.Count + " candidate zone(s)" + range + ", " + generated + " already generated (skipped), " +
                occupied + " already hold a location, " + info.Sectors.Count + " region(s)";
        }

        /// <summary>
        /// Runs GenerateLocationsTimeSliced for every given location configuration. When fitting is on,
        /// the distance window of a location for the owned biome is scaled to the cells' extent
        /// (cellMin/cellMax) so a location authored for the vanilla world fits the enlarged one, and
        /// the original window is restored afterwards.
        /// </summary>
        public static IEnumerator Place(ZoneSystem zs, List<ZoneSystem.ZoneLocation> locs,
            Action<string> report, float cellMin, float cellMax, Heightmap.Biome owned,
            float radius, bool fit)
        {
            // One stopwatch is shared by every call, so the game's time slicing measures the whole
            // run rather than each configuration.
            Stopwatch sw = Stopwatch.StartNew();
            int unreachable = 0;
            int scaled = 0;
            foreach (ZoneSystem.ZoneLocation loc in locs)
            {
                // This is counted before generation so the report can show how many instances this
                // run added.
                int before = CountOf(zs, loc);
                // A fresh empty package is passed for each configuration in place of saved random
                // state.
                ZPackage noRandomState = new ZPackage();
                // The window lives on the shared configuration object, so the authored values are
                // kept here to be restored below.
                float omin = loc.m_minDistance, omax = loc.m_maxDistance;
                string note = "";

                float usedMin = omin, usedMax = omax;
                // Scaling needs fitting on, a known cell extent, a configuration of the owned
                // biome and a Scaled verdict from the fitter; otherwise the authored window is
                // used unchanged.
                if (fit && cellMax > 0f && loc.m_biome == owned &&
                    BiomeUpgrade.Core.LocationWindow.Fit(omin, omax, cellMin, cellMax, radius,
                        out float nmin, out float nmax) == BiomeUpgrade.Core.WindowFit.Scaled)
                {
                    loc.m_minDistance = nmin;
                    loc.m_maxDistance = nmax;
                    usedMin = nmin;
                    usedMax = nmax;
                    scaled++;
                    note = "   (distance window " + Win(omin, omax) + " m scaled to " + Win(nmin, nmax) +
                           " m: radius " + radius.ToString("0", CultureInfo.InvariantCulture) + " / 10000)";
                    UpgradeLog.Info("[biomeupgrade] location window fitted: " + loc.m_prefab.name +
                                    " " + Win(omin, omax) + " -> " + Win(nmin, nmax) + " m");
                }

                // The finally restores the authored window even when generation throws or the
                // iterator is disposed mid-run, so the change never outlives this configuration's
                // turn.
                try
                {
                    yield return zs.GenerateLocationsTimeSliced(loc, sw, noRandomState);
                }
                finally
                {
                    loc.m_minDistance = omin;
                    loc.m_maxDistance = omax;
                }

                // CountOf matches by prefab name across all instances, so the count also includes
                // any other configuration's instances that share this prefab name.
                int got = CountOf(zs, loc);
                // A location whose window does not reach the new biome's cells cannot be placed there.
                bool unreach = cellMax > 0f &&
                    !BiomeUpgrade.Core.LocationWindow.Reaches(usedMin, usedMax, cellMin, cellMax);
                // The reach check uses the window actually in effect for the run, whether scaled
                // or authored.
                if (unreach) unreachable++;
                report?.Invoke("  " + loc.m_prefab.name + ": " + before + " -> " + got + " of " + loc.m_quantity +
                    note + (unreach ? "   (its distance window " + Win(usedMin, usedMax) +
                        " m cannot reach the new biome's cells)" : ""));
            }
            // These summary lines appear only when at least one window was scaled or found out of
            // reach.
            if (scaled > 0) report?.Invoke(scaled + " of " + locs.Count + " location window(s) were scaled by radius / 10000" +
                " for this run (config 'Fit location windows to the world radius'); the originals are back in place.");
            if (unreachable > 0) report?.Invoke(unreachable + " of " + locs.Count + " location(s) have a distance window (m_minDistance/m_maxDistance) that does not reach the new biome and cannot be placed.");
            report?.Invoke("locations done; they are placed when their zone is first generated, and saved with the world.");
        }

        /// <summary>
        /// Formats a window in whole metres and prints a max of 0 as "any", so (300, 0) gives
        /// "300-any".
        /// </summary>
        private static string Win(float min, float max)
        {
            return min.ToString("0", CultureInfo.InvariantCulture) + "-" +
                   (max == 0f ? "any" : max.ToString("0", CultureInfo.InvariantCulture));
        }

        private static int CountOf(ZoneSystem zs, ZoneSystem.ZoneLocation loc)
        {
            int n = 0;
            // Both placed and unplaced instances count, since every entry of the dictionary is
            // visited.
            foreach (ZoneSystem.LocationInstance inst in zs.m_locationInstances.Values)
                if (inst.m_location.m_prefab.name == loc.m_prefab.name) n++;
            return n;
        }
    }
}
