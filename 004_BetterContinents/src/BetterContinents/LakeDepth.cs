using System;

namespace BetterContinents;

/// <summary>
/// Lake depths over a ground tile: normalizing depths in metres, mapping
/// world coordinates onto a tile, and blending the four corner values.
/// </summary>
internal static class LakeDepth
{
    /// <summary>
    /// Half the width of a tile's mesh, in metres.
    /// </summary>
    public const float MeshHalf = 32.1f;

    /// <summary>
    /// The span of u and v from a tile's first corner ring to its last.
    /// </summary>
    public const float UvSpan = 0.9999f;

    /// <summary>
    /// A lake's depth in metres as the colour channel holds it: metres times
    /// the world scale over ten, clamped to [0, 1].
    /// </summary>
    public static float Normalize(float metres, float scale) => Math.Max(0f, Math.Min(1f, metres * (scale / 10f)));

    /// <summary>The four normalized corners of a depth-of-metres run.</summary>
    public static float[] Normalize(float[] metres, float scale) =>
        new[] { Normalize(metres[0], scale), Normalize(metres[1], scale),
                Normalize(metres[2], scale), Normalize(metres[3], scale) };

    /// <summary>
    /// A coordinate's place in a run over a tile: 0 at the first corner ring,
    /// 0.9999 at the last one.
    /// </summary>
    public static float Uv(float coordinate, float centre) => UvSpan * (coordinate - (centre - MeshHalf)) / 64.2f;

    /// <summary>
    /// The weight is clamped to [0, 1], so a point outside the corners takes the nearest edge's
    /// value.
    /// </summary>
    private static float Lerp(float a, float b, float t) => a + (b - a) * (t < 0 ? 0 : t > 1 ? 1 : t);

    /// <summary>
    /// The value at (<paramref name="u"/>, <paramref name="v"/>) of a tile,
    /// blended bilinearly from its four corners.
    /// </summary>
    public static float Drawn(float[] n, float u, float v) => Lerp(Lerp(n[3], n[2], u), Lerp(n[0], n[1], u), v);

    /// <summary>
    /// The value at a world coordinate inside a box, blended bilinearly from
    /// the box's four corners.
    /// </summary>
    public static float Felt(
        float[] n, float minX, float minZ, float maxX, float maxZ, float x, float z)
    {
        // Here a reduces to (x - minX) / v. With minX 10, maxX 30 and x 15, a is 0.25.
        float v = maxX - minX, w = maxZ - minZ;
        float a = (x - (minX + maxX) / 2f + v / 2f) / v;
        float b = (z - (minZ + maxZ) / 2f + w / 2f) / w;
        // The corner order matches Drawn: n[3] to n[2] at b = 0, and n[0] to n[1] at b = 1.
        float top = Lerp(n[3], n[2], a);
        float bottom = Lerp(n[0], n[1], a);
        return Lerp(top, bottom, b);
    }

    /// <summary>
    /// The four corners of a box inside a tile, each taken from the tile's
    /// corner values and clamped to [0, 1].
    /// </summary>
    public static float[] BoxCorners(float[] tileNorm,
        float centreX, float centreZ, float minX, float minZ, float maxX, float maxZ)
    {
        // With the centre at 0, minX -32.1 maps to 0 and maxX 32.1 maps to 0.9999.
        float uLo = Uv(minX, centreX), uHi = Uv(maxX, centreX);
        float vLo = Uv(minZ, centreZ), vHi = Uv(maxZ, centreZ);
        // The result keeps the tile's corner order, with [3] at (uLo, vLo) and [1] at (uHi, vHi).
        // Because Line does not clamp u and v, a box reaching past the tile is extrapolated before
        // each corner is clamped.
        return new[] { Clamp01(Line(tileNorm, uLo, vHi)), Clamp01(Line(tileNorm, uHi, vHi)),
                       Clamp01(Line(tileNorm, uHi, vLo)), Clamp01(Line(tileNorm, uLo, vLo)) };
    }

    /// <summary>
    /// This is the same bilinear blend as Drawn, but the weights are not clamped.
    /// </summary>
    private static float Line(float[] n, float u, float v)
    {
        float top = n[3] + (n[2] - n[3]) * u, bottom = n[0] + (n[1] - n[0]) * u;
        return top + (bottom - top) * v;
    }

    private static float Clamp01(float f) => f < 0 ? 0 : f > 1 ? 1 : f;

}
