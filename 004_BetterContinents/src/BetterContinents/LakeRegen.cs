namespace BetterContinents;

/// <summary>
/// Counts which generated zones an edit of the lakes or the clearing mask can
/// change.
/// </summary>
internal static class LakeRegen
{
    /// <summary>
    /// How far beyond a lake's bounds, in metres, the lake can still change
    /// the ground.
    /// </summary>
    internal const float Edge = 12f;

    /// <summary>
    /// How many generated zones there are, how many the lakes reach, how many
    /// the clearing mask reaches, and how many either of them reaches.
    /// </summary>
    internal readonly record struct Count(int Generated, int ByLakes, int ByMask, int Either);

    /// <summary>
    /// Which generated zones an edit can change, counted each way. A zone
    /// counts for the lakes when a lake of <paramref name="lakes"/>, grown by
    /// <see cref="Edge"/>, reaches it, and for the mask when
    /// <paramref name="mask"/> touches the zone's own 64 m footprint.
    /// </summary>
    internal static Count Touched(
        System.Collections.Generic.IReadOnlyCollection<(int CellX, int CellZ)> generated,
        LakeSet? lakes,
        ClearMask? mask)
    {
        // Reusing the caller's set avoids a copy, and copying into a set collapses duplicate
        // zones, so Generated counts distinct zones.
        System.Collections.Generic.HashSet<(int, int)> zones = generated as System.Collections.Generic.HashSet<(int, int)>
            ?? new System.Collections.Generic.HashSet<(int, int)>(generated);
        System.Collections.Generic.HashSet<(int, int)> byLakes = new System.Collections.Generic.HashSet<(int, int)>();
        if (lakes != null)
        {
            foreach (Lake lake in lakes.Lakes)
            {
                // A lake with MinX 100 gives Zone(88) = floor(120 / 64) = 1, so its grown bounds
                // start in zone 1.
                int x0 = Zone(lake.MinX - Edge);
                int x1 = Zone(lake.MaxX + Edge);
                int z0 = Zone(lake.MinZ - Edge);
                int z1 = Zone(lake.MaxZ + Edge);
                // Skips a lake whose maximum lies more than twice Edge below its minimum, since
                // its grown box is then empty.
                if (x1 < x0 || z1 < z0)
                    continue;
                // When the box spans more zones than are generated, scanning the generated set is
                // cheaper. The product is taken in long so a huge box cannot overflow int.
                if ((long)(x1 - x0 + 1) * (z1 - z0 + 1) > zones.Count)
                {
                    foreach ((int X, int Z) in zones)
                        if (X >= x0 && X <= x1 && Z >= z0 && Z <= z1)
                            byLakes.Add((X, Z));
                    continue;
                }
                for (int x = x0; x <= x1; x++)
                    for (int z = z0; z <= z1; z++)
                        if (zones.Contains((x, z)))
                            byLakes.Add((x, z));
            }
        }
        // The mask is tested only against generated zones, each over its own 64 m square without
        // Edge.
        System.Collections.Generic.HashSet<(int, int)> byMask = new System.Collections.Generic.HashSet<(int, int)>();
        if (mask != null)
        {
            foreach ((int X, int Z) in zones)
                if (mask.Touches(X * 64.0 - 32.0, Z * 64.0 - 32.0, X * 64.0 + 32.0, Z * 64.0 + 32.0))
                    byMask.Add((X, Z));
        }
        // The union counts a zone reached both ways once, so Either can be less than ByLakes plus
        // ByMask.
        System.Collections.Generic.HashSet<(int, int)> either = new System.Collections.Generic.HashSet<(int, int)>(byLakes);
        either.UnionWith(byMask);
        return new Count(zones.Count, byLakes.Count, byMask.Count, either.Count);
    }

    /// <summary>
    /// The zone of a coordinate. Zone <c>k</c> covers <c>[64k - 32, 64k + 32)</c>,
    /// so the zone is <c>floor((v + 32) / 64)</c>.
    /// </summary>
    internal static int Zone(float v) => (int)System.Math.Floor((v + 32f) / 64f);
}
