/*
 * Keeps a square grid of on/off cells for one named biome, laid over a square stretch of world
 * centred on the origin, and turns it into a checksummed byte record and back. An overlay comes
 * only from FromMask or FromBytes, and both run Validate before allocating the grid. Contains maps
 * a world position to a cell. ToBytes writes the set cells as delta-coded runs per row in
 * variable-length integers, and FromBytes rebuilds the bits from those runs and recounts the set
 * cells. None of the fields change after construction.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BetterContinents;

/// <summary>
/// A biome name and a grid of cells over the world, one bit per cell. It is stored on disk as a checksummed, run-length record.
/// </summary>
internal sealed class BiomeOverlay
{
    /// <summary>
    /// Written into every record; FromBytes rejects only formats below 1.
    /// </summary>
    public const int FormatVersion = 1;

    /// <summary>The biome the overlay names.</summary>
    public readonly string BiomeName;
    /// <summary>
    /// Width of the square the grid covers; Contains spans x and z from -TotalSize/2 to
    /// +TotalSize/2.
    /// </summary>
    public readonly float TotalSize;
    /// <summary>
    /// Cells per side, 1 to MaxSize.
    /// </summary>
    public readonly int Size;

    /// <summary>
    /// Number of set cells. FromMask counts them as it sets them, and FromBytes sums the run
    /// lengths.
    /// </summary>
    public readonly long Count;

    /// <summary>The cells, row by row, one bit per column.</summary>
    private readonly ulong[] bits;

    /// <summary>The largest grid an overlay may have across.</summary>
    public const int MaxSize = 8192;

    /// <summary>
    /// The bits array must hold at least Size * Size bits.
    /// </summary>
    private BiomeOverlay(string biomeName, float totalSize, int size, ulong[] bits, long count)
    {
        BiomeName = biomeName;
        TotalSize = totalSize;
        Size = size;
        this.bits = bits;
        Count = count;
    }

    public float CellMetres => TotalSize / Size;

    /// <summary>
    /// Builds an overlay from a test of each cell.
    /// </summary>
    public static BiomeOverlay FromMask(string biomeName, float totalSize, int size, Func<int, int, bool> inside)
    {
        Validate(biomeName, totalSize, size);

        // One bit per cell, rounded up to whole words: size 3 gives 9 bits, so (9 + 63) / 64 = 1
        // word.
        ulong[] bits = new ulong[((long)size * size + 63) / 64];
        long count = 0;
        for (int row = 0; row < size; row++)
            for (int column = 0; column < size; column++)
                if (inside(column, row))
                {
                    // Cells are numbered row by row; row 1, column 2 of a 100-wide grid is i =
                    // 102, which is word 1 (102 >> 6), bit 38 (102 & 63).
                    long i = (long)row * size + column;
                    bits[i >> 6] |= 1UL << (int)(i & 63);
                    count++;
                }

        return new BiomeOverlay(biomeName, totalSize, size, bits, count);
    }

    private static void Validate(string biomeName, float totalSize, int size)
    {
        if (string.IsNullOrWhiteSpace(biomeName)) throw new ArgumentException("an overlay needs a biome name", nameof(biomeName));

        // NaN, negative and zero all fail the first test.
        if (!(totalSize > 0f) || float.IsInfinity(totalSize)) throw new ArgumentOutOfRangeException(nameof(totalSize));
        if (size < 1 || size > MaxSize) throw new ArgumentOutOfRangeException(nameof(size), $"an overlay is 1 to {MaxSize} cells across");
    }

    /// <summary>Whether the cell under this world position is set; positions off the world are not.</summary>
    public bool Contains(float x, float z)
    {
        // Shifts world coordinates to 0..1 across the grid: x = -TotalSize/2 gives 0, x = 0 gives
        // 0.5.
        float u = x / TotalSize + 0.5f;
        float v = z / TotalSize + 0.5f;

        // NaN and anything off the world contain nothing: NaN fails a comparison instead of slipping through it.
        if (!(u >= 0f) || !(v >= 0f) || u >= 1f || v >= 1f) return false;

        // Casting truncates, which is a floor here because u and v are not negative.
        int column = (int)(u * Size);
        int row = (int)(v * Size);
        // A u just below 1 can still round up so that u * Size equals Size; the clamp keeps that
        // in the last cell.
        if (column >= Size) column = Size - 1;
        if (row >= Size) row = Size - 1;

        long i = (long)row * Size + column;
        return (bits[i >> 6] & (1UL << (int)(i & 63))) != 0;
    }

    /// <summary>
    /// Checks no range; column and row must both lie in 0 to Size - 1.
    /// </summary>
    internal bool Cell(int column, int row)
    {
        long i = (long)row * Size + column;
        return (bits[i >> 6] & (1UL << (int)(i & 63))) != 0;
    }

    /// <summary>
    /// The size, the world width and the count are compared before the bits, so most mismatches
    /// return early. Equal sizes also give AreEqual arrays of equal length.
    /// </summary>
    public bool SameAs(BiomeOverlay other) =>
        other.Size == Size && other.TotalSize == TotalSize && other.Count == Count &&
        string.Equals(other.BiomeName, BiomeName, StringComparison.OrdinalIgnoreCase) &&
        AreEqual(bits, other.bits);

    private static bool AreEqual(ulong[] a, ulong[] b)
    {
        for (int i = 0; i < a.Length; i++) if (a[i] != b[i]) return false;
        return true;
    }

    // --- the record, magic "BCUO", versioned -------------------------------------------------
    //
    // The body is a byte count, the body, and a CRC-32, so that same-size corruption does not pass as data.

    private static readonly byte[] Magic = { 0x42, 0x43, 0x55, 0x4F }; // BCUO

    /// <summary>The record: the biome name, the world size, the grid size and the set cells as runs per row.</summary>
    public byte[] ToBytes()
    {
        // The body is built on its own first so that its length and its CRC can frame it.
        byte[] body;
        using (MemoryStream ms = new MemoryStream())
        {
            using (BinaryWriter writer = new BinaryWriter(ms, System.Text.Encoding.UTF8, leaveOpen: true))
            {
                // BinaryWriter writes the name as UTF-8 with a length prefix, which r.ReadString
                // reads back.
                writer.Write(BiomeName);
                writer.Write(TotalSize);
                writer.Write(Size);

                // Run-length by row: each run is written as its start after the previous run's end, and its length.
                long rowCount = 0;
                // Rows with set cells are gathered first because their count has to be written
                // before any row.
                List<(int row, List<(int start, int length)> runs)> tape = new List<(int, List<(int, int)>)>();
                for (int row = 0; row < Size; row++)
                {
                    List<(int start, int length)> runs = null;
                    int previousEnd = 0;
                    // Each run is stored as the gap since the previous run's end and its length.
                    // With cells 2 to 4 and 7 set, the runs are (2, 3) and then (7 - 5 = 2, 1).
                    for (int column = 0; column < Size;)
                    {
                        if (!Cell(column, row)) { column++; continue; }

                        int start = column;
                        while (column < Size && Cell(column, row)) column++;
                        (runs ??= new List<(int, int)>()).Add((start - previousEnd, column - start));
                        previousEnd = column;
                    }

                    // Rows without set cells are left out; the row deltas skip over them.
                    if (runs != null)
                    {
                        tape.Add((row, runs));
                        rowCount++;
                    }
                }

                WriteVarint(writer, rowCount);
                int previousRow = 0;
                foreach ((int row, List<(int start, int length)> runs) in tape)
                {
                    // Rows are written as differences from the previous listed row, so rows 3 and
                    // 10 become 3 and 7.
                    WriteVarint(writer, row - previousRow);
                    previousRow = row;
                    WriteVarint(writer, runs.Count);
                    foreach ((int start, int length) in runs)
                    {
                        WriteVarint(writer, start);
                        WriteVarint(writer, length);
                    }
                }
                writer.Flush();

                body = ms.ToArray();
            }
        }

        // Frame: the four magic bytes, the format, the body length, the body, then the CRC-32 of
        // the body.
        using (MemoryStream output = new MemoryStream())
        using (BinaryWriter w = new BinaryWriter(output))
        {
            w.Write(Magic);
            w.Write(FormatVersion);
            w.Write(body.Length);
            w.Write(body);
            w.Write(Crc32.Compute(body, 0, body.Length));
            w.Flush();
            return output.ToArray();
        }
    }

    /// <summary>
    /// Reads a record back into an overlay. A damaged or foreign record throws <see cref="InvalidDataException"/>.
    /// </summary>
    public static BiomeOverlay FromBytes(byte[] data)
    {
        // A truncated record surfaces as EndOfStreamException, which the catch below turns into
        // InvalidDataException.
        try
        {
            using (MemoryStream input = new MemoryStream(data, false))
            using (BinaryReader outer = new BinaryReader(input, System.Text.Encoding.UTF8, leaveOpen: true))
            {
                byte[] magic = outer.ReadBytes(4);
                if (magic.Length != 4 || magic[0] != Magic[0] || magic[1] != Magic[1] || magic[2] != Magic[2] || magic[3] != Magic[3])
                    throw new InvalidDataException("not a biome overlay (wrong magic)");
                int format = outer.ReadInt32();
                if (format < 1) throw new InvalidDataException($"a biome overlay of format {format}");
                int count = outer.ReadInt32();
                // The length must fit in the bytes left after the 4-byte CRC, so neither the body
                // read nor the CRC read can run short.
                if (count < 0 || count > data.Length - input.Position - 4) throw new InvalidDataException("a biome overlay ends early");

                byte[] body = outer.ReadBytes(count);
                uint stored = outer.ReadUInt32();
                // The checksum is checked before any of the body is parsed.
                if (Crc32.Compute(body, 0, body.Length) != stored) throw new InvalidDataException("a biome overlay's checksum does not match (the file is damaged)");

                using (MemoryStream source = new MemoryStream(body, false))
                using (BinaryReader r = new BinaryReader(source, System.Text.Encoding.UTF8, leaveOpen: true))
                {
                    string biomeName = r.ReadString();
                    float totalSize = r.ReadSingle();
                    int size = r.ReadInt32();
                    // The decoded header must meet the same limits as FromMask.
                    Validate(biomeName, totalSize, size);

                    ulong[] bits = new ulong[((long)size * size + 63) / 64];
                    long set = 0;
                    long rowCount = ReadVarint(r);
                    int row = 0;
                    for (long i = 0; i < rowCount; i++)
                    {
                        // Row deltas add up to the absolute row, and the range check rejects any
                        // row outside the grid, including a negative one.
                        row += (int)ReadVarint(r);
                        if (row < 0 || row >= size) throw new InvalidDataException("a biome overlay has a row outside its grid");
                        long spans = ReadVarint(r);
                        int column = 0;
                        for (long j = 0; j < spans; j++)
                        {
                            column += (int)ReadVarint(r);
                            int length = (int)ReadVarint(r);
                            // Keeps every run inside its row, so cells are never written into the
                            // next row or past the array.
                            if (column < 0 || length < 0 || column + length > size) throw new InvalidDataException("a biome overlay has a run outside its grid");
                            for (int c = column; c < column + length; c++)
                            {
                                long cell = (long)row * size + c;
                                bits[cell >> 6] |= 1UL << (int)(cell & 63);
                            }
                            set += length;
                            column += length;
                        }
                    }

                    return new BiomeOverlay(biomeName, totalSize, size, bits, set);
                }
            }
        }
        catch (EndOfStreamException e)
        {
            throw new InvalidDataException($"a biome overlay ends early: {e.Message}");
        }
    }

    /// <summary>
    /// Seven bits per byte, lowest bits first, with the high bit set on every byte but the last.
    /// For example, 300 becomes 0xAC 0x02. A negative value turns into a large unsigned one and
    /// takes 10 bytes.
    /// </summary>
    private static void WriteVarint(BinaryWriter w, long value)
    {
        ulong u = (ulong)value;
        while (u >= 0x80)
        {
            w.Write((byte)(u | 0x80));
            u >>= 7;
        }

        w.Write((byte)u);
    }

    private static long ReadVarint(BinaryReader r)
    {
        ulong value = 0;
        // Reads at most 10 bytes, at shifts 0 to 63; a tenth byte that still has its high bit set
        // makes the number too long.
        for (int shift = 0; shift <= 63; shift += 7)
        {
            byte b = r.ReadByte();
            value |= (ulong)(b & 0x7F) << shift;
            if ((b & 0x80) == 0) return (long)value;
        }

        throw new InvalidDataException("a number in a biome overlay is too long");
    }
}
