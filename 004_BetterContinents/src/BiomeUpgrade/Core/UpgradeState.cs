/*
 * Holds an upgraded or native world's settings as an immutable object and converts it to and from
 * two forms: a little-endian binary record whose trailing CRC-32 covers every byte before it, and
 * indented JSON. Both readers, With and Native all build through the one constructor. So null
 * strings always become empty, and hole zones are always a sorted copy without duplicates;
 * SameContent relies on that to compare arrays position by position. FromBytes and FromJson wrap
 * the Try forms and raise the error text as a FormatException.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BiomeUpgrade.Core;

/// <summary>
///     The persisted description of an upgraded world, as a framed binary record (magic,
///     schema, length, payload, crc) or as JSON. Reads never throw from the Try forms: a
///     short, mis-framed or corrupt record, or a schema below MinReaderSchema, is reported
///     as an error. Native mode carries no pin; Upgraded mode adds the pin description.
/// </summary>
public sealed class UpgradeState
{
    /// <summary>Writer schema (framing): file magic, outer JSON schema, binary schema.</summary>
    public const int WriterSchema = 1;

    /// <summary>Oldest inner schema this build still reads.</summary>
    public const int MinReaderSchema = 1;

    /// <summary>
    /// Written at offsets 0 to 3 of every binary record and compared byte by byte on read.
    /// </summary>
    private static readonly byte[] Magic = { (byte)'B', (byte)'U', (byte)'P', (byte)'G' };

    /// <summary>
    /// Lookup table for Crc32, null until the first checksum is computed.
    /// </summary>
    private static uint[] _crcTable;

    public UpgradeState(WorldMode mode, string biomeName, string worldName, int seed,
        float realRadius, PinKind pin, float innerRadiusReal, ZoneId[] holeZones,
        int paddingZones, long cutoverUtcTicks, string note, int schema = WriterSchema)
    {
        Schema = schema;
        Mode = mode;
        BiomeName = biomeName ?? "";
        WorldName = worldName ?? "";
        Seed = seed;
        RealRadius = realRadius;
        Pin = pin;
        InnerRadiusReal = innerRadiusReal;
        PaddingZones = paddingZones;
        CutoverUtcTicks = cutoverUtcTicks;
        Note = note ?? "";
        // Sorting here gives every instance, however built, one canonical hole order, which both
        // writers emit and SameContent compares.
        HoleZones = SortedUnique(holeZones);
    }

    /// <summary>
    /// The schema the record was read with; states built in code carry WriterSchema. Both writers
    /// emit WriterSchema whatever this holds.
    /// </summary>
    public int Schema { get; }
    public WorldMode Mode { get; }
    public string BiomeName { get; }
    public string WorldName { get; }
    public int Seed { get; }
    /// <summary>The world's real radius r.</summary>
    public float RealRadius { get; }
    public PinKind Pin { get; }
    public float InnerRadiusReal { get; }
    public ZoneId[] HoleZones { get; }
    public int PaddingZones { get; }

    /// <summary>UTC ticks of the cutover.</summary>
    public long CutoverUtcTicks { get; }

    /// <summary>Free text for the operator.</summary>
    public string Note { get; }

    private static ZoneId[] SortedUnique(ZoneId[] zones)
    {
        if (zones == null || zones.Length == 0)
        {
            return new ZoneId[0];
        }

        // Works on a clone so the caller's array is never reordered. After sorting, duplicates sit
        // next to each other, so one pass compacts them: for {a, b, a} with a ordered before b,
        // the sorted {a, a, b} becomes {a, b}, with write ending at 2.
        var sorted = (ZoneId[])zones.Clone();
        Array.Sort(sorted);
        int write = 1;
        for (int i = 1; i < sorted.Length; i++)
        {
            if (sorted[i] != sorted[write - 1])
            {
                sorted[write++] = sorted[i];
            }
        }

        if (write != sorted.Length)
        {
            Array.Resize(ref sorted, write);
        }

        return sorted;
    }

    public static UpgradeState Native(string biomeName, string worldName, int seed,
        float realRadius, long ticks, string note = "")
    {
        // Writer schema passed explicitly: MinReaderSchema is the oldest schema read,
        // not the writer's, and the two must move independently.
        return new UpgradeState(WorldMode.Native, biomeName, worldName, seed, realRadius,
            PinKind.None, 0f, null, 0, ticks, note ?? "", WriterSchema);
    }

    public UpgradeState With(WorldMode? mode = null, string note = null)
    {
        // No schema is passed, so the copy takes WriterSchema even when this instance was read
        // with an older one.
        return new UpgradeState(mode ?? Mode, BiomeName, WorldName, Seed, RealRadius, Pin,
            InnerRadiusReal, HoleZones, PaddingZones, CutoverUtcTicks, note ?? Note);
    }

    // = binary =
    public byte[] ToBytes()
    {
        byte[] payload;
        using (var ms = new MemoryStream())
        using (var writer = new BinaryWriter(ms, Encoding.UTF8))
        {
            // Field order here is the binary layout; TryFromBytes reads the same order, and any
            // change must be made in both.
            writer.Write((byte)Mode);
            writer.Write((byte)Pin);
            writer.Write(Seed);
            writer.Write(RealRadius);
            writer.Write(InnerRadiusReal);
            writer.Write(PaddingZones);
            writer.Write(CutoverUtcTicks);
            WriteString(writer, BiomeName);
            WriteString(writer, WorldName);
            WriteString(writer, Note);
            // Hole zones follow as a count and then X, Y pairs of four bytes each, which is why
            // the reader checks count * 8 against the bytes left.
            writer.Write(HoleZones.Length);
            for (int i = 0; i < HoleZones.Length; i++)
            {
                writer.Write(HoleZones[i].X);
                writer.Write(HoleZones[i].Y);
            }

            writer.Flush();
            payload = ms.ToArray();
        }

        // Frame: 4 magic bytes, the schema at offset 4, the payload length at 8, the payload from
        // 12, then the CRC. For a 50-byte payload the file is 66 bytes, and the CRC at offset 62
        // covers bytes 0 to 61, so the header is protected as well as the payload.
        byte[] file = new byte[4 + 4 + 4 + payload.Length + 4];
        Buffer.BlockCopy(Magic, 0, file, 0, 4);
        WriteInt(file, 4, WriterSchema);
        WriteInt(file, 8, payload.Length);
        Buffer.BlockCopy(payload, 0, file, 12, payload.Length);
        WriteInt(file, 12 + payload.Length, (int)Crc32(file, 0, 12 + payload.Length));
        return file;
    }

    public static UpgradeState FromBytes(byte[] data)
    {
        if (!TryFromBytes(data, out UpgradeState state, out string error))
        {
            throw new FormatException(error);
        }

        return state;
    }

    public static bool TryFromBytes(byte[] data, out UpgradeState state, out string error)
    {
        state = null;
        try
        {
            // 16 bytes is the smallest frame: the 12-byte header plus the CRC, with an empty
            // payload.
            if (data == null || data.Length < 12 + 4)
            {
                error = "too short";
                return false;
            }

            for (int i = 0; i < 4; i++)
            {
                if (data[i] != Magic[i])
                {
                    error = "bad magic";
                    return false;
                }
            }

            // Only a lower bound is checked; any schema at or above MinReaderSchema is parsed with
            // the layout below.
            int schema = ReadInt(data, 4);
            if (schema < MinReaderSchema)
            {
                error = "schema " + schema + " is below " + MinReaderSchema;
                return false;
            }

            int length = ReadInt(data, 8);
            // Computed in long so that a length near int.MaxValue cannot wrap around and pass the
            // check.
            if (length < 0 || 12L + length + 4L > data.Length)
            {
                error = "payload length " + length + " does not fit";
                return false;
            }

            // The CRC sits right after the declared payload; any bytes beyond it are not read.
            int declaredCrc = ReadInt(data, 12 + length);
            uint crc = Crc32(data, 0, 12 + length);
            if (declaredCrc != (int)crc)
            {
                error = "crc mismatch";
                return false;
            }

            using (var ms = new MemoryStream(data, 12, length, writable: false))
            using (var reader = new BinaryReader(ms, Encoding.UTF8))
            {
                byte mode = reader.ReadByte();
                byte pin = reader.ReadByte();
                int seed = reader.ReadInt32();
                float realRadius = reader.ReadSingle();
                float innerRadiusReal = reader.ReadSingle();
                int paddingZones = reader.ReadInt32();
                long ticks = reader.ReadInt64();
                // Each string length is bounded by the payload size before its bytes are read. A
                // string that runs past the payload end leaves the later fixed-size reads short,
                // and the resulting end-of-stream exception is reported through the catch below.
                string biome = ReadString(reader, length);
                string world = ReadString(reader, length);
                string note = ReadString(reader, length);
                int count = reader.ReadInt32();
                // The stream was opened at offset 12, so its Position counts from the payload
                // start and length - Position is the number of bytes still unread; with 16 bytes
                // left, at most two zones fit.
                if (count < 0 || (long)count * 8 > length - ms.Position)
                {
                    error = "hole count " + count + " does not fit";
                    return false;
                }

                var zones = new ZoneId[count];
                for (int i = 0; i < count; i++)
                {
                    zones[i] = new ZoneId(reader.ReadInt32(), reader.ReadInt32());
                }

                // The stored schema is kept on the state, and the constructor sorts and
                // de-duplicates the zones just read.
                state = new UpgradeState(ModeFrom(mode), biome, world, seed, realRadius,
                    PinFrom(pin), innerRadiusReal, zones, paddingZones, ticks, note, schema);
                error = null;
                return true;
            }
        }
        catch (Exception e)
        {
            // Anything thrown while parsing, such as a read past the payload end or a bad string
            // length, becomes the error text here.
            error = e.GetType().Name + ": " + e.Message;
            return false;
        }
    }

    private static WorldMode ModeFrom(byte b)
    {
        switch (b)
        {
            // Only 1 and 2 are recognised; every other byte, 0 included, reads back as Off.
            case 1: return WorldMode.Native;
            case 2: return WorldMode.Upgraded;
            default: return WorldMode.Off;
        }
    }

    private static PinKind PinFrom(byte b)
    {
        switch (b)
        {
            // Unknown pin bytes fall back to None rather than failing the read.
            case 1: return PinKind.InnerRadius;
            case 2: return PinKind.Holes;
            default: return PinKind.None;
        }
    }

    private static void WriteString(BinaryWriter w, string s)
    {
        // A string is a four-byte byte count followed by its UTF-8 bytes; null is written as an
        // empty string.
        byte[] bytes = Encoding.UTF8.GetBytes(s ?? "");
        w.Write(bytes.Length);
        w.Write(bytes);
    }

    private static string ReadString(BinaryReader r, int payloadLen)
    {
        int len = r.ReadInt32();
        if (len < 0 || len > payloadLen)
        {
            throw new FormatException("string length " + len);
        }

        return Encoding.UTF8.GetString(r.ReadBytes(len));
    }

    private static void WriteInt(byte[] b, int at, int v)
    {
        // Little-endian, the same byte order BinaryWriter uses in the payload: 0x01020304 is
        // stored as 04 03 02 01.
        b[at] = (byte)v;
        b[at + 1] = (byte)(v >> 8);
        b[at + 2] = (byte)(v >> 16);
        b[at + 3] = (byte)(v >> 24);
    }

    private static int ReadInt(byte[] b, int at)
    {
        // Reassembles the little-endian value. The top byte shifted by 24 restores the sign, so a
        // CRC above 0x7FFFFFFF reads back negative, the same as the (int) cast it is compared
        // with.
        return b[at] | (b[at + 1] << 8) | (b[at + 2] << 16) | (b[at + 3] << 24);
    }

    /// <summary>IEEE CRC-32 (reflected, poly 0xEDB88320).</summary>
    public static uint Crc32(byte[] data, int offset, int count)
    {
        // Table built on first use.
        uint[] table = _crcTable;
        if (table == null)
        {
            table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    // One bit step of the reflected shift register; eight steps give the table
                    // entry for byte value i.
                    c = (c & 1) != 0 ? 0xEDB88320U ^ (c >> 1) : c >> 1;
                }

                table[i] = c;
            }

            _crcTable = table;
        }

        // The running value starts with all bits set and is inverted at the end. Each byte indexes
        // the table with the low eight bits of the running value.
        uint crc = 0xFFFFFFFFU;
        for (int i = offset; i < offset + count; i++)
        {
            crc = table[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
        }

        return crc ^ 0xFFFFFFFFU;
    }

    // = JSON =
    public string ToJson()
    {
        var sb = new StringBuilder();
        using (var sw = new StringWriter(sb, CultureInfo.InvariantCulture))
        using (var w = new JsonTextWriter(sw))
        {
            w.Formatting = Newtonsoft.Json.Formatting.Indented;
            w.WriteStartObject();
            w.WritePropertyName("schema");
            // WriterSchema, not Schema: a state read from an older record is written back at the
            // current schema.
            w.WriteValue(WriterSchema);
            w.WritePropertyName("mode");
            w.WriteValue(Mode.ToString());
            w.WritePropertyName("biome");
            w.WriteValue(BiomeName);
            w.WritePropertyName("world");
            w.WriteValue(WorldName);
            w.WritePropertyName("seed");
            w.WriteValue(Seed);
            w.WritePropertyName("realRadius");
            w.WriteValue(RealRadius);
            w.WritePropertyName("pin");
            w.WriteValue(Pin.ToString());
            w.WritePropertyName("innerRadiusReal");
            w.WriteValue(InnerRadiusReal);
            w.WritePropertyName("paddingZones");
            w.WriteValue(PaddingZones);
            w.WritePropertyName("cutoverUtcTicks");
            w.WriteValue(CutoverUtcTicks);
            w.WritePropertyName("note");
            w.WriteValue(Note);
            w.WritePropertyName("holeZones");
            // The hole array is written with formatting off so the X, Y pairs stay on one line;
            // indentation is then restored for the closing brace.
            w.Formatting = Newtonsoft.Json.Formatting.None;
            w.WriteStartArray();
            for (int i = 0; i < HoleZones.Length; i++)
            {
                w.WriteValue(HoleZones[i].X);
                w.WriteValue(HoleZones[i].Y);
            }

            w.WriteEndArray();
            w.Formatting = Newtonsoft.Json.Formatting.Indented;
            w.WriteEndObject();
        }

        return sb.ToString();
    }

    public static UpgradeState FromJson(string json)
    {
        if (!TryFromJson(json, out UpgradeState state, out string error))
        {
            throw new FormatException(error);
        }

        return state;
    }

    public static bool TryFromJson(string json, out UpgradeState state, out string error)
    {
        state = null;
        try
        {
            var j = JObject.Parse(json);
            // A missing schema counts as 0 and so fails the check below.
            int schema = (int?)j["schema"] ?? 0;
            if (schema < MinReaderSchema)
            {
                error = "schema " + schema + " is below " + MinReaderSchema;
                return false;
            }

            var arr = j["holeZones"] as JArray;
            var zones = new ZoneId[0];
            if (arr != null)
            {
                // Zones are stored as a flat X, Y, X, Y array, so an odd count cannot be split
                // into pairs.
                if ((arr.Count & 1) != 0)
                {
                    error = "holeZones has an odd number of values";
                    return false;
                }

                zones = new ZoneId[arr.Count / 2];
                for (int i = 0; i < zones.Length; i++)
                {
                    zones[i] = new ZoneId((int)arr[2 * i], (int)arr[2 * i + 1]);
                }
            }

            // Missing numbers default to 0 and missing strings to null, which the constructor
            // turns into empty strings. Mode and pin names are matched case-insensitively; unknown
            // names become Off and None.
            state = new UpgradeState(ModeFromName((string)j["mode"]), (string)j["biome"], (string)j["world"],
                (int?)j["seed"] ?? 0, (float?)j["realRadius"] ?? 0f, PinFromName((string)j["pin"]),
                (float?)j["innerRadiusReal"] ?? 0f, zones, (int?)j["paddingZones"] ?? 0,
                (long?)j["cutoverUtcTicks"] ?? 0, (string)j["note"], schema);
            error = null;
            return true;
        }
        catch (Exception e)
        {
            error = e.GetType().Name + ": " + e.Message;
            return false;
        }
    }

    private static WorldMode ModeFromName(string s)
    {
        if (string.Equals(s, "Native", StringComparison.OrdinalIgnoreCase)) return WorldMode.Native;
        if (string.Equals(s, "Upgraded", StringComparison.OrdinalIgnoreCase)) return WorldMode.Upgraded;
        return WorldMode.Off;
    }

    private static PinKind PinFromName(string s)
    {
        if (string.Equals(s, "InnerRadius", StringComparison.OrdinalIgnoreCase)) return PinKind.InnerRadius;
        if (string.Equals(s, "Holes", StringComparison.OrdinalIgnoreCase)) return PinKind.Holes;
        return PinKind.None;
    }

    public override string ToString()
    {
        // The pin detail depends on the kind: a radius for InnerRadius, a zone count for Holes,
        // nothing otherwise.
        return "UpgradeState{schema " + Schema + ", " + Mode + ", biome '" + BiomeName + "', world '" + WorldName + "', seed " + Seed +
               ", pin " + Pin + (Pin == PinKind.InnerRadius ? " r=" + InnerRadiusReal.ToString("0.#", CultureInfo.InvariantCulture) :
                   Pin == PinKind.Holes ? " " + HoleZones.Length + " zones" : "") + "}";
    }

    public bool SameContent(UpgradeState o)
    {
        // Schema is left out, so a state read from an older record can match one built in code.
        // Hole arrays can be compared in order because the constructor leaves both sorted without
        // duplicates. Floats are compared exactly.
        if (o == null || Mode != o.Mode || BiomeName != o.BiomeName || WorldName != o.WorldName ||
            Seed != o.Seed || RealRadius != o.RealRadius || Pin != o.Pin || InnerRadiusReal != o.InnerRadiusReal ||
            PaddingZones != o.PaddingZones || CutoverUtcTicks != o.CutoverUtcTicks || Note != o.Note ||
            HoleZones.Length != o.HoleZones.Length)
        {
            return false;
        }

        for (int i = 0; i < HoleZones.Length; i++)
        {
            if (HoleZones[i] != o.HoleZones[i])
            {
                return false;
            }
        }

        return true;
    }
}
