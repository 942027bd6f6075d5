using System;
using System.Collections.Generic;
using BetterContinents;
using UnityEngine;

namespace WorldRegionShader
{
    public static class API
    {
        public const int Version = 1;
        public const string Host = "BetterContinents";

        /// <summary>
        /// Region codes returned by GroundRegionAt and RegionAt; 0 means the point is in neither
        /// region.
        /// </summary>
        public const int RegionNone = 0;
        public const int RegionDeepNorth = 1;
        public const int RegionAshlands = 2;

        // ----------------------------------------------------------------
        // The round wall

        public static string Mode { get { return PoleShaderSwap.Mode; } }

        public static event Action Changed
        {
            add { PoleShaderSwap.Changed += value; }
            remove { PoleShaderSwap.Changed -= value; }
        }

        public static IReadOnlyList<string> CoveredShaders
        { get { return PoleShaderSwap.CoveredNames; } }

        public static bool IsCopy(Shader shader)
        {
            return shader != null && PoleShaderSwap.IsCopyId(shader.GetInstanceID());
        }

        // The game-named shader to key other caches on: a copy of a covered
        // shader answers with the original that is currently bound to its
        // game name, anything else answers itself.
        public static Shader GameShader(Shader shader)
        {
            if (shader != null && PoleShaderSwap.IsCopyId(shader.GetInstanceID()))
            {
                // If no original is bound to the copy's name, the copy itself is returned.
                Shader orig = PoleShaderSwap.OriginalFor(shader.name);
                if (orig != null) return orig;
            }
            return shader;
        }

        // The shader a game-named material should be pointed at right now
        // (null for an empty name).
        public static Shader CurrentFor(string gameShaderName)
        {
            if (string.IsNullOrEmpty(gameShaderName)) return null;
            // A plain shader takes precedence over the original bound to the name; both can be
            // missing, which gives null.
            return PoleShaderSwap.Plain(gameShaderName) ?? PoleShaderSwap.OriginalFor(gameShaderName);
        }

        // The relief scale the loaded instance was built with.
        public static float RingScale { get { return PoleShaderSwap.LoadedScale; } }

        // The ground-hazard region test: 0 none / 1 DeepNorth / 2 Ashlands.
        public static int GroundRegionAt(float x, float z)
        {
            // If the loaded instance covers Custom/Heightmap and carries its own regions, the
            // ground test always answers RegionNone. Otherwise the rings use the loaded scale only
            // when Custom/Heightmap is covered, and scale 1 when it is not.
            bool heightmapCovered = PoleShaderSwap.Loaded && PoleShaderSwap.Covers("Custom/Heightmap");
            if (heightmapCovered && PoleShaderSwap.LoadedRegions) return RegionNone;
            return ByRings(x, z, heightmapCovered ? PoleShaderSwap.LoadedScale : 1.0f);
        }

        public static int RegionAt(float x, float z)
        {
            // With loaded regions, the object look decides. Without them, the ring test runs at
            // the loaded scale, or at scale 1 when nothing is loaded.
            if (PoleShaderSwap.Loaded && PoleShaderSwap.LoadedRegions)
                switch (PoleShaderRegions.ObjectLook(x, z))
                {
                    case PoleShaderRegions.Look.Deep: return RegionDeepNorth;
                    case PoleShaderRegions.Look.Ash: return RegionAshlands;
                    default: return RegionNone;
                }
            return ByRings(x, z, PoleShaderSwap.Loaded ? PoleShaderSwap.LoadedScale : 1.0f);
        }

        public static bool OverridesAllowed { get { return PoleShaderOverrides.Effective; } }

        public static bool SetRingScale(string owner, float scale)
        {
            return PoleShaderOverrides.SetRingScale(owner, scale);
        }

        public static bool SetRegionSource(string owner, Func<float, float, int> regionAt, int priority)
        {
            return PoleShaderOverrides.SetRegionSource(owner, regionAt, priority);
        }

        static int ByRings(float x, float z, float scale)
        {
            // Scale 0 and 1 leave the coordinates as they are.
            if (scale > 0 && scale != 1)
            {
                // The game's ring tests see the point divided by the scale: at scale 2, (10000, 0)
                // is tested as (5000, 0). Negative scales also skip the division.
                x = x / scale;
                z = z / scale;
            }
            // DeepNorth is tested first, so a point both tests claim counts as DeepNorth.
            if (SeaPatches.GameDeep(x, z)) return RegionDeepNorth;
            if (SeaPatches.GameAsh(x, z)) return RegionAshlands;
            return RegionNone;
        }
    }
}
