namespace BiomeUpgrade.Game
{
    /// <summary>
    /// One remap: inside this rule's region, relabel the game's pick as Biome. A rule is the public
    /// unit a provider registers, and also how the built-in adapter sees the landmass — it is
    /// deliberately just a predicate, with no assumption about how the region was authored.
    /// </summary>
    internal sealed class RelabelRule
    {
        public readonly string Name;
        public readonly RelabelInside Inside;
        public readonly float MinBaseAltitude;
        public readonly bool NeedsAltitude;
        /// <summary>
        /// Written by Publish and TryResolve and read on generator threads. TryResolve sets Biome
        /// before this flag, and Biome is only used while it is true.
        /// </summary>
        public volatile bool Resolved;
        public Heightmap.Biome Biome;
        /// <summary>
        /// Incremented with Interlocked in TryResolve and reset to 0 by Publish.
        /// </summary>
        public int FailedResolves;
        /// <summary>
        /// RemoveBuiltin matches on the exact string "built-in".
        /// </summary>
        public string Origin = "plugin API";

        public RelabelRule(string name, RelabelInside inside, float min, bool needsAltitude)
        {
            Name = name; Inside = inside; MinBaseAltitude = min; NeedsAltitude = needsAltitude;
        }
    }
}
