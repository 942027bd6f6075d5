namespace BiomeUpgrade.Core
{
    /// <summary>How a world runs the new biome. The byte values are stored in the state.</summary>
    public enum WorldMode : byte
    {
        /// <summary>No upgrade: the game's own generation everywhere.</summary>
        Off = 0,
        /// <summary>The world was created with the biome.</summary>
        Native = 1,
        /// <summary>An older world upgraded to the biome; explored ground keeps its legacy answer.</summary>
        Upgraded = 2,
    }

    /// <summary>How explored ground is kept legacy. The byte values are stored in the state.</summary>
    public enum PinKind : byte
    {
        None = 0,
        /// <summary>Everything inside one radius stays legacy (pin A).</summary>
        InnerRadius = 1,
        /// <summary>Listed zones stay legacy (pin B).</summary>
        Holes = 2,
    }

    /// <summary>The pin an admin picks at confirm: A (inner radius), B (holes), or none needed.</summary>
    public enum PinChoice
    {
        None,
        A,
        B,
    }

    /// <summary>What fitting a location's distance window did.</summary>
    public enum WindowFit
    {
        Unchanged,
        Scaled,
        StillUnreachable,
    }
}
