using System;
using System.Reflection;

using BepInEx.Bootstrap;

namespace BiomeUpgrade.Game
{
    /// <summary>
    /// Reads the world-size plugins when they are installed so the preview map matches what the
    /// client will actually render. Bound by name through reflection: the plugins are soft
    /// dependencies and this mod must keep working without them.
    /// </summary>
    internal static class ModBridge
    {
        /// <summary>
        /// Null until the plugin is found; non-null is what EwdPresent/EwsPresent report.
        /// </summary>
        private static Assembly _ewd;
        private static Assembly _ews;
        private static string _ewdVersion = "not installed";
        private static string _ewsVersion = "not installed";

        // Bound targets, resolved through Bind() below.
        private delegate bool TryGetBiomeDelegate(string name, out Heightmap.Biome biome);
        private static TryGetBiomeDelegate _tryGetBiome;
        private static Func<bool> _hasBiomeData;
        private static FieldInfo _waterLevel;
        private static Func<float> _stretch;
        private static Func<float> _radius;
        private static Func<float> _total;

        // Binding happens on the main thread (it reads the plugins' static configuration) and must
        // not run on the background generator thread. The binding re-runs on the main thread
        // whenever it is missing, so the bridge recovers as soon as the plugin is up.
        private static int _mainThread;

        public static bool EwdPresent { get { return _ewd != null; } }
        public static bool EwsPresent { get { return _ews != null; } }

        /// <summary>
        /// Called once from Awake (the main thread): records the thread allowed to bind and binds.
        /// The main thread is the right place because it is where the plugins' statics can be read.
        /// </summary>
        public static void EnsureBound()
        {
            // Until this runs, _mainThread is 0 and Bind accepts any thread.
            _mainThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
            Bind();
        }

        public static void Bind()
        {
            // Calls from any other thread return without binding, and the getters then use
            // whatever is already bound or their defaults.
            if (_mainThread != 0 && System.Threading.Thread.CurrentThread.ManagedThreadId != _mainThread)
                return;
            try
            {
                // Each plugin is looked up only until found. Once an assembly is set, it is never
                // looked up again.
                if (_ewd == null)
                {
                    BepInEx.PluginInfo info;
                    // The plugin must be registered under exactly this ID and have a live
                    // instance.
                    if (Chainloader.PluginInfos.TryGetValue("expand_world_data", out info) && info != null && info.Instance != null)
                    {
                        _ewd = info.Instance.GetType().Assembly;
                        _ewdVersion = info.Metadata.Version.ToString();
                    }
                }
                if (_ews == null)
                {
                    BepInEx.PluginInfo info;
                    if (Chainloader.PluginInfos.TryGetValue("expand_world_size", out info) && info != null && info.Instance != null)
                    {
                        _ews = info.Instance.GetType().Assembly;
                        _ewsVersion = info.Metadata.Version.ToString();
                    }
                }

                // This block repeats on every Bind until the biome lookup binds, re-resolving the
                // other EWD members each time.
                if (_ewd != null && _tryGetBiome == null)
                {
                    // Both type names are tried, and the first one found wins.
                    Type bm = _ewd.GetType("ExpandWorldData.Biome.BiomeManager") ?? _ewd.GetType("ExpandWorldData.BiomeManager");
                    // Only a public static TryGetBiome(string, out Heightmap.Biome) matches. Any
                    // other signature leaves the lookup unbound.
                    MethodInfo f = bm?.GetMethod("TryGetBiome", BindingFlags.Public | BindingFlags.Static,
                        null, new[] { typeof(string), typeof(Heightmap.Biome).MakeByRefType() }, null);
                    if (f != null) _tryGetBiome = (TryGetBiomeDelegate)Delegate.CreateDelegate(typeof(TryGetBiomeDelegate), f);
                    MethodInfo g = bm?.GetProperty("HasData", BindingFlags.Public | BindingFlags.Static)?.GetGetMethod();
                    if (g != null) _hasBiomeData = (Func<bool>)Delegate.CreateDelegate(typeof(Func<bool>), g);
                    Type wi = _ewd.GetType("ExpandWorldData.Compatibility.WorldInfo") ?? _ewd.GetType("ExpandWorldData.WorldInfo");
                    _waterLevel = wi?.GetField("WaterLevel", BindingFlags.Public | BindingFlags.Static);
                    _ewdRadius = wi?.GetField("Radius", BindingFlags.Public | BindingFlags.Static);
                    _ewdTotal = wi?.GetField("TotalRadius", BindingFlags.Public | BindingFlags.Static);
                    // The coastal wiggle settings are static float properties of EWD's configuration.
                    Type cfg = _ewd.GetType("ExpandWorldData.Configuration");
                    // Returns null for a missing property, so each wiggle setting binds or stays
                    // null on its own.
                    Func<string, Func<float>> getter = n =>
                    {
                        MethodInfo p = cfg?.GetProperty(n, BindingFlags.Public | BindingFlags.Static)?.GetGetMethod();
                        return p == null ? null : (Func<float>)Delegate.CreateDelegate(typeof(Func<float>), p);
                    };
                    _wigFreq = getter("WiggleFrequency");
                    _wigWidth = getter("WiggleWidth");
                    _wigSecLen = getter("DistanceWiggleLength");
                    _wigSecWidth = getter("DistanceWiggleWidth");
                }
                // Like the EWD block, this repeats until WorldStretch binds.
                if (_ews != null && _stretch == null)
                {
                    Type cfg = _ews.GetType("ExpandWorldSize.Configuration");
                    MethodInfo s = cfg?.GetProperty("WorldStretch", BindingFlags.Public | BindingFlags.Static)?.GetGetMethod();
                    if (s != null) _stretch = (Func<float>)Delegate.CreateDelegate(typeof(Func<float>), s);
                    // WorldRadius is the map-distance radius the tile skirt is measured against; TotalRadius
                    // is the same radius after it has been multiplied by WorldStretch.
                    MethodInfo t = cfg?.GetProperty("WorldTotalRadius", BindingFlags.Public | BindingFlags.Static)?.GetGetMethod();
                    if (t != null) _total = (Func<float>)Delegate.CreateDelegate(typeof(Func<float>), t);
                    MethodInfo r = cfg?.GetProperty("WorldRadius", BindingFlags.Public | BindingFlags.Static)?.GetGetMethod();
                    if (r != null) _radius = (Func<float>)Delegate.CreateDelegate(typeof(Func<float>), r);
                }
            }
            catch (Exception ex) { UpgradeLog.Warn("ModBridge.Bind: " + ex.Message); }
        }

        public static string EwdSummary()
        {
            Bind();
            return _ewd == null ? _ewdVersion : _ewdVersion + (_tryGetBiome != null ? " (biome lookup bound)" : " (biome lookup NOT found)");
        }
        public static string EwsSummary()
        {
            Bind();
            return _ews == null ? _ewsVersion : _ewsVersion + (_stretch != null ? " (stretch bound)" : " (stretch NOT found)");
        }

        /// <summary>True and fills the biome when EWD registered the name and has that biome active.</summary>
        public static bool TryGetBiome(string name, out Heightmap.Biome biome)
        {
            biome = (Heightmap.Biome)0;
            if (_tryGetBiome == null) return false;
            // A zero biome counts as not found even when the lookup returned true.
            try { return _tryGetBiome(name, out biome) && biome != 0; }
            catch { return false; }
        }

        /// <summary>True when EWD's biome data has been loaded (its configuration files read).</summary>
        public static bool? BiomeDataOn()
        {
            Bind();
            // Null means unknown (not bound or threw), which is distinct from false.
            try { return _hasBiomeData == null ? null : (bool?)_hasBiomeData(); }
            catch { return null; }
        }

        /// <summary>
        /// A missing, throwing or non-positive stretch yields 1, so callers can multiply or divide
        /// by it.
        /// </summary>
        public static float Stretch() { Bind(); try { float s = _stretch == null ? 1f : _stretch(); return s > 0f ? s : 1f; } catch { return 1f; } }

        /// <summary>EWS's WorldRadius — the radius its tile skirt is drawn against — or 0 when not bound.</summary>
        public static float EwsRadius() { Bind(); try { return _radius == null ? 0f : _radius(); } catch { return 0f; } }
        public static float EwsTotalRadius() { Bind(); try { return _total == null ? 0f : _total(); } catch { return 0f; } }

        // Expand World Data's WiggleFrequency / WiggleWidth / DistanceWiggleLength / DistanceWiggleWidth.
        private static Func<float> _wigFreq, _wigWidth, _wigSecLen, _wigSecWidth;

        /// <summary>EWD's WorldInfo.Radius and TotalRadius, or 0 when not bound.</summary>
        private static FieldInfo _ewdRadius, _ewdTotal;
        /// <summary>
        /// The field value is unboxed as float. A field of another type throws inside the try and
        /// yields 0.
        /// </summary>
        public static float EwdRadius() { Bind(); try { return _ewdRadius == null ? 0f : (float)_ewdRadius.GetValue(null); } catch { return 0f; } }
        public static float EwdTotalRadius() { Bind(); try { return _ewdTotal == null ? 0f : (float)_ewdTotal.GetValue(null); } catch { return 0f; } }

        /// <summary>False when EWD is absent, not yet loaded, or any of its coastal-wiggle settings was not found.</summary>
        public static bool TryGetWiggle(out float frequency, out float width, out float sectorLength, out float sectorWidth)
        {
            // All outs are zeroed before any early return.
            frequency = width = sectorLength = sectorWidth = 0f;
            Bind();
            try
            {
                if (_wigFreq == null || _wigWidth == null || _wigSecLen == null || _wigSecWidth == null) return false;
                frequency = _wigFreq();
                width = _wigWidth();
                sectorLength = _wigSecLen();
                sectorWidth = _wigSecWidth();
                return true;
            }
            catch { return false; }
        }

        public static float WaterLevel()
        {
            Bind();
            // Falls back to 30, the same default Runtime uses for its water level.
            try { return _waterLevel != null ? (float)_waterLevel.GetValue(null) : 30f; }
            catch { return 30f; }
        }
    }
}
