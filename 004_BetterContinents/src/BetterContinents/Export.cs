using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;

namespace BetterContinents
{
    /// <summary>
    /// A small JSON reader: objects keep their key order (<see cref="Obj"/>), arrays are
    /// List&lt;object&gt;, numbers are double.
    /// </summary>
    internal static class MiniJson
    {
        internal sealed class Obj : List<KeyValuePair<string, object>>
        {
            private int IndexOf(string key) => FindIndex(kv => kv.Key == key);

            /// <summary>The value of a key, or null when it is absent.</summary>
            public object this[string key] { get { int i = IndexOf(key); return i < 0 ? null : this[i].Value; } }

            public double? Num(string key) => this[key] is double d ? d : (double?)null;
            public bool? Bool(string key) => this[key] is bool b ? b : (bool?)null;
            public Obj Child(string key) => this[key] as Obj;

            /// <summary>Replaces the key's value where it stands, or adds it at the end.</summary>
            public void Set(string key, object value)
            {
                int i = IndexOf(key);
                if (i < 0) Add(new KeyValuePair<string, object>(key, value));
                else this[i] = new KeyValuePair<string, object>(key, value);
            }

            /// <summary>As Set, but a new key goes right after another one (at the end when that one is absent).</summary>
            public void SetAfter(string afterKey, string key, object value)
            {
                if (IndexOf(key) >= 0) { Set(key, value); return; }
                int i = IndexOf(afterKey);
                Insert(i < 0 ? Count : i + 1, new KeyValuePair<string, object>(key, value));
            }

            public void Remove(string key) { int i = IndexOf(key); if (i >= 0) RemoveAt(i); }
        }

        /// <summary>The object a text holds, or null when it is not one JSON object.</summary>
        public static Obj ParseObject(string text)
        {
            try
            {
                int at = 0;
                var value = Value(text, ref at);
                Skip(text, ref at);
                return at == text.Length ? value as Obj : null;
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentOutOfRangeException) { return null; }
        }

        /// <summary>A copy made only of lists, key/value lists, strings, doubles, bools and nulls, for WorldExportJson.</summary>
        public static object ToWritable(Obj o) => Writable(o);

        private static object Writable(object v) => v switch
        {
            Obj o => o.Select(kv => new KeyValuePair<string, object>(kv.Key, Writable(kv.Value))).ToList(),
            List<object> l => l.Select(Writable).ToList(),
            _ => v,
        };

        private static void Skip(string s, ref int at) { while (at < s.Length && char.IsWhiteSpace(s[at])) at++; }

        private static object Value(string s, ref int at)
        {
            Skip(s, ref at);
            char c = s[at];
            if (c == '{')
            {
                var o = new Obj();
                at++; Skip(s, ref at);
                if (s[at] == '}') { at++; return o; }
                while (true)
                {
                    Skip(s, ref at);
                    if (s[at] != '"') throw new FormatException("a key");
                    string key = Str(s, ref at);
                    Skip(s, ref at);
                    if (s[at++] != ':') throw new FormatException(":");
                    o.Add(new KeyValuePair<string, object>(key, Value(s, ref at)));
                    Skip(s, ref at);
                    if (s[at] == ',') { at++; continue; }
                    if (s[at++] == '}') return o;
                    throw new FormatException("}");
                }
            }
            if (c == '[')
            {
                var l = new List<object>();
                at++; Skip(s, ref at);
                if (s[at] == ']') { at++; return l; }
                while (true)
                {
                    l.Add(Value(s, ref at));
                    Skip(s, ref at);
                    if (s[at] == ',') { at++; continue; }
                    if (s[at++] == ']') return l;
                    throw new FormatException("]");
                }
            }
            if (c == '"') return Str(s, ref at);
            if (s.Substring(at).StartsWith("true")) { at += 4; return true; }
            if (s.Substring(at).StartsWith("false")) { at += 5; return false; }
            if (s.Substring(at).StartsWith("null")) { at += 4; return null; }
            int start = at;
            while (at < s.Length && "+-0123456789.eE".IndexOf(s[at]) >= 0) at++;
            return double.Parse(s.Substring(start, at - start), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static string Str(string s, ref int at)
        {
            var b = new StringBuilder();
            at++;
            while (s[at] != '"')
            {
                char c = s[at++];
                if (c != '\\') { b.Append(c); continue; }
                char e = s[at++];
                switch (e)
                {
                    case 'n': b.Append('\n'); break;
                    case 't': b.Append('\t'); break;
                    case 'r': b.Append('\r'); break;
                    case 'b': b.Append('\b'); break;
                    case 'f': b.Append('\f'); break;
                    case 'u': b.Append((char)Convert.ToInt32(s.Substring(at, 4), 16)); at += 4; break;
                    default: b.Append(e); break;
                }
            }
            at++;
            return b.ToString();
        }
    }

    /// <summary>Writes JSON from lists of key/value pairs, lists, strings, numbers, bools and nulls.</summary>
    internal static class WorldExportJson
    {
        public static string Write(object value)
        {
            var b = new StringBuilder();
            Write(b, value, "");
            return b.ToString();
        }

        private static void Write(StringBuilder b, object v, string indent)
        {
            switch (v)
            {
                case null: b.Append("null"); break;
                case string s: Quote(b, s); break;
                case bool t: b.Append(t ? "true" : "false"); break;
                case double d: b.Append(double.IsFinite(d) ? d.ToString("R", CultureInfo.InvariantCulture) : "null"); break;
                case float f: b.Append(float.IsFinite(f) ? f.ToString("R", CultureInfo.InvariantCulture) : "null"); break;
                case int or long: b.Append(Convert.ToString(v, CultureInfo.InvariantCulture)); break;
                case IEnumerable<KeyValuePair<string, object>> o:
                {
                    var items = o.ToList();
                    if (items.Count == 0) { b.Append("{}"); break; }
                    b.Append("{\n");
                    for (int i = 0; i < items.Count; i++)
                    {
                        b.Append(indent).Append("  ");
                        Quote(b, items[i].Key);
                        b.Append(": ");
                        Write(b, items[i].Value, indent + "  ");
                        b.Append(i + 1 < items.Count ? ",\n" : "\n");
                    }
                    b.Append(indent).Append('}');
                    break;
                }
                case IEnumerable l:
                {
                    var items = l.Cast<object>().ToList();
                    b.Append('[');
                    for (int i = 0; i < items.Count; i++) { if (i > 0) b.Append(", "); Write(b, items[i], indent + "  "); }
                    b.Append(']');
                    break;
                }
                default: Quote(b, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
            }
        }

        private static void Quote(StringBuilder b, string s)
        {
            b.Append('"');
            foreach (char c in s)
            {
                if (c == '"' || c == '\\') b.Append('\\').Append(c);
                else if (c == '\n') b.Append("\\n");
                else if (c < ' ') b.Append("\\u").Append(((int)c).ToString("x4"));
                else b.Append(c);
            }
            b.Append('"');
        }
    }

    /// <summary>Text files of an export, written through &lt;path&gt;.tmp so a half-written one never stands.</summary>
    internal static class WorldExportText
    {
        public static void WriteText(string path, IEnumerable<string> lines)
        {
            string tmp = path + ".tmp";
            File.WriteAllText(tmp, string.Join("\n", lines) + "\n");
            File.Move(tmp, path, true);
        }
    }

    /// <summary>
    /// How an export encodes heights: metres = (v × amount − 0.15 + Lerp(1, −1, sea level)) × 200,
    /// v = pixel / 65535. Pixels sit on a grid of n across the total size; row 0 is the south.
    /// </summary>
    internal static class WorldExportMath
    {
        /// <summary>The game's water level in metres.</summary>
        public const float WaterLevel = 30f;

        public static float SeaLevelAdjustment(float sea) => Mathf.Lerp(1f, -1f, sea);

        public static float ValueToMetres(float v, float amount, float sea) => (v * amount - 0.15f + SeaLevelAdjustment(sea)) * 200f;

        /// <summary>The value v the water line (30 m) has.</summary>
        public static float WaterlineValue(float amount, float sea) => (WaterLevel / 200f + 0.15f - SeaLevelAdjustment(sea)) / amount;

        public static float PixelToWorld(int x, int n, float total) => ((x + 0.5f) / n - 0.5f) * total;

        public static float FileRowToWorldZ(int fileRow, int n, float total) => ((fileRow + 0.5f) / n - 0.5f) * total;

        /// <summary>
        /// The value before the game's edge drop-off: between the world radius and the total radius
        /// the ground is blended linearly towards the sea floor (value -0.2), so the blend is undone.
        /// False (and the value unchanged) inside the world and at the very edge, where nothing is left of it.
        /// </summary>
        public static bool TryUndoEdgeDropoff(float v, float dist, float worldR, float totalR, out float v2)
        {
            v2 = v;
            if (!(dist > worldR) || !(totalR > worldR)) return false;
            float t = (dist - worldR) / (totalR - worldR);
            if (!(t < 1f)) return false;
            v2 = (v + 0.2f * t) / (1f - t);
            return true;
        }

        /// <summary>The bits the fine file needs for these stored bytes: 8, 4 (only the high half used) or 0.</summary>
        public static int FineBitsUsed(int or) => (or & 0x0F) != 0 ? 8 : or != 0 ? 4 : 0;

        /// <summary>heightmap-fine.png's record: its bits and the CRC-32 of the heightmap.png it refines.</summary>
        public static string FineRecordText(int bits, uint heightmapCrc) =>
            "fine bits=" + bits + " heightmapcrc=" + heightmapCrc.ToString("x8") + " format=1 (signed offset, 1/256 step)";
    }

    /// <summary>The world export's state, as far as the editor return and the lake tools ask about it.</summary>
    internal static class WorldExport
    {
        public static bool IsRunning { get; internal set; }
        public static string RunningDir { get; internal set; }

        /// <summary>Whether export may run here: on the server or in single player.</summary>
        public static Func<bool> Allowed = () => ZNet.instance == null || ZNet.instance.IsServer();
        public static Func<string> NotAllowedReason = () => "this is a client of a server: 'bc_export server' exports the server's world (admins)";

        /// <summary>Whether a path is inside one of the game's world save folders.</summary>
        public static bool InsideWorldSaves(string path)
        {
            string full = Path.GetFullPath(path).TrimEnd('/', '\\') + "/";
            foreach (FileHelpers.FileSource source in new[] { FileHelpers.FileSource.Local, FileHelpers.FileSource.Legacy, FileHelpers.FileSource.Cloud })
            {
                string root = Path.GetFullPath(SaveSystem.GetWorldsSaveRootPath(source)).TrimEnd('/', '\\') + "/";
                if (full.StartsWith(root, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        /// <summary>
        /// The fine heights of a band: the part of each pixel below one 16-bit step, as a signed
        /// offset in 1/256 steps (fineBits 4 keeps its high half). Pixels under water or in the
        /// ring are coarse (0), and so are steep ones: Finish clears a pixel whose neighbour to the
        /// east or north is more than one step away.
        /// </summary>
        internal sealed class FineBands
        {
            private readonly int n, fineBits;
            private readonly ushort[] coarse;
            private readonly bool[] keep;

            public int Or { get; private set; }

            public FineBands(int n, int fineBits, int bandRows, int threads)
            {
                this.n = n;
                this.fineBits = fineBits;
                coarse = new ushort[(bandRows + 1) * n];
                keep = new bool[(bandRows + 1) * n];
            }

            public void Pixel(byte[] fine, int row, int x, double qv, ushort v, bool coarse)
            {
                int i = row * n + x;
                this.coarse[i] = v;
                keep[i] = !coarse;
                int offset = coarse ? 0 : Math.Clamp((int)Math.Round((qv - v) * 256), -128, 127);
                if (fineBits == 4) offset &= ~0x0F;
                fine[i] = (byte)(sbyte)offset;
            }

            public void Finish(byte[] fine, int firstRow, int count, int aheadRows, Func<bool> cancelled)
            {
                for (int r = 0; r < count; r++)
                {
                    if (cancelled()) throw new OperationCanceledException();
                    for (int x = 0; x < n; x++)
                    {
                        int i = r * n + x;
                        bool steep = (x + 1 < n && Math.Abs(coarse[i] - coarse[i + 1]) > 1)
                            || (r + 1 < count + aheadRows && Math.Abs(coarse[i] - coarse[i + n]) > 1);
                        if (!keep[i] || steep) fine[i] = 0;
                        Or |= fine[i];
                    }
                }
            }
        }
    }

    /// <summary>`bc_import`: finds an export folder and makes the New World preset from it, or has new worlds read it.</summary>
    internal static class WorldImport
    {
        internal enum Mode
        {
            /// <summary>Copies the folder's maps as they are now into a New World preset.</summary>
            Preset,
            /// <summary>New worlds read the folder's maps as they are when the world is made (the Directory setting).</summary>
            UseAsConfig,
        }

        internal sealed class Found
        {
            public string Path;
        }

        /// <summary>The folder exports are written to: BetterContinents/Exports beside the plug-ins.</summary>
        public static string ExportsRoot => Path.Combine(BepInEx.Paths.PluginPath, "BetterContinents", "Exports");

        public static string PresetsRoot => Path.Combine(BepInEx.Paths.PluginPath, "BetterContinents", "Presets");

        /// <summary>The preset the New World screen shows selected, or null.</summary>
        public static string SelectedPreset;

        /// <summary>
        /// The export a name means: a number (1 = the newest export), a folder (absolute, or under
        /// BetterContinents/ or its Exports/), or a world's name (its newest export). Null when none.
        /// </summary>
        public static Found Resolve(string name, out string what, out string error)
        {
            what = null;
            error = null;
            string[] exports = Directory.Exists(ExportsRoot)
                ? Directory.GetDirectories(ExportsRoot).OrderByDescending(Directory.GetLastWriteTimeUtc).ToArray()
                : Array.Empty<string>();
            name = (name ?? "").Trim();
            if (name.Length == 0)
            {
                if (exports.Length == 0) { error = "no exports yet in " + ExportsRoot; return null; }
                what = "the newest export";
                return new Found { Path = exports[0] };
            }
            if (int.TryParse(name, NumberStyles.None, CultureInfo.InvariantCulture, out int number))
            {
                if (number < 1 || number > exports.Length) { error = "there is no export number " + number + " (" + exports.Length + " in " + ExportsRoot + ")"; return null; }
                what = "export number " + number + ", counted from the newest";
                return new Found { Path = exports[number - 1] };
            }
            foreach (string dir in new[] { name, Path.Combine(BepInEx.Paths.PluginPath, "BetterContinents", name), Path.Combine(ExportsRoot, name) })
                if (Path.IsPathRooted(dir) && Directory.Exists(dir)) { what = "the folder given"; return new Found { Path = Path.GetFullPath(dir) }; }
            string world = exports.FirstOrDefault(d => Path.GetFileName(d).StartsWith(name, StringComparison.OrdinalIgnoreCase));
            if (world != null) { what = "the newest export of '" + name + "'"; return new Found { Path = world }; }
            error = "'" + name + "' is no export number, folder or world with an export in " + ExportsRoot;
            return null;
        }

        /// <summary>Makes the preset from the folder (selecting it when asked), or points the Directory setting at it.</summary>
        public static void Start(string dir, Mode mode, Action<string> say, bool select)
        {
            try
            {
                string manifest = Path.Combine(dir, "manifest.json");
                if (!File.Exists(manifest)) { say("bc_import: " + dir + " has no manifest.json: it is not a finished export."); return; }
                var files = (MiniJson.ParseObject(File.ReadAllText(manifest))?["files"] as List<object>)?.OfType<string>().ToList() ?? new List<string>();
                var missing = files.Where(f => !File.Exists(Path.Combine(dir, f))).ToList();
                if (missing.Count > 0) { say("bc_import: " + dir + " is missing " + string.Join(", ", missing) + "."); return; }
                if (mode == Mode.UseAsConfig)
                {
                    BetterContinents.ConfigMapSourceDir.Value = dir.Replace('\\', '/');
                    say("bc_import: new worlds read the maps in " + dir + " as they are when the world is made.");
                    return;
                }
                string name = Path.GetFileName(dir.TrimEnd('/', '\\'));
                string to = Path.Combine(PresetsRoot, name);
                if (Directory.Exists(to)) Directory.Delete(to, true);
                Directory.CreateDirectory(to);
                foreach (string file in Directory.GetFiles(dir).Where(f => !f.EndsWith(".tmp", StringComparison.OrdinalIgnoreCase)))
                    File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
                if (select) SelectedPreset = name;
                say("bc_import: the New World preset \"" + name + "\" is made" + (select ? " and selected" : "") + " (" + to + ").");
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                say("bc_import: the preset could not be made: " + e.Message);
            }
        }
    }

    internal static class GameUtils
    {
        /// <summary>Runs body(i) for i in [from, to) on up to workers threads; waits, and throws the first failure.</summary>
        public static void SimpleParallelFor(int workers, int from, int to, Action<int> body)
        {
            try
            {
                Parallel.For(from, to, new ParallelOptions { MaxDegreeOfParallelism = Math.Max(1, workers) }, body);
            }
            catch (AggregateException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerExceptions[0]).Throw(); }
        }

        /// <summary>Regenerates every unprotected generated zone that holds no placed location: it is dropped and made again when next needed.</summary>
        public static void RegenerateZones() => RegenerateZones(null, false);

        /// <summary>The same, of the zones `only` picks (all when null); returns them, and with `dry` only returns them.</summary>
        public static List<Vector2s> RegenerateZones(Func<Vector2s, bool> only, bool dry)
        {
            ZoneSystem zs = ZoneSystem.instance;
            if (zs == null) return new List<Vector2s>();
            var keep = new HashSet<Vector2s>(zs.m_locationInstances.Where(kv => kv.Value.m_placed).Select(kv => kv.Key));
            foreach (Vector2s at in Protecting(zs))
                for (int x = -1; x <= 1; x++)
                    for (int y = -1; y <= 1; y++) keep.Add(new Vector2s(at.x + x, at.y + y));
            List<Vector2s> zones = zs.m_generatedZones.Where(z => !keep.Contains(z) && (only == null || only(z))).ToList();
            foreach (Vector2s zone in dry ? new List<Vector2s>() : zones)
            {
                if (zs.m_zones.TryGetValue(zone, out GameObject root)) { UnityEngine.Object.Destroy(root); zs.m_zones.Remove(zone); }
                zs.m_generatedZones.Remove(zone);
            }
            return zones;
        }

        /// <summary>The zones whose neighbourhood is kept: what players built or worked on, tombstones, players from other machines, you inside a dungeon.</summary>
        private static IEnumerable<Vector2s> Protecting(ZoneSystem zs)
        {
            foreach (ZNetView view in ZNetScene.instance == null ? new List<ZNetView>() : ZNetScene.instance.m_instances.Values.ToList())
                if (view && (view.GetComponent<Piece>()?.IsPlacedByPlayer() == true || view.GetComponent<TombStone>()))
                    yield return ZoneSystem.GetZone(view.transform.position);
            foreach (KeyValuePair<Vector2s, GameObject> zone in zs.m_zones)
                if (zone.Value && zone.Value.GetComponent<TerrainComp>()?.m_clearedPaints.Count > 0) yield return zone.Key;
            foreach (ZNetPeer peer in ZNet.instance == null ? new List<ZNetPeer>() : ZNet.instance.GetPeers())
                yield return ZoneSystem.GetZone(peer.GetRefPos());
            if (Player.m_localPlayer && Player.m_localPlayer.InInterior())
                yield return ZoneSystem.GetZone(Player.m_localPlayer.transform.position);
        }
    }
}
