using System;
using System.Collections.Generic;
using System.Linq;

namespace BetterContinents;

/// <summary>The exception thrown when a bundle's shaders cannot be patched, with the reason to hand the user.</summary>
internal sealed class PoleShaderPatchException(string message) : Exception(message) { }

/// <summary>
/// A set of winter rings: a scale of the game's radius, and for each of the two rings (deep and ash)
/// whether it is scaled, never reached or reached everywhere.
/// </summary>
internal readonly struct PoleRings
{
    /// <param name="scale">The rings' radius as a multiple of the game's.</param>
    /// <param name="deep">The deep ring's mode.</param>
    /// <param name="ash">The ash ring's mode.</param>
    public PoleRings(double scale, RingMode deep = RingMode.Scaled, RingMode ash = RingMode.Scaled)
    {
        Scale = scale;
        Deep = deep;
        Ash = ash;
    }

    /// <summary>
    /// A bare scale gives a plain set, with both rings scaled.
    /// </summary>
    public static implicit operator PoleRings(double scale) => new(scale);

    /// <summary>Neither ring is ever reached.</summary>
    public static readonly PoleRings Neither = new(1, RingMode.Never, RingMode.Never);
    /// <summary>The deep ring everywhere, the ash ring nowhere.</summary>
    public static readonly PoleRings DeepEverywhere = new(1, RingMode.Always, RingMode.Never);
    /// <summary>The ash ring everywhere, the deep ring nowhere.</summary>
    public static readonly PoleRings AshEverywhere = new(1, RingMode.Never, RingMode.Always);

    /// <summary>The radius written for a ring that is reached everywhere.</summary>
    public const double AlwaysRadius = -9999;
    /// <summary>The radius written for a ring that is never reached.</summary>
    public const double NeverRadius = 99999;
    /// <summary>
    /// RadiusFor compares its argument bit for bit against GameDeep. Any other value, including a
    /// nearly equal one, is treated as the ash radius.
    /// </summary>
    private const double GameDeep = 12000, GameAsh = 11987.5;

    /// <summary>The rings' radius as a multiple of the game's.</summary>
    public readonly double Scale;
    /// <summary>The deep ring's mode.</summary>
    public readonly RingMode Deep;
    /// <summary>The ash ring's mode.</summary>
    public readonly RingMode Ash;

    /// <summary>The radius written for the deep ring.</summary>
    public double DeepRadius => Radius(Deep, GameDeep);
    /// <summary>The radius written for the ash ring.</summary>
    public double AshRadius => Radius(Ash, GameAsh);

    /// <summary>
    /// A ring's mode wins over Scale: only a Scaled ring uses the scale.
    /// </summary>
    private double Radius(RingMode mode, double game) => mode switch
    {
        RingMode.Never => NeverRadius,
        RingMode.Always => AlwaysRadius,
        _ => game * Scale,
    };

    /// <summary>The radius to write in place of one of the game's two ring radii.</summary>
    public double RadiusFor(double game) => BitConverter.DoubleToInt64Bits(game) == BitConverter.DoubleToInt64Bits(GameDeep) ? DeepRadius : AshRadius;

    /// <summary>
    /// The tag that names a set, also the suffix of its cached copies: the scale alone for a plain set,
    /// otherwise followed by one letter per ring's mode.
    /// </summary>
    public string Tag => PoleShaderPatcher.G(Scale) + (Plain
        ? ""
        : Letter(Deep) + Letter(Ash));

    /// <summary>Both rings scaled.</summary>
    public bool Plain => Deep == RingMode.Scaled && Ash == RingMode.Scaled;
    /// <summary>
    /// Plain at scale 1 writes the game's own radii.
    /// </summary>
    public bool Identity => Plain && Scale == 1;

    /// <summary>
    /// For example, Neither's tag ends in "nn" and DeepEverywhere's in "an".
    /// </summary>
    private static string Letter(RingMode mode) => mode switch
    {
        RingMode.Never => "n",
        RingMode.Always => "a",
        _ => "s",
    };

    public override string ToString() => Tag;
}

/// <summary>Per-shader counters, added up and printed once.</summary>
internal sealed class PatchStats
{
    /// <summary>
    /// Sorted, so ToString and All list keys in ordinal order.
    /// </summary>
    private readonly SortedDictionary<string, int> counts = new();

    /// <summary>
    /// A key not seen yet counts from 0.
    /// </summary>
    public void Add(string key, int n = 1) => counts[key] = this[key] + n;

    public int this[string key] => counts.TryGetValue(key, out int n) ? n : 0;

    public IEnumerable<KeyValuePair<string, int>> All => counts;

    public void Merge(PatchStats other)
    {
        // Counts of the same key are added together.
        foreach (KeyValuePair<string, int> p in other.counts) Add(p.Key, p.Value);
    }

    /// <summary>
    /// For example, counts a=2 and b=1 print as "a 2, b 1".
    /// </summary>
    public override string ToString() => string.Join(", ", counts.Select(p => $"{p.Key} {p.Value}"));
}
