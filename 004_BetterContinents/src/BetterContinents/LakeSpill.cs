using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace BetterContinents
{
    /// <summary>
    /// Finds the level at which the hollow around a point spills over, and from it a lake that stays
    /// inside the hollow. Pure math: no Unity. The spill is the lowest way from the start cell to the edge
    /// of the sampled square; the lake is every cell under the level that is connected to the start.
    /// </summary>
    internal static class LakeSpill
    {
        /// <summary>Size of a lake's disk, metres. What a fresh `here` works over.</summary>
        public const float DefaultRadius = 120f;

        /// <summary>How far under the spill fresh water is drawn, metres.</summary>
        public const float DefaultMargin = 0.3f;

        /// <summary>One grid cell is two metres.</summary>
        public const float Cell = 2f;

        public const float MinRadius = 8f;
        public const float MaxRadius = 2000f;

        /// <summary>Lowering step when the water reaches the rim.</summary>
        public const float CloseStep = 0.2f;

        public const int CloseTries = 10;

        /// <summary>The surface has to be over the sea by at least this much or the build is refused with
        /// the numbers.</summary>
        public const float SeaGap = 0.2f;

        public static Result Compute(Func<float, float, float> height, float cx, float cz,
            float radius, float step, float margin, CancellationToken ct = default(CancellationToken))
        {
            // Cells from the centre to the box edge, rounded up so the box covers the radius: 120
            // m at 2 m gives r = 60, so m = 121 and 14641 samples.
            int r = (int)Math.Ceiling(radius / step); // the disk ends here at the earliest
            int m = 2 * r + 1;                        // side of the data box
            var h = new float[m * m];
            for (int y = 0; y < m; y++)
            {
                ct.ThrowIfCancellationRequested();
                for (int x = 0; x < m; x++)
                    h[y * m + x] = height(cx + (x - r) * step, cz + (y - r) * step);
            }
            // Centre cell of the box, where the point itself is sampled.
            int start = r * m + r;

            // `cost[v]` is the lowest level at which the cell can be reached from the start: over all paths,
            // the smallest of the highest heights along the path. The pass pops cells lowest cost first and
            // relaxes a neighbour whenever that lowers its cost, so by the time a cell leaves the frontier
            // its cost is final.
            var cost = new float[m * m];
            for (int i = 0; i < cost.Length; i++) cost[i] = float.PositiveInfinity;
            var heap = new MinHeap();

            // The start can never be reached below its own height.
            cost[start] = h[start];
            heap.Push(h[start], start);
            float spill = float.NaN;
            for (int popped = 0; heap.Count > 0;)
            {
                heap.Pop(out float k, out int v);
                // Checks cancellation once every 16384 pops, so the check stays off the hot path.
                if ((++popped & 0x3FFF) == 0) ct.ThrowIfCancellationRequested();
                // A cell can sit in the heap several times. Only the entry matching its current
                // cost is used, and stale ones are skipped.
                if (k > cost[v]) continue;
                int x = v % m, y = v / m;
                // Edge cells stop the search before relaxing, so Relax only ever runs on interior
                // cells and needs no bounds check.
                if (x == 0 || y == 0 || x == m - 1 || y == m - 1)
                {
                    // The first edge cell reached gives the spill height.
                    spill = k;
                    break;
                }
                Relax(x + 1, y); Relax(x - 1, y); Relax(x, y + 1); Relax(x, y - 1);
                void Relax(int ax, int ay)
                {
                    int to = ay * m + ax;
                    // A path through v reaches the neighbour at the higher of the path's level and
                    // the neighbour's own height.
                    float c = Math.Max(k, h[to]);
                    // Equal costs are not pushed again, which keeps flat ground from flooding the
                    // heap.
                    if (c >= cost[to]) return;
                    cost[to] = c;
                    heap.Push(c, to);
                }
            }
            // Null only when the heap empties before any edge cell is popped.
            if (float.IsNaN(spill)) return null;
            var res = new Result { SpillHeight = spill, Level = spill - margin, Step = step,
                BedHeight = float.PositiveInfinity,
                MinX = float.PositiveInfinity, MinZ = float.PositiveInfinity,
                MaxX = float.NegativeInfinity, MaxZ = float.NegativeInfinity };
            // The negated test also catches a NaN height. WetCells stays 0 and the bounds stay
            // infinite, which Here treats as a refusal.
            if (!(h[start] < res.Level)) { res.BedHeight = h[start]; return res; } // standing on what it drains to

            // Flood from under the player over cells under the level and count what is wet.
            var seen = new bool[m * m];
            var stack = new Stack<int>();
            stack.Push(start);
            seen[start] = true;
            while (stack.Count > 0)
            {
                int v = stack.Pop();
                int x = v % m, y = v / m;
                // Cells are marked when pushed, so each is counted once.
                res.WetCells++;
                res.BedHeight = Math.Min(res.BedHeight, h[v]);
                float wx = cx + (x - r) * step, wz = cz + (y - r) * step;
                res.MinX = Math.Min(res.MinX, wx); res.MaxX = Math.Max(res.MaxX, wx);
                res.MinZ = Math.Min(res.MinZ, wz); res.MaxZ = Math.Max(res.MaxZ, wz);
                // v±1 can wrap into the next row at x = 0 or m - 1. Visit rejects these by ax
                // before it indexes, through short-circuiting.
                Visit(x + 1, y, v + 1); Visit(x - 1, y, v - 1);
                Visit(x, y + 1, v + m); Visit(x, y - 1, v - m);
                void Visit(int ax, int ay, int to)
                {
                    // Strictly under a level no higher than the spill, so no connected path can
                    // reach the box edge and the flood stays inside.
                    if (ax < 0 || ay < 0 || ax >= m || ay >= m || seen[to] || !(h[to] < res.Level)) return;
                    seen[to] = true;
                    stack.Push(to);
                }
            }
            return res;
        }

        /// <summary>
        /// Plans a lake in the hollow around the given point, or says why none can be made.
        /// </summary>
        public static HereResult Here(Func<float, float, float> height,
            float x, float z, float radius, float margin, float seaLevel, Func<string, bool> nameTaken,
            CancellationToken ct = default(CancellationToken))
        {
            // Reject inputs that are not numbers or out of range.
            if (float.IsNaN(x) || float.IsInfinity(x) || float.IsNaN(z) || float.IsInfinity(z))
                return Refused("that point is not a place in the world", float.NaN);
            // Comparisons with NaN are false, so NaN needs its own test. Infinity fails the
            // MaxRadius test.
            if (float.IsNaN(radius) || radius < MinRadius || radius > MaxRadius)
                return Refused(Inv($"the radius is {radius:0.##} m: it has to be between {MinRadius:0} and {MaxRadius:0} m"), float.NaN);
            if (float.IsNaN(margin) || float.IsInfinity(margin) || margin < 0f || margin > 50f)
                return Refused(Inv($"the margin is {margin:0.##} m: it has to be between 0 and 50 m"), float.NaN);
            var res = Compute(height, x, z, radius, Cell, margin, ct);
            if (res == null) return Refused("no spill found (unexpected)", float.NaN);
            // The sea test comes before the wet test, so a hollow that drains to the sea is
            // reported as such even when the ground is dry.
            if (res.Level <= seaLevel + SeaGap)
                return Refused(Inv($"this hollow drains to the sea: it spills at {res.SpillHeight:0.0} m, the sea is {seaLevel:0.0} m"),
                    res.SpillHeight);
            if (res.WetCells == 0)
                return Refused(Inv($"you are not in a hollow: it would spill at {res.SpillHeight:0.0} m and the ground here is higher. Stand in the low part."),
                    res.SpillHeight);
            // Takes the first free name in lake1, lake2, and so on.
            int n = 1; while (nameTaken("lake" + n.ToString(CultureInfo.InvariantCulture))) n++;
            string name = "lake" + n.ToString(CultureInfo.InvariantCulture);
            float level = res.Level;
            Lake lake = new Lake(name, x, z, level, res.MinX, res.MinZ, res.MaxX, res.MaxZ, res.Depth);
            int drops = 0;
            var shape = LakeFlood.Compute(height, lake, ct, false);
            // While the builder's flood reaches the edge, lower the level step by step; the build is
            // refused if the surface would need to be closer than SeaGap to the sea.
            while (shape.Ok && shape.TouchedEdge && drops < CloseTries)
            {
                drops++;
                // Measured from the first level, not accumulated: after 3 drops it is Level - 0.6
                // m.
                level = res.Level - drops * CloseStep;
                // Leaves level at the too-low value, so the sea test below refuses the build.
                if (level <= seaLevel + SeaGap) break;
                // Depth is clamped so a level under the bed gives 0, not a negative depth.
                lake = lake with { Level = level, Depth = Math.Max(0f, level - res.BedHeight) };
                shape = LakeFlood.Compute(height, lake, ct, false);
            }
            if (!shape.Ok)
                return Refused(Inv($"the lake would be dry on the builder's grid: {shape.Failed}"), res.SpillHeight);
            if (level <= seaLevel + SeaGap)
                return Refused(Inv($"the water leaks past the hollow's rim on the 4 m grid, and closing it needs a level within {SeaGap:0.0} m of the sea ({seaLevel:0.0} m): no lake made"), res.SpillHeight);
            // The most it can be lowered is 10 × 0.2 = 2 m.
            if (shape.TouchedEdge)
                return Refused(Inv($"the water still reaches the edge of the hollow after the level was lowered {drops} times by {CloseStep:0.0} m ({drops * CloseStep:0.0} m in all): no lake made. Try a smaller margin or another place."), res.SpillHeight);
            var msg = new System.Text.StringBuilder();
            // The area comes from the spill search's 2 m cells at the first level.
            msg.Append(Inv($"{name}: level {level:0.00} m (spills at {res.SpillHeight:0.00}), deepest {lake.Depth:0.0} m, {res.AreaM2:0} m2 wet"));
            if (drops > 0)
                msg.Append(Inv($". The water leaked past the rim on the builder's 4 m grid, so the level was lowered {drops} x {CloseStep:0.0} m to {level:0.00} m (the spill search said {res.Level:0.00} m)"));
            return new HereResult { Lake = lake, Message = msg.ToString(), SpillHeight = res.SpillHeight, Level = level,
                Lowered = res.Level - level, Drops = drops, AreaM2 = res.AreaM2, Depth = lake.Depth, Shape = shape };
        }

        /// <summary>
        /// Lake stays null, so Made is false.
        /// </summary>
        static HereResult Refused(string why, float spill = float.NaN)
            => new HereResult { Message = why, SpillHeight = spill };

        /// <summary>
        /// Invariant culture makes numbers print with a dot whatever the machine's locale.
        /// </summary>
        static string Inv(FormattableString text) => FormattableString.Invariant(text);

        /// <summary>
        /// Runs <see cref="Here"/> on the thread pool.
        /// </summary>
        public static Task<HereResult> HereAsync(Func<float, float, float> height,
            float x, float z, float radius, float margin, float seaLevel, Func<string, bool> nameTaken,
            CancellationToken ct = default(CancellationToken))
            => Task.Run(() => Here(height, x, z, radius, margin, seaLevel, nameTaken, ct), ct);

        public sealed class Result
        {
            public float SpillHeight, Level, BedHeight;
            public float MinX, MinZ, MaxX, MaxZ;
            public int WetCells;
            public float Step;
            /// <summary>
            /// For example, 100 wet cells at 2 m give 400 m2.
            /// </summary>
            public float AreaM2 => WetCells * Step * Step;

            /// <summary>Water height over the lowest wet cell.</summary>
            public float Depth => Level - BedHeight;
        }

        public sealed class HereResult
        {
            /// <summary>The lake to build; null when the build was refused.</summary>
            public Lake Lake;
            /// <summary>
            /// Lowered is how far under the spill search's level the final surface sits.
            /// </summary>
            public float SpillHeight, Level, Lowered;
            public float AreaM2;
            public float Depth;
            public int Drops;
            public LakeShape Shape;
            public bool Made => Lake != null;
            public string Message = "";
        }

        /// <summary>
        /// A binary min-heap kept in two parallel lists. Duplicate values are allowed, and equal
        /// keys come out in no set order.
        /// </summary>
        sealed class MinHeap
        {
            readonly List<float> _k = new List<float>();
            readonly List<int> _v = new List<int>();
            public int Count => _k.Count;

            public void Push(float k, int v)
            {
                _k.Add(k); _v.Add(v);
                for (int i = _k.Count - 1; i > 0;)
                {
                    int p = (i - 1) / 2;
                    // Stops on equal keys, so ties do not swap.
                    if (_k[p] <= _k[i]) break;
                    Swap(i, p); i = p;
                }
            }

            /// <summary>
            /// Needs Count &gt; 0, since an empty list throws on _k[0].
            /// </summary>
            public void Pop(out float k, out int v)
            {
                k = _k[0]; v = _v[0];
                int last = _k.Count - 1;
                // With one item, last is 0. It copies onto itself, is removed, and the loop ends
                // on the empty list.
                _k[0] = _k[last]; _v[0] = _v[last];
                _k.RemoveAt(last); _v.RemoveAt(last);
                for (int i = 0; ;)
                {
                    // Children of i are at 2i + 1 and 2i + 2.
                    int a = 2 * i + 1, b = a + 1, m = i;
                    if (a < _k.Count && _k[a] < _k[m]) m = a;
                    if (b < _k.Count && _k[b] < _k[m]) m = b;
                    if (m == i) break;
                    Swap(i, m); i = m;
                }
            }

            void Swap(int a, int b)
            {
                float tk = _k[a]; _k[a] = _k[b]; _k[b] = tk;
                int tv = _v[a]; _v[a] = _v[b]; _v[b] = tv;
            }
        }
    }
}
