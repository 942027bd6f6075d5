using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace BiomeUpgrade.Core;

/// <summary>
/// Generated may be null and is then treated as empty. Without InsideRegion, Plan returns only the
/// totals with recommendation None. A negative PaddingZones is used as 0.
/// </summary>
public sealed class PlanInput
{
    public float RealRadius = 10000f;
    public ISet<ZoneId> Generated;
    public Func<float, float, bool> InsideRegion;
    public int PaddingZones = 2;
}

public sealed class PlanReport
{
    public float RealRadius;
    public int GeneratedTotal;
    public int GeneratedInRegionRaw;
    public int GeneratedInRegionPadded;
    public int PaddingZones;
    public int RegionZones;
    public double RegionAreaKm2;
    public float InnerRadiusReal;     // 0 when no generated zone touches the region
    public double OptionALostKm2;
    /// <summary>
    /// The percentages are 0 when the region has no area, so there is never a division by zero.
    /// </summary>
    public double OptionALostPct => RegionAreaKm2 > 0 ? 100.0 * OptionALostKm2 / RegionAreaKm2 : 0;
    public double OptionBLostKm2;
    public double OptionBLostPct => RegionAreaKm2 > 0 ? 100.0 * OptionBLostKm2 / RegionAreaKm2 : 0;
    public int OptionAZonesLost;
    public int OptionBHoleZones;
    public ZoneId[] Holes = new ZoneId[0];
    public PinChoice Recommendation;

    /// <summary>
    /// Numbers use the invariant culture so the text reads the same on every locale.
    /// </summary>
    public string Render()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("BiomeUpgrade plan\n");
        sb.Append("  world radius (real): ").Append(F(RealRadius, "0")).Append(" m, padding ").Append(PaddingZones).Append(" zones\n");
        sb.Append("  generated zones: ").Append(GeneratedTotal).Append("\n");
        sb.Append("  new biome region: ").Append(RegionZones).Append(" zones, about ").Append(F(RegionAreaKm2, "0.00")).Append(" km2\n");
        sb.Append("  generated zones inside the region: ").Append(GeneratedInRegionRaw).Append(" (").Append(GeneratedInRegionPadded).Append(" with padding)\n");
        sb.Append("  option A (inner radius ").Append(F(InnerRadiusReal, "0")).Append(" m): loses ").Append(F(OptionALostKm2, "0.00")).Append(" km2 (").Append(F(OptionALostPct, "0.0")).Append("% of the region)\n");
        sb.Append("  option B (holes): ").Append(OptionBHoleZones).Append(" zones, loses ").Append(F(OptionBLostKm2, "0.00")).Append(" km2 (").Append(F(OptionBLostPct, "0.0")).Append("% of the region)\n");
        switch (Recommendation)
        {
            case PinChoice.None:
                sb.Append("  recommendation: no pin needed, no generated zone touches the region\n");
                break;
            case PinChoice.A:
                sb.Append("  recommendation: A (smaller loss, or equal and simpler)\n");
                break;
            default:
                sb.Append("  recommendation: B (smaller loss)\n");
                break;
        }

        return sb.ToString();
    }

    private static string F(double v, string fmt)
    {
        return v.ToString(fmt, CultureInfo.InvariantCulture);
    }
}

/// <summary>
///     Turns planner facts into decisions and state. Everything here is pure so the loss
///     figures and the pin rule can be tested on their own. Real radius throughout.
/// </summary>
public static class UpgradePlanner
{
    // One area sample cell is a third of the 64 m zone.
    private const float Third = ZoneId.ZoneSize / 3f;

    /// <summary>Area sample offsets per axis: the 3x3 lattice around the zone's grid point.</summary>
    private static readonly float[] AreaOffsets = { -Third, 0f, Third };

    /// <summary>Touch sample offsets per axis around the zone centre, every 16 m across the zone: 5 x 5 = 25 points, the centre included.</summary>
    private static readonly float[] TouchOffsets = { -32f, -16f, 0f, 16f, 32f };

    public static PlanReport Plan(PlanInput input)
    {
        if (input == null)
        {
            throw new ArgumentNullException(nameof(input));
        }

        var rep = new PlanReport { RealRadius = input.RealRadius, PaddingZones = input.PaddingZones };
        ISet<ZoneId> generated = input.Generated ?? new HashSet<ZoneId>();
        rep.GeneratedTotal = generated.Count;

        if (input.InsideRegion == null)
        {
            rep.Recommendation = PinChoice.None;
            return rep;
        }

        double worldR = input.RealRadius;
        double worldR2 = worldR * worldR;
        int pad = Math.Max(0, input.PaddingZones);
        // Ring bound in zone coordinates: every zone that can reach inside the world radius.
        int bound = (int)Math.Ceiling(worldR / ZoneId.ZoneSize) + 1;

        // Points outside the world disk never count as region, whatever InsideRegion answers.
        // Squaring in double keeps the results exact enough at world scale.
        Func<float, float, bool> inside = (x, z) => (double)x * x + (double)z * z <= worldR2
                                                     && input.InsideRegion(x, z);

        // 1. The region: count sample containment at area resolution, the 3x3 lattice of
        //    each zone.
        double area = 0;
        var regionZones = new List<ZoneId>();
        // Example: radius 10000 gives bound 158, so 317 x 317 zones are sampled.
        for (int x = -bound; x <= bound; x++)
        {
            for (int y = -bound; y <= bound; y++)
            {
                int contained = AreaSamples(x, y, inside);
                if (contained == 0)
                {
                    continue;
                }

                // Each contained sample adds its share of the area; the zone counts once.
                area += contained;
                rep.RegionZones++;
            }
        }

        // Each sample stands for (64/3)^2, about 455.1 m2, so nine samples make one 4096 m2 zone.
        // Example: 2000 samples give about 0.91 km2.
        rep.RegionAreaKm2 = area * (ZoneId.ZoneSize / 3.0) * (ZoneId.ZoneSize / 3.0) / 1.0e6;

        // 2. Generated zones that touch the region: a zone with at least one touch sample
        //    inside counts as in region.
        var generatedInRegion = new List<ZoneId>();
        foreach (ZoneId z in generated)
        {
            if (!Touches(z, inside))
            {
                continue;
            }

            generatedInRegion.Add(z);
        }

        rep.GeneratedInRegionRaw = generatedInRegion.Count;
        var padded = new HashSet<ZoneId>();
        foreach (ZoneId z in generatedInRegion)
        {
            // The window is (2 * pad + 1)^2 zones, 25 at the default padding of 2. It includes the
            // zone itself, so every raw zone lands in the padded set.
            for (int dx = -pad; dx <= pad; dx++)
            {
                for (int dy = -pad; dy <= pad; dy++)
                {
                    ZoneId n = new ZoneId(z.X + dx, z.Y + dy);
                    // Only zones that touch the region themselves join the padded set.
                    if (!padded.Contains(n) && Touches(n, inside))
                    {
                        padded.Add(n);
                    }
                }
            }
        }

        rep.GeneratedInRegionPadded = padded.Count;

        var pinZones = new ZoneId[padded.Count];
        padded.CopyTo(pinZones);
        // Sorted so the hole list, and any state made from it, comes out identical for identical
        // input.
        Array.Sort(pinZones);
        rep.Holes = pinZones;
        rep.OptionBHoleZones = pinZones.Length;

        double optB = 0;
        foreach (ZoneId z in pinZones)
        {
            // A hole that touches the region only through its touch samples can add 0 here.
            optB += AreaSamples(z.X, z.Y, inside);
        }

        rep.OptionBLostKm2 = optB * (ZoneId.ZoneSize / 3.0) * (ZoneId.ZoneSize / 3.0) / 1.0e6;

        // 3. Option A: the inner radius reaches the farthest corner of any hole zone; the
        //    loss is every region sample within that radius.
        double maxCorner = 0;
        foreach (ZoneId z in pinZones)
        {
            // Half a zone out from the centre on each axis: the zone's far corner.
            double mx = Math.Abs(z.CenterX) + 32.0;
            double mz = Math.Abs(z.CenterZ) + 32.0;
            double ext2 = mx * mx + mz * mz;
            if (ext2 > maxCorner)
            {
                maxCorner = ext2;
            }
        }

        // Rounded up to whole metres so the radius covers every hole corner. Example: a hole
        // centred at (100, -50) reaches (132, 82), about 155.4 m, which becomes 156.
        double inner = pinZones.Length == 0 ? 0d : Math.Ceiling(Math.Sqrt(maxCorner));
        rep.InnerRadiusReal = (float)inner;

        double inner2 = inner * inner;
        Func<float, float, bool> innerInside = (x, z) => (double)x * x + (double)z * z <= inner2
                                                          && inside(x, z);
        double optA = 0;
        int lost = 0;
        if (pinZones.Length > 0)
        {
            // Zones beyond this ring cannot have a sample within the inner radius.
            int innerBound = (int)Math.Ceiling(inner / ZoneId.ZoneSize) + 1;
            for (int x = -innerBound; x <= innerBound; x++)
            {
                for (int y = -innerBound; y <= innerBound; y++)
                {
                    int contained = AreaSamples(x, y, innerInside);
                    if (contained <= 0)
                    {
                        continue;
                    }

                    optA += contained;
                    // This counts zones with any lost sample, not samples.
                    lost++;
                }
            }
        }

        rep.OptionALostKm2 = optA * (ZoneId.ZoneSize / 3.0) * (ZoneId.ZoneSize / 3.0) / 1.0e6;
        rep.OptionAZonesLost = lost;

        // 4. Recommendation: the smaller loss; equal loss chooses A (simpler config).
        //    Nothing generated in region = no pin.
        rep.Recommendation = pinZones.Length == 0 ? PinChoice.None : (optB < optA ? PinChoice.B : PinChoice.A);
        return rep;
    }

    public static UpgradeState MakeState(PlanReport rep, PinChoice choice,
        string biomeName, string worldName, int seed, long cutoverUtcTicks, string note = "")
    {
        if (rep == null)
        {
            throw new ArgumentNullException(nameof(rep));
        }

        // A stores only the inner radius and B only the hole list. Any other choice still makes an
        // Upgraded state, but with no pin.
        switch (choice)
        {
            case PinChoice.A:
                return new UpgradeState(WorldMode.Upgraded, biomeName, worldName, seed, rep.RealRadius,
                    PinKind.InnerRadius, rep.InnerRadiusReal, null, rep.PaddingZones, cutoverUtcTicks, note);
            case PinChoice.B:
                return new UpgradeState(WorldMode.Upgraded, biomeName, worldName, seed, rep.RealRadius,
                    PinKind.Holes, 0f, rep.Holes, rep.PaddingZones, cutoverUtcTicks, note);
            default:
                return new UpgradeState(WorldMode.Upgraded, biomeName, worldName, seed, rep.RealRadius,
                    PinKind.None, 0f, null, rep.PaddingZones, cutoverUtcTicks, note);
        }
    }

    /// <summary>Number of the 3x3 area samples of a zone that lie inside.</summary>
    private static int AreaSamples(int zx, int zy, Func<float, float, bool> inside)
    {
        float baseX = zx * ZoneId.ZoneSize;
        float baseZ = zy * ZoneId.ZoneSize;
        int count = 0;
        // Returns 0 to 9. Samples sit at the grid point (zx * 64, zy * 64) and a third of a zone
        // to either side of it.
        for (int ix = 0; ix < 3; ix++)
        {
            for (int iz = 0; iz < 3; iz++)
            {
                float px = baseX + AreaOffsets[ix];
                float pz = baseZ + AreaOffsets[iz];
                if (inside(px, pz))
                {
                    count++;
                }
            }
        }

        return count;
    }

    /// <summary>Does the zone touch the region? True when any of the 25 touch samples around the zone centre lies inside. The zone centre is one of those points.</summary>
    public static bool TouchesRegion(ZoneId z, Func<float, float, bool> inside)
    {
        return Touches(z, inside);
    }

    private static bool Touches(ZoneId z, Func<float, float, bool> inside)
    {
        float cx = z.CenterX;
        float cz = z.CenterZ;

        // The 16 m spacing reaches 32 m either side of the centre. The first point found inside
        // ends the search.
        for (int ix = 0; ix < 5; ix++)
        {
            for (int iz = 0; iz < 5; iz++)
            {
                float px = cx + TouchOffsets[ix];
                float pz = cz + TouchOffsets[iz];
                if (inside(px, pz))
                {
                    return true;
                }
            }
        }

        return false;
    }
}
