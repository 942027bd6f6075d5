using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BepInEx.Bootstrap;

namespace BetterContinents
{
    /// <summary>A world size: the radius land may reach and the edge beyond it. Immutable, so any thread may read it.</summary>
    internal sealed class WorldGeometry
    {
        /// <summary>The game's own world: 10000 m and a 500 m edge.</summary>
        public static readonly WorldGeometry Vanilla = new WorldGeometry(10000f, 500f);

        public WorldGeometry(float worldRadius, float edgeSize)
        {
            WorldRadius = worldRadius;
            TotalRadius = worldRadius + edgeSize;
        }

        public float WorldRadius { get; }
        public float TotalRadius { get; }
        public float TotalSize => TotalRadius * 2f;
        public bool IsVanilla => WorldRadius == Vanilla.WorldRadius && TotalRadius == Vanilla.TotalRadius;

        /// <summary>A world coordinate as a 0..1 map coordinate: -TotalRadius is 0, +TotalRadius is 1.</summary>
        public float Normalize(float world) => (world + TotalRadius) / TotalSize;
    }

    /// <summary>
    /// The game's edge and its Deep North and Ashlands rings at the world's size, and the numbers they are drawn with.
    /// The patch that moves them belongs to the world-generation core, which this copy does not carry, so the rings
    /// stay the game's and the numbers are the game's times the layout's ratio.
    /// </summary>
    internal static class WorldSizeHelper
    {
        internal static bool RingsPatched => false;
        internal static int RingsHeld => 0;

        internal static class RingNumbers
        {
            internal static double Ratio => BetterContinents.LayoutGeometry(BetterContinents.Settings).WorldRadius / (double)WorldGeometry.Vanilla.WorldRadius;
            internal static double DeepRadius => 12000.0 * Ratio;
            internal static double DeepOffset => 4000.0 * Ratio;
            internal static double DeepWobble => 100.0 * Ratio;
            internal static double AshRadius => 12000.0 * Ratio;
            internal static double AshOffset => -4000.0 * Ratio;
            internal static double AshWobble => 100.0 * Ratio;
            internal static double Gap => 400.0 * Ratio;

            /// <summary>The game's wobble angle at the position brought back to the game's size.</summary>
            internal static double Angle(float x, float z) => WorldGenerator.WorldAngle((float)(x / Ratio), (float)(z / Ratio));
        }

        internal static class WorldSize
        {
            internal static bool Patched => false;
            internal static WorldGeometry Size => BetterContinents.LayoutGeometry(BetterContinents.Settings);
        }
    }

    internal static class WorldSectors
    {
        /// <summary>How far the world's land reaches: another mod's size when it sizes the world, else the layout's.</summary>
        internal static float Reach(BetterContinents.BetterContinentsSettings settings, WorldGeometry ews)
        {
            if (ews != null) return ews.TotalRadius;
            return BetterContinents.LayoutGeometry(settings).TotalRadius;
        }
    }

    /// <summary>Expand World Size, found by its plugin id.</summary>
    internal static class EWS
    {
        internal static bool Installed => BiomeUpgrade.Game.ModBridge.EwsPresent;

        /// <summary>It carries its own stretch fix for the pole questions.</summary>
        internal static bool HasOwnPoleFixes
        {
            get
            {
                if (!Installed || !Chainloader.PluginInfos.TryGetValue("expand_world_size", out var info) || info.Instance == null) return false;
                Type t = info.Instance.GetType().Assembly.GetType("ExpandWorldSize.Stretch");
                return t != null && t.GetMember("StretchIsAshlandsDeepNorthTranspiler", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Length > 0;
            }
        }
    }

    /// <summary>Expand World Data, found by its plugin id; told this world's size.</summary>
    internal static class EWD
    {
        internal static bool Installed => BiomeUpgrade.Game.ModBridge.EwdPresent;

        internal static void RefreshSize(float worldRadius, float totalRadius, float stretch, float biomeStretch)
        {
            if (!Installed || !Chainloader.PluginInfos.TryGetValue("expand_world_data", out var info) || info.Instance == null) return;
            Assembly asm = info.Instance.GetType().Assembly;
            Type t = asm.GetType("ExpandWorldData.Compatibility.WorldInfo") ?? asm.GetType("ExpandWorldData.WorldInfo");
            if (t == null) return;
            void Put(string name, float value) => t.GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.SetValue(null, value);
            Put("Radius", worldRadius);
            Put("TotalRadius", totalRadius);
            Put("Stretch", stretch);
            Put("BiomeStretch", biomeStretch);
        }
    }

    /// <summary>The Ashlands water: the live water volumes, looked over again when the sea patches are.</summary>
    internal static class AshlandsWater
    {
        private static readonly List<WaterVolume> alive = new List<WaterVolume>();
        private static bool dirty = true;

        internal static IEnumerable<WaterVolume> Alive => alive;

        internal static void Refresh() => dirty = true;

        internal static void Tick()
        {
            // Destroyed volumes drop out each frame; the whole list is taken again after a refresh.
            if (dirty)
            {
                dirty = false;
                alive.Clear();
                alive.AddRange(WaterVolume.Instances.Where(v => v != null));
            }
            else alive.RemoveAll(v => v == null);
        }
    }

    public partial class BetterContinents
    {
        /// <summary>The Deep North weather question asked with the camera's z as well as the game's two numbers.</summary>
        internal static class DeepNorthWeather
        {
            internal static int UpdateEnvironmentCalls = -1;
            internal static int GetBiomeCalls = -1;

            /// <summary>This world's Deep North is not the game's circle at the game's size, so weather asks at x and z.</summary>
            internal static bool UseZ => PoleFixes.InWorld && DeepNorthWeatherUsesZ(Settings);

            /// <summary>
            /// The game asks at x and the camera's height; with z wanted the question is asked at x and z, and either way
            /// at the position divided by the call stretch.
            /// </summary>
            public static bool IsDeepnorth(float x, float y, float z)
            {
                float second = PoleFixes.WeatherAsksZ || UseZ ? z : y;
                return PoleFixes.IsDeepnorthAt(x, second);
            }
        }

        /// <summary>A world this mod lays out to its own size has its Deep North elsewhere than the game's circle.</summary>
        internal static bool DeepNorthWeatherUsesZ(BetterContinentsSettings settings) =>
            settings.ShapesWorld && !LayoutGeometry(settings).IsVanilla;
    }
}
