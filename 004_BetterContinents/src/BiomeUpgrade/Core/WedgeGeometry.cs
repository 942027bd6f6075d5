using System;

namespace BiomeUpgrade.Core
{
    /// <summary>
    /// The parameters of a wedge-shaped biome region.
    /// </summary>
    public readonly struct WedgeParams
    {
        /// <summary>How far from the centre the region begins, as a fraction of the radius.</summary>
        public readonly float MinDistanceFraction;
        /// <summary>The ground height a point has to exceed to be inside.</summary>
        public readonly float MinAltitude;
        public readonly float WiggleFrequency, WiggleWidth, SectorWiggleLength, SectorWiggleWidth;
        public readonly float Sector1Min, Sector1Max, Sector2Min, Sector2Max;

        public WedgeParams(float minDistanceFraction, float minAltitude,
            float wiggleFrequency, float wiggleWidth, float sectorWiggleLength, float sectorWiggleWidth,
            float s1Min, float s1Max, float s2Min, float s2Max)
        {
            MinDistanceFraction = minDistanceFraction;
            MinAltitude         = minAltitude;
            WiggleFrequency     = wiggleFrequency;
            WiggleWidth         = wiggleWidth;
            SectorWiggleLength  = sectorWiggleLength;
            SectorWiggleWidth   = sectorWiggleWidth;
            Sector1Min = s1Min; Sector1Max = s1Max; Sector2Min = s2Min; Sector2Max = s2Max;
        }

        /// <summary>
        /// Only the four wiggle values are replaced; the inset, altitude and sectors carry over.
        /// </summary>
        public WedgeParams WithWiggle(float frequency, float width, float sectorLength, float sectorWidth) =>
            new WedgeParams(MinDistanceFraction, MinAltitude, frequency, width, sectorLength, sectorWidth,
                Sector1Min, Sector1Max, Sector2Min, Sector2Max);

        /// <summary>
        /// The Wastes: two sectors of the compass, at the rim of the continent.
        /// </summary>
        public static readonly WedgeParams Wastes =
            new WedgeParams(0.77f, -26f, 20f, 100f, 500f, 0.01f, 0.1667f, 0.3333f, 0.6667f, 0.8333f);
    }

    /// <summary>
    /// Whether a point is in a wedge described by <see cref="WedgeParams"/>. The checks, in order:
    /// distance within <c>totalRadius</c> → above <c>MinAltitude</c> → past the fractional and
    /// wiggled inner radius → in one of the two angular sectors.
    /// </summary>
    public static class WedgeGeometry
    {
        /// <param name="x">World x relative to the biome's centre.</param>
        /// <param name="z">World z relative to the biome's centre.</param>
        /// <param name="baseAltitude">Ground height at the point; it has to exceed the wedge's minimum altitude.</param>
        /// <param name="radius">Effective radius: the fractional inset measures against this, not
        /// <paramref name="totalRadius"/>.</param>
        /// <param name="totalRadius">The distance beyond which no point is inside.</param>
        public static bool Inside(in WedgeParams p, float x, float z,
            float baseAltitude, float radius, float totalRadius)
        {
            // Squares are taken in double so that large offsets keep their precision before the
            // root.
            float d = (float)Math.Sqrt((double)x * x + (double)z * z);
            if (d > totalRadius) return false;
            // A ground height equal to MinAltitude counts as outside; the point has to be strictly
            // higher.
            if (p.MinAltitude >= baseAltitude) return false;

            // Atan2(x, z) measures the angle from the +z axis, in the range -π to π.
            float rad = (float)Math.Atan2(x, z);
            float minD = p.MinDistanceFraction * radius;
            // The wiggle applies only when there is a positive inset. With Wastes at radius 10000,
            // the inner edge swings between 7600 and 7800 around 7700.
            if (minD > 0f && p.WiggleWidth > 0f)
                minD += (float)Math.Sin((double)rad * p.WiggleFrequency) * p.WiggleWidth;
            // The negated comparison also rejects a NaN distance or inset.
            if (!(d > minD)) return false;

            // This maps -π..π onto 0..1, so a point on the +z axis (rad 0) gives 0.5, which lies
            // in neither Wastes sector.
            float circular = (rad + 3.14159265f) / 2f / 3.14159265f; // angle as a fraction of a full turn
            if (p.SectorWiggleWidth > 0f)
                circular += (float)Math.Sin(d / p.SectorWiggleLength) * p.SectorWiggleWidth;
            // A single add or subtract wraps the value back into 0..1 only while the shift stays
            // under one turn.
            if (circular < 0f) circular += 1f;
            if (circular >= 1f) circular -= 1f;
            // Each sector is half-open, so a point exactly on an upper bound falls outside that
            // sector.
            return (circular >= p.Sector1Min && circular < p.Sector1Max)
                || (circular >= p.Sector2Min && circular < p.Sector2Max);
        }
    }
}
