using System;
using System.Collections.Generic;

using BiomeUpgrade.Core;

namespace BiomeUpgrade.Game
{
    /// <summary>
    /// The runtime mediator between the public API, the patches and the persisted state. Owns the
    /// published snapshot, the registered hosts and relabel rules, the coordinate scale, the water
    /// level, and a per-thread pregeneration depth.
    /// </summary>
    internal static class Runtime
    {
        /// <summary>
        /// The arrays are replaced whole under Gate, never edited in place, so readers take a
        /// reference without locking.
        /// </summary>
        private static volatile Snapshot _snap = Snapshot.Off;
        private static volatile RelabelRule[] _rules = new RelabelRule[0];
        private static volatile IUpgradeHost[] _hosts = new IUpgradeHost[0];
        private static volatile IUpgradeHost _activeHost;
        private static readonly object Gate = new object();
        private static float _scale = 1f;
        private static float _waterLevel = 30f;
        /// <summary>
        /// Thread-static, so pregeneration depth and preview on one thread never affect another.
        /// </summary>
        [ThreadStatic] private static int _legacyDepth;
        [ThreadStatic] private static bool _preview;

        public static Snapshot Current { get { return _snap; } }
        public static RelabelRule[] Rules { get { return _rules; } }
        public static IUpgradeHost ActiveHost { get { return _activeHost; } }

        /// <summary>The coordinate scale last set; 1 until a positive one is set.</summary>
        public static float CoordinateScale { get { return _scale; } }
        public static float WaterLevel { get { return _waterLevel; } }

        /// <summary>True on the calling thread while a settings-window preview is being generated.</summary>
        public static bool Preview
        {
            get { return _preview; }
            set { _preview = value; }
        }

        /// <summary>Bracket a pregeneration pass. Reentrant and per thread.</summary>
        public static void EnterPregenerate() { _legacyDepth++; }
        /// <summary>
        /// Never drops below zero, so an unmatched Exit leaves the depth at 0.
        /// </summary>
        public static void ExitPregenerate() { if (_legacyDepth > 0) _legacyDepth--; }
        public static bool InPregenerate { get { return _legacyDepth > 0; } }

        /// <summary>
        /// A zero or negative scale is stored as 1.
        /// </summary>
        public static void SetScale(float s) { _scale = s > 0f ? s : 1f; }
        public static void SetWaterLevel(float w) { _waterLevel = w; }

        /// <summary>Publishes a new snapshot. Generation reads the snapshot once per pass, so an
        /// already-running pass finishes consistently while the next answers from the new state.</summary>
        public static void Publish(UpgradeState s)
        {
            Snapshot next = s == null ? Snapshot.Off : new Snapshot(s);
            _snap = next;
            // A changed state can change which rule answers a point, so re-resolve rule names on the
            // next match instead of trusting a cached answer.
            foreach (RelabelRule r in _rules) { r.Resolved = false; r.FailedResolves = 0; }
            Api.RaiseStateChanged(s);
        }

        // --- hosts and rules -------------------------------------------------------------

        /// <summary>Later registrations win ownership (newest first); registering an existing name replaces it.</summary>
        public static void RegisterHost(IUpgradeHost host)
        {
            if (host == null) return;
            lock (Gate)
            {
                // Copy, change, swap: a reader holding the old array keeps a complete one.
                List<IUpgradeHost> list = new List<IUpgradeHost>(_hosts);
                // Host names are compared case-sensitively, unlike rule names.
                list.RemoveAll(h => h.Name == host.Name);
                list.Add(host);
                _hosts = list.ToArray();
            }
            UpgradeLog.Info("host registered: " + host.Name);
        }

        /// <summary>The first rule with that name, or null.</summary>
        public static RelabelRule FindRule(string name)
        {
            foreach (RelabelRule r in _rules)
                if (string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase)) return r;
            return null;
        }

        /// <summary>Withdraws the built-in rule for one name, so another provider can replace it.</summary>
        public static void RemoveBuiltin(string name)
        {
            lock (Gate)
            {
                List<RelabelRule> list = new List<RelabelRule>(_rules);
                // The array is reassigned only when something was removed.
                if (list.RemoveAll(r => r.Origin == "built-in" && string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase)) > 0)
                    _rules = list.ToArray();
            }
        }

        public static bool HasRule(string name)
        {
            foreach (RelabelRule r in _rules)
                if (string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        /// <summary>Default registration by an adapter. False when a rule already owns that biome name,
        /// in which case the adapter stands down instead of fighting for the same region.</summary>
        public static bool RegisterBuiltin(string name, RelabelInside inside, float min, bool needsAltitude)
        {
            lock (Gate)
            {
                // Checked inside the lock so the check and the add cannot interleave with another
                // writer.
                if (HasRule(name)) return false;
                List<RelabelRule> list = new List<RelabelRule>(_rules);
                list.Add(new RelabelRule(name, inside, min, needsAltitude) { Origin = "built-in" });
                _rules = list.ToArray();
            }
            return true;
        }

        public static void RegisterRelabel(string name, RelabelInside inside, float min, bool needsAltitude)
        {
            if (string.IsNullOrEmpty(name) || inside == null) { UpgradeLog.Warn("RegisterRelabel ignored: empty name or rule"); return; }
            lock (Gate)
            {
                List<RelabelRule> list = new List<RelabelRule>(_rules);
                // Replaces any rule of that name, built-in included. The new rule goes last in
                // evaluation order.
                list.RemoveAll(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
                list.Add(new RelabelRule(name, inside, min, needsAltitude));
                _rules = list.ToArray();
            }
            UpgradeLog.Info("relabel rule registered for biome '" + name + "'");
        }

        public static IUpgradeHost ResolveHost(World world)
        {
            IUpgradeHost[] hosts = _hosts;
            IUpgradeHost fallback = null;
            // Walked newest first. A DefaultHost is kept only as the fallback, and a host whose
            // Owns throws counts as not owning.
            for (int i = hosts.Length - 1; i >= 0; i--)
            {
                IUpgradeHost h = hosts[i];
                if (h is DefaultHost) { fallback = h; continue; }
                try { if (h.Owns(world)) { _activeHost = h; return h; } }
                catch (Exception e) { UpgradeLog.Warn("host " + h.Name + ".Owns threw: " + e.Message); }
            }
            _activeHost = fallback;
            return fallback;
        }

        /// <summary>
        /// The real radius reported by the given host, or 10000 when it has none.
        /// </summary>
        public static float RealWorldRadiusFor(IUpgradeHost host)
        {
            float rw = 0f;
            try { if (host != null) rw = host.RealWorldRadius; } catch { }
            // A radius of 1 or less, or a throwing getter, means none, and 10000 is used.
            return rw > 1f ? rw : 10000f;
        }

        public static float RealWorldRadius()
        {
            IUpgradeHost h = _activeHost;
            float rw = 0f;
            try { if (h != null) rw = h.RealWorldRadius; } catch { }
            // Order: the active host's radius, then the state's RealRadius, then 10000.
            if (rw > 1f) return rw;
            UpgradeState st = _snap.State;
            return st != null && st.RealRadius > 1f ? st.RealRadius : 10000f;
        }

        /// <summary>
        /// Whether a world coordinate should be evaluated against the legacy generation: never in a
        /// preview or on a Native world; on an Upgraded world during pregeneration or for a pinned
        /// coordinate; always otherwise.
        /// </summary>
        public static bool IsLegacy(float x, float z, bool preGeneration)
        {
            Snapshot s = _snap;
            // A preview is checked before the mode, so it wins over every mode.
            if (_preview) return false;
            switch (s.Mode)
            {
                case WorldMode.Native: return false;
                case WorldMode.Upgraded:
                    if (preGeneration || _legacyDepth > 0) return true;
                    return s.Pinned && s.Pin.IsPinned(x, z);
                // Every other mode, including Off, evaluates against legacy generation.
                default: return true;
            }
        }
    }
}
