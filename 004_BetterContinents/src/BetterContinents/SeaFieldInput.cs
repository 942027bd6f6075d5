using System;

namespace BetterContinents
{
    /// <summary>
    /// What a sea field is built from, besides its bounds and resolution: the game's own deep and
    /// Ashlands sea, the terrain height, and BC's own deep and Ashlands sea.
    /// </summary>
    internal sealed class SeaFieldInput
    {
        /// <summary>The game's own deep sea.</summary>
        public Func<float, float, bool> GameDeep;
        /// <summary>The game's own Ashlands sea.</summary>
        public Func<float, float, bool> GameHot;
        /// <summary>The terrain height the field is made of.</summary>
        public Func<float, float, float> Height;
        /// <summary>BC's own deep sea.</summary>
        public Func<float, float, bool> Deep = (x, z) => WorldGenerator.IsDeepnorth(x, z);
        /// <summary>BC's own Ashlands sea: where the Ashlands ocean gradient is above zero.</summary>
        public Func<float, float, bool> Hot = (x, z) => WorldGenerator.GetAshlandsOceanGradient(x, z) > 0f;
        /// <summary>
        /// These defaults apply unless the caller sets them: a radius of 10500 and zero workers.
        /// </summary>
        public float Radius = 10500f;
        public int Workers;
    }
}
