using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace BetterContinents;

/// <summary>
/// A world region kept free of vegetation, held as a square bit mask: one bit per pixel, most
/// significant bit first, row by row. The square covers +-<see cref="Extent"/> on both axes;
/// pixel (row, col) has its centre at (-extent + (col+0.5)*mpx, extent - (row+0.5)*mpx), with
/// mpx = 2*extent/size the pixel size. A position within <see cref="Margin"/> of a marked pixel
/// counts as marked too.
///
/// Read either from a TARNCLR1 file (a 16-byte header followed by the raw bits) or from the
/// block form (<see cref="ToBlock"/>): a 20-byte header (format, size, half-extent, raw bits
/// length, deflated length) followed by the deflated bits, which are inflated the first time
/// they are needed.
/// </summary>
sealed class ClearMask
{
	/// <summary>The TARNCLR1 format name, first eight bytes of the file.</summary>
	public const string Magic = "TARNCLR1";

	/// <summary>File header length in bytes: magic, int32 size, single half-extent.</summary>
	public const int HeaderLength = 16;

	/// <summary>Edge length of the mask in pixels; larger ones are refused.</summary>
	public const int MaxSize = 16384;

	/// <summary>The block's first int.</summary>
	public const int BlockVersion = 1;

	/// <summary>How far outside a marked pixel a position still counts as marked, in metres.</summary>
	public const float Margin = 0.25f;

	readonly float mpx;
	/// <summary>
	/// Half a pixel plus Margin: a position nearer than this to a marked pixel's centre on both
	/// axes counts as marked.
	/// </summary>
	readonly float half;
	readonly int rawLength;

	volatile byte[]? bits;
	volatile byte[]? block;
	/// <summary>
	/// Computed once under the lock, then returned as is.
	/// </summary>
	double? km2;

	// A failed inflate is remembered, so later reads throw the same message without re-reading.
	string? decodeError;

	/// <summary>The smallest pixel size taken, in metres.</summary>
	public const float MinPixelMetres = 0.01f;

	/// <summary>The largest half-extent taken, in metres.</summary>
	public const float MaxExtent = 1e7f;

	/// <summary>Edge length of the mask in pixels.</summary>
	public int Size { get; }

	/// <summary>Metres from the centre of the square to its edge.</summary>
	public float Extent { get; }

	/// <summary>The marked area in square kilometres.</summary>
	public double Km2
	{
		get
		{
			lock (gate)
			{
				if (!km2.HasValue)
					km2 = (double)Marked * mpx * mpx / 1_000_000;
				return km2.Value;
			}
		}
	}

	/// <summary>The edge length of one pixel, in metres.</summary>
	public float MetresPerPixel => mpx;

	readonly object gate = new();

	ClearMask(int size, float extent, byte[]? bits, byte[]? block)
	{
		Size           = size;
		Extent         = extent;
		// For example, size 4096 over +-10240 m gives 5 m pixels and half = 2.5 + 0.25 = 2.75 m.
		mpx            = 2f * extent / size;
		half           = mpx * 0.5f + Margin;
		rawLength      = RawLengthOf(size);
		this.bits      = bits;
		this.block     = block;
	}

	/// <summary>The length in bytes of the bits of a mask of the given edge length.</summary>
	public static int RawLengthOf(int size) => (int)(((long)size * size + 7) / 8);

	static void CheckShape(long size, float extent)
	{
		if (size <= 0)
			throw new LakeFormatException($"the clearing mask's size is {size}");
		if (size > MaxSize)
			throw new LakeFormatException($"the clearing mask is {size} pixels across, more than the {MaxSize} Better Continents takes");
		// Written out, since NaN fails every comparison and would pass the checks that follow.
		if (float.IsNaN(extent) || float.IsInfinity(extent) || extent <= 0f)
			throw new LakeFormatException($"the clearing mask's half-extent is {extent}");
		if (extent > MaxExtent)
			throw new LakeFormatException($"the clearing mask's half-extent is {extent} m, more than the {MaxExtent:0} m Better Continents takes");

		var pixel = 2f * extent / size;
		// For example, a 16384 px mask needs a half-extent of at least 0.01 * 16384 / 2 = 81.92 m.
		if (pixel < MinPixelMetres)
			throw new LakeFormatException($"the clearing mask's pixels are {pixel:0.#####} m across ({size} pixels over +-{extent} m), under the {MinPixelMetres * 100f:0} cm Better Continents takes: "
			                            + $"its half-extent looks mistyped (a {size} px mask needs one of at least {MinPixelMetres * size / 2f:0.#} m)");
	}

	/// <summary>A mask read from a TARNCLR1 file's bytes.</summary>
	public static ClearMask FromTarnFile(byte[] file)
	{
		if (file.Length < HeaderLength)
			throw new LakeFormatException($"not a TARNCLR1 file ({file.Length} bytes is shorter than its {HeaderLength}-byte header)");
		for (var i = 0; i < Magic.Length; i++)
			if (file[i] != (byte)Magic[i])
				throw new LakeFormatException("not a TARNCLR1 file (its first 8 bytes are not TARNCLR1)");
		// BitConverter uses the machine's byte order, the same order ToTarnFile writes.
		var size = BitConverter.ToInt32(file, 8);
		var extent = BitConverter.ToSingle(file, 12);
		CheckShape(size, extent);

		var length = RawLengthOf(size);
		// Bytes past the bits are ignored; fewer than the size needs are refused.
		if (file.Length - HeaderLength < length)
			throw new LakeFormatException($"size {size}, extent {extent}, {file.Length - HeaderLength} of {length} bytes of bits");

		var raw = new byte[length];
		Buffer.BlockCopy(file, HeaderLength, raw, 0, length);
		return new ClearMask(size, extent, raw, null);
	}

	/// <summary>The mask as a TARNCLR1 file's bytes.</summary>
	public byte[] ToTarnFile()
	{
		var raw = Bits();
		var file = new byte[HeaderLength + rawLength];
		for (var i = 0; i < Magic.Length; i++)
			file[i] = (byte)Magic[i];
		BitConverter.GetBytes(Size).CopyTo(file, 8);
		BitConverter.GetBytes(Extent).CopyTo(file, 12);
		Buffer.BlockCopy(raw, 0, file, HeaderLength, rawLength);
		return file;
	}

	/// <summary>The mask in the block form: a 20-byte header and the deflated bits. Built once.</summary>
	public byte[] ToBlock()
	{
		var known = block;
		// The volatile field lets a built block be returned without taking the lock.
		if (known != null)
			return known;

		lock (gate)
		{
			if (block != null)
				return block;

			var raw = Bits();
			byte[] packed;
			using (var buffer = new MemoryStream(raw.Length / 8 + 64))
			{
				// The deflate stream leaves the buffer open and is disposed first, so its final
				// block is flushed before ToArray.
				using (var deflate = new DeflateStream(buffer, CompressionLevel.Optimal, true))
					deflate.Write(raw, 0, raw.Length);
				packed = buffer.ToArray();
			}

			using (var output = new MemoryStream(20 + packed.Length))
			{
				using (var writer = new BinaryWriter(output, new UTF8Encoding(false), true))
				{
					writer.Write(BlockVersion);
					writer.Write(Size);
					writer.Write(Extent);
					writer.Write(rawLength);
					writer.Write(packed.Length);
					writer.Write(packed);
				}
				return block = output.ToArray();
			}
		}
	}

	/// <summary>
	/// Rereads a stored block, one synced from the server or saved earlier, checking its header.
	/// The bits are inflated when first needed.
	/// </summary>
	public static ClearMask FromBlock(byte[] blob)
	{
		if (blob.Length < 4)
			throw new LakeFormatException("the clearing mask's blob is cut short");
		var form = BitConverter.ToInt32(blob, 0);
		// The version is checked before the full header length, so a newer block is reported as
		// newer even when shorter.
		if (form > BlockVersion)
			throw new LakeFormatException($"the clearing mask is format {form}, made by a newer Better Continents than this one (it reads up to {BlockVersion})");
		if (form < BlockVersion)
			throw new LakeFormatException($"the clearing mask's format number is {form}");
		if (blob.Length < 20)
			throw new LakeFormatException("the clearing mask's blob is cut short");
		var size       = BitConverter.ToInt32(blob, 4);
		var extent     = BitConverter.ToSingle(blob, 8);
		CheckShape(size, extent);
		var raw        = BitConverter.ToInt32(blob, 12);
		var deflated   = BitConverter.ToInt32(blob, 16);
		// The stated raw length must match the size exactly, since Bits() inflates into an array
		// of exactly that length.
		if (raw != RawLengthOf(size))
			throw new LakeFormatException($"the clearing mask says {raw} bytes of bits where {size} x {size} pixels take {RawLengthOf(size)}");
		// The packed length must account for every byte after the 20-byte header.
		if (deflated < 0 || deflated != blob.Length - 20)
			throw new LakeFormatException($"the clearing mask says {deflated} packed bytes and the blob holds {blob.Length - 20}");
		return new ClearMask(size, extent, null, blob);
	}

	/// <summary>The mask's bits, inflated from the block on first use.</summary>
	byte[] Bits()
	{
		var known = bits;
		if (known != null)
			return known;

		lock (gate)
		{
			if (bits != null)
				return bits;
			// A remembered failure is thrown again without inflating a second time.
			if (decodeError != null)
				throw new LakeFormatException(decodeError);

			try
			{
				var packed = block!;
				var raw = new byte[rawLength];
				using (var source = new MemoryStream(packed, 20, packed.Length - 20, false))
				using (var inflate = new DeflateStream(source, CompressionMode.Decompress))
				{
					var read = 0;
					while (read < raw.Length)
					{
						// Read may return fewer bytes than asked, so it loops until the array is
						// full or the stream ends.
						var step = inflate.Read(raw, read, raw.Length - read);
						if (step <= 0)
							throw new LakeFormatException($"the clearing mask's bits end after {read} of {raw.Length} bytes");
						read += step;
					}
					// Inflated data longer than the size needs is refused too.
					if (inflate.ReadByte() >= 0)
						throw new LakeFormatException($"the clearing mask's bits go on past {raw.Length} bytes");
				}

				// Published only after a full inflate, so the unlocked fast path never sees a
				// half-filled array.
				bits = raw;
				return raw;
			}
			catch (InvalidDataException ex)
			{
				decodeError = "the clearing mask's bits do not open (" + ex.Message + ")";
				throw new LakeFormatException(decodeError);
			}
			catch (LakeFormatException ex)
			{
				decodeError = ex.Message;
				throw;
			}
			catch (Exception ex) when (ex is IOException or NotSupportedException or ArgumentException or OutOfMemoryException)
			{
				decodeError = "the clearing mask's bits do not open (" + ex.Message + ")";
				throw new LakeFormatException(decodeError);
			}
		}
	}

	/// <summary>Inflates the mask, so a corrupt block fails here rather than during placement.</summary>
	public void Verify()
	{
		Bits();
	}

	/// <summary>True once the bits are inflated.</summary>
	public bool Decoded => bits != null;

	/// <summary>The number of marked pixels.</summary>
	public long Marked
	{
		get
		{
			var img = Bits();
			long count = 0;
			var pixels = (long)Size * Size;
			var whole = (int)(pixels >> 3);
			for (var i = 0; i < whole; i++)
				count += PopCount[img[i]];
			// Only the top `rest` bits of the last byte are pixels, since bits run most
			// significant first; the padding is masked off. Size 3: 9 pixels, one whole byte, then
			// mask 0x80.
			var rest = (int)(pixels & 7);
			if (rest != 0)
				count += PopCount[img[whole] & (255 << (8 - rest))];
			return count;
		}
	}

	static byte[] MakePopCount()
	{
		var table = new byte[256];
		for (var value = 0; value < 256; value++)
			for (var bit = 0; bit < 8; bit++)
				table[value] += (byte)((value >> bit) & 1);
		return table;
	}

	/// <summary>True when the pixel at a row and column is marked.</summary>
	public bool At(int row, int column)
	{
		var pos = (long)row * Size + column;
		// Pixel 0 is bit 128 of byte 0, pixel 7 is bit 1.
		return (Bits()[pos >> 3] & (128 >> (int)(pos & 7))) != 0;
	}

	/// <summary>The world position of a pixel's centre.</summary>
	public (float x, float z) CentreOf(int row, int column) =>
		((column + 0.5f) * mpx - Extent, Extent - (row + 0.5f) * mpx);

	/// <summary>The pixel containing a world position, or null when the position is outside the
	/// +-<see cref="Extent"/> square.</summary>
	public (int row, int col)? PixelAt(double x, double z)
	{
		var col = Math.Floor((x + Extent) / mpx);
		var row = Math.Floor((Extent - z) / mpx);
		// Written negated, so a NaN position also returns null.
		if (!(col >= 0) || !(col < Size) || !(row >= 0) || !(row < Size))
			return null;
		return ((int)row, (int)col);
	}

	/// <summary>
	/// True when a world position is inside a marked pixel or within <see cref="Margin"/> of one:
	/// the placement test for vegetation.
	/// </summary>
	public bool Covers(double x, double z)
	{
		// The test is run in float precision.
		var px = (float)x;
		var pz = (float)z;
		if (float.IsNaN(px) || float.IsNaN(pz))
			return false;

		double extent = Extent;
		// Index range of pixels whose centres may lie within half of the position, widened by one
		// each way; the exact test is done per pixel below. The -0.5 turns an edge offset into a
		// centre index.
		var colLo = Math.Floor((px - half + extent) / mpx - 0.5) - 1;
		var colHi = Math.Ceiling((px + half + extent) / mpx - 0.5) + 1;
		var rowLo = Math.Floor((extent - pz - half) / mpx - 0.5) - 1;
		var rowHi = Math.Ceiling((extent - pz + half) / mpx - 0.5) + 1;

		// The whole margined span off the square counts free.
		if (!(colHi >= 0) || !(colLo <= Size - 1) || !(rowHi >= 0) || !(rowLo <= Size - 1))
			return false;

		var ax0 = (int)Math.Max(colLo, 0);
		var ax1 = (int)Math.Min(colHi, Size - 1);
		var ay0 = (int)Math.Max(rowLo, 0);
		var ay1 = (int)Math.Min(rowHi, Size - 1);

		var img = Bits();
		for (var row = ay0; row <= ay1; row++)
		{
			var rowBase = (long)row * Size;
			var centreZ = (float)(Extent - (float)((row + 0.5f) * mpx));
			// The bounds are strict: a position exactly half from a centre is not covered. Rows
			// out of reach are skipped before any bit is read.
			if (!(pz > (float)(centreZ - half) && pz < (float)(centreZ + half)))
				continue;
			for (var col = ax0; col <= ax1; col++)
			{
				var pos = rowBase + col;
				if ((img[pos >> 3] & (128 >> (int)(pos & 7))) == 0)
					continue;
				var centreX = (float)((float)((col + 0.5f) * mpx) - Extent);
				if (px > (float)(centreX - half) && px < (float)(centreX + half))
					return true;
			}
		}

		return false;
	}

	/// <summary>
	/// True when the box from (<paramref name="minX"/>,<paramref name="minZ"/>) to
	/// (<paramref name="maxX"/>,<paramref name="maxZ"/>) comes within <see cref="Margin"/> of a
	/// marked pixel.
	/// </summary>
	public bool Touches(double minX, double minZ, double maxX, double maxZ)
	{
		double extent = Extent;

		var colLo = Math.Floor((minX - half + extent) / mpx - 0.5) - 1;
		var colHi = Math.Ceiling((maxX + half + extent) / mpx - 0.5) + 1;
		var rowLo = Math.Floor((extent - maxZ - half) / mpx - 0.5) - 1;
		var rowHi = Math.Ceiling((extent - minZ + half) / mpx - 0.5) + 1;

		if (!(colHi >= 0) || !(colLo <= Size - 1) || !(rowHi >= 0) || !(rowLo <= Size - 1))
			return false;

		var ax0 = (int)Math.Max(colLo, 0);
		var ax1 = (int)Math.Min(colHi, Size - 1);
		var ay0 = (int)Math.Max(rowLo, 0);
		var ay1 = (int)Math.Min(rowHi, Size - 1);

		var img = Bits();
		for (var row = ay0; row <= ay1; row++)
		{
			var rowBase = (long)row * Size;
			var centreZ = extent - (row + 0.5) * mpx;
			// As in Covers, a box edge exactly at centre plus or minus half does not touch.
			if (centreZ + half <= minZ || centreZ - half >= maxZ)
				continue;
			for (var col = ax0; col <= ax1; col++)
			{
				var pos = rowBase + col;
				if ((img[pos >> 3] & (128 >> (int)(pos & 7))) == 0)
					continue;
				var centreX = (col + 0.5) * mpx - extent;
				if (centreX + half > minX && centreX - half < maxX)
					return true;
			}
		}

		return false;
	}

	/// <summary>One line naming the mask's shape and marked area.</summary>
	public string Summary() =>
		string.Format(CultureInfo.InvariantCulture, "{0} x {0} over +-{1:0} m, {2:0.00} km2 kept free of vegetation", Size, Extent, Km2);

	/// <summary>
	/// The number of set bits in each byte value, used by Marked.
	/// </summary>
	static readonly byte[] PopCount = MakePopCount();
}
