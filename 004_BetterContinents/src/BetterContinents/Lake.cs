/*
 * Holds a world's lakes as an immutable set and moves it between three forms: text lines separated
 * by semicolons, a binary block, and the in-memory LakeSet. ParseLines and FromBlock build a set
 * at revision 0. They skip, with a warning, lines or lakes that do not read. Line/ToFileLines and
 * ToBlock write the set back in the form the matching reader expects. Edits never change a set in
 * place: Changed, WithDepthScale and Added return a new set with Revision one higher, so a holder
 * can detect change by comparing revisions. Removed does the same, but returns the same set when
 * nothing matched.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BetterContinents
{
    /// <summary>
    /// One lake: a point (X, Z) in the water, the surface Level, the box MinX..MaxX by MinZ..MaxZ
    /// the water may fill, and a Depth; the file header gives these as world metres with absolute
    /// heights.
    /// </summary>
    internal sealed record Lake(
        string Name,
        float X, float Z, float Level,
        float MinX, float MinZ, float MaxX, float MaxZ,
        float Depth);

    /// <summary>
    /// FromBlock wraps other read errors in this type, so callers catch one exception for any block
    /// that does not read.
    /// </summary>
    internal sealed class LakeFormatException : Exception
    {
        public LakeFormatException(string message) : base(message) { }
    }

    internal sealed class LakeSet
    {
        /// <summary>
        /// Scale every parsed, loaded-from-text or empty set starts with, since a text line has no
        /// field for it.
        /// </summary>
        public const float DefaultDepthScale = 0.5f;
        public const float MaxDepthScale = 3f;

        /// <summary>
        /// Cap kept by ParseLines (later lines dropped), ToBlock (throws) and FromBlock (count
        /// checked before the list is made).
        /// </summary>
        public const int MaxLakes = 5000;
        /// <summary>
        /// ParseLines and ToBlock cut longer names to this; Valid rejects them.
        /// </summary>
        public const int MaxNameLength = 64;
        /// <summary>
        /// Written first in every block; FromBlock reads versions 1 up to this.
        /// </summary>
        public const int BlockVersion = 1;

        /// <summary>
        /// Invariant culture keeps '.' as the decimal mark whatever the machine's locale, so text
        /// written on one machine reads the same on another.
        /// </summary>
        private static readonly CultureInfo C = CultureInfo.InvariantCulture;

        public LakeSet(IReadOnlyList<Lake> lakes, float depthScale, int revision)
        {
            Lakes = lakes;
            DepthScale = depthScale;
            Revision = revision;
        }

        public IReadOnlyList<Lake> Lakes { get; }
        public float DepthScale { get; }
        public int Revision { get; }

        public bool IsEmpty => Lakes.Count == 0;

        public LakeSet Changed(IReadOnlyList<Lake> lakes, float? depthScale = null)
            => new LakeSet(lakes, depthScale ?? DepthScale, Revision + 1);

        public LakeSet WithDepthScale(float depthScale)
            => new LakeSet(Lakes, depthScale, Revision + 1);

        public LakeSet Added(Lake lake)
            => new LakeSet(Lakes.Append(lake).ToList(), DepthScale, Revision + 1);

        /// <summary>
        /// The name "all" removes every lake; any other name removes every lake with exactly that
        /// name, duplicates included. With lakes a, b, a, Removed("a") leaves b and sets removed to
        /// 2.
        /// </summary>
        public LakeSet Removed(string name, out int removed)
        {
            var kept = name == "all" ? new List<Lake>() : Lakes.Where(l => l.Name != name).ToList();
            removed = Lakes.Count - kept.Count;
            return removed == 0 ? this : new LakeSet(kept, DepthScale, Revision + 1);
        }

        /// <summary>
        /// Returns the lowest free "lakeN": with lake1, lake2 and lake4 taken it returns lake3.
        /// </summary>
        public string NextName()
        {
            var taken = new HashSet<string>(Lakes.Select(l => l.Name));
            var i = 1;
            while (taken.Contains("lake" + i)) i++;
            return "lake" + i;
        }

        /// <summary>
        /// Reads one lake per line as name;x;z;level;minX;minZ;maxX;maxZ;depth, ignoring fields
        /// after the ninth. Blank lines and lines starting with '#' are skipped. Lines with too few
        /// fields or a non-finite number are dropped with a warning giving the 1-based line number.
        /// An empty box, a point outside its box or a level under LowestLevel only warn, and the
        /// lake is kept.
        /// </summary>
        public static LakeSet ParseLines(IEnumerable<string> lines, Action<string> warn)
        {
            var lakes = new List<Lake>();
            var lineNo = 0;
            foreach (var raw in lines)
            {
                lineNo++;
                if (raw == null) continue;
                // A byte-order mark can lead the first line; trimming around it lets a following
                // '#' still mark a comment.
                var t = raw.Trim().TrimStart('\uFEFF').Trim();
                if (t.Length == 0 || t[0] == '#') continue;

                // Checked only once a line would become a lake, so blank lines and comments past
                // the cap do not warn.
                if (lakes.Count >= MaxLakes)
                {
                    warn($"line {lineNo}: a world holds at most {MaxLakes:N0} lakes: this line and the ones after it are left out");
                    break;
                }

                var f = t.Split(';');
                if (f.Length < 9)
                {
                    warn($"line {lineNo}: {f.Length} field{(f.Length == 1 ? "" : "s")} where a lake has 9 (name;x;z;level;minX;minZ;maxX;maxZ;depth): left out");
                    continue;
                }
                var n = new float[8];
                string bad = null;
                // Stops at the first bad field; warnings number fields from 1, so x is field 2.
                for (var i = 0; i < 8 && bad == null; i++)
                {
                    if (!float.TryParse(f[i + 1], NumberStyles.Float, C, out n[i]))
                        bad = $"field {i + 2} '{f[i + 1].Trim()}' is not a number";
                    else if (float.IsNaN(n[i]) || float.IsInfinity(n[i]))
                        bad = $"field {i + 2} '{f[i + 1].Trim()}' is not a finite number";
                }
                if (bad != null)
                {
                    warn($"line {lineNo}: {bad}: left out");
                    continue;
                }

                var name = Clean(f[0]);
                if (name.Length == 0)
                {
                    // A nameless lake is named from its place in the list: if it would be the
                    // third lake kept, it becomes lake3.
                    name = "lake" + (lakes.Count + 1);
                    warn($"line {lineNo}: the lake has no name: called '{name}'");
                }
                else if (name.Length > MaxNameLength)
                {
                    name = name.Substring(0, MaxNameLength);
                    warn($"line {lineNo}: the lake's name is longer than {MaxNameLength} characters: cut to '{name}'");
                }

                var lake = new Lake(name, n[0], n[1], n[2], n[3], n[4], n[5], n[6], n[7]);
                if (lake.MaxX <= lake.MinX || lake.MaxZ <= lake.MinZ)
                    warn($"line {lineNo}: '{name}' has an empty box ({lake.MinX} {lake.MinZ} to {lake.MaxX} {lake.MaxZ}): the flood has nowhere to go");
                else if (lake.X < lake.MinX || lake.X > lake.MaxX || lake.Z < lake.MinZ || lake.Z > lake.MaxZ)
                    warn($"line {lineNo}: '{name}' has its point ({lake.X}, {lake.Z}) outside its box");
                if (lake.Level < LowestLevel)
                    warn($"line {lineNo}: '{name}' has its level at {lake.Level} m, under {LowestLevel} m (the sea is at 30 m): the water would sit in the sea's waves");
                lakes.Add(lake);
            }
            return new LakeSet(lakes, DefaultDepthScale, 0);
        }

        /// <summary>
        /// A ';' would split the name into extra fields and a line break would split the lake over
        /// two lines, so both are replaced.
        /// </summary>
        public static string Clean(string name)
            => (name ?? "").Replace(';', '_').Replace('\r', ' ').Replace('\n', ' ').Trim();

        public IEnumerable<string> ToLines() => Lakes.Select(Line);

        /// <summary>
        /// Builds the line ParseLines reads back; a name starting with '#' gets a '_' in front, or
        /// the line would be read as a comment.
        /// </summary>
        public static string Line(Lake l)
        {
            var name = Clean(l.Name);
            if (name.Length > 0 && name[0] == '#') name = "_" + name;
            return string.Join(";", new[] { name, Num(l.X), Num(l.Z), Num(l.Level),
                Num(l.MinX), Num(l.MinZ), Num(l.MaxX), Num(l.MaxZ), Num(l.Depth) });
        }

        public IEnumerable<string> ToFileLines()
            => new[] { FileHeader }.Concat(ToLines());

        public const string FileHeader =
            "# Tarn lakes: name;x;z;level;minX;minZ;maxX;maxZ;depth (world metres, absolute heights; x, z = a point in the water)";

        /// <summary>
        /// The "R" format writes enough digits that float.TryParse returns the same value.
        /// </summary>
        public static string Num(float v) => v.ToString("R", C);

        public static bool Finite(float v) => !float.IsNaN(v) && !float.IsInfinity(v);

        public static bool IsFinite(Lake l)
            => Finite(l.X) && Finite(l.Z) && Finite(l.Level)
            && Finite(l.MinX) && Finite(l.MinZ) && Finite(l.MaxX) && Finite(l.MaxZ) && Finite(l.Depth);

        /// <summary>
        /// Stricter than ParseLines: an empty box, a point outside the box, a level under 30 m or
        /// an empty or over-long name each fail. why holds the first reason found and is empty when
        /// the lake passes.
        /// </summary>
        public static bool Valid(Lake l, out string why)
        {
            why = "";
            if (!IsFinite(l)) why = "a number of the lake is not finite";
            else if (l.MaxX <= l.MinX || l.MaxZ <= l.MinZ) why = "its box is empty";
            else if (l.X < l.MinX || l.X > l.MaxX || l.Z < l.MinZ || l.Z > l.MaxZ)
                why = "its point is outside its box";
            else if (l.Level < 30f) why = $"its level {l.Level} m is under the sea's 30 m";
            else if (string.IsNullOrWhiteSpace(l.Name) || Clean(l.Name).Length > MaxNameLength)
                why = "its name is empty or longer than 64 characters";
            return why.Length == 0;
        }

        /// <summary>
        /// Lowest level ParseLines takes without a warning.
        /// </summary>
        public const float LowestLevel = 30.5f;

        /// <summary>
        /// Layout: int version, float depth scale, int count, then per lake a length-prefixed UTF-8
        /// name and eight floats in record order. Lakes with a non-finite number are logged and
        /// left out, so count matches what follows. Too many lakes or a non-finite scale throws
        /// LakeFormatException.
        /// </summary>
        public byte[] ToBlock()
        {
            if (Lakes.Count > MaxLakes)
                throw new LakeFormatException($"a world holds at most {MaxLakes:N0} lakes, this set has {Lakes.Count:N0}");
            if (!Finite(DepthScale)) throw new LakeFormatException("the depth scale is not a number");
            var lakes = Lakes.Where(IsFinite).ToList();
            if (lakes.Count != Lakes.Count)
                BetterContinents.LogWarning($"Lakes: {Lakes.Count - lakes.Count} lake(s) with a number that is not finite are left out of what is saved: {string.Join(", ", Lakes.Where(l => !IsFinite(l)).Take(3).Select(l => l.Name))}");
            // Capacity is only a first guess: 12 bytes of header, then 32 bytes of floats per lake
            // plus its name.
            using var ms = new MemoryStream(16 + lakes.Count * 72);
            // UTF-8 without a byte-order mark; leaveOpen keeps ms open, and the writer's block
            // ends, flushing it, before ToArray.
            using (var w = new BinaryWriter(ms, new UTF8Encoding(false), true))
            {
                w.Write(BlockVersion);
                w.Write(DepthScale);
                w.Write(lakes.Count);
                foreach (var l in lakes)
                {
                    var name = l.Name ?? "";
                    // Cut by chars: 64 chars encode to at most 192 UTF-8 bytes, within the 1024
                    // that ReadName allows.
                    w.Write(name.Length > MaxNameLength ? name.Substring(0, MaxNameLength) : name);
                    w.Write(l.X); w.Write(l.Z); w.Write(l.Level);
                    w.Write(l.MinX); w.Write(l.MinZ); w.Write(l.MaxX); w.Write(l.MaxZ);
                    w.Write(l.Depth);
                }
            }
            return ms.ToArray();
        }

        public static LakeSet FromBlock(byte[] block)
            => FromBlock(block, w => BetterContinents.LogWarning("Lakes: " + w));

        private const int MaxNameBytes = 1024;

        /// <summary>
        /// Reads the 7-bit length prefix that BinaryWriter.Write(string) writes: low 7 bits first,
        /// high bit set while more bytes follow. A length of 200 is 0xC8 0x01, 0x48 plus
        /// 1&lt;&lt;7. A sixth byte throws; a fifth can push len negative, which the range check
        /// catches. The strict decoder throws on invalid UTF-8.
        /// </summary>
        private static string ReadName(BinaryReader r)
        {
            int len = 0, shift = 0;
            byte b;
            do
            {
                if (shift == 35) throw new LakeFormatException("a lake's name has a damaged length");
                b = r.ReadByte();
                len |= (b & 0x7F) << shift;
                shift += 7;
            } while ((b & 0x80) != 0);
            if (len < 0 || len > MaxNameBytes) throw new LakeFormatException($"a lake's name says {(uint)len:N0} bytes");
            var bytes = r.ReadBytes(len);
            if (bytes.Length != len) throw new EndOfStreamException();
            return new UTF8Encoding(false, true).GetString(bytes);
        }

        /// <summary>
        /// Reads the ToBlock layout and reports every failure as LakeFormatException: short data, a
        /// bad version or count, an unreadable name, or bytes left after the last lake. Lakes with
        /// a non-finite number are dropped with a warning, numbered from 1.
        /// </summary>
        public static LakeSet FromBlock(byte[] block, Action<string> warn)
        {
            try
            {
                using var r = new BinaryReader(new MemoryStream(block));
                var version = r.ReadInt32();
                if (version > BlockVersion)
                    throw new LakeFormatException($"the lakes are format {version}, made by a newer Better Continents than this one (it reads up to {BlockVersion})");
                if (version < 1)
                    throw new LakeFormatException($"the lakes' format number is {version}");

                var scale = r.ReadSingle();
                if (!Finite(scale)) throw new LakeFormatException("the lakes' depth scale is not a number");
                var count = r.ReadInt32();
                // Checked before new List(count), so a damaged count cannot ask for a huge list.
                if (count < 0 || count > MaxLakes)
                    throw new LakeFormatException($"the lakes' count is {count} (a world holds at most {MaxLakes:N0})");

                var lakes = new List<Lake>(count);
                var f = new float[8];
                for (var i = 0; i < count; i++)
                {
                    var name = ReadName(r);
                    for (var k = 0; k < 8; k++) f[k] = r.ReadSingle();
                    var lake = new Lake(name, f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7]);
                    if (!IsFinite(lake))
                        warn($"lake {i + 1} '{name}' has a number that is not finite: left out");
                    else
                        lakes.Add(lake);
                }
                // Bytes after the last lake mean the block does not match this layout, so the
                // whole block is rejected.
                if (r.BaseStream.Position != r.BaseStream.Length)
                    throw new LakeFormatException($"{r.BaseStream.Length - r.BaseStream.Position} bytes follow the last lake");
                return new LakeSet(lakes, scale, 0);
            }
            catch (LakeFormatException) { throw; }
            catch (EndOfStreamException) { throw new LakeFormatException("the lakes end too soon (the blob is cut short)"); }
            catch (Exception e) { throw new LakeFormatException("the lakes do not read (" + e.GetType().Name + ": " + e.Message + ")"); }
        }

        /// <summary>
        /// Reads the version without parsing; under 4 bytes gives 0, which FromBlock rejects as a
        /// format below 1.
        /// </summary>
        public static int VersionOf(byte[] block) => block.Length < 4 ? 0 : BitConverter.ToInt32(block, 0);

        /// <summary>
        /// One shared empty set at revision 0; sets are never changed in place, so every holder can
        /// use it.
        /// </summary>
        public static readonly LakeSet Empty = new LakeSet(Array.Empty<Lake>(), DefaultDepthScale, 0);
    }
}
