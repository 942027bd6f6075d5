using System;
using System.Collections.Generic;

namespace BetterContinents
{
    // Paints a lake's water into the map's height layer and clears its forest mask there. Plain arrays reached through the given accessors (no Unity),
    // laid out with the x changing fastest; the heights are read and written as floats
    internal static class LakeMapPaint
    {
        public static int Paint(Lake lake, int size, float pixelSize, float sea,
            Func<int, float> get, Action<int, float> set, Action<int> clear)
        {
            int half = size / 2;

            // This reduces to floor(s / pixelSize + half), which centres the map on the world
            // origin. For example, with size 2048 and 12 m pixels, s 0 gives 1024 and s -12 gives
            // 1023.
            int Col(float s) => (int)Math.Floor((s - pixelSize / 2) / pixelSize + half + 0.5f);

            // The lake's box in map pixels, two pixels wider on every side
            int j0 = Math.Max(0, Col(lake.MinX) - 2);

            int j1 = Math.Min(size - 1, Col(lake.MaxX) + 2);
            int i0 = Math.Max(0, Col(lake.MinZ) - 2);
            int i1 = Math.Min(size - 1, Col(lake.MaxZ) + 2);

            // Empty when the lake's box lies wholly off the map.
            if (j1 < j0 || i1 < i0)
                return 0;

            // seen covers only the box and uses box-local indices, while the stack holds indices
            // into the whole map.
            int w = j1 - j0 + 1, hh = i1 - i0 + 1;

            // The flood starts at the lowest pixel near the lake's point
            int seedCol = Math.Min(Math.Max(Col(lake.X), j0), j1);
            int seedRow = Math.Min(Math.Max(Col(lake.Z), i0), i1);

            float seedHeight = float.MaxValue;

            for (int dr = -2; dr <= 2; dr++)
                for (int dc = -2; dc <= 2; dc++)
                {
                    int r = seedRow + dr;
                    int c = seedCol + dc;

                    if (r < i0 || r > i1 || c < j0 || c > j1)
                        continue;

                    float h = get(r * size + c);

                    if (h < seedHeight && !(h < sea))
                    {
                        seedHeight = h;
                        seedCol = c;
                        seedRow = r;
                    }
                }

            // Written as !(x < level) so that a NaN height counts as dry.
            if (!(seedHeight < lake.Level))
            {
                // Nothing near the point is below the level: the lowest pixel of the whole box is tried instead
                for (int r = i0; r <= i1; r++)
                    for (int c = j0; c <= j1; c++)
                    {
                        float h = get(r * size + c);

                        if (h < seedHeight && !(h < sea))
                        {
                            seedHeight = h;
                            seedCol = c;
                            seedRow = r;
                        }
                    }

                if (!(seedHeight < lake.Level))
                    return 0;
            }

            // Flood fill from the seed through every pixel below the lake's level and not below the sea
            var seen = new bool[w * hh];
            var stack = new Stack<int>();

            stack.Push(seedRow * size + seedCol);
            seen[(seedRow - i0) * w + (seedCol - j0)] = true;

            int filled = 0;

            void Visit(int row, int col)
            {
                if (row < i0 || row > i1 || col < j0 || col > j1)
                    return;

                int v = (row - i0) * w + (col - j0);

                if (seen[v])
                    return;

                float g = get(row * size + col);

                if (!(g < lake.Level) || g < sea) // the sea keeps its own depth, and the flood stops at its shore
                    return;

                seen[v] = true;
                stack.Push(row * size + col);
            }

            while (stack.Count > 0)
            {
                int s = stack.Pop();
                int row = s / size, col = s % size;

                // At least a metre below the sea level, so the pixel always reads as water
                float depth = Math.Max(1f, lake.Level - get(s));

                set(s, sea - depth);
                clear(s);

                filled++;

                // A pixel is written only after it is popped, and a seen pixel is never read
                // again, so the below-level test always reads the original heights. The fill is
                // 4-connected.
                Visit(row + 1, col);
                Visit(row - 1, col);
                Visit(row, col + 1);
                Visit(row, col - 1);
            }

            return filled;
        }

        public static float HalfToFloat(ushort half)
        {
            // This is binary16: 1 sign bit, 5 exponent bits with bias 15, and 10 mantissa bits.
            // For example, 0x3C00 is 1.0 and 0xC000 is -2.0.
            int sign = (half >> 15) & 1;
            int exponent = (half >> 10) & 0x1F;
            int mantissa = half & 0x3FF;

            float magnitude;

            if (exponent == 0)
                magnitude = mantissa * 5.9604645e-08f; // 2^-14 * (mantissa / 1024)
            else if (exponent == 31)
                magnitude = mantissa == 0 ? float.PositiveInfinity : float.NaN;
            else
                magnitude = (1f + mantissa / 1024f) * (float)Math.Pow(2, exponent - 15);

            return sign == 1 ? -magnitude : magnitude;
        }

        // Round to nearest, ties to even, so that a height written here reads back as itself
        public static ushort FloatToHalf(float value)
        {
            if (float.IsNaN(value))
                return 0x7E00; // a quiet NaN

            // The 1 / value test catches negative zero, because 1 / -0 is negative infinity.
            int sign = (value < 0f || (value == 0f && 1f / value < 0f)) ? 0x8000 : 0;
            double a = Math.Abs(value);

            if (double.IsInfinity(a) || a >= 65520.0) // 65520 rounds up to infinity
                return (ushort)(sign | 0x7C00);

            if (a < 6.103515625e-05) // below 2^-14: subnormal, in 2^-24 steps
                return (ushort)(sign | (int)Math.Round(a * 16777216.0, MidpointRounding.ToEven));

            int e = (int)Math.Floor(Math.Log(a, 2));

            // Math.Log can come out a little low or a little high next to a power of two: settle which binade the number is in by evaluating Math.Pow for real
            if (Math.Pow(2, e + 1) <= a)
                e++;
            else if (Math.Pow(2, e) > a)
                e--;

            // m is the 10-bit fraction. For example, 1.5 gives e 0 and m 512, so the result is
            // 0x3E00.
            long m = (long)Math.Round((a / Math.Pow(2, e) - 1) * 1024.0, MidpointRounding.ToEven);

            if (m == 1024) // rounded all the way up: the same number carries into the next binade
            {
                m = 0;
                e++;
            }

            // Exponent field 31 is kept for infinity and NaN.
            if (e + 15 >= 31)
                return (ushort)(sign | 0x7C00);

            return (ushort)(sign | ((e + 15) << 10) | (int)m);
        }
    }
}
