using System;
using System.Linq.Expressions;
using System.Reflection;
using HarmonyLib;
using UnityEngine;

namespace BetterContinents;

// A reproduction of the game's analytic wave function: a sum of ten trochoidal waves, so the
// height the water physics uses can be computed directly.
internal static class SeaWaves
{
    // The game's water clock, read from WaterVolume.s_waterTime.
    internal static System.Func<float> Clock;

    /// <summary>
    /// Unit directions of the ten waves. One replaces the first with the wind direction.
    /// </summary>
    private static readonly Vector2[] Directions =
    {
        new Vector2(1.0312f, 0.312f).normalized,
        new Vector2(1.0312f, 0.312f).normalized,
        new Vector2(-0.123f, 1.12f).normalized,
        new Vector2(0.423f, 0.124f).normalized,
        new Vector2(0.123f, -0.64f).normalized,
        new Vector2(-0.523f, -0.64f).normalized,
        new Vector2(0.223f, 0.74f).normalized,
        new Vector2(0.923f, -0.24f).normalized,
        new Vector2(-0.323f, 0.44f).normalized,
        new Vector2(0.5312f, -0.812f).normalized,
    };
    /// <summary>
    /// Each direction is turned a quarter anticlockwise, as (-y, x). Wave uses it to split a point
    /// into along and across coordinates.
    /// </summary>
    private static readonly Vector2[] Tangents =
    {
        new Vector2(-Directions[0].y, Directions[0].x),
        new Vector2(-Directions[1].y, Directions[1].x),
        new Vector2(-Directions[2].y, Directions[2].x),
        new Vector2(-Directions[3].y, Directions[3].x),
        new Vector2(-Directions[4].y, Directions[4].x),
        new Vector2(-Directions[5].y, Directions[5].x),
        new Vector2(-Directions[6].y, Directions[6].x),
        new Vector2(-Directions[7].y, Directions[7].x),
        new Vector2(-Directions[8].y, Directions[8].x),
        new Vector2(-Directions[9].y, Directions[9].x),
    };
    /// <summary>
    /// These per-wave tables are indexed 0 to 9, in the same order as Directions.
    /// </summary>
    internal static readonly float[] Speed = { 10f, 14.123f, 22.312f, 31.42f, 35.42f, 38.1223f, 41.1223f, 51.5123f, 54.2f, 56.123f };
    internal static readonly float[] Length = { 0.04f, 0.08f, 0.1f, 0.2f, 0.4f, 1f, 1.2f, 1.3f, 1.3f, 1.5f };
    internal static readonly float[] Height = { 8f, 6f, 4f, 2f, 1f, 0.8f, 0.6f, 0.4f, 0.3f, 0.2f };
    internal static readonly float[] Sharp = { 0.5f, 0.5f, 0.5f, 0.5f, 0.5f, 0.7f, 0.8f, 0.9f, 0.9f, 0.9f };

    /// <summary>
    /// The result lies in 0..1. k skews the sine so crests narrow and troughs widen, and k = 0
    /// gives a plain sine shifted up.
    /// </summary>
    private static float TrochSin(float x, float k)
        => Mathf.Sin(x - Mathf.Cos(x) * k) * 0.5f + 0.5f;

    private static float Wave(float x, float z, float time, int i, float height, Vector2 dir, Vector2 tangent)
    {
        // magnitude.y is minus the point's distance along dir, and magnitude.x is minus its
        // distance along tangent.
        Vector2 magnitude = -(z * dir + x * tangent);
        float step = time * Speed[i];
        float a = TrochSin(step + magnitude.y * Length[i], Sharp[i]);
        // The across term runs at 0.123 of the speed and 0.13123 of the length, so it slowly
        // modulates the main wave.
        float b = TrochSin(step * 0.123f + magnitude.x * 0.13123f * Length[i], Sharp[i]);
        // a * b lies in 0..1, so a wave spans -0.2 to 0.8 of its height. With height 8 that is
        // -1.6 to 6.4 m.
        return (a * b - 0.2f) * height;
    }

    // The wave height at a point, with the wave factor and wave height passed in; the first wave
    // follows the wind direction, and the result is scaled by the wind strength blended by depth.
    public static float One(float x, float z, float depth, Vector4 wind, float time, float waveFactor, float w)
    {
        // This is the wind's horizontal direction. Its w component is the strength, used below.
        Vector2 windDir = new Vector2(wind.x, wind.z); windDir.Normalize();
        Vector2 windTangent = new Vector2(-windDir.y, windDir.x);
        // Mathf.Lerp clamps depth to 0..1, so waves are flat at depth 0 and reach full wind
        // strength at depth 1 or more.
        float surfaceMagnitude = Mathf.Lerp(0f, wind.w, depth);
        // Time is slowed twentyfold before the per-wave speeds apply.
        float slowTime = time / 20f;
        // The smaller waves keep at least 0.1 of their height as w drops toward zero.
        float augment = Mathf.Max(w, 0.1f);
        float m0 = Wave(x, z, slowTime, 0, 8f * w, windDir, windTangent);
        float m1 = Wave(x, z, slowTime, 1, 6f * w, Directions[1], Tangents[1]);
        float m2 = Wave(x, z, slowTime, 2, 4f * w, Directions[2], Tangents[2]);
        float m3 = Wave(x, z, slowTime, 3, 2f * w, Directions[3], Tangents[3]);
        float m4 = Wave(x, z, slowTime, 4, 1f * w, Directions[4], Tangents[4]);
        float m5 = Wave(x, z, slowTime, 5, 0.8f * augment, Directions[5], Tangents[5]);
        // waveFactor scales only the four smallest waves.
        float m6 = Wave(x, z, slowTime, 6, 0.6f * augment * waveFactor, Directions[6], Tangents[6]);
        float m7 = Wave(x, z, slowTime, 7, 0.4f * augment * waveFactor, Directions[7], Tangents[7]);
        float m8 = Wave(x, z, slowTime, 8, 0.3f * augment * waveFactor, Directions[8], Tangents[8]);
        float m9 = Wave(x, z, slowTime, 9, 0.2f * augment * waveFactor, Directions[9], Tangents[9]);
        return (m0 + m1 + m2 + m3 + m4 + m5 + m6 + m7 + m8 + m9) * surfaceMagnitude;
    }

    // The current value of WaterVolume.s_waterTime, read through a reader made on first use.
    public static float DrawnClock => (Clock ?? (Clock = MakeClock()))();

    private static System.Func<float> MakeClock()
    {
        // A compiled field read, or a reflective read where compiling is not available.
        FieldInfo field = AccessTools.Field(typeof(WaterVolume), "s_waterTime");
        // The NaN reader is cached in Clock, so this error is logged on first use only.
        if (field == null)
        {
            BetterContinents.LogError("Could not find WaterVolume.s_waterTime - the waves boats feel are on the game's clock, not the drawn one.");
            return () => float.NaN;
        }
        // This compiles a static field read. If compiling throws, the field is read through
        // reflection instead.
        try { return Expression.Lambda<Func<float>>(Expression.Field(null, field)).Compile(); }
        catch (Exception) { return () => (float)field.GetValue(null); }
    }
}
