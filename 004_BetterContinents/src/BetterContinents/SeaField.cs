using System;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using UnityEngine;

namespace BetterContinents
{
    // The sea, decided once over a grid as two bytes per cell: how far a deep cell is from the nearest non deep one, and how far a
    // cell is inside or outside a hot area. The distances come from an exact Euclidean distance transform over the sampled mask.
    internal sealed class SeaField
    {
        public static volatile SeaField Current;

        public const int MaxSize = 4096;
        public const float MinSpacing = 8f;
        public const float MaxRadius = 65536f;

        private const int RowBand = 16;
        private const int ColumnBand = 64;
        private const int Far = 16384;
        private const byte DeepBit = 1;
        private const byte HotBit = 2;

        [ThreadStatic]
        private static int[][] Scratch;

        public int Size;
        public float Spacing;
        public float InvSpacing;
        public float OriginX, OriginZ;
        public float Radius;
        public byte[] Calm = Array.Empty<byte>(); // metres from a deep cell to the nearest non deep cell, capped at 255
        public byte[] Hot;                        // 128 plus the metres into a hot area, or minus the metres outside it, capped at 127
        public bool CalmSameAsGame, HotSameAsGame;
        public volatile byte[] Depth; // how far the ground lies below sea level, up to 10 m, as 0..255 on a 64 m grid
        public int DepthSize;
        public float DepthOriginX, DepthOriginZ;
        public const float DepthSpacing = 64f;

        public double CalmShare, HotShare;
        public long BuildMs;
        public int Workers;

        // The spacing is at least MinSpacing and the size at most MaxSize; the size follows from the radius and the spacing.
        internal static void GridFor(float radius, out int size, out float spacing)
        {
            double r = ClampRadius(radius);
            // Radius 10000 gives 20000 / 4096 = 4.9, so the step is 8 m and the size 2500. Radius
            // 65536 gives 32 m and 4096.
            spacing = (float)Math.Max(MinSpacing, 2.0 * r / MaxSize);
            size = (int)Math.Min(MaxSize, Math.Ceiling(2.0 * r / spacing));
        }

        internal static float ClampRadius(float radius) => float.IsNaN(radius) ? 16f : Math.Min(Math.Max(radius, 16f), MaxRadius);

        public bool SameAsGame => CalmSameAsGame && HotSameAsGame;

        private void Corners(float x, float z, out int i00, out int i10, out int i01, out int i11, out float tx, out float tz)
        {
            int s = Size;
            // Samples sit at cell centres, hence the half cell. Clamping to -1..s also keeps huge
            // coordinates in int range.
            float rx = (x - OriginX) * InvSpacing - 0.5f, rz = (z - OriginZ) * InvSpacing - 0.5f;
            // Past an edge the answer is the outermost cell.
            rx = Mathf.Clamp(rx, -1f, s);
            rz = Mathf.Clamp(rz, -1f, s);
            float fx = Mathf.Floor(rx), fz = Mathf.Floor(rz);
            tx = rx - fx; tz = rz - fz;
            // Past an edge both indices clamp to the same cell. With rx = -1, ax and bx are both
            // 0.
            int ax = Mathf.Clamp((int)fx, 0, s - 1), bx = Mathf.Clamp((int)fx + 1, 0, s - 1);
            int az = Mathf.Clamp((int)fz, 0, s - 1), bz = Mathf.Clamp((int)fz + 1, 0, s - 1);
            i00 = az * s + ax; i10 = az * s + bx; i01 = bz * s + ax; i11 = bz * s + bx;
        }

        // The calm at one point, bilinear between the four nearest cells.
        public float CalmAt(float x, float z)
        {
            Corners(x, z, out int i00, out int i10, out int i01, out int i11, out float tx, out float tz);
            float c00 = Calm[i00], c10 = Calm[i10], c01 = Calm[i01], c11 = Calm[i11];
            float r0 = c00 + (c10 - c00) * tx, r1 = c01 + (c11 - c01) * tx;
            return r0 + (r1 - r0) * tz;
        }

        // 1 at the shore, falling to 0 at 200 m out into deep water.
        public float Waves(float x, float z) => 1f - Mathf.Clamp01(CalmAt(x, z) * (1f / 200f));

        public float HotAt(float x, float z)
        {
            if (Hot == null) return 0f;
            Corners(x, z, out int i00, out int i10, out int i01, out int i11, out float tx, out float tz);
            // Back to signed metres: positive inside a hot area, negative outside it.
            float c00 = Hot[i00] - 128, c10 = Hot[i10] - 128, c01 = Hot[i01] - 128, c11 = Hot[i11] - 128;
            float r0 = c00 + (c10 - c00) * tx, r1 = c01 + (c11 - c01) * tx;
            return r0 + (r1 - r0) * tz;
        }

        // 0.5 on the boundary of a hot area, reaching 1 inside and 0 outside 12.5 m from it.
        public float Mask(float x, float z) => Mathf.Clamp01(0.5f + HotAt(x, z) / 25f);

        // Two bytes a texel: the hot distance first (128 where there is none), then the calm.
        public byte[] Rg16()
        {
            var pixels = new byte[Size * Size * 2];
            var cold = Calm; var hot = Hot;
            for (int i = 0; i < cold.Length; i++)
            {
                pixels[2 * i] = hot != null ? hot[i] : (byte)128;
                pixels[2 * i + 1] = cold[i];
            }
            return pixels;
        }

        public override string ToString() =>
            FormattableString.Invariant($"{Size} x {Size} texels of {Spacing:0.###} m over +-{Radius:0} m{(Hot != null ? "" : " (calm only)")}, built in {BuildMs} ms on {Workers} thread(s)");

        // hot = the hot distances are built as well. The grid is sampled with the given predicates, and where the game's own
        // predicates are handed in they are asked at the same points; each comparison stops once it has found a disagreement.
        public static SeaField Build(SeaFieldInput input, bool hot, CancellationToken stop)
        {
            var timer = Stopwatch.StartNew();
            GridFor(input.Radius, out int size, out float spacing);
            float radius = ClampRadius(input.Radius);
            int workers = input.Workers > 0 ? input.Workers : Math.Max(1, Environment.ProcessorCount - 1);
            var field = new SeaField { Size = size, Spacing = spacing, InvSpacing = 1f / spacing, OriginX = -radius, OriginZ = -radius, Radius = radius, Workers = workers };
            long n = (long)size * size;
            var xs = new float[size]; var zs = new float[size];
            for (int i = 0; i < size; i++) { xs[i] = (float)(field.OriginX + (i + 0.5) * spacing); zs[i] = (float)(field.OriginZ + (i + 0.5) * spacing); }

            var mask = new byte[n];
            long deepCount = 0, hotCount = 0;
            int deepDiffers = 0, hotDiffers = 0;
            var deep = input.Deep; var hotFn = input.Hot; var gameDeep = input.GameDeep; var gameHot = hot ? input.GameHot : null;
            ForBands((size + RowBand - 1) / RowBand, workers, stop, band =>
            {
                int end = Math.Min(size, (band + 1) * RowBand);
                long cold = 0, warm = 0;
                // Decided once per band. After any band finds a disagreement, later bands no
                // longer call the game's predicate.
                bool checkDeep = gameDeep != null && Volatile.Read(ref deepDiffers) == 0;
                bool checkHot = gameHot != null && Volatile.Read(ref hotDiffers) == 0;
                for (int j = band * RowBand; j < end; j++)
                {
                    float z = zs[j]; long row = (long)j * size;
                    for (int i = 0; i < size; i++)
                    {
                        float x = xs[i];
                        bool d = deep(x, z);
                        bool h = hot && hotFn(x, z);
                        mask[row + i] = (byte)((d ? DeepBit : 0) | (h ? HotBit : 0));
                        if (d) cold++;
                        if (h) warm++;
                        if (checkDeep && d != gameDeep(x, z)) { checkDeep = false; Volatile.Write(ref deepDiffers, 1); }
                        if (checkHot && h != gameHot(x, z)) { checkHot = false; Volatile.Write(ref hotDiffers, 1); }
                    }
                }
                // Counts are kept per band so that there is one atomic add per band, not per cell.
                Interlocked.Add(ref deepCount, cold);
                Interlocked.Add(ref hotCount, warm);
            });
            field.CalmSameAsGame = gameDeep != null && deepDiffers == 0;
            // Without hot distances there is nothing to differ. && binds tighter than ||.
            field.HotSameAsGame = !hot || gameHot != null && hotDiffers == 0;
            field.CalmShare = deepCount / (double)n;
            field.HotShare = hot ? hotCount / (double)n : 0;

            // One buffer serves every transform, since they run one after another and each one
            // rewrites it fully.
            var work = new ushort[n];
            double phys = spacing;

            // The calm: every deep cell gets its distance to the nearest non deep cell; without any deep cell it stays zero.
            var calm = new byte[n];
            field.Calm = calm;
            if (deepCount > 0)
                Transform(mask, DeepBit, 0, size, work, workers, stop,
                    (j, d) => { long row = (long)j * size; for (int i = 0; i < size; i++) if ((mask[row + i] & DeepBit) != 0) calm[row + i] = Metres(d[i], phys, 255); });

            if (hot)
            {
                var bytes = new byte[n];
                field.Hot = bytes;
                // Where no cell or every cell is hot the answer is the same everywhere, so no transform is needed.
                if (hotCount == 0 || hotCount == n)
                {
                    // 1 is 128 - 127, fully outside at the cap, and 255 is 128 + 127, fully
                    // inside.
                    byte same = hotCount == 0 ? (byte)1 : (byte)255;
                    for (long c = 0; c < n; c++) bytes[c] = same;
                }
                else
                {
                    // Two transforms: 128 + the distance out of the area for hot cells, and 128 - the distance into it for the rest.
                    Transform(mask, HotBit, 0, size, work, workers, stop,
                        (j, d) => { long row = (long)j * size; for (int i = 0; i < size; i++) if ((mask[row + i] & HotBit) != 0) bytes[row + i] = (byte)(128 + Metres(d[i], phys, 127)); });
                    Transform(mask, HotBit, HotBit, size, work, workers, stop,
                        (j, d) => { long row = (long)j * size; for (int i = 0; i < size; i++) if ((mask[row + i] & HotBit) == 0) bytes[row + i] = (byte)(128 - Metres(d[i], phys, 127)); });
                }
            }

            if (hot && input.Height != null) field.BuildDepth(input.Height, workers, stop);

            timer.Stop();
            field.BuildMs = timer.ElapsedMilliseconds;
            return field;
        }

        // A squared distance in cells back to whole metres, measured from the cell's edge and capped.
        private static byte Metres(int d2, double spacing, int cap) =>
            (byte)Math.Min(cap, Math.Max(0, Math.Floor((Math.Sqrt(d2) - 0.5) * spacing + 0.5)));

        // The depth below sea level on its own 64 m grid, sampled from the height function.
        public void BuildDepth(Func<float, float, float> height, int workers, CancellationToken stop)
        {
            // Nodes sit at 32 + 64k, spanning ±Radius. Radius 10000 gives lo = -157, hi = 156 and
            // m = 314, running from -10016 to 10016.
            int lo = (int)Math.Floor((-Radius - 32.0) / DepthSpacing), hi = (int)Math.Ceiling((Radius - 32.0) / DepthSpacing);
            int m = hi - lo + 1;
            float originX = (float)(32.0 + DepthSpacing * lo);
            var depth = new byte[(long)m * m];

            ForBands(m, workers, stop, j =>
            {
                // The grid is square, so rows use the same origin as columns.
                float z = originX + DepthSpacing * j;
                for (int i = 0; i < m; i++)
                {
                    float h = height(originX + DepthSpacing * i, z);
                    // h = 30 or more gives 0, h = 20 or less gives 255, and h = 25 gives 128.
                    float v = Mathf.Clamp01(Mathf.Max(0f, 30f - h) / 10f);
                    depth[(long)j * m + i] = (byte)Mathf.Clamp(Mathf.FloorToInt(v * 255f + 0.5f), 0, 255);
                }
            });

            // Depth is written last, and being volatile, a reader that sees it also sees its size
            // and origin.
            DepthSize = m; DepthOriginX = DepthOriginZ = originX; Depth = depth;
        }

        // Meijster, Roerdink and Hesselink's distance transform: a pass over the columns for the distance in cells to the nearest
        // feature cell along the column, then a pass over the rows that keeps the lower envelope of parabolas on a stack, giving the
        // squared distance to the nearest cell whose masked bits equal featureBits.
        private static void Transform(byte[] mask, byte bit, byte featureBits, int n, ushort[] g, int workers,
            CancellationToken stop, Action<int, int[]> consume)
        {
            // Columns are independent of each other, so bands of them run in parallel.
            ForBands((n + ColumnBand - 1) / ColumnBand, workers, stop, band =>
            {
                int x0 = band * ColumnBand, x1 = Math.Min(n, x0 + ColumnBand);
                // Far stands for no feature in this column. Far squared plus 4096 squared still
                // fits in an int, and every real distance is at most 4095 cells.
                for (int x = x0; x < x1; x++) g[x] = (mask[x] & bit) == featureBits ? (ushort)0 : (ushort)Far;
                for (int y = 1; y < n; y++)
                {
                    long row = (long)y * n, above = row - n;
                    // Top-down pass. Every band owns its own columns of g, so the parallel writes
                    // never overlap.
                    for (int x = x0; x < x1; x++) g[row + x] = (mask[row + x] & bit) == featureBits ? (ushort)0 : (ushort)Math.Min(Far, g[above + x] + 1);
                }
                for (int y = n - 2; y >= 0; y--)
                {
                    long row = (long)y * n, below = row + n;
                    // Bottom-up pass. At most Far + 1, and it is only written when lower, so it
                    // always fits in a ushort.
                    for (int x = x0; x < x1; x++) { int d = g[below + x] + 1; if (d < g[row + x]) g[row + x] = (ushort)d; }
                }
            });

            // Rows: the lower envelope of the parabolas (x - i)^2 + g^2, then the minimum read off it for every cell.
            ForBands((n + RowBand - 1) / RowBand, workers, stop, band =>
            {
                var scratch = Scratch;
                // One set of arrays per thread, reused across bands while n stays the same.
                if (scratch == null || scratch[0].Length != n) Scratch = scratch = new[] { new int[n], new int[n], new int[n], new int[n] };
                int[] v = scratch[0], z = scratch[1], f = scratch[2], d2 = scratch[3];
                int y1 = Math.Min(n, (band + 1) * RowBand);
                for (int y = band * RowBand; y < y1; y++)
                {
                    long row = (long)y * n;
                    for (int x = 0; x < n; x++) { int c = g[row + x]; f[x] = c * c; }

                    int k = 0; v[0] = 0; z[0] = 0;
                    for (int q = 1; q < n; q++)
                    {
                        while (k >= 0 && F(z[k], v[k], f) > F(z[k], q, f)) k--;
                        // q is lowest over the whole row so far, so it replaces the stack and z[0]
                        // stays 0.
                        if (k < 0) { k = 0; v[0] = q; }
                        else
                        {
                            int p = v[k];
                            // The first column where parabola q lies below parabola p, using
                            // integer division. With p = 0, f[p] = 0, q = 3 and f[q] = 9 this is 1
                            // + 18 / 6 = 4, and at x = 4 the two parabolas give 16 and 10. If cut
                            // reaches n, q never wins inside the row and is not pushed.
                            int cut = 1 + (q * q - p * p + f[q] - f[p]) / (2 * (q - p));
                            if (cut < n) { k++; v[k] = q; z[k] = cut; }
                        }
                    }
                    // Read the envelope from right to left, dropping the top segment once q
                    // reaches its start.
                    for (int q = n - 1; q >= 0; q--)
                    {
                        d2[q] = F(q, v[k], f);
                        if (q == z[k]) k--;
                    }
                    // d2 is overwritten for the next row, so consume must finish with it before
                    // returning.
                    consume(y, d2);
                }
            });
        }

        // (x - i)^2 + g[i], the parabola of cell i evaluated at x.
        private static int F(int x, int i, int[] g) { int d = x - i; return d * d + g[i]; }

        // Hands out bands of an index space to the workers asked for, the caller's thread being one of them. The first exception
        // stops further bands and is rethrown on the caller's thread once all workers are done.
        internal static void ForBands(int bands, int workers, CancellationToken stop, Action<int> body)
        {
            // Never more threads than bands, and always at least one.
            workers = Math.Max(1, Math.Min(workers, bands));
            int next = -1; Exception failure = null;
            void drain()
            {
                // Each band is taken exactly once from the shared counter. Cancellation throws
                // here and is handled like any other failure.
                try { for (int band; (band = Interlocked.Increment(ref next)) < bands && Volatile.Read(ref failure) == null;) { stop.ThrowIfCancellationRequested(); body(band); } }
                catch (Exception e) { Interlocked.CompareExchange(ref failure, e, null); }
            }
            var extra = new Thread[workers - 1];
            for (int i = 0; i < extra.Length; i++) { extra[i] = new Thread(drain) { IsBackground = true, Priority = ThreadPriority.BelowNormal, Name = "BC sea field" }; extra[i].Start(); }
            // The caller works too, and Join makes all the band writes visible before returning.
            drain();
            foreach (var thread in extra) thread.Join();
            // Rethrown with its original stack trace.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }
}
