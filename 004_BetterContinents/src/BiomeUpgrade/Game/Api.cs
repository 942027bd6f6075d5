/*
 * Exposes the upgrade runtime to other code through a static facade whose members forward to
 * Runtime. It covers host and relabel registration, legacy-area queries, the coordinate scale, the
 * world radius, and the current mode and state. A StateChanged event is raised through
 * RaiseStateChanged.
 */
using System;
using BiomeUpgrade.Core;

namespace BiomeUpgrade.Game
{
    /// <summary>
    /// Immutable bundle of a real position, its base altitude and the biome currently there.
    /// </summary>
    public readonly struct RelabelContext
    {
        public readonly float RealX;
        public readonly float RealZ;
        public readonly float BaseAltitude;
        public readonly Heightmap.Biome Current;

        public RelabelContext(float realX, float realZ, float baseAltitude, Heightmap.Biome current)
        {
            RealX = realX;
            RealZ = realZ;
            BaseAltitude = baseAltitude;
            Current = current;
        }
    }

    public static class Api
    {
        public static event Action<UpgradeState> StateChanged;

        public static void RegisterHost(IUpgradeHost host)
        {
            Runtime.RegisterHost(host);
        }

        /// <summary>
        /// Leaving out the altitude keeps it at negative infinity, and the rule is registered as
        /// not needing altitude; any other value turns needsAltitude on.
        /// </summary>
        public static void RegisterRelabel(string ewdBiomeName, RelabelInside inside, float minBaseAltitude = float.NegativeInfinity)
        {
            Runtime.RegisterRelabel(ewdBiomeName, inside, minBaseAltitude, !float.IsNegativeInfinity(minBaseAltitude));
        }

        public static void RegisterRelabel(string ewdBiomeName, RelabelInside inside, float minBaseAltitude, bool needsAltitude)
        {
            Runtime.RegisterRelabel(ewdBiomeName, inside, minBaseAltitude, needsAltitude);
        }

        public static bool IsLegacy(float x, float z, bool preGeneration)
        {
            return Runtime.IsLegacy(x, z, preGeneration);
        }

        /// <summary>
        /// Always the exact opposite of IsLegacy for the same arguments.
        /// </summary>
        public static bool Applies(float x, float z, bool preGeneration)
        {
            return !IsLegacy(x, z, preGeneration);
        }

        public static float CoordinateScale
        {
            get { return Runtime.CoordinateScale; }
        }

        public static float RealWorldRadius
        {
            get { return Runtime.RealWorldRadius(); }
        }

        public static WorldMode Mode
        {
            get { return Runtime.Current.Mode; }
        }

        public static UpgradeState State
        {
            get { return Runtime.Current.State; }
        }

        internal static void RaiseStateChanged(UpgradeState s)
        {
            // A subscriber that throws is logged as a warning and not rethrown, so the caller
            // carries on; subscribers after it in the invocation list are not called.
            try
            {
                StateChanged?.Invoke(s);
            }
            catch (Exception e)
            {
                UpgradeLog.Warn("StateChanged subscriber threw: " + e.Message);
            }
        }
    }
}
