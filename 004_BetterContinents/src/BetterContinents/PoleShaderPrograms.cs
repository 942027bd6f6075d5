using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

/*
 * The polar ring, inside the game's own shaders.
 *
 * Terrain shaders carry the ring's radii 12000 and 11987.5, a 100.0 factor
 * in front of them, and the sphere correction literal 4000 (with 4000.5 and
 * 3999.5 beside it). These are rescaled in each platform's programs:
 *
 *   GLSL (GL Core): the ring statements and the 4000 statements near them,
 *       rewritten as text of the same width.
 *   HLSL byte code (D3D11): the float words in the SHDR/SHEX chunk of the
 *       first DXBC container, with the container checksum recomputed.
 *   SPIR-V (Vulkan): the constant words of the modules, with the module
 *       hashes in the program header retagged when a module changed.
 *
 * A program keeps its length; a literal that does not fit its place, or a
 * layout this does not know, is rejected rather than approximated.
 */
namespace BetterContinents
{
    internal static class PoleShaderPatcher
    {
        public const uint ProgramVersion = 202012090;

        /// <summary>Unity shader compiler platforms.</summary>
        public const int GlCore = 15, Vulkan = 18, D3D11 = 4;

        /// <summary>Where a Vulkan program's 16-byte module hashes begin.</summary>
        private const int HeaderHashAt = 80;

        // DXBC immediate operand tokens: one component and four components
        private const uint Imm1 = 16385, Imm4 = 16386;

        /// <summary>The number as it is written, the same way every time it appears.</summary>
        internal static string G(double s)
        {
            // Invariant culture and six significant digits: 1.5 gives "1.5" and 1.23456789 gives
            // "1.23457". Scales equal to six digits give the same tags.
            return s.ToString("G6", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A new 16-byte tag derived from the tag it replaces and the scale.
        /// </summary>
        internal static byte[] Retag(byte[] old16, double s)
        {
            return Retag(old16, G(s));
        }

        /// <summary>
        /// A name derived from the old name and the scale, as lowercase hex.
        /// </summary>
        internal static string RetagName(string old, double s)
        {
            return RetagName(old, G(s));
        }

        internal static byte[] Retag(byte[] old16, string tag)
        {
            // "|pole|" plus the tag is appended to the old bytes, and MD5 gives 16 bytes again, so
            // a header hash slot keeps its size. The same old hash and scale always give the same
            // new hash.
            byte[] tail = Encoding.ASCII.GetBytes("|pole|" + tag);
            byte[] all = new byte[old16.Length + tail.Length];
            Buffer.BlockCopy(old16, 0, all, 0, old16.Length);
            Buffer.BlockCopy(tail, 0, all, old16.Length, tail.Length);
            using (MD5 m = MD5.Create())
                return m.ComputeHash(all);
        }

        internal static string RetagName(string old, string tag)
        {
            using (MD5 m = MD5.Create())
            {
                // The result is always 32 lowercase hex characters.
                byte[] h = m.ComputeHash(Encoding.UTF8.GetBytes(old + "|pole|" + tag));
                StringBuilder hex = new StringBuilder();
                foreach (byte b in h)
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }

        internal static uint U32(byte[] d, int at) { return BitConverter.ToUInt32(d, at); }

        private static void Put32(byte[] d, int at, uint v)
        {
            d[at] = (byte)v;
            d[at + 1] = (byte)(v >> 8);
            d[at + 2] = (byte)(v >> 16);
            d[at + 3] = (byte)(v >> 24);
        }

        private static uint Bits(float f) { return BitConverter.ToUInt32(BitConverter.GetBytes(f), 0); }

        private static int Align4(int n) { return (n + 3) & ~3; }

        /// <summary>
        /// Patch one platform's program blobs in place: blob 0 lists each
        /// program's entry offset, entry length and the blob it is in.
        /// An entry whose layout is not recognised is left exactly as it was.
        /// </summary>
        internal static void PatchPlatform(int platform, byte[][] blobs, PoleRings s, string shaderName, PatchStats stats)
        {
            if (platform != GlCore && platform != Vulkan && platform != D3D11)
                return;
            // Blob 0 holds a count, then 12-byte records of offset, length and blob index at 4 +
            // 12i, 8 + 12i and 12 + 12i. Entry 2, for example, occupies bytes 28..39.
            byte[] header = blobs[0];
            uint n = U32(header, 0);
            for (uint i = 0; i < n; i++)
            {
                int eoff = (int)U32(header, 4 + 12 * (int)i);
                int eln = (int)U32(header, 8 + 12 * (int)i);
                int bi = (int)U32(header, 12 + 12 * (int)i);
                // A record pointing outside its blob throws, while an unrecognised layout is only
                // skipped. Entries before it stay patched in place.
                if (bi < 0 || bi >= blobs.Length || eoff < 0 || eoff + eln > blobs[bi].Length)
                    throw new PoleShaderPatchException("a program entry points outside its blob");
                byte[] blob = blobs[bi];
                int start, len;
                uint gpuType;
                if (!CodeSpan(blob, eoff, eln, platform, out start, out len, out gpuType))
                    continue;
                byte[] code = new byte[len];
                Buffer.BlockCopy(blob, start, code, 0, len);
                PatchStats one = new PatchStats();
                byte[] patched;
                switch (platform)
                {
                    case Vulkan:
                        // Only "Custom/Water" passes wobble, so only there is the SPIR-V 100
                        // constant rewritten.
                        patched = PatchSpirv(code, s, one, shaderName == "Custom/Water");
                        break;
                    case GlCore:
                        patched = PatchGlsl(code, s, one);
                        break;
                    default:
                        patched = PatchDxbc(code, s, one);
                        break;
                }
                bool changed = !Same(patched, code);
                if (changed)
                {
                    // The length is checked before copying back, so bytes of neighbouring entries
                    // in the same blob are never overwritten.
                    if (patched.Length != len)
                        throw new PoleShaderPatchException("a program changed its length");
                    Buffer.BlockCopy(patched, 0, blob, start, len);
                }
                // Stats of an unchanged program are merged too, so its counts still appear.
                stats.Merge(one);
                stats.Add(changed ? "programs-patched" : "programs-unchanged", 1);
            }
        }

        private static bool Same(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }

        /// <summary>The entry's stored code span, and its gpu program type; false when the layout is not one this recognises.</summary>
        internal static bool CodeSpan(byte[] d, int eoff, int eln, int platform, out int start, out int length, out uint gpuType)
        {
            start = length = 0;
            gpuType = 0;
            // 28 bytes is the least that reaches the keyword count at +24.
            if (eln < 28)
                return false;
            uint gt = U32(d, eoff + 4);
            gpuType = gt;
            if (!((platform == GlCore && (gt == 6 || gt == 7 || gt == 8))
                  || (platform == Vulkan && gt == 25)
                  || (platform == D3D11 && gt >= 15 && gt <= 22)))
                return false;
            int p = eoff + 24;
            uint nkw = U32(d, p);
            p += 4;
            // Each keyword is a 4-byte length, then text padded to a multiple of four. Length 5
            // takes 4 + 8 = 12 bytes.
            for (uint k = 0; k < nkw; k++)
            {
                uint kl = U32(d, p);
                p += 4 + Align4((int)kl);
                if (p > eoff + eln)
                    throw new PoleShaderPatchException("a program's keyword list runs past its entry");
            }
            // The keywords are followed by the 4-byte stored code length, then the code itself.
            uint stored = U32(d, p);
            start = p + 4;
            length = (int)stored;
            if (start + length > eoff + eln)
                throw new PoleShaderPatchException("a program's code runs past its entry");
            return true;
        }

        /// <summary>
        /// A plain shader-language literal of the given value in exactly
        /// the original's width: invariant decimal, a whole number written
        /// with ".0". A value that does not fit is rejected.
        /// </summary>
        internal static string SameWidth(string original, double value)
        {
            string s;
            // Whole values below 1e15 go through long, so no exponent or lost digits appear. For
            // example, 150 gives "150.0".
            if (value == Math.Floor(value) && Math.Abs(value) < 1e15)
                s = ((long)value).ToString(CultureInfo.InvariantCulture) + ".0";
            else
            {
                // "R" keeps enough digits to read back as the same double. An exponent form is
                // refused because the literal must be plain decimal.
                s = value.ToString("R", CultureInfo.InvariantCulture);
                if (s.IndexOfAny(new[] { 'E', 'e' }) >= 0)
                    throw new PoleShaderPatchException(string.Format("{0} cannot be written as a plain literal", value));
            }
            // Widening and narrowing are both refused. "100.0" takes 150 but not 1000 ("1000.0"),
            // and "12000.0" takes 18000 but not 9000 ("9000.0"). A fractional value such as
            // 17981.25 has 8 characters and does not fit "11987.5".
            if (s.Length != original.Length)
                throw new PoleShaderPatchException(string.Format("{0} does not fit {1} characters (this stretch makes the number longer)", value, original.Length));
            return s;
        }

        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        // the ring-end multiply: a line that multiplies by 100.0 plus one of
        // the ring's literals, scalar or vec2
        private static readonly Regex RingEnd = new Regex(
            @"\* (?:100\.0 \+ (?:12000\.0|11987\.5)|vec2\(100\.0, 100\.0\) \+ vec2\(12000\.0, 12000\.0\));", RegexOptions.CultureInvariant);
        // ... as a whole statement: a = b * 100.0 + LIT, scalar and vec2
        private static readonly Regex RingLine = new Regex(
            @"\A(\s*\S+(?:\.\w+)? = \S+(?:\.\w+)? \* )100\.0( \+ )(12000\.0|11987\.5);\z", RegexOptions.CultureInvariant);
        private static readonly Regex RingLineVec2 = new Regex(
            @"\A(\s*\S+(?:\.\w+)? = \S+(?:\.\w+)? \* vec2\()100\.0, 100\.0(\) \+ vec2\()12000\.0, 12000\.0(\);)\z", RegexOptions.CultureInvariant);
        // a sphere correction literal: 4000.0, 4000.5 or 3999.5, signed or not
        private static readonly Regex OffsetHit = new Regex(@"(?<![\d.])-?(?:4000\.[05]|3999\.5)(?!\d)", RegexOptions.CultureInvariant);
        // The sphere's own statements, one add of a literal or a vector.
        // A literal that appears in any other statement shape is rejected.
        private static readonly Regex OffsetOk = new Regex(@"\A\s*\S+ = \S+ \+ (?:-?4000\.0|vec3\(4000\.0, 0\.5, 0\.0\)|vec2\(4000\.0, 4000\.5\)|vec2\(-4000\.0, -4000\.0\)|vec2\(-4000\.0, 4000\.0\)|vec2\(0\.0, -4000\.0\)|vec3\(-90\.0, 0\.0, 4000\.0\)|vec3\(-4000\.0, 0\.0, 4000\.0\)|vec4\(-29\.0, -4000\.0, 0\.0, -4000\.0\)|vec4\(-90\.0, -4000\.0, 0\.0, 4000\.0\)|vec3\(-0\.0, -0\.5, 3999\.5\));\z", RegexOptions.CultureInvariant);

        // the Vulkan program's constant words, with their names in the same order
        private static readonly float[] SpvConsts = { 12000f, 11987.5f, 4000f, -4000f, 4000.5f, 3999.5f, 100.0f };
        private static readonly string[] SpvNames = { "12000", "11987.5", "4000", "-4000", "4000.5", "3999.5", "100" };
        private static readonly int[] Shift = {
            7,12,17,22,7,12,17,22,7,12,17,22,7,12,17,22,
            5,9,14,20,5,9,14,20,5,9,14,20,5,9,14,20,
            4,11,16,23,4,11,16,23,4,11,16,23,4,11,16,23,
            6,10,15,21,6,10,15,21,6,10,15,21,6,10,15,21 };

        /// <summary>
        /// K[i] = floor(|sin(i + 1)| * 2^32), the MD5 round constants, indexed with Shift.
        /// </summary>
        private static uint[] MakeK()
        {
            uint[] k = new uint[64];
            for (int i = 0; i < 64; i++)
                k[i] = (uint)(Math.Abs(Math.Sin(i + 1)) * 4294967296.0);
            return k;
        }

        private static readonly uint[] K = MakeK();

        /// <summary>
        /// One MD5 step over the 64 bytes at `at`. It runs four rounds of 16, each with its own
        /// mixing function and message-word order g, and adds the result into st in place.
        /// </summary>
        private static void Compress(uint[] st, byte[] block, int at)
        {
            uint a = st[0], b = st[1], c = st[2], d = st[3];
            uint[] m = new uint[16];
            for (int j = 0; j < 16; j++)
                m[j] = U32(block, at + 4 * j);
            for (int i = 0; i < 64; i++)
            {
                uint f;
                int g;
                if (i < 16) { f = (b & c) | (~b & d); g = i; }
                else if (i < 32) { f = (d & b) | (~d & c); g = (5 * i + 1) % 16; }
                else if (i < 48) { f = b ^ c ^ d; g = (3 * i + 5) % 16; }
                else { f = c ^ (b | ~d); g = (7 * i) % 16; }
                f = f + a + K[i] + m[g];
                a = d;
                d = c;
                c = b;
                b = b + ((f << Shift[i]) | (f >> (32 - Shift[i])));
            }
            st[0] += a;
            st[1] += b;
            st[2] += c;
            st[3] += d;
        }

        /// <summary>
        /// DXBC's container checksum: an MD5 variant over everything past
        /// the container's first 20 bytes, with its own padding of the last
        /// block.
        /// </summary>
        internal static byte[] DxbcChecksum(byte[] buf, int containerStart, int total)
        {
            int from = containerStart + 20;
            int len = total - 20;
            uint[] st = { 0x67452301u, 0xefcdab89u, 0x98badcfeu, 0x10325476u };
            // Whole 64-byte blocks go straight through; only the remainder is padded.
            int whole = len - (len % 64);
            for (int at = 0; at < whole; at += 64)
                Compress(st, buf, from + at);
            int tail = len - whole;
            byte[] pad = new byte[64];
            // The final block holds the bit length in its first word, the data from byte 4, then
            // 0x80, then (len << 1) | 1 in its last word. For len 100: 64 bytes are hashed whole
            // and the tail is 36. The pad holds 800 at 0, the data at 4..39, 0x80 at 40 and 201 at
            // 60.
            if (tail < 56)
            {
                Put32(pad, 0, (uint)(len * 8));          // bit length
                Buffer.BlockCopy(buf, from + whole, pad, 4, tail);
                pad[4 + tail] = 0x80;
                Put32(pad, 60, (uint)((len << 1) | 1));
                Compress(st, pad, 0);
            }
            else
            {
                // A tail of 56..63 leaves no room for 4 + tail + 1 bytes before the last word. The
                // data and 0x80 take one block, and both length words go in an extra block.
                Buffer.BlockCopy(buf, from + whole, pad, 0, tail);
                pad[tail] = 0x80;
                Compress(st, pad, 0);
                pad = new byte[64];
                Put32(pad, 0, (uint)(len * 8));
                Put32(pad, 60, (uint)((len << 1) | 1));
                Compress(st, pad, 0);
            }
            byte[] h = new byte[16];
            for (int i = 0; i < 4; i++)
                Put32(h, 4 * i, st[i]);
            return h;
        }

        /// <summary>
        /// The ring in a GL Core program's GLSL text.
        /// </summary>
        internal static byte[] PatchGlsl(byte[] codeBytes, PoleRings rings, PatchStats stats)
        {
            double s = rings.Scale;
            // Latin-1 maps each byte to exactly one char and back, so char count equals byte
            // count. A same-width rewrite therefore keeps the program's byte length, and non-ASCII
            // bytes round-trip.
            string code = Latin1.GetString(codeBytes);
            // Splitting and joining on '\n' keeps any '\r' inside the lines, so line endings come
            // back as they were.
            string[] lines = code.Split('\n');
            List<int> ends = new List<int>();
            for (int i = 0; i < lines.Length; i++)
                if (RingEnd.IsMatch(lines[i]))
                    ends.Add(i);
            if (ends.Count == 0)
            {
                // With no recognised ring statement, a stray radius literal means a shape this
                // does not know, so it is rejected rather than left at the old radius.
                if (code.Contains("12000.0") || code.Contains("11987.5"))
                    throw new PoleShaderPatchException("a ring literal in a program that has no ring statement the patcher knows");
                return codeBytes;
            }
            bool changed = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i], rep = line;
                Match m;
                if ((m = RingLine.Match(line)).Success)
                {
                    rep = m.Groups[1].Value
                        + SameWidth("100.0", 100 * s) + m.Groups[2].Value
                        + SameWidth(m.Groups[3].Value, rings.RadiusFor(double.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture))) + ";";
                    stats.Add("ring-end", 1);
                }
                else if ((m = RingLineVec2.Match(line)).Success)
                {
                    string factor = SameWidth("100.0", 100 * s);
                    string radius = SameWidth("12000.0", rings.DeepRadius);
                    rep = m.Groups[1].Value + factor + ", " + factor + m.Groups[2].Value + radius + ", " + radius + m.Groups[3].Value;
                    stats.Add("ring-end-vec2", 1);
                }
                else if (OffsetHit.IsMatch(line))
                {
                    // A 4000-family literal is rewritten only within 70 lines of a ring-end line,
                    // on either side, and only in an OffsetOk shape. Anything else is rejected.
                    if (!NearEnd(ends, i))
                        throw new PoleShaderPatchException("a 4000 literal outside any ring statement: " + line.Trim());
                    if (!OffsetOk.IsMatch(line))
                        throw new PoleShaderPatchException("a 4000 literal in a statement the patcher does not know: " + line.Trim());
                    // OffsetOk allows a sign only on 4000.0, so the default case only sees
                    // "-4000.0". At scale 1.5 it becomes "-6000.0", the same 7 characters.
                    rep = OffsetHit.Replace(line, delegate (Match mm)
                    {
                        switch (mm.Value)
                        {
                            // At scale 1.5, 4000.5 becomes 6000.5 and 3999.5 becomes 5999.5, each
                            // 6 characters like the original.
                            case "4000.5": return SameWidth(mm.Value, 4000 * s + 0.5);
                            case "4000.0": return SameWidth(mm.Value, 4000 * s);
                            case "3999.5": return SameWidth(mm.Value, 4000 * s - 0.5);
                            default: return SameWidth(mm.Value, -4000 * s);
                        }
                    });
                    stats.Add("offset", 1);
                }
                // rep starts as the very same string as line, so reference equality means no rule
                // fired. The text comparison skips a rewrite that came out identical, as at scale
                // 1.
                if (!ReferenceEquals(rep, line) && rep != line)
                {
                    lines[i] = rep;
                    changed = true;
                }
            }
            if (!changed)
                return codeBytes;
            string patched = string.Join("\n", lines);
            // A 12000.0 or 11987.5 still present sat in a statement no rule handled. That is only
            // allowed when the radius it stands for is unchanged.
            if ((rings.DeepRadius != 12000 && patched.Contains("12000.0"))
                || (rings.AshRadius != 11987.5 && patched.Contains("11987.5")))
                throw new PoleShaderPatchException("12000.0 or 11987.5 left over after patching");
            byte[] back = Latin1.GetBytes(patched);
            if (back.Length != codeBytes.Length)
                throw new PoleShaderPatchException("text length changed");
            return back;
        }

        /// <summary>The ring in a Vulkan program's SPIR-V modules.</summary>
        internal static byte[] PatchSpirv(byte[] code, PoleRings rings, PatchStats stats, bool wobble)
        {
            double s = rings.Scale;
            uint[] pat = new uint[SpvConsts.Length];
            for (int i = 0; i < pat.Length; i++) pat[i] = Bits(SpvConsts[i]);
            float[] rep = { (float)rings.DeepRadius, (float)rings.AshRadius,
                (float)(4000 * s), (float)(-4000 * s), (float)(4000 * s + 0.5), (float)(4000 * s - 0.5),
                (float)(100 * s) };
            List<int>[] at = new List<int>[pat.Length];
            for (int i = 0; i < at.Length; i++) at[i] = new List<int>();
            // Every byte offset is tried, not only multiples of four. The four accepted high bytes
            // are the top bytes of the pattern floats' bits: 12000 and 11987.5 give 0x46, 4000,
            // 4000.5 and 3999.5 give 0x45, -4000 gives 0xc5, and 100 gives 0x42. This filter only
            // skips words that could never match.
            for (int o = 0; o + 4 <= code.Length; o++)
            {
                byte op = code[o + 3];
                if (op != 0x42 && op != 0x45 && op != 0x46 && op != 0xc5)
                    continue;
                uint w = BitConverter.ToUInt32(code, o);
                for (int i = 0; i < pat.Length; i++)
                    if (w == pat[i])
                    {
                        at[i].Add(o);
                        break;
                    }
            }
            // Indices 0 and 1 are 12000 and 11987.5. The 100 constant alone neither counts as the
            // ring nor causes a rejection.
            if (at[0].Count == 0 && at[1].Count == 0)
            {
                // no 12000/11987.5: nothing of this ring to move; a 4000
                // that came with no ring is not the ring, and is rejected
                for (int i = 0; i < at.Length; i++)
                    if (SpvNames[i] != "100" && at[i].Count > 0)
                        throw new PoleShaderPatchException("Vulkan program with 4000 constants but no 12000/11987.5: not the ring");
                return code;
            }
            // Each constant is expected once per module, in a vertex module and a fragment module,
            // so a third occurrence is refused.
            for (int i = 0; i < at.Length; i++)
                if (at[i].Count > 2)
                    throw new PoleShaderPatchException(string.Format("Vulkan constant {0} occurs {1} times in one program (a vertex module and a fragment module: 2 at most)", SpvNames[i], at[i].Count));
            byte[] outBytes = (byte[])code.Clone();
            // the 100 constant is rewritten only for the wobble shader
            for (int i = 0; i < at.Length; i++)
                if (SpvNames[i] != "100" || wobble)
                    foreach (int o in at[i])
                    {
                        Put32(outBytes, o, Bits(rep[i]));
                        stats.Add("spv-" + SpvNames[i], 1);
                    }
            // At identity scale every rewritten word equals the old one, so the module hashes are
            // kept.
            if (rings.Identity)
                return outBytes;
            // ...and the module hashes
            return RetagVulkanModules(code, outBytes, rings.Tag, stats);
        }

        /// <summary>
        /// The module starts inside a Vulkan program blob: each begins with
        /// the four bytes "LOMS".
        /// </summary>
        private static List<int> ModuleStarts(byte[] code)
        {
            List<int> starts = new List<int>();
            for (int o = 0; o + 4 <= code.Length; o++)
                if (code[o] == 0x4C && code[o + 1] == 0x4F && code[o + 2] == 0x4D && code[o + 3] == 0x53)
                    starts.Add(o);
            return starts;
        }

        /// <summary>
        /// When any module of a Vulkan program was edited, replace each
        /// module hash of its header with a retag of the old hash. The first
        /// module must start where the header says, after the hashes and
        /// zero padding.
        /// </summary>
        private static byte[] RetagVulkanModules(byte[] orig, byte[] patched, string tag, PatchStats stats)
        {
            List<int> starts = ModuleStarts(orig);
            int n = starts.Count;
            // The first module's offset must equal the value stored at byte 12. The 16-byte hashes
            // from byte 80 must end before it; three modules need bytes 80..127, so the first
            // module must start at 128 or later.
            if (n == 0 || orig.Length < 176 || starts[0] != (int)U32(orig, 12)
                || HeaderHashAt + 16 * n > starts[0])
                throw new PoleShaderPatchException("Vulkan program header is not the layout this knows (the first module is not where the header says, or the hashes do not fit)");
            for (int k = HeaderHashAt + 16 * n; k < starts[0]; k++)
                if (orig[k] != 0)
                    throw new PoleShaderPatchException("Vulkan program header: bytes after the hashes are not zero");
            byte[] outBytes = (byte[])patched.Clone();
            for (int i = 0; i < n; i++)
            {
                int h = HeaderHashAt + 16 * i;
                bool allZero = true;
                for (int k = 0; k < 16; k++) if (orig[h + k] != 0) allZero = false;
                if (allZero)
                    throw new PoleShaderPatchException("Vulkan program header: a module hash is zero");
            }
            // A difference in any one module retags every module hash, not only the edited
            // module's.
            bool anyChanged = false;
            for (int i = 0; i < n && !anyChanged; i++)
            {
                int end = i + 1 < n ? starts[i + 1] : orig.Length;
                for (int k = starts[i]; k < end; k++)
                    if (orig[k] != outBytes[k]) { anyChanged = true; break; }
            }
            if (anyChanged)
                for (int i = 0; i < n; i++)
                {
                    int h = HeaderHashAt + 16 * i;
                    byte[] old = new byte[16];
                    Buffer.BlockCopy(orig, h, old, 0, 16);
                    Buffer.BlockCopy(Retag(old, tag), 0, outBytes, h, 16);
                    stats.Add("spv-module-hash", 1);
                }
            return outBytes;
        }

        /// <summary>
        /// The ring in a Direct3D program: the first DXBC container in the
        /// code, whose checksum is updated when it is patched.
        /// </summary>
        internal static byte[] PatchDxbc(byte[] code, PoleRings rings, PatchStats stats)
        {
            double s = rings.Scale;
            int containerStart = -1;
            // the first container in the code
            for (int i = 0; i + 4 <= code.Length; i++)
                if (code[i] == 0x44 && code[i + 1] == 0x58 && code[i + 2] == 0x42 && code[i + 3] == 0x43)
                {
                    containerStart = i;
                    break;
                }
            if (containerStart < 0)
                return code;
            // 36 bytes are needed to reach the first chunk offset at +32.
            if (containerStart + 36 > code.Length)
                throw new PoleShaderPatchException("a DXBC container is cut short");
            uint total = U32(code, containerStart + 24);
            uint nChunks = U32(code, containerStart + 28);
            if (containerStart + total > code.Length || nChunks > 64
                || containerStart + 32 + 4 * nChunks > code.Length)
                throw new PoleShaderPatchException("a DXBC container header is not what this knows");

            // -4000.5 is matched here as well, while the SPIR-V list has no such entry.
            Dictionary<uint, uint> reps = new Dictionary<uint, uint>
            {
                { Bits(12000f), Bits((float)rings.DeepRadius) },
                { Bits(11987.5f), Bits((float)rings.AshRadius) },
                { Bits(4000f), Bits((float)(4000 * s)) },
                { Bits(-4000f), Bits((float)(-4000 * s)) },
                { Bits(4000.5f), Bits((float)(4000 * s + 0.5)) },
                { Bits(-4000.5f), Bits((float)(-(4000 * s + 0.5))) },
                { Bits(3999.5f), Bits((float)(4000 * s - 0.5)) },
            };
            uint scaledX = Bits((float)(100 * s));
            uint xWord = Bits(100f), yWord = Bits(12000f), zWord = Bits(11987.5f);

            byte[] outBytes = (byte[])code.Clone();
            bool any = false;
            for (uint c = 0; c < nChunks; c++)
            {
                int chunkStart = containerStart + (int)U32(code, containerStart + 32 + 4 * (int)c);
                if (chunkStart + 8 > code.Length)
                    throw new PoleShaderPatchException("a DXBC chunk starts outside its container");
                bool isShdr = code[chunkStart] == 0x53 && code[chunkStart + 1] == 0x48
                    && ((code[chunkStart + 2] == 0x44 && code[chunkStart + 3] == 0x52)
                        || (code[chunkStart + 2] == 0x45 && code[chunkStart + 3] == 0x58));
                if (!isShdr) continue;
                int bytes = (int)U32(code, chunkStart + 4);
                int data = chunkStart + 8;
                if (data + bytes > code.Length)
                    throw new PoleShaderPatchException("a DXBC shader chunk runs outside its container");
                int words = bytes / 4;
                Dictionary<int, uint> setWord = new Dictionary<int, uint>();
                // Words are always read from the untouched code, and writes are only collected in
                // setWord. A 100.0 already scheduled for rewriting is still seen as 100.0 by later
                // radius checks, and a word hit by two rules gets a single write.
                Func<int, uint> W = (int k) => U32(code, data + 4 * k);
                int changedHere = 0, changedRadius = 0;
                for (int t = 0; t < words; t++)
                {
                    uint w = W(t);
                    uint rv;
                    if (reps.TryGetValue(w, out rv))
                    {
                        setWord[t] = rv;
                    }
                    if (w == yWord || w == zWord)
                    {
                        // a radius beside a 100.0 immediate gets that 100.0
                        // scaled too; otherwise it must follow its own twin
                        if (t >= 3 && W(t - 1) == Imm1 && W(t - 3) == Imm1 && W(t - 2) == xWord)
                        {
                            setWord[t - 2] = scaledX;
                            stats.Add("dxbc-wobble", 1);
                        }
                        else if (t >= 5 && W(t - 3) == Imm4 && W(t - 4) == xWord && W(t - 5) == xWord
                            && t + 1 < words && W(t + 1) == w)
                        {
                            setWord[t - 5] = setWord[t - 4] = scaledX;
                            stats.Add("dxbc-wobble", 1);
                        }
                        else if (t < 1 || W(t - 1) != w)
                            throw new PoleShaderPatchException(string.Format("a radius literal without its wobble partner (unknown pattern) at dword {0}", t));
                        changedRadius++;
                        stats.Add("dxbc-radius", 1);
                    }
                    else if (reps.ContainsKey(w))
                    {
                        changedHere++;
                        stats.Add("dxbc-offset", 1);
                    }
                }
                // Offsets without a radius are counted per chunk, so each shader chunk must carry
                // its own radius.
                if (changedHere > 0 && changedRadius == 0)
                    throw new PoleShaderPatchException("DXBC program with 4000 constants but no 12000/11987.5: not the ring");
                foreach (var kv in setWord)
                {
                    Put32(outBytes, data + 4 * kv.Key, kv.Value);
                    any = true;
                }
            }
            if (!any)
                return code;
            // The checksum occupies bytes 4..19, before the hashed range that starts at byte 20,
            // so writing it does not change what it covers. total comes from the original header,
            // which still holds because no length changes.
            Buffer.BlockCopy(DxbcChecksum(outBytes, containerStart, (int)total), 0, outBytes, containerStart + 4, 16);
            stats.Add("dxbc-containers", 1);
            return outBytes;
        }
        private static bool NearEnd(List<int> ends, int i)
        {
            foreach (int e in ends)
                if (e - i >= -70 && e - i <= 70)
                    return true;
            return false;
        }
    }
}
