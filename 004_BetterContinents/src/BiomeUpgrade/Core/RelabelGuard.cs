namespace BiomeUpgrade.Core;

/// <summary>
///     Decides whether the late structure relabel may replace a sampled biome code when
///     polar mode is active.
/// </summary>
public static class RelabelGuard
{
    /// <summary>
    ///     Allow the replacement unless the current code is itself a pole code or its
    ///     position lies in the polar region.
    /// </summary>
    public static bool Allow(bool currentIsPole, bool inPolarRegion)
    {
        // Either flag alone blocks the relabel. Only a non-pole code outside the polar region may
        // be replaced.
        return !currentIsPole && !inPolarRegion;
    }
}
