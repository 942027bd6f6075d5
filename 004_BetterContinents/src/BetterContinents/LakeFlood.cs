using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace BetterContinents
{
    // The basin floodable under one lake point. Everything is at the in-game grid: 64 m tiles and 4 m cells.
    // CLR (no Unity) and run on a background thread; the caller supplies the height function.
    internal static class LakeFlood
    {
        // The most cells one lake's box may hold: a larger box is refused before any ground is sampled
        private const int MaxCells = 1 << 25;

        // Floods out from the lake's point through every cell below the lake's level, then describes the covered cells as tile-aligned boxes and
        // per-tile shores. ct is checked while the box is sampled and flooded; keepWet also returns the flooded cells themselves
        public static LakeShape Compute(Func<float, float, float> height, Lake lake, CancellationToken ct = default, bool keepWet = false)
        {
            // The box reaches three cells (12 m) past the lake's bounds on every side, so the
            // ground just beyond them is also sampled. x0 and z0 are the centres of the first
            // cells.
            float x0 = lake.MinX - LakeShape.Edge;
            float z0 = lake.MinZ - LakeShape.Edge;

            if (!IsFinite(lake.X) || !IsFinite(lake.Z) || !IsFinite(lake.Level) || !IsFinite(x0) || !IsFinite(z0) ||
                !IsFinite(lake.MaxX) || !IsFinite(lake.MaxZ))
                return Failed(lake, x0, z0, "its numbers are not numbers");

            // Cells are 4 m apart, and the +1 counts both ends. For example, MinX 100 and MaxX 200
            // give x0 88 and ceil(124 / 4) + 1 = 32 cells, the last centred at 212. The count is
            // kept as a double so an oversized box is refused before the cast to int.
            double columns = Math.Ceiling((lake.MaxX + LakeShape.Edge - x0) / LakeShape.Step) + 1;
            double rows = Math.Ceiling((lake.MaxZ + LakeShape.Edge - z0) / LakeShape.Step) + 1;

            // A count below 2 comes from MaxX lying more than 24 m below MinX, or the same for z.
            if (columns < 2 || rows < 2)
                return Failed(lake, x0, z0, "its box is empty");

            // The product is taken in double so it cannot overflow int.
            if (columns * rows > MaxCells)
                return Failed(lake, x0, z0, FormattableString.Invariant($"its box is too large to flood ({columns:0} x {rows:0} cells of {LakeShape.Step:0} m; the most is {MaxCells} cells)"));

            int nx = (int)columns;
            int nz = (int)rows;
            float level = lake.Level;

            // The ground, sampled once per cell and read from here by every pass below
            var ground = new float[nx * nz];
            for (int j = 0; j < nz; j++)
            {
                ct.ThrowIfCancellationRequested();

                float z = z0 + j * LakeShape.Step;

                for (int i = 0; i < nx; i++)
                    ground[j * nx + i] = height(x0 + i * LakeShape.Step, z);
            }

            // The point's nearest cell is clamped into the box, so a point outside the box seeds
            // from the border cell.
            int seedI = RoundClamp((lake.X - x0) / LakeShape.Step, nx - 1);
            int seedJ = RoundClamp((lake.Z - z0) / LakeShape.Step, nz - 1);

            // When the point itself is not below the level, the lowest ground within three cells of it is used instead
            if (!(ground[seedJ * nx + seedI] < level))
            {
                float nearest = float.MaxValue;
                int nearestI = seedI;
                int nearestJ = seedJ;

                for (int dj = -3; dj <= 3; dj++)
                {
                    for (int di = -3; di <= 3; di++)
                    {
                        int i = seedI + di;
                        int j = seedJ + dj;

                        if (i < 0 || j < 0 || i >= nx || j >= nz)
                            continue;

                        if (ground[j * nx + i] < nearest)
                        {
                            nearest = ground[j * nx + i];
                            nearestI = i;
                            nearestJ = j;
                        }
                    }
                }

                seedI = nearestI;
                seedJ = nearestJ;

                if (nearest >= level)
                    return Failed(lake, x0, z0, FormattableString.Invariant($"its point ({lake.X:0}, {lake.Z:0}) is dry: ground {nearest:0.0} m, level {level:0.0} m"));
            }

            var mask = new bool[nx * nz];
            // An explicit stack that grows by doubling is used instead of recursion, so a large
            // basin cannot overflow the thread's stack.
            var stack = new int[1024];
            int sp = 0, visited = 0;
            bool touchedEdge = false;

            // A cell is marked when it is pushed, so it is pushed at most once, and visited ends
            // as the number of flooded cells.
            mask[seedJ * nx + seedI] = true;
            stack[sp++] = seedJ * nx + seedI;

            // Flood fill from the seed through every neighbouring cell below the level, noting whether the water reaches the box's edge
            while (sp > 0)
            {
                int c = stack[--sp];
                visited++;

                if ((visited & 0x3FFF) == 0) // every 16384 cells
                    ct.ThrowIfCancellationRequested();

                int i = c % nx, j = c / nx;

                if (i == 0 || j == 0 || i == nx - 1 || j == nz - 1)
                    touchedEdge = true;

                // One pop pushes at most four cells, so the stack is grown beforehand.
                if (sp + 4 > stack.Length)
                    Array.Resize(ref stack, stack.Length * 2);

                // The fill is 4-connected, so water never passes between two cells that touch only
                // diagonally. Ground exactly at the level stays dry.
                if (i + 1 < nx && !mask[c + 1] && ground[c + 1] < level)
                {
                    mask[c + 1] = true;
                    stack[sp++] = c + 1;
                }

                if (i > 0 && !mask[c - 1] && ground[c - 1] < level)
                {
                    mask[c - 1] = true;
                    stack[sp++] = c - 1;
                }

                if (j + 1 < nz && !mask[c + nx] && ground[c + nx] < level)
                {
                    mask[c + nx] = true;
                    stack[sp++] = c + nx;
                }

                if (j > 0 && !mask[c - nx] && ground[c - nx] < level)
                {
                    mask[c - nx] = true;
                    stack[sp++] = c - nx;
                }
            }

            // The cells the shape is drawn from: every flooded cell and its eight neighbours
            var reach = new bool[nx * nz];

            for (int j = 0; j < nz; j++)
            {
                ct.ThrowIfCancellationRequested();

                for (int i = 0; i < nx; i++)
                {
                    if (!mask[j * nx + i])
                        continue;

                    for (int dj = -1; dj <= 1; dj++)
                        for (int di = -1; di <= 1; di++)
                        {
                            var ii = i + di;
                            var jj = j + dj;

                            if (ii < 0 || jj < 0 || ii >= nx || jj >= nz)
                                continue;

                            reach[jj * nx + ii] = true;
                        }
                }
            }

            // The tile each column and row of cells falls in
            var tileCol = new int[nx];
            var tileRow = new int[nz];

            for (int i = 0; i < nx; i++)
                tileCol[i] = LakeShape.TileOf(x0 + i * LakeShape.Step);

            for (int j = 0; j < nz; j++)
                tileRow[j] = LakeShape.TileOf(z0 + j * LakeShape.Step);

            // The tiles the covered cells touch, collected row by row
            var touched = new HashSet<long>();

            for (int j = 0; j < nz; j++)
            {
                // last skips repeated adds along a run of cells in the same tile. The set still
                // removes repeats across rows.
                long last = long.MinValue;

                for (int i = 0; i < nx; i++)
                {
                    if (!reach[j * nx + i])
                        continue;

                    long key = Key(tileCol[i], tileRow[j]);

                    if (key != last)
                    {
                        touched.Add(key);
                        last = key;
                    }
                }
            }

            var tiles = new List<long>(touched);

            // Sorting by z, then x, gives the tiles a row-major order that does not depend on the
            // hash set's order.
            tiles.Sort((a, b) =>
            {
                var (ax, az) = Unkey(a);
                var (bx, bz) = Unkey(b);
                var compare = az.CompareTo(bz);
                return compare != 0 ? compare : ax.CompareTo(bx);
            });

            var tileIndex = new Dictionary<long, int>(tiles.Count);

            for (int t = 0; t < tiles.Count; t++)
                tileIndex[tiles[t]] = t;

            var rects = Rectangles(reach, nx, nz, tileCol, tileRow);
            var counts = new int[tiles.Count];
            var tileOf = new int[rects.Count];

            for (int r = 0; r < rects.Count; r++)
            {
                var rect = rects[r];
                // A rectangle never crosses a tile border, so the tile of its first cell is the
                // tile of the whole rectangle.
                var t = tileIndex[Key(tileCol[rect.I], tileRow[rect.J])];

                tileOf[r] = t;
                counts[t]++;
            }

            // These are prefix sums: the boxes of tile t fill firstBox[t] up to firstBox[t] +
            // counts[t] - 1. For example, counts {2, 0, 3} give firstBox {0, 2, 2}.
            var firstBox = new int[tiles.Count];

            for (int t = 1; t < firstBox.Length; t++)
                firstBox[t] = firstBox[t - 1] + counts[t - 1];

            // placed is each tile's write cursor, so boxes end up grouped by tile and keep the
            // rectangles' order within a tile.
            var placed = (int[])firstBox.Clone();
            var boxes = new LakeShape.ShapeBox[rects.Count];

            for (int r = 0; r < rects.Count; r++)
            {
                var rect = rects[r];
                // Starting at the level keeps every box bottom at least 4 m below the level.
                float lowest = level;

                for (int j = rect.J; j < rect.J + rect.H; j++)
                    for (int i = rect.I; i < rect.I + rect.W; i++)
                        lowest = Math.Min(lowest, ground[j * nx + i]);

                // Cells are centres, so a box reaches half a cell (2 m) past its outer cells. For
                // example, I 0 and W 3 span x0 - 2 to x0 + 10.
                var x = x0 + rect.I * LakeShape.Step - 2f;
                var x1 = x0 + (rect.I + rect.W - 1) * LakeShape.Step + 2f;
                var z = z0 + rect.J * LakeShape.Step - 2f;
                var z1 = z0 + (rect.J + rect.H - 1) * LakeShape.Step + 2f;

                var (tx, tz) = Unkey(tiles[tileOf[r]]);

                boxes[placed[tileOf[r]]++] = new LakeShape.ShapeBox(tx, tz, x, z, x1, z1, lowest - 4f);
            }

            // Each tile: whether the water covers it whole, and how far the level lies above the ground at its four corners
            var tileShapes = new LakeShape.ShapeTile[tiles.Count];
            const float sample = 32f; // half a tile

            for (int t = 0; t < tiles.Count; t++)
            {
                var (tx, tz) = Unkey(tiles[t]);
                // The corners are sampled afresh through height, because they may lie outside the
                // sampled box. They are passed in the order (-,+), (+,+), (+,-), (-,-), and a dry
                // corner gives 0.
                float cx = tx * LakeShape.TileSize, cz = tz * LakeShape.TileSize;

                tileShapes[t] = new LakeShape.ShapeTile(tx, tz,
                    CoversTile(reach, nx, nz, x0, z0, cx, cz),
                    Math.Max(0f, level - height(cx - sample, cz + sample)), Math.Max(0f, level - height(cx + sample, cz + sample)),
                    Math.Max(0f, level - height(cx + sample, cz - sample)), Math.Max(0f, level - height(cx - sample, cz - sample)),
                    firstBox[t], counts[t]);
            }

            return new LakeShape(lake, x0, z0, nx, nz)
            {
                WetCells = visited,
                TouchedEdge = touchedEdge,
                Warning = touchedEdge ? "its water reaches the edge of its box - the basin is not closed there, so the shore is cut off at the box" : null,
                Tiles = tileShapes,
                Boxes = boxes,
                MaskBits = Pack(reach),
                WetBits = keepWet ? Pack(mask) : null // the flooded cells, only when asked for
            };
        }

        private static LakeShape Failed(Lake lake, float x0, float z0, string why) => new LakeShape(lake, x0, z0, 0, 0) { Failed = why };

        private static bool IsFinite(float f) => !float.IsNaN(f) && !float.IsInfinity(f);

        private static int RoundClamp(double v, int hi)
        {
            double r = Math.Round(v);

            if (r <= 0)
                return 0;

            return r >= hi ? hi : (int)r;
        }

        /// <summary>
        /// tx is cast through uint so a negative x does not sign-extend into z's half. For example,
        /// (-1, 2) gives 0x00000002FFFFFFFF. Unkey reverses it.
        /// </summary>
        private static long Key(int tx, int tz) => (long)(uint)tx | (long)tz << 32;

        private static (int tx, int tz) Unkey(long key) => ((int)(uint)(key & 0xFFFFFFFFL), (int)(key >> 32));

        // Whether every cell across the tile centred at (cx, cz), out to a little past its edges, is covered; false where that reaches outside the box
        private static bool CoversTile(bool[] mask, int nx, int nz, float x0, float z0, float cx, float cz)
        {
            // ±33 m is one metre past each tile edge, rounded to the nearest cell.
            int i0 = (int)Math.Round((cx - LakeShape.FullHalf - x0) / LakeShape.Step);
            int i1 = (int)Math.Round((cx + LakeShape.FullHalf - x0) / LakeShape.Step);
            int j0 = (int)Math.Round((cz - LakeShape.FullHalf - z0) / LakeShape.Step);
            int j1 = (int)Math.Round((cz + LakeShape.FullHalf - z0) / LakeShape.Step);

            if (i0 < 0 || j0 < 0 || i1 >= nx || j1 >= nz)
                return false;

            for (int j = j0; j <= j1; j++)
                for (int i = i0; i <= i1; i++)
                    if (!mask[j * nx + i])
                        return false;

            return true;
        }

        private static ulong[] Pack(bool[] cells)
        {
            // Cell n goes to word n >> 6, bit n & 63. The array is rounded up, so 100 cells take 2
            // words.
            var bits = new ulong[(cells.Length + 63) / 64];

            for (int n = 0; n < cells.Length; n++)
                if (cells[n])
                    bits[n >> 6] |= 1UL << (n & 63);

            return bits;
        }

        // The covered cells split into rectangles that never cross a tile border: each takes the widest run of uncovered cells along its row,
        // then grows down while the rows below are all still uncovered too. Every covered cell ends up in exactly one
        internal readonly record struct Rect(int I, int J, int W, int H);

        internal static List<Rect> Rectangles(bool[] mask, int nx, int nz, int[] tileCol, int[] tileRow)
        {
            var done = new bool[mask.Length];
            var rects = new List<Rect>();

            for (int j = 0; j < nz; j++)
                for (int i = 0; i < nx; i++)
                {
                    int c = j * nx + i;

                    if (!mask[c] || done[c])
                        continue;

                    // the run along this row, within one tile
                    int w = i;

                    // The run stops at the first cell that is not covered, is already in a
                    // rectangle, or lies in the next tile column.
                    while (w < nx && mask[j * nx + w] && !done[j * nx + w] && tileCol[w] == tileCol[i])
                        w++;

                    // then down while every row below is still uncovered, within the same tile
                    int h = j + 1;

                    while (h < nz && tileRow[h] == tileRow[j])
                    {
                        bool rowIsWater = true;

                        for (int k = i; k < w && rowIsWater; k++)
                            rowIsWater = mask[h * nx + k] && !done[h * nx + k];

                        if (!rowIsWater)
                            break;

                        h++;
                    }

                    // Marking the cells done keeps later rectangles from claiming them again.
                    for (int jj = j; jj < h; jj++)
                        for (int ii = i; ii < w; ii++)
                            done[jj * nx + ii] = true;

                    rects.Add(new Rect(i, j, w - i, h - j));
                }

            return rects;
        }
    }
}
