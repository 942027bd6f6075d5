using System;
using System.Collections.Generic;

namespace BetterContinents;

/// <summary>Stable read-only surface for other mods.</summary>
public static class WorldApi
{
    public const int Version = 1;

    public const string FixSnowPaint = "snow-paint";
    public const string FixWeather = "weather";
    public const string FixCalmSea = "calm-sea";
    public const string FixRings = "rings";
    public const string FixWorldSize = "world-size";
    public const string FixShaderSwap = "shader-swap";

    public const string OwnerBetterContinents = "BetterContinents";
    public const string OwnerGame = "valheim";

    public const string PoleDeepNorth = "deepnorth";
    public const string PoleAshlands = "ashlands";

    public static bool InWorld => PoleFixes.InWorld;
    public static bool ShapesWorld => PoleFixes.InWorld && BetterContinents.Settings.ShapesWorld;
    public static bool EnabledForWorld => PoleFixes.InWorld && BetterContinents.Settings.EnabledForThisWorld;
    /// <summary>True only while a client is inside a server's world. False on a
    /// dedicated server and in single player, where server-owned settings are the
    /// local settings.</summary>
    public static bool FromServer
    {
        get
        {
            // Any throw reads as not from a server.
            try { return ZNet.instance != null && !ZNet.instance.IsServer(); }
            catch (Exception) { return false; }
        }
    }

    public static event Action? Changed
    {
        add => PoleOwners.Changed += value;
        remove => PoleOwners.Changed -= value;
    }

    public static string ModVersion => "0.12.0";
    public static string MinimumVersion => "0.12.0";

    /// <summary>
    /// The settings that came from the server, by config entry name.
    /// </summary>
    public static IReadOnlyList<string> ServerOwnedSettings => BcSync.SyncedNames;
    /// <summary>True while settings are the server's, so the settings UI must not let
    /// the client edit them.</summary>
    public static bool SettingsLocked => BcSync.Locked;
    /// <summary>True when the current settings came from the server.</summary>
    public static bool SettingsFromServer => BcSync.FromServer;

    public static float WorldRadius => SizeNow().WorldRadius;
    public static float EdgeSize
    {
        get
        {
            var size = SizeNow();
            // With total 10500 and world 10000, the edge is 500.
            return size.TotalRadius - size.WorldRadius;
        }
    }
    public static float TotalRadius => SizeNow().TotalRadius;
    public static float Stretch => PoleFixes.InWorld ? StretchNow() : 1f;
    public static string SizeSource => PoleOwners.Owner(FixWorldSize);

    internal static WorldGeometry SizeNow()
    {
        if (!PoleFixes.InWorld) return WorldGeometry.Vanilla;
        // Live geometry wins over the configured size.
        var live = BetterContinents.ExpandWorldSizeGeometry;
        if (live != null) return live;
        var s = BetterContinents.Settings;
        // The negated comparison also rejects NaN.
        if (!s.ShapesWorld || !(s.WorldSize > 0f) || float.IsInfinity(s.WorldSize))
            return WorldGeometry.Vanilla;
        return new WorldGeometry(s.WorldSize, s.EdgeSize);
    }

    /// <summary>
    /// One continental scale for every polar figure. Without it the figures stretch
    /// together but their rings do not, so the poles end up the size they were before
    /// sizing.
    /// </summary>
    private static float StretchNow()
    {
        var own = PoleFixes.CallStretch;
        // The bridge is asked only when the own stretch is exactly 1.
        if (own != 1f) return own;
        try { own = BiomeUpgrade.Game.ModBridge.Stretch(); }
        catch (Exception) { own = 1f; }
        // Zero, negative, infinite and NaN bridge values all read as 1.
        return own > 0f && !float.IsInfinity(own) && !float.IsNaN(own) ? own : 1f;
    }

    public static bool IsDeepNorth(float x, float z) => PoleFixes.IsDeepnorthAt(x, z);
    public static bool IsAshlands(float x, float z) => PoleFixes.WeatherIsAshlands(x, z);
    public static float CalmSea(float x, float z)
        => (float)WorldGenerator.DeepNorthWaveFade(x, z);
    public static float AshlandsHeat(float x, float z)
        => WorldGenerator.GetAshlandsOceanGradient(new UnityEngine.Vector3(x, 0f, z));

    public static bool TryGetRing(string pole, out float centreZ, out float radius,
        out float wobble, out float frequency)
    {
        // An unknown pole name returns false with every out value zero.
        centreZ = radius = wobble = frequency = 0f;
        bool deep = pole == PoleDeepNorth;
        if (!deep && pole != PoleAshlands) return false;
        Ring ring = RingNow(deep);
        centreZ = (float)ring.CentreZ;
        radius = (float)ring.Radius;
        wobble = (float)ring.Wobble;
        frequency = (float)ring.Frequency;
        // Values are filled even when this returns false; false here means the ring disagrees with
        // the game's rule at some probe.
        return Exact(deep, ring);
    }

    public static bool PastRing(string pole, float x, float z)
    {
        bool deep = pole == PoleDeepNorth;
        if (!deep && pole != PoleAshlands) return false;
        return RingNow(deep).Past(x, z);
    }

    // The rings the game places and draws, scaled by the one stretch the poles
    // themselves use.
    internal readonly struct Ring
    {
        public readonly double CentreZ, Radius, Wobble, Frequency;
        public Ring(double centreZ, double radius, double wobble, double frequency)
        { CentreZ = centreZ; Radius = radius; Wobble = wobble; Frequency = frequency; }
        public bool Past(double x, double z)
        {
            double dz = z - CentreZ;
            // The angle is taken about the world origin, not the ring centre. The float casts are
            // part of the rule: without them, points within rounding distance of the edge can flip
            // sides.
            return Math.Sqrt(x * x + dz * dz)
                > Radius + Wobble * Math.Sin((float)((float)Math.Atan2(x, z) * Frequency));
        }
    }

    internal static Ring RingNow(bool deepNorth)
    {
        double scale = PoleFixes.InWorld ? PoleFixes.CallStretch : 1.0;
        double frequency = 20.0;
        try
        {
            // Only a positive bridge frequency replaces 20; a throw keeps 20.
            if (PoleFixes.InWorld
                && BiomeUpgrade.Game.ModBridge.TryGetWiggle(
                    out float f, out float _, out float _, out float _)
                && f > 0f)
                frequency = f;
        }
        catch (Exception) { }

        // Without patched rings, the fixed numbers apply: radius 12000, centre -4000 for deep
        // north and 4000 for ashlands, wobble 100.
        bool rings = PoleFixes.InWorld && WorldSizeHelper.RingsPatched;
        double radius = rings
            ? (deepNorth ? WorldSizeHelper.RingNumbers.DeepRadius
                         : WorldSizeHelper.RingNumbers.AshRadius)
            : 12000.0;
        double centre = rings
            ? (deepNorth ? -WorldSizeHelper.RingNumbers.DeepOffset
                         : -WorldSizeHelper.RingNumbers.AshOffset)
            : (deepNorth ? -4000.0 : 4000.0);
        double wobble = rings
            ? (deepNorth ? WorldSizeHelper.RingNumbers.DeepWobble
                         : WorldSizeHelper.RingNumbers.AshWobble)
            : 100.0;

        // Frequency is not scaled because it counts wobbles per turn. With stretch 1.5, the
        // default deep north ring gives centre -6000, radius 18000 and wobble 150.
        return new Ring(centre * scale, radius * scale, wobble * scale, frequency);
    }

    // Whether the reported ring matches the game's own rule is found by a survey of
    // places: at points around the ring, just inside and outside it and further away,
    // does the game's rule give the same answer as the ring. Results are cached per
    // ring until ownership changes.
    private static readonly Dictionary<string, bool> exact = new Dictionary<string, bool>();
    private static bool listening;

    private static bool Exact(bool deepNorth, Ring ring)
    {
        // Subscribes once for the process; the handler clears every cached result whenever
        // ownership changes.
        if (!listening)
        {
            listening = true;
            PoleOwners.Changed += () =>
            {
                lock (exact) exact.Clear();
            };
        }
        // The "R" format round-trips each double, so any change to scale, frequency or ring
        // numbers yields a new key; InWorld keeps in-world and menu rings apart.
        string key = (deepNorth ? "d" : "a")
            + ring.CentreZ.ToString("R") + "|" + ring.Radius.ToString("R") + "|"
            + ring.Wobble.ToString("R") + "|" + ring.Frequency.ToString("R") + "|"
            + PoleFixes.InWorld;
        lock (exact)
            if (exact.TryGetValue(key, out bool known)) return known;
        bool same = ProbeRing(deepNorth, ring);
        lock (exact) exact[key] = same;
        return same;
    }

    internal static bool ProbeRing(bool deepNorth, Ring ring)
    {
        bool same = true;
        // A throw from either rule counts as a mismatch, and that false is cached like any other
        // result.
        try
        {
            for (int a = 0; a < 16 && same; a++)
            {
                // The 0.37 offset keeps all 16 probes off multiples of π/8, including the axes; a
                // = 0 gives about 0.145 rad.
                double angle = (a + 0.37) * Math.PI / 8.0;
                foreach (double step in new double[] { -900.0, -25.0, 25.0, 900.0 })
                {
                    double r = ring.Radius + step;
                    float x = (float)(r * Math.Sin(angle));
                    float z = (float)(ring.CentreZ + r * Math.Cos(angle));
                    bool rule = deepNorth ? IsDeepNorth(x, z) : IsAshlands(x, z);
                    if (rule != ring.Past(x, z)) { same = false; break; }
                }
            }
        }
        catch (Exception) { same = false; }
        return same;
    }
    public static IReadOnlyList<string> Fixes => PoleOwners.Fixes;
    public static string Owner(string fix) => PoleOwners.Owner(fix);
    public static bool Owns(string fix) => PoleOwners.Owner(fix) == OwnerBetterContinents;
    public static string Describe(string fix) => PoleOwners.Describe(fix);
}
