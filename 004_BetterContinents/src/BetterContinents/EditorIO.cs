/*
 * Reads the square height pictures an editor hands back (32-bit float TIFF, raw 32-bit or 16-bit
 * samples, or PNG) as rows of floats, bottom row first, and writes PNGs whose rows arrive bottom
 * first. HeightSource.Open picks a reader by file extension. Each reader checks the file and sets
 * Width in its constructor, and its ReadRow flips the asked row into a file row. PngHeight reads
 * through MapPicture: PngRows decodes a 16-bit grey, non-interlaced PNG a row at a time, and
 * ImageSharp decodes anything else whole. HeightmapRecord writes and parses the text record that
 * holds the height encoding. PngRowWriter stores rows in a temporary file and encodes them in
 * reverse order when Complete is called.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using BiomeUpgrade.Core;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.PixelFormats;

namespace BetterContinents
{
    /// <summary>How an editor turned the picture. The order is fixed: EditorOrientation.Names follows it, and 4 and up are transposed.</summary>
    internal enum EditorOrient { None, FlipY, FlipX, Rot180, Transpose, AntiTranspose, Cw90, Ccw90 }

    /// <summary>What the returned values are: the export's value v, metres, or a normalised range.</summary>
    internal enum EditorUnit { V, Metres, Range }

    /// <summary>A returned height file that cannot be read.</summary>
    internal sealed class EditorReadException : Exception
    {
        public EditorReadException(string message) : base(message) { }
    }

    /// <summary>
    /// A square height picture read a row at a time as floats. Rows come flipped: row i is file
    /// row Width-1-i, the bottom of the picture first.
    /// </summary>
    internal abstract class HeightSource : IDisposable
    {
        /// <summary>
        /// Side length of the square picture in samples. Each subclass sets it while constructing,
        /// before any ReadRow.
        /// </summary>
        public int Width { get; protected set; }
        public abstract string Kind { get; }
        public IEnumerable<string> Warnings => warnings;
        /// <summary>
        /// Filled while opening, for example when a raw file's side is worked out from its length;
        /// nothing here stops the load.
        /// </summary>
        protected readonly List<string> warnings = new List<string>();

        /// <summary>
        /// dest must hold at least Width floats. Row 0 is the file's last row.
        /// </summary>
        public abstract void ReadRow(int row, float[] dest);

        public virtual void Dispose() { }

        /// <summary>Opens a .tif/.tiff (32-bit float), .r32/.raw (raw 32-bit float), .r16 (raw 16-bit) or 16-bit .png; rawSize 0 infers a raw file's side from its length.</summary>
        public static HeightSource Open(string path, int rawSize)
        {
            // Lowercased so that ".TIF" or ".R32" choose the same reader.
            string ext = Path.GetExtension(path).ToLowerInvariant();
            switch (ext)
            {
                case ".tif": case ".tiff": return new TiffHeight(path);
                case ".r32": case ".raw": return new RawHeight(path, rawSize, 4);
                case ".r16": return new RawHeight(path, rawSize, 2);
                case ".png": return new PngHeight(path);
                case ".exr": throw new EditorReadException(Path.GetFileName(path) + ": OpenEXR is not read; save the height as a 32-bit float height.tif or height.r32");
                default: throw new EditorReadException(Path.GetFileName(path) + ": not a height file this reads (.tif, .r32, .raw, .r16, 16-bit .png)");
            }
        }

        /// <summary>
        /// Works out the side of a square from its sample count by rounding the square root and
        /// checking it back. 1,048,576 gives 1024; 1,000,001 rounds to 1000, whose square is
        /// 1,000,000, so it throws.
        /// </summary>
        protected static int Side(long values, string name)
        {
            int n = (int)Math.Round(Math.Sqrt(values));
            if ((long)n * n != values) throw new EditorReadException(name + " is not square (" + values + " values): give its side with size=<n>");
            return n;
        }
    }

    /// <summary>Raw little-endian samples, 32-bit float or 16-bit unsigned (0..1).</summary>
    internal sealed class RawHeight : HeightSource
    {
        /// <summary>
        /// Kept open for the reader's lifetime and closed in Dispose. buffer holds one file row of
        /// raw bytes.
        /// </summary>
        private readonly FileStream file;
        private readonly int bytes;
        private readonly byte[] buffer;

        public override string Kind => bytes == 4 ? "raw 32-bit float" : "raw 16-bit";

        public RawHeight(string path, int rawSize, int bytes)
        {
            this.bytes = bytes;
            file = File.OpenRead(path);
            // Counts whole samples; a trailing partial sample is caught by the remainder check
            // below.
            long values = file.Length / bytes;
            // A failed check closes the stream before rethrowing, because a constructor that
            // throws gives the caller nothing to dispose.
            try
            {
                if (file.Length % bytes != 0) throw new EditorReadException(Path.GetFileName(path) + " is " + file.Length + " bytes, not whole " + bytes * 8 + "-bit samples");
                if (rawSize > 0)
                {
                    // A given size must match exactly. Size 1025 at 4 bytes needs 1025 × 1025 × 4
                    // = 4,202,500 bytes.
                    if ((long)rawSize * rawSize != values) throw new EditorReadException(Path.GetFileName(path) + " holds " + values + " samples, not " + rawSize + " x " + rawSize);
                    Width = rawSize;
                }
                else
                {
                    Width = Side(values, Path.GetFileName(path));
                    warnings.Add(Path.GetFileName(path) + ": " + Width + " x " + Width + " worked out from the file's length");
                }
            }
            catch { file.Dispose(); throw; }
            // Sized only now, once Width is known.
            buffer = new byte[Width * bytes];
        }

        public override void ReadRow(int row, float[] dest)
        {
            // Seeks to the flipped row. With Width 4 and 4-byte samples, row 0 is file row 3, at
            // byte 3 × 4 × 4 = 48.
            file.Position = (long)(Width - 1 - row) * Width * bytes;
            file.ReadExactly(buffer, 0, buffer.Length);
            // 16-bit samples are divided by 65535, so 65535 reads as 1.0 and 0 as 0.0; 32-bit
            // samples pass through unchanged.
            for (int x = 0; x < Width; x++)
                dest[x] = bytes == 4 ? BitConverter.ToSingle(buffer, x * 4) : BitConverter.ToUInt16(buffer, x * 2) / 65535f;
        }

        public override void Dispose() { file.Dispose(); }
    }

    /// <summary>A baseline TIFF of one 32-bit float sample per pixel in uncompressed strips.</summary>
    internal sealed class TiffHeight : HeightSource
    {
        private readonly FileStream file;
        /// <summary>
        /// True for a "MM" (big-endian) file. It steers U16, U32 and the byte swap in ReadRow.
        /// </summary>
        private readonly bool big;
        /// <summary>
        /// File offsets of each strip of rows, taken from tag 273.
        /// </summary>
        private readonly long[] strips;
        /// <summary>
        /// int.MaxValue until tag 278 says otherwise; the constructor then clamps it to the height,
        /// making one strip.
        /// </summary>
        private readonly int rowsPerStrip;
        private readonly byte[] buffer;

        public override string Kind => "32-bit float TIFF";

        public TiffHeight(string path)
        {
            string name = Path.GetFileName(path);
            file = File.OpenRead(path);
            // Any other failure, such as a read past the end of a truncated file or a bad offset,
            // becomes an EditorReadException naming the file. In every case the stream is closed
            // first.
            try
            {
                // The 8-byte header holds the byte order ("II" or "MM"), the number 42 and the
                // offset of the first directory.
                byte[] head = Read(0, 8);
                if (head[0] == 'I' && head[1] == 'I') big = false;
                else if (head[0] == 'M' && head[1] == 'M') big = true;
                else throw new EditorReadException(name + " is not a TIFF");
                if (U16(head, 2) != 42) throw new EditorReadException(name + ": BigTIFF and other variants are not read; save a plain TIFF");
                long ifd = U32(head, 4);
                // Only the first directory is read. Each of its count entries takes 12 bytes.
                int count = U16(Read(ifd, 2), 0);
                byte[] entries = Read(ifd + 2, count * 12);
                // Defaults used when a tag is absent: 1-bit samples, no compression, unsigned
                // integer format, one sample per pixel.
                int width = 0, height = 0, bits = 1, compression = 1, format = 1, samples = 1;
                long[] offsets = null;
                rowsPerStrip = int.MaxValue;
                for (int i = 0; i < count; i++)
                {
                    // An entry is tag (2 bytes), type (2), count (4), then the value itself or an
                    // offset to it (4).
                    int at = i * 12, tag = U16(entries, at), type = U16(entries, at + 2);
                    long n = U32(entries, at + 4);
                    // Reads the k-th value stored inside the entry: type 3 (SHORT) as 2 bytes, any
                    // other type as 4.
                    long Value(int k) => type == 3 ? U16(entries, at + 8 + 2 * k) : U32(entries, at + 8 + 4 * k);
                    long[] Values()
                    {
                        int size = type == 3 ? 2 : 4;
                        // Values that fit in the entry's 4 bytes sit there inline; larger lists
                        // sit at the offset. Three SHORT strip offsets take 6 bytes, so they are
                        // read from the offset; one LONG is inline.
                        if (n * size <= 4) { var v = new long[n]; for (int k = 0; k < n; k++) v[k] = Value(k); return v; }
                        byte[] data = Read(U32(entries, at + 8), (int)(n * size));
                        var w = new long[n];
                        for (int k = 0; k < n; k++) w[k] = size == 2 ? U16(data, 2 * k) : U32(data, 4 * k);
                        return w;
                    }
                    // 256 width, 257 height, 258 bits per sample, 259 compression, 273 strip
                    // offsets, 277 samples per pixel, 278 rows per strip, 322 tile width (tiled
                    // layout), 339 sample format. Other tags are ignored.
                    switch (tag)
                    {
                        case 256: width = (int)Value(0); break;
                        case 257: height = (int)Value(0); break;
                        case 258: bits = (int)Value(0); break;
                        case 259: compression = (int)Value(0); break;
                        case 273: offsets = Values(); break;
                        case 277: samples = (int)Value(0); break;
                        case 278: rowsPerStrip = (int)Value(0); break;
                        case 322: throw new EditorReadException(name + " is tiled; save it in strips (the usual TIFF layout)");
                        case 339: format = (int)Value(0); break;
                    }
                }
                // Sample format 3 is IEEE floating point, so only one 32-bit float channel passes.
                if (bits != 32 || format != 3 || samples != 1) throw new EditorReadException(name + ": " + samples + " sample(s) of " + bits + " bits (format " + format + "); save the height as one 32-bit float channel");
                if (compression != 1) throw new EditorReadException(name + " is compressed (scheme " + compression + "); save it uncompressed");
                if (offsets == null) throw new EditorReadException(name + " has no image data");
                if (width != height) throw new EditorReadException(name + " is " + width + " x " + height + ": the height must be square");
                Width = width;
                strips = offsets;
                // A missing RowsPerStrip (still int.MaxValue) becomes the height, so every row
                // falls in strip 0.
                if (rowsPerStrip > height) rowsPerStrip = height;
                // Like RawHeight, one file row of bytes, reused by ReadRow.
                buffer = new byte[width * 4];
            }
            catch (Exception e) when (!(e is EditorReadException)) { file.Dispose(); throw new EditorReadException(name + " cannot be read as a TIFF: " + e.Message); }
            catch { file.Dispose(); throw; }
        }

        /// <summary>
        /// Seeks and reads exactly count bytes; ReadExactly throws when the file ends first.
        /// </summary>
        private byte[] Read(long at, int count)
        {
            byte[] b = new byte[count];
            file.Position = at;
            file.ReadExactly(b, 0, count);
            return b;
        }

        /// <summary>
        /// Combines bytes in the file's byte order, which the header chose.
        /// </summary>
        private int U16(byte[] b, int at) => big ? (b[at] << 8) | b[at + 1] : b[at] | (b[at + 1] << 8);
        private long U32(byte[] b, int at) => big
            ? ((long)b[at] << 24) | ((long)b[at + 1] << 16) | ((long)b[at + 2] << 8) | b[at + 3]
            : b[at] | ((long)b[at + 1] << 8) | ((long)b[at + 2] << 16) | ((long)b[at + 3] << 24);

        public override void ReadRow(int row, float[] dest)
        {
            int fileRow = Width - 1 - row;
            // Width 1024 with 16 rows per strip: row 0 is file row 1023, which lies in strip 63 at
            // 15 × 1024 × 4 bytes past that strip's offset. Rows within a strip are taken as
            // contiguous.
            file.Position = strips[fileRow / rowsPerStrip] + (long)(fileRow % rowsPerStrip) * Width * 4;
            file.ReadExactly(buffer, 0, buffer.Length);
            // Big-endian floats are reversed 4 bytes at a time, because BlockCopy copies bytes as
            // they are into the float array.
            if (big)
                for (int x = 0; x < Width; x++) Array.Reverse(buffer, x * 4, 4);
            Buffer.BlockCopy(buffer, 0, dest, 0, buffer.Length);
        }

        public override void Dispose() { file.Dispose(); }
    }

    /// <summary>A grey PNG, read whole as 16-bit samples (0..1).</summary>
    internal sealed class PngHeight : HeightSource
    {
        /// <summary>
        /// The whole picture as 16-bit samples, Width × Width of them in file row order.
        /// </summary>
        private readonly ushort[] pixels;

        public override string Kind => "16-bit PNG";

        public PngHeight(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            MapPicture<L16> picture;
            // TryOpen returns null for anything its streaming decoder does not take; ImageSharp
            // then decodes the data whole and converts it to 16-bit grey. Format and content
            // errors become EditorReadException.
            try { picture = PngRows<L16>.TryOpen(data) ?? new ImagePicture<L16>(Image.Load<L16>(Configuration.Default, data)); }
            catch (Exception e) when (e is UnknownImageFormatException || e is InvalidImageContentException) { throw new EditorReadException(Path.GetFileName(path) + " cannot be read as a PNG: " + e.Message); }
            using (picture)
            {
                if (picture.Width != picture.Height) throw new EditorReadException(Path.GetFileName(path) + " is " + picture.Width + " x " + picture.Height + ": the height must be square");
                Width = picture.Width;
                // In a PNG, byte 24 is the header's bit depth (8 signature + 4 length + 4 type + 8
                // width and height). An 8-bit picture gives a warning of 256 height steps.
                if (data.Length > 24 && data[24] != 16) warnings.Add(Path.GetFileName(path) + " has " + data[24] + "-bit samples: only " + (1 << data[24]) + " height steps");
                pixels = new ushort[Width * Width];
                // Row k is the k-th row from the top of the file and lands at pixels[k × Width].
                picture.ReadRows(0, Width, (k, row) => { for (int x = 0; x < row.Length; x++) pixels[k * Width + x] = row[x].PackedValue; });
            }
        }

        public override void ReadRow(int row, float[] dest)
        {
            // Flips the asked row; ReadRow then needs no decoding, only a copy from memory.
            int at = (Width - 1 - row) * Width;
            for (int x = 0; x < Width; x++) dest[x] = pixels[at + x] / 65535f;
        }
    }

    /// <summary>The heights' encoding, kept in heightmap.png as a tEXt record under "BetterContinents".</summary>
    internal sealed class HeightmapRecord
    {
        private const string Head = "heightmap";

        public float Amount { get; }
        public float SeaLevel { get; }

        public HeightmapRecord(float amount, float seaLevel) { Amount = amount; SeaLevel = seaLevel; }

        /// <summary>
        /// The "R" format round-trips both floats. The formula words that follow contain no
        /// "key=value" pair that From would take.
        /// </summary>
        public string Text => Head + " amount=" + Amount.ToString("R", CultureInfo.InvariantCulture) + " sealevel=" + SeaLevel.ToString("R", CultureInfo.InvariantCulture)
            + " (metres = (pixel / 65535 * amount - 0.15 + Lerp(1, -1, sealevel)) * 200)";

        /// <summary>The record in a picture's text, or null when it holds none.</summary>
        public static HeightmapRecord From(string text)
        {
            // The text must begin with "heightmap " (ordinal match); anything else has no record.
            if (text == null || !text.StartsWith(Head + " ", StringComparison.Ordinal)) return null;
            float? amount = null, sea = null;
            foreach (string word in text.Split(' '))
            {
                int eq = word.IndexOf('=');
                // Skips words without '=' and values that do not parse, such as the bare "=" or
                // "(pixel" of the formula text. A repeated key keeps its last value.
                if (eq < 0 || !float.TryParse(word.Substring(eq + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out float v)) continue;
                if (word.StartsWith("amount=")) amount = v;
                else if (word.StartsWith("sealevel=")) sea = v;
            }
            // Both amount and sea level must be present; one alone gives null.
            return amount.HasValue && sea.HasValue ? new HeightmapRecord(amount.Value, sea.Value) : null;
        }
    }

    /// <summary>A picture read by rows of file order (row 0 is the top).</summary>
    internal abstract class MapPicture<T> : IDisposable where T : unmanaged, IPixel<T>
    {
        public abstract int Width { get; }
        public abstract int Height { get; }
        /// <summary>The "BetterContinents" text record, or null.</summary>
        public abstract string Text { get; }
        /// <summary>
        /// Calls each(k, row) for file rows firstFileRow + k, with k from 0 to count - 1.
        /// </summary>
        public abstract void ReadRows(int firstFileRow, int count, Action<int, T[]> each);
        public virtual void Dispose() { }
    }

    /// <summary>A picture ImageSharp decoded whole.</summary>
    internal sealed class ImagePicture<T> : MapPicture<T> where T : unmanaged, IPixel<T>
    {
        private readonly Image<T> image;

        public ImagePicture(Image<T> image) { this.image = image; }

        public override int Width => image.Width;
        public override int Height => image.Height;

        public override string Text
        {
            get
            {
                // Returns the value of the first PNG text record whose keyword is
                // "BetterContinents".
                foreach (PngTextData t in image.Metadata.GetPngMetadata().TextData)
                    if (t.Keyword == "BetterContinents") return t.Value;
                return null;
            }
        }

        public override void ReadRows(int firstFileRow, int count, Action<int, T[]> each)
        {
            // This one array is refilled for every row, so each must copy what it keeps.
            T[] row = new T[image.Width];
            for (int k = 0; k < count; k++)
            {
                int y = firstFileRow + k;
                // Copies one row out of the decoded image per call.
                image.ProcessPixelRows(a => a.GetRowSpan(y).CopyTo(row));
                each(k, row);
            }
        }

        public override void Dispose() { image.Dispose(); }
    }

    /// <summary>
    /// A 16-bit grey, non-interlaced PNG decoded a row at a time, so a large map needs no whole
    /// picture in memory. Anything else is left to ImageSharp.
    /// </summary>
    internal sealed class PngRows<T> : MapPicture<T> where T : unmanaged, IPixel<T>
    {
        /// <summary>
        /// The whole PNG file held in memory; idat lists the offset and length of each IDAT chunk's
        /// data.
        /// </summary>
        private readonly byte[] file;
        private readonly List<(int at, int length)> idat = new List<(int, int)>();
        private readonly int width, height;
        private readonly string text;
        /// <summary>
        /// Decoding state: the inflater over the joined IDAT data, the last two decoded rows (each
        /// led by its filter byte), and nextRow, the next file row the stream gives.
        /// </summary>
        private Stream inflater;
        private byte[] previous, current;
        private int nextRow;

        private PngRows(byte[] file, int width, int height, string text)
        {
            this.file = file; this.width = width; this.height = height; this.text = text;
        }

        public override int Width => width;
        public override int Height => height;
        public override string Text => text;

        public static MapPicture<T> TryOpen(byte[] file)
        {
            // The L16 check keeps the ushort cast in ReadRows sound. 33 bytes is the signature
            // plus a whole 25-byte IHDR chunk. Only bytes 1 to 3 of the signature are compared.
            if (typeof(T) != typeof(L16) || file.Length < 33 || file[1] != 'P' || file[2] != 'N' || file[3] != 'G') return null;
            // Big-endian width and height from the IHDR data.
            int w = BE(file, 16), h = BE(file, 20);
            // 16-bit samples, grey, no interlace.
            if (file[24] != 16 || file[25] != 0 || file[28] != 0) return null;
            string text = null;
            var chunks = new List<(int, int)>();
            // Walks the chunks: 4-byte length, 4-byte type, data, 4-byte CRC. CRCs are not
            // checked.
            for (int at = 8; at + 8 <= file.Length;)
            {
                int length = BE(file, at);
                string type = Encoding.ASCII.GetString(file, at + 4, 4);
                // A length with its top bit set reads as negative. A bad or truncated chunk gives
                // null, which leaves the file to ImageSharp.
                if (length < 0 || at + 12 + length > file.Length) return null;
                if (type == "IDAT") chunks.Add((at + 8, length));
                else if (type == "tEXt")
                {
                    // A tEXt chunk is keyword, NUL, then Latin-1 text. Only the "BetterContinents"
                    // keyword is kept, and the last such chunk wins.
                    string body = Encoding.Latin1.GetString(file, at + 8, length);
                    int zero = body.IndexOf('\0');
                    if (zero > 0 && body.Substring(0, zero) == "BetterContinents") text = body.Substring(zero + 1);
                }
                else if (type == "IEND") break;
                at += 12 + length;
            }
            // With no image data found, ImageSharp is left to report the error.
            if (chunks.Count == 0) return null;
            var rows = new PngRows<T>(file, w, h, text);
            rows.idat.AddRange(chunks);
            return rows;
        }

        private static int BE(byte[] b, int at) => (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];

        public override void ReadRows(int firstFileRow, int count, Action<int, T[]> each)
        {
            // Going back starts the stream over.
            if (inflater == null || firstFileRow < nextRow) Restart();
            // One array refilled for every row, as in ImagePicture.
            T[] row = new T[width];
            // Views the L16 array as raw ushorts, which holds because TryOpen allowed T to be L16
            // only.
            Span<ushort> samples = MemoryMarshal.Cast<T, ushort>(row.AsSpan());
            while (nextRow < firstFileRow + count)
            {
                DecodeRow();
                // Rows before firstFileRow must still be decoded, because each row's filter refers
                // to the row above.
                if (nextRow >= firstFileRow)
                {
                    // Byte 0 is the filter type and samples are big-endian, so sample x is built
                    // from bytes 1 + 2x and 2 + 2x.
                    for (int x = 0; x < width; x++) samples[x] = (ushort)((current[1 + 2 * x] << 8) | current[2 + 2 * x]);
                    each(nextRow - firstFileRow, row);
                }
                nextRow++;
            }
        }

        /// <summary>
        /// Joins all IDAT data into one zlib stream. The fresh, zeroed previous row is the all-zero
        /// row that PNG filters assume above the first row.
        /// </summary>
        private void Restart()
        {
            inflater?.Dispose();
            var data = new MemoryStream();
            foreach ((int at, int length) in idat) data.Write(file, at, length);
            data.Position = 0;
            inflater = new ZLibStream(data, CompressionMode.Decompress);
            previous = new byte[1 + width * 2];
            current = new byte[1 + width * 2];
            nextRow = 0;
        }

        /// <summary>
        /// Swaps buffers so that previous holds the last unfiltered row, then reads and unfilters
        /// the next row in place.
        /// </summary>
        private void DecodeRow()
        {
            (previous, current) = (current, previous);
            inflater.ReadExactly(current, 0, current.Length);
            const int bpp = 2;
            for (int i = 1; i < current.Length; i++)
            {
                // bpp is 2 bytes for a 16-bit grey pixel. a is the same byte of the pixel to the
                // left, b the byte above, c above-left. For the first pixel (i of 1 or 2), a and c
                // are 0.
                int a = i > bpp ? current[i - bpp] : 0, b = previous[i], c = i > bpp ? previous[i - bpp] : 0;
                // Filter 0 (None), and any unknown type, leaves the bytes as read.
                switch (current[0])
                {
                    // Byte addition wraps modulo 256, as PNG unfiltering requires.
                    case 1: current[i] += (byte)a; break;
                    case 2: current[i] += (byte)b; break;
                    // The sum is taken in int, so 200 + 100 averages to 150 instead of wrapping.
                    case 3: current[i] += (byte)((a + b) >> 1); break;
                    case 4:
                        // Paeth picks the neighbour nearest a + b - c, with ties going to a, then
                        // b. With a=10, b=20, c=15: p=15, pa=5, pb=5, pc=0, so c is chosen.
                        int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
                        current[i] += (byte)(pa <= pb && pa <= pc ? a : pb <= pc ? b : c);
                        break;
                }
            }
        }

        public override void Dispose() { inflater?.Dispose(); }
    }

    /// <summary>
    /// Writes a PNG whose rows arrive bottom row first (the order HeightSource gives them), a
    /// band at a time: the rows go to &lt;path&gt;.rows.tmp, and Complete encodes them top row
    /// first into &lt;path&gt;.tmp, which then becomes the file. Disposed without Complete, there
    /// is no file.
    /// </summary>
    internal sealed class PngRowWriter : IDisposable
    {
        /// <summary>
        /// rows is the temporary row file, null once Complete or Dispose has run. written counts
        /// the rows stored so far.
        /// </summary>
        private readonly string path, rowsPath;
        private readonly int width, height, channels, bitDepth;
        private readonly string keyword, text;
        private readonly int rowBytes;
        private FileStream rows;
        private int written;

        public PngRowWriter(string path, int width, int height, int channels, int bitDepth, string keyword, string text)
        {
            this.path = path; this.width = width; this.height = height; this.channels = channels; this.bitDepth = bitDepth;
            this.keyword = keyword; this.text = text;
            // Bytes per row: width 4096, one channel, 16 bits gives 8192.
            rowBytes = width * channels * bitDepth / 8;
            rowsPath = path + ".rows.tmp";
            // Create truncates any leftover row file from before.
            rows = new FileStream(rowsPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None, 1 << 16);
        }

        /// <summary>Rows [first, first + count) of the buffer, continuing upwards from the last ones written.</summary>
        public void WriteRows(byte[] buffer, int first, int count)
        {
            // Rows are appended in arrival order. Going past the height throws before anything is
            // written.
            if (written + count > height) throw new InvalidOperationException(Path.GetFileName(path) + ": more rows than " + height);
            rows.Write(buffer, first * rowBytes, count * rowBytes);
            written += count;
        }

        public void Complete() { Complete(keyword, text); }

        /// <summary>Encodes the PNG with this text record (null for none) and puts it in place.</summary>
        public void Complete(string keyword, string text)
        {
            // rows is null after Complete or Dispose, so the PNG is written at most once.
            if (rows == null) throw new InvalidOperationException(Path.GetFileName(path) + " is already finished");
            if (written != height) throw new InvalidOperationException(Path.GetFileName(path) + ": " + written + " of " + height + " rows were written");
            string tmp = path + ".tmp";
            using (var png = new FileStream(tmp, FileMode.Create, FileAccess.Write))
            {
                // The fixed 8-byte PNG signature.
                png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
                var ihdr = new byte[13];
                Put(ihdr, 0, width); Put(ihdr, 4, height);
                ihdr[8] = (byte)bitDepth;
                // Colour type from channels: 1 grey (0), 2 grey with alpha (4), 3 RGB (2), any
                // other count RGBA (6). Compression, filter and interlace stay 0.
                ihdr[9] = (byte)(channels == 1 ? 0 : channels == 2 ? 4 : channels == 3 ? 2 : 6);
                Chunk(png, "IHDR", ihdr);
                // The text record is optional; a null text writes an empty value after the
                // keyword.
                if (keyword != null) Chunk(png, "tEXt", Encoding.Latin1.GetBytes(keyword + "\0" + (text ?? "")));
                // The zlib stream is disposed first, writing its end, and leaves idat open. idat
                // is disposed next, writing the remaining data as a final IDAT chunk before IEND.
                using (var idat = new ChunkStream(png))
                using (var z = new ZLibStream(idat, CompressionLevel.Optimal, true))
                {
                    byte[] raw = new byte[rowBytes], line = new byte[rowBytes + 1];
                    // At least 1, as PNG filters use for bit depths below 8.
                    int bpp = Math.Max(1, channels * bitDepth / 8);
                    // Each byte minus the byte bpp earlier. The 16-bit samples 0x1234 and 0x1240
                    // give bytes 12 34 12 40, filtered to 12 34 00 0C.
                    line[0] = 1; // Sub
                    // The last row written is the top of the picture, so the rows are read back
                    // from the end of the row file.
                    for (int r = height - 1; r >= 0; r--)
                    {
                        rows.Position = (long)r * rowBytes;
                        rows.ReadExactly(raw, 0, rowBytes);
                        for (int i = 0; i < rowBytes; i++) line[i + 1] = (byte)(raw[i] - (i >= bpp ? raw[i - bpp] : 0));
                        z.Write(line, 0, line.Length);
                    }
                }
                Chunk(png, "IEND", Array.Empty<byte>());
            }
            // The row file goes first, then the finished PNG replaces any file at path.
            Drop();
            File.Move(tmp, path, true);
        }

        private void Drop()
        {
            rows?.Dispose();
            rows = null;
            // A failed delete is ignored; the file is only scratch.
            try { File.Delete(rowsPath); } catch { }
        }

        public void Dispose()
        {
            // After Complete, rows is null, so the finished file stays.
            if (rows == null) return;
            Drop();
            // Removes a partly written PNG left when Complete failed before finishing.
            try { File.Delete(path + ".tmp"); } catch { }
        }

        /// <summary>
        /// Writes v as 4 big-endian bytes.
        /// </summary>
        private static void Put(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }

        /// <summary>
        /// A PNG chunk: data length, type, data, and a CRC-32 computed over type and data.
        /// </summary>
        private static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            Put(head, 0, data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            var crcIn = new byte[4 + data.Length];
            Array.Copy(head, 4, crcIn, 0, 4);
            Array.Copy(data, 0, crcIn, 4, data.Length);
            var crc = new byte[4];
            // The cast to int keeps all 32 bits for Put.
            Put(crc, 0, (int)UpgradeState.Crc32(crcIn, 0, crcIn.Length));
            s.Write(head); s.Write(data); s.Write(crc);
        }

        /// <summary>The CRC-32 of a whole file.</summary>
        public static uint FileCrc32(string path)
        {
            // Reads the whole file into memory.
            byte[] data = File.ReadAllBytes(path);
            return UpgradeState.Crc32(data, 0, data.Length);
        }

        // Cuts the compressed stream into IDAT chunks of up to 64 KiB.
        private sealed class ChunkStream : Stream
        {
            private readonly Stream png;
            private readonly MemoryStream pending = new MemoryStream();

            public ChunkStream(Stream png) { this.png = png; }

            /// <summary>
            /// Data collects in pending and goes out as one IDAT chunk once 65536 or more bytes are
            /// waiting. Disposing writes the rest.
            /// </summary>
            public override void Write(byte[] buffer, int offset, int count)
            {
                pending.Write(buffer, offset, count);
                if (pending.Length >= 65536) Flush();
            }

            public override void Flush()
            {
                if (pending.Length == 0) return;
                Chunk(png, "IDAT", pending.ToArray());
                pending.SetLength(0);
            }

            protected override void Dispose(bool disposing) { if (disposing) Flush(); base.Dispose(disposing); }

            /// <summary>
            /// Write-only: the deflater only calls Write and Flush on it.
            /// </summary>
            public override bool CanRead => false;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
        }
    }
}
