/*
 * Adds the upgrade's chosen biome to the alt-biome grid once the world's sectors exist. Harmony
 * patches wrap GenerateBiomePoints in Runtime's pregenerate enter and exit calls, and run Apply
 * after GenerateSectors. Apply picks and resolves a relabel rule, then asks the world generator
 * which grid cells now fall in that biome. It groups those cells into connected regions, moves
 * them out of other biomes' point lists and into new sectors, and fills in each sector's bounds,
 * heights and neighbours. It then places alt biomes on the new sectors. An exception out of Apply
 * is logged and shown as a notice rather than reaching world generation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using BiomeUpgrade.Core;
using HarmonyLib;
using UnityEngine;

namespace BiomeUpgrade.Game
{
    [CorePatch(typeof(AltBiomeWorldData), "GenerateBiomePoints", new Type[] { })]
    internal static class GridPointsPatch
    {
        // Highest priority, so the pregenerate state is entered before any other prefix on
        // GenerateBiomePoints runs.
        [HarmonyPrefix]
        [HarmonyPriority(Priority.First)]
        private static void Enter()
        {
            Runtime.EnterPregenerate();
        }

        // A finalizer runs whether or not GenerateBiomePoints throws, so every Enter is paired
        // with an Exit; lowest priority makes it the last finalizer to run.
        [HarmonyFinalizer]
        [HarmonyPriority(Priority.Last)]
        private static void Exit()
        {
            Runtime.ExitPregenerate();
        }
    }

    [CorePatch(typeof(AltBiomeWorldData), "GenerateSectors", new Type[] { })]
    internal static class GridSectorsPatch
    {
        // Lowest priority, so the overlay works on the sectors as every other postfix has left
        // them.
        [HarmonyPostfix]
        [HarmonyPriority(Priority.Last)]
        private static void Overlay(AltBiomeWorldData __instance)
        {
            // An exception thrown during the row pass leaves the world data untouched, because
            // every write to d happens after that pass.
            try
            {
                AltGridOverlay.Apply(__instance);
            }
            catch (Exception e)
            {
                UpgradeLog.Error("alt-biome grid overlay FAILED, the grid stays the legacy one (explored ground is safe, the new biome has no sectors/locations): " + e?.ToString());
                Notice.Set("BiomeUpgrade: the alt-biome grid overlay failed (see the log). The new biome has no regions; explored ground is unchanged.");
            }
        }
    }

    internal static class AltGridOverlay
    {
        // Grid biome indices that the overlay never relabels.
        private const Heightmap.BiomeIndex ReservedIndexA = (Heightmap.BiomeIndex)6;
        private const Heightmap.BiomeIndex ReservedIndexB = (Heightmap.BiomeIndex)7;

        /// <summary>
        /// Outcome text of the last run. Only a run that reaches labelling sets it; the early
        /// returns keep the previous value.
        /// </summary>
        public static string LastSummary = "";

        public static void Apply(AltBiomeWorldData d)
        {
            Snapshot snapshot = Runtime.Current;
            // Only upgraded worlds whose points have been generated are overlaid.
            if (snapshot.Mode != WorldMode.Upgraded || d == null || !d.PointsGenerated)
                return;

            RelabelRule[] rules = Runtime.Rules;
            if (rules.Length == 0)
                return;

            string wanted = snapshot.State.BiomeName;
            RelabelRule rule = null;
            // The first rule whose name matches the state's biome name, ignoring case, is taken;
            // with no name set, the first rule in the list is taken.
            foreach (RelabelRule r in rules)
            {
                if (string.IsNullOrEmpty(wanted) || string.Equals(r.Name, wanted, StringComparison.OrdinalIgnoreCase))
                {
                    rule = r;
                    break;
                }
            }
            if (rule == null)
                return;

            // The biome is resolved through ModBridge once per rule and cached on it, so later
            // calls skip the lookup.
            if (!rule.Resolved)
            {
                Heightmap.Biome resolved;
                if (!ModBridge.TryGetBiome(rule.Name, out resolved))
                {
                    UpgradeLog.Warn("alt-biome overlay: biome '" + rule.Name + "' does not resolve; nothing overlaid");
                    return;
                }
                rule.Biome = resolved;
                rule.Resolved = true;
            }

            Heightmap.Biome biome = rule.Biome;
            WorldGenerator gen = WorldGenerator.instance;
            if (gen == null)
                return;

            int n = d.Size;
            Heightmap.BiomeIndex targetIdx = BiomeHelpers.ToBiomeIndex(biome);
            Stopwatch watch = Stopwatch.StartNew();
            bool[,] mask = new bool[n, n];
            float[,] newHeight = new float[n, n];
            int failed = 0;

            // Rows run in parallel on all cores but one, with a minimum of one. Each row writes
            // only column y of mask and newHeight and reads d without changing it, so the arrays
            // need no locking.
            ParallelOptions options = new ParallelOptions { MaxDegreeOfParallelism = Math.Max(1, Environment.ProcessorCount - 1) };
            Parallel.For(0, n, options, y =>
            {
                try
                {
                    for (int x = 0; x < n; x++)
                    {
                        if (d.PointHeights[x, y] == -1000f)
                            continue;
                        Heightmap.BiomeIndex current = d.PointBiomes[x, y];
                        // Cells already holding the target index or a reserved index are left
                        // alone. Any other cell is claimed when the generator reports the rule's
                        // biome at its world position, and it gets a height recomputed for that
                        // biome.
                        if (current == targetIdx || current == ReservedIndexA || current == ReservedIndexB)
                            continue;
                        float worldX = AltBiomeWorldData.MapSpaceToWorldSpace(x);
                        float worldZ = AltBiomeWorldData.MapSpaceToWorldSpace(y);
                        if (gen.GetBiome(worldX, worldZ, 0.02f, false) == biome)
                        {
                            mask[x, y] = true;
                            Color color;
                            newHeight[x, y] = gen.GetBiomeHeight(biome, worldX, worldZ, out color, false, true);
                        }
                    }
                }
                catch (Exception)
                {
                    // An exception ends only its own row; the count is checked after the loop so
                    // the whole overlay aborts before d is changed.
                    Interlocked.Increment(ref failed);
                }
            });

            if (failed > 0)
                throw new InvalidOperationException(failed.ToString() + " grid rows failed while evaluating the biome rule");

            int count;
            // Groups connected masked cells: count is the number of regions, and labels[x,y] is a
            // region index from 0 to count-1 that picks the cell's sector below.
            int[,] labels = GridOverlay.Label(mask, out count);
            if (count == 0)
            {
                LastSummary = "alt-biome overlay: the rule owns no grid cell (nothing to add)";
                UpgradeLog.Info(LastSummary);
                return;
            }

            BiomeTypeInfo info;
            // The biome gets a type entry if the grid had none for it.
            if (!d.Biomes.TryGetValue(biome, out info) || info == null)
            {
                info = new BiomeTypeInfo(biome);
                d.Biomes[biome] = info;
            }

            int cells = 0;
            // Claimed cells leave every other biome's point lists so that no cell is listed under
            // two biomes.
            foreach (KeyValuePair<Heightmap.Biome, BiomeTypeInfo> pair in d.Biomes)
            {
                if (pair.Key == biome)
                    continue;
                pair.Value.AllPoints.RemoveAll(p => mask[p.x, p.y]);
                pair.Value.AllPointsAboveSeaLevel.RemoveAll(p => mask[p.x, p.y]);
            }

            // One new sector per region, registered in both the world data and the biome's info.
            BiomeSector[] sectors = new BiomeSector[count];
            for (int i = 0; i < count; i++)
            {
                sectors[i] = new BiomeSector(d, biome);
                d.Sectors.Add(sectors[i]);
                info.Sectors.Add(sectors[i]);
            }

            for (int y = 0; y < n; y++)
            {
                for (int x = 0; x < n; x++)
                {
                    if (!mask[x, y])
                        continue;
                    d.PointBiomes[x, y] = targetIdx;
                    d.PointHeights[x, y] = newHeight[x, y];
                    d.PointSectors[x, y] = sectors[labels[x, y]];
                    info.AllPoints.Add(new BiomePointCoordinate((short)x, (short)y));
                    // The above-sea list uses a 30f threshold: a new height of 29.9 goes only into
                    // AllPoints.
                    if (newHeight[x, y] >= 30f)
                        info.AllPointsAboveSeaLevel.Add(new BiomePointCoordinate((short)x, (short)y));
                    cells++;
                }
            }

            // Stats run after PointSectors is written. This lets the callback skip neighbouring
            // cells of the same region, which hold its own sector, and link other sectors in both
            // directions without duplicates.
            OverlayStats[] stats = GridOverlay.Stats(labels, count, newHeight, (comp, nx, ny) =>
            {
                BiomeSector neighbor = d.PointSectors[nx, ny];
                if (neighbor == null || neighbor == sectors[comp])
                    return;
                if (!sectors[comp].Neighbors.Contains(neighbor))
                    sectors[comp].Neighbors.Add(neighbor);
                if (!neighbor.Neighbors.Contains(sectors[comp]))
                    neighbor.Neighbors.Add(sectors[comp]);
            });

            for (int i = 0; i < count; i++)
            {
                BiomeSector sector = sectors[i];
                OverlayStats s = stats[i];
                sector.EdgeCount = s.EdgeCount;
                sector.HeightMin = s.HeightMin;
                sector.HeightMax = s.HeightMax;
                // Center starts as the coordinate sums. When EdgeCount is above zero it becomes
                // their mean: SumX 300 over 3 edges gives map x 100 before MapSpaceToWorldSpace.
                // The bounds are converted in the same way. With EdgeCount 0 the values stay in
                // map units.
                sector.Center = new Vector2((float)s.SumX, (float)s.SumY);
                sector.Min = new Vector2(s.MinX, s.MinY);
                sector.Max = new Vector2(s.MaxX, s.MaxY);
                if (sector.EdgeCount > 0)
                {
                    sector.Center = new Vector2(AltBiomeWorldData.MapSpaceToWorldSpace(sector.Center.x / sector.EdgeCount), AltBiomeWorldData.MapSpaceToWorldSpace(sector.Center.y / sector.EdgeCount));
                    sector.Min = new Vector2(AltBiomeWorldData.MapSpaceToWorldSpace(sector.Min.x), AltBiomeWorldData.MapSpaceToWorldSpace(sector.Min.y));
                    sector.Max = new Vector2(AltBiomeWorldData.MapSpaceToWorldSpace(sector.Max.x), AltBiomeWorldData.MapSpaceToWorldSpace(sector.Max.y));
                    sector.MinZone = ZoneSystem.GetZone(new Vector3(sector.Min.x, 0f, sector.Min.y));
                    sector.MaxZone = ZoneSystem.GetZone(new Vector3(sector.Max.x, 0f, sector.Max.y));
                    // HeightAvg is the midpoint of the range, not a mean over cells: min 40 and
                    // max 60 give 50.
                    sector.HeightAvg = (sector.HeightMin + sector.HeightMax) / 2f;
                }
                sector.DistanceFromCenter = Vector2.Distance(sector.Center, Vector2.zero);
            }

            int placed = PlaceAlts(d, biome, info);
            LastSummary = "alt-biome overlay: " + cells.ToString() + " grid cells of '" + rule.Name + "' in " + count.ToString() + " region(s); legacy regions untouched; " + placed.ToString() + " alt biome(s) placed on the new regions; " + watch.ElapsedMilliseconds.ToString(CultureInfo.InvariantCulture) + " ms";
            UpgradeLog.Info(LastSummary);
        }

        /// <summary>
        /// Places each valid alt biome of the biome on the biome's sectors and returns the number
        /// of placements. Unity's global random state is saved and restored in finally, so the
        /// caller's random sequence is unchanged. Each alt is seeded from the biome value, a stable
        /// hash of its name and the world seed, so the shuffle and rolls repeat for the same world.
        /// </summary>
        private static int PlaceAlts(AltBiomeWorldData d, Heightmap.Biome biome, BiomeTypeInfo info)
        {
            int placed = 0;
            UnityEngine.Random.State saved = UnityEngine.Random.state;
            try
            {
                List<AltBiome> alts = new List<AltBiome>();
                AltBiomeList.GetValidAltBiomes(ref alts, biome);
                foreach (AltBiome alt in alts)
                {
                    UnityEngine.Random.InitState((int)biome + alt.m_name.GetStableHashCode() + WorldGenerator.instance.GetSeed());
                    Utils.Shuffle<BiomeSector>(info.Sectors);
                    foreach (BiomeSector sector in info.Sectors)
                    {
                        // Once an alt reaches its maximum, the remaining sectors are skipped
                        // without drawing a roll.
                        if (alt.Sectors.Count >= alt.m_maxAmountSpawned)
                            continue;
                        float roll = UnityEngine.Random.Range(0f, 1f);
                        // While below the minimum, a sector is taken whatever the roll, although
                        // the roll is still drawn. Otherwise it needs chance >= roll.
                        // CanAddModifier must allow it in both cases.
                        if ((alt.Sectors.Count < alt.m_minAmountSpawned || alt.m_chance >= roll) && sector.CanAddModifier(alt))
                        {
                            sector.AddModifier(alt);
                            placed++;
                        }
                    }
                }
            }
            finally
            {
                UnityEngine.Random.state = saved;
            }
            return placed;
        }
    }
}
