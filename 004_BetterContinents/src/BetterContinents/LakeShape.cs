using System;
using UnityEngine;

namespace BetterContinents
{
    /// <summary>
    /// A lake's depth field on the 4 m grid.
    /// </summary>
    sealed class LakeShape
    {
        /// <summary>One column, so this grid and the BLOCK raster never differ.</summary>
        public const float Step = 4f;

        /// <summary>Past the lake's own centre, the same margin both rasters use.</summary>
        public const float Edge = 12f;

        public const float TileSize = 64f;
        public const float FullHalf = 33f;
        public const long MaxCells = 33554432L;

        public Lake Lake { get; }
        public float X0 { get; }
        public float Z0 { get; }
        public int Nx { get; }
        public int Nz { get; }
        public int WetCells { get; init; }
        public bool TouchedEdge { get; init; }

        /// <summary>
        /// Why the shape was refused; null when it is usable.
        /// </summary>
        public string Failed { get; init; }

        /// <summary>
        /// Never a reason to refuse.
        /// </summary>
        public string Warning { get; init; }

        /// <summary>One bit per column: inside the lake's region.</summary>
        internal ulong[] MaskBits { get; init; }

        /// <summary>One bit per column: wet at the present level.</summary>
        internal ulong[] WetBits { get; init; }

        /// <summary>Tiles the shape covers, with their corner depths and range of boxes.</summary>
        public ShapeTile[] Tiles { get; init; } = Array.Empty<ShapeTile>();

        /// <summary>Boxes referenced by a tile's BoxStart and BoxCount.</summary>
        public ShapeBox[] Boxes { get; init; } = Array.Empty<ShapeBox>();

        public LakeShape(Lake lake, float x0, float z0, int nx, int nz)
        {
            Lake = lake;
            X0 = x0; Z0 = z0; Nx = nx; Nz = nz;
        }

        public float Level => Lake.Level;
        public bool Ok => Failed == null;
        /// <summary>
        /// Each wet column covers 16 m², so 100 wet columns give 1600 m².
        /// </summary>
        public float AreaM2 => WetCells * Step * Step;

        public float Cx(int i) => X0 + i * Step;
        public float Cz(int j) => Z0 + j * Step;

        /// <summary>Whether a column is inside the lake's region at all.</summary>
        public bool CellInMask(int i, int j)
        {
            // A missing mask or an index off the grid reads as outside rather than throwing.
            return MaskBits != null && i >= 0 && j >= 0 && i < Nx && j < Nz && Bit(MaskBits, j * Nx + i);
        }

        /// <summary>Whether a column is wet at its present level.</summary>
        public bool CellIsWet(int i, int j)
        {
            return WetBits != null && i >= 0 && j >= 0 && i < Nx && j < Nz && Bit(WetBits, j * Nx + i);
        }

        /// <summary>
        /// Whether the lake's region contains a world position, on the column
        /// grid.
        /// </summary>
        public bool InMask(float x, float z)
        {
            // This snaps to the nearest column, within 2 m of its centre. Math.Round sends exact
            // halves to the even index.
            double fx = Math.Round((x - X0) / Step);
            double fz = Math.Round((z - Z0) / Step);
            if (fx < 0 || fz < 0 || fx >= Nx || fz >= Nz || MaskBits == null)
            {
                return false;
            }

            return Bit(MaskBits, (int)fz * Nx + (int)fx);
        }

        /// <summary>
        /// Whole tiles, centred on multiples of <see cref="TileSize"/>.
        /// Floor, not truncation: the cell edge must not move when the sign does.
        /// </summary>
        public static int TileOf(float coordinate)
        {
            // Adding half a tile centres each tile on a multiple of 64, so -40 gives floor(-8/64)
            // = -1, where truncation would give 0 and fold two tiles into one.
            return (int)Math.Floor((coordinate + 32f) / TileSize);
        }

        /// <summary>
        /// FNV-1a over everything that makes up the shape, so the value stays
        /// the same from one run to the next.
        /// </summary>
        public ulong Hash()
        {
            // These are the 64-bit FNV offset basis and prime. Changing the order of the Add calls
            // below changes every hash.
            ulong h = 0xcbf29ce484222325UL;
            void Add(ulong v) { h ^= v; h *= 0x100000001b3UL; }
            // This hashes the float's bit pattern rather than its value, so 0 and -0 give
            // different hashes.
            void AddF(float f) { Add((ulong)BitConverter.ToInt32(BitConverter.GetBytes(f), 0)); }
            Add((ulong)Nx); Add((ulong)Nz); Add((ulong)WetCells);
            Add(TouchedEdge ? 1UL : 0UL);
            if (Failed != null)
            {
                foreach (char c in Failed)
                {
                    Add(c);
                }
            }

            AddF(X0);
            AddF(Z0);
            if (MaskBits != null)
            {
                foreach (ulong w in MaskBits)
                {
                    Add(w);
                }
            }

            foreach (var t in Tiles)
            {
                // The uint cast keeps negative tile indices from sign-extending, so -1 goes in as
                // 0xFFFFFFFF.
                Add((uint)t.Tx); Add((uint)t.Tz); Add(t.Full ? 1UL : 0UL);
                AddF(t.D0); AddF(t.D1); AddF(t.D2); AddF(t.D3);
                Add((ulong)t.BoxStart); Add((ulong)t.BoxCount);
            }

            foreach (var b in Boxes)
            {
                Add((uint)b.Tx); Add((uint)b.Tz);
                AddF(b.MinX); AddF(b.MinZ); AddF(b.MaxX); AddF(b.MaxZ); AddF(b.Bottom);
            }

            return h;
        }

        /// <summary>
        /// Bits are stored row by row at j * Nx + i; k &gt;&gt; 6 picks the word and k &amp; 63 the
        /// bit, so k = 70 is bit 6 of word 1.
        /// </summary>
        internal static bool Bit(ulong[] bits, int k) => (bits[k >> 6] & (1UL << (k & 63))) != 0;
        internal static void SetBit(ulong[] bits, int k) => bits[k >> 6] |= 1UL << (k & 63);

        public readonly record struct ShapeTile(int Tx, int Tz, bool Full, float D0, float D1, float D2, float D3, int BoxStart, int BoxCount)
        {
            /// <summary>
            /// This matches TileOf, since tile Tx spans Tx * 64 ± 32.
            /// </summary>
            public float CentreX => Tx * TileSize;
            public float CentreZ => Tz * TileSize;

            public float[] Metres() => new[] { D0, D1, D2, D3 };
        }

        public readonly record struct ShapeBox(int Tx, int Tz, float MinX, float MinZ, float MaxX, float MaxZ, float Bottom);
    }
}
