using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;
using Object = UnityEngine.Object;

namespace BetterContinents
{
    // Hands patched copies of the game's pole-ring shaders to the materials that carry the game's
    // own ones, and gives the originals back when the copies are no longer wanted. The copies come
    // either for a ring scale (a stretched world, or one laid out to its own size) or for the
    // regions (rings taken out, with the Deep North's and the Ashlands' looks as extra sets).
    internal static class PoleShaderSwap
    {
        // The swap's own switch.
        internal static ConfigEntry<bool> Enabled;

        // The stretch the loaded copies are for (0 means none loaded).
        private static float loadedFor;

        internal const string TerrainShaderName = "Custom/Heightmap";

        // Whether the loaded copies were loaded while the pole fixes were active.
        private static bool loadedForFixes;

        // Whether loading the current key failed (not retried until the key changes).
        private static bool failed;

        /// <summary>
        /// Keyed by the game shader's name. A non-empty map is what Loaded means.
        /// </summary>
        private static readonly Dictionary<string, Patched> ByOriginal = new Dictionary<string, Patched>();
        /// <summary>
        /// Cleared by Leave, so the next set judges every shader anew.
        /// </summary>
        private static readonly Dictionary<int, Patched> Seen = new Dictionary<int, Patched>();
        private static readonly List<AssetBundle> Bundles = new List<AssetBundle>();
        /// <summary>
        /// Ids of every shader loaded from a bundle, including ones skipped as unused. The copies
        /// carry the game's names, so only these ids tell a copy from the game's shader. Leave does
        /// not clear the set, so a material still holding a copy of an earlier set is still found
        /// and restored by a later Leave.
        /// </summary>
        private static readonly HashSet<int> CopyIds = new HashSet<int>();
        private static readonly Dictionary<Material, Entry> Swapped = new Dictionary<Material, Entry>();

        // Fired when the loaded copies change.
        internal static event Action Changed;

        /// <summary>
        /// A failing listener is logged and swallowed, so a load or a Leave is not cut short by it.
        /// </summary>
        private static void RaiseChanged()
        {
            try { Changed?.Invoke(); }
            catch (Exception error) { BetterContinents.LogWarning("Pole shader swap: a listener of the swap's change failed (" + error.Message + ")."); }
        }

        /// <summary>
        /// Either "regions" or "scale " plus the round-trip scale; empty when nothing is loaded.
        /// </summary>
        private static string loadedKey = "";

        // The copies with the Deep North's and the Ashlands' looks, loaded for the regions.
        private static readonly Dictionary<string, Patched> DeepCopies = new Dictionary<string, Patched>();
        private static readonly Dictionary<string, Patched> AshCopies = new Dictionary<string, Patched>();
        /// <summary>
        /// The order matters: index 0 holds the ringless copies, which are required, and indexes 1
        /// and 2 hold the Deep North and Ashlands looks.
        /// </summary>
        private static readonly PoleRings[] RegionSets = { PoleRings.Neither, PoleRings.DeepEverywhere, PoleRings.AshEverywhere };
        /// <summary>
        /// Names already reported as unused two minutes after loading.
        /// </summary>
        private static readonly HashSet<string> Missed = new HashSet<string>();

        // How often each copy was read back from a material after being handed over, and the ids said about once.
        private static readonly Dictionary<string, (int used, int elsewhere)> ReadBack = new Dictionary<string, (int, int)>();
        /// <summary>
        /// Game shader ids already described in the log, one line each.
        /// </summary>
        private static readonly HashSet<int> IdsSaid = new HashSet<int>();

        private static string state = "off";
        internal static string State => state;

        // The game's shader for each swapped name, as found when asked.
        private static readonly Dictionary<string, Shader> OriginalsByName = new Dictionary<string, Shader>();

        // 'off', 'regions' or 'scale F', for the startup line.
        internal static string Mode => Loaded ? (loadedKey == "regions" ? "regions" : "scale " + Exact(loadedFor).ToString("0.####", CultureInfo.InvariantCulture)) : "off";

        // Whether a set of patched copies is loaded.
        internal static bool Loaded => ByOriginal.Count > 0;

        // Whether that set is the regions one.
        internal static bool LoadedRegions => ByOriginal.Count > 0 && loadedKey == "regions";

        // The stretch those copies were made for (1 when not loaded).
        internal static float LoadedScale => Loaded && loadedKey != "regions" && loadedFor > 0f ? loadedFor : 1f;

        // Names of the shaders the loaded copies replace.
        internal static string[] CoveredNames => ByOriginal.Keys.ToArray();
        internal static bool Covers(string name) => ByOriginal.ContainsKey(name);

        // Ids of the copies, for the diagnostic.
        internal static bool IsCopyId(int instanceId) => CopyIds.Contains(instanceId);

        // The original shader of a swapped name (what restoring gives a material back).
        internal static Shader OriginalFor(string name)
        {
            // A destroyed shader compares equal to null, so a stale cached entry is looked up
            // again.
            if (OriginalsByName.TryGetValue(name, out Shader known) && known != null) return known;

            Shader fromSwaps = null;
            int most = 0;
            // The most common original among the swapped materials of this name; on a tie, the
            // first group reached is kept.
            foreach (IGrouping<Shader, Entry> common in Swapped.Values
                .Where(e => e.Name == name && e.Original != null).GroupBy(e => e.Original))
                if (common.Count() > most) { most = common.Count(); fromSwaps = common.Key; }
            if (fromSwaps == null) fromSwaps = GameShader(name);
            // A null is cached too, but the check above ignores it, so the next call searches
            // again.
            OriginalsByName[name] = fromSwaps;
            return fromSwaps;
        }

        // For tests: clears the once-per-world flags.
        internal static void ResetForTest() { saidNoGraphics = false; gaveUp = false; state = "off"; }

        // A console diagnostic: alone, what the swap is doing; with 'near', the renderers around
        // the player, their materials and shaders, and whether each shader is one of the copies.
        public static void RegisterCommand()
        {
            new Terminal.ConsoleCommand("bc_poleshader",
                "[near [metres]] - Better Continents: the pole shader swap's state; 'near' lists every renderer within that many metres (default 15) of the player: object, each material, its shader, the shader's instance id, and whether it is the swap's copy.",
                args => RunCommand(ConsoleTools.Rest(args, "bc_poleshader"), ConsoleTools.Output(args.Context, true)),
                false, false, false, false, false, false,
                () => new List<string> { "near" }, false, false, false);
        }

        internal static void RunCommand(string text, Action<string> output)
        {
            string[] parts = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            output($"[poleshader] switch {(Enabled is { Value: true } ? "on" : "off")}, pole fixes {(PoleFixes.Active ? "active, stretch " + PoleFixes.Stretch.ToString("0.###", CultureInfo.InvariantCulture) : "not active")}, state: {state}; {Swapped.Count} material(s) held.");
            output("[poleshader] ring scale wanted: " + PoleFixes.ShaderScale.ToString("0.####", CultureInfo.InvariantCulture) +
                   " (" + (PoleFixes.Active
                       ? "Expand World Size's stretch"
                       : (PoleFixes.ShaderScaleIsLayout
                           ? "this world's own layout: World Size / 10000"
                           : "the game's own rings: no copies")) + ").");

            if (DeepCopies.Count + AshCopies.Count > 0)
                output($"[poleshader] regions: {DeepCopies.Count} shader(s) with the Deep North's look and {AshCopies.Count} with the Ashlands'; {PoleShaderRegions.State}.");
            else if (PoleFixes.ShaderRegions)
                output("[poleshader] regions: wanted for this world (its Deep North or Ashlands come from its maps); the copies are not loaded.");

            foreach (KeyValuePair<string, Patched> pair in ByOriginal)
                output($"[poleshader] {pair.Key}: copy instance {pair.Value.Copy.GetInstanceID()} (named \"{pair.Value.Copy.name}\", like the game's, for a stretch of {loadedFor.ToString("0.###", CultureInfo.InvariantCulture)}); swapped {Swapped.Values.Count(e => e.Name == pair.Key)}; read back {(ReadBack.TryGetValue(pair.Key, out var r) ? $"yes {r.used} / no {r.elsewhere}" : "none yet")}.");

            // Only "near", in any case, goes on to the renderer listing.
            if (!(parts.Length > 0 && parts[0].Equals("near", StringComparison.OrdinalIgnoreCase))) return;

            Player player = Player.m_localPlayer;
            if (player == null) { output("[poleshader] near: no player in a world."); return; }
            // Parsed with the invariant culture, so "7.5" works in any locale. When there is no
            // number or it fails to parse, the radius is 15.
            float radius = parts.Length > 1 && float.TryParse(parts[1], NumberStyles.Float,
                CultureInfo.InvariantCulture, out float parsedRadius) ? parsedRadius : 15f;
            Vector3 at = player.transform.position;

            int nearRenderers = 0, lines = 0, copyUses = 0, targetedUses = 0;
            HashSet<string> targeted = new HashSet<string>(ByOriginal.Keys);
            foreach (Renderer renderer in Resources.FindObjectsOfTypeAll<Renderer>())
            {
                // FindObjectsOfTypeAll also returns assets; a renderer without a valid scene is
                // not in the world.
                if (renderer == null || !renderer.gameObject.scene.IsValid() ||
                    !renderer.enabled || !renderer.gameObject.activeInHierarchy) continue;
                // Compared squared; a radius of 15 allows a squared distance of up to 225. A point
                // inside the bounds has distance 0.
                if (renderer.bounds.SqrDistance(at) > radius * radius) continue;
                nearRenderers++;

                foreach (Material m in renderer.sharedMaterials)
                {
                    if (m == null || m.shader == null) continue;
                    bool isCopy = CopyIds.Contains(m.shader.GetInstanceID());
                    // Only the id marks a copy, since a copy's name equals the game's.
                    bool targetedShader = !isCopy && targeted.Contains(m.shader.name);
                    if (isCopy) copyUses++;
                    else if (targetedShader) targetedUses++;
                    if (!isCopy && !targetedShader && !m.shader.name.StartsWith("Custom/", StringComparison.Ordinal)) continue;
                    // Counting continues past 80 so the summary can say how many lines were left
                    // out; for example, 95 lines print 80 and "15 more".
                    if (lines++ >= 80) continue;
                    output(string.Format(
                        "[poleshader] near: {0} [{1}] material \"{2}\" (id {3}) shader \"{4}\" (id {5}) copy: {6}{7}{8}",
                        renderer.gameObject.name, renderer.GetType().Name, m.name, m.GetInstanceID(),
                        m.shader.name, m.shader.GetInstanceID(),
                        isCopy ? "YES" : "no",
                        targetedShader ? " (a shader the swap targets, still the game's)" : "",
                        (Swapped.ContainsKey(m) ? ", swapped by BC" : "")));
                }
            }
            output($"[poleshader] near {radius:0.#} m of the player at ({at.x:0}, {at.z:0}): {nearRenderers} enabled renderer(s); {copyUses} material slot(s) on the copies, {targetedUses} on the game's own targeted shaders{(lines > 80 ? $"; {lines - 80} more lines not shown" : "")}.");
        }

        // The sea's copy is only used for a stretched world, and only when asked for explicitly.
        private static bool WaterWanted => !PoleFixes.ShaderScaleIsLayout && !PoleFixes.ShaderRegions && Environment.GetEnvironmentVariable("BC_POLE_SHADER_WATER") == "1";

        // The shader's name, if the loaded copies replace a shader of that name; otherwise null.
        internal static string TargetName(Shader shader)
        {
            // Returns the name only while a loaded set covers it.
            if (shader == null) return null;
            string name = shader.name;
            if (!ByOriginal.ContainsKey(name)) return null;
            return name;
        }

        // The regions' copy of a name for the given look, or null.
        internal static Shader Variant(string name, PoleShaderRegions.Look look)
        {
            // Any look other than Deep or Ash has no copies.
            Dictionary<string, Patched> copies = look == PoleShaderRegions.Look.Deep
                ? DeepCopies
                : look == PoleShaderRegions.Look.Ash ? AshCopies : null;
            return copies != null && copies.TryGetValue(name, out Patched p) ? p.Copy : null;
        }

        // The plain copy for a name, or null.
        internal static Shader Plain(string name)
            => ByOriginal.TryGetValue(name, out Patched p) ? p.Copy : null;

        // Whether this is one of the regions' copies.
        internal static bool IsRegionCopy(Shader shader)
            => DeepCopies.TryGetValue(shader.name, out Patched a) && a.Copy == shader ||
               AshCopies.TryGetValue(shader.name, out Patched b) && b.Copy == shader;

        internal static bool CoversWater => ByOriginal.ContainsKey("Custom/Water");

        internal static string FolderPath()
        {
            string overridePath = Environment.GetEnvironmentVariable("BC_POLE_SHADER_DIR");
            return string.IsNullOrEmpty(overridePath)
                ? Path.Combine(Paths.ConfigPath, "BetterContinents-poleshaders")
                : overridePath;
        }

        /// <summary>
        /// The file suffix for a stretch, at three places; for example, 1.5 gives "_pole1.5" and 2
        /// gives "_pole2".
        /// </summary>
        private static string Tag(float s) => "_pole" + s.ToString("0.###", CultureInfo.InvariantCulture);

        private static bool gaveUp;
        private static float nextSweep;
        private static float loadedAt;
        private static bool saidNoGraphics;

        // Asks the next tick to release the loaded copies and load them again.
        internal static volatile bool ReloadAsked;

        // For tests: whether a swap is wanted, in place of the settings.
        internal static Func<bool> WantedOverride;

        // Ticked on the main thread: loads the copies the world needs, swaps the matching
        // materials, and restores them all when the swap is no longer wanted. Best-effort: a
        // failure is said once, and the game's shaders stay.
        internal static void Tick()
        {
            try
            {
                // Wanted for any ring scale other than 1 or for painted regions, unless a test
                // overrides it.
                bool want = WantedOverride != null
                    ? WantedOverride()
                    : Enabled is { Value: true } && (PoleFixes.ShaderScale != 1f || PoleFixes.ShaderRegions);
                // Shaders are graphics objects a dedicated server has not got: the swap is not tried there.
                if (want && PoleFixes.Headless)
                {
                    if (!saidNoGraphics)
                    {
                        saidNoGraphics = true;
                        BetterContinents.Log("Pole shader swap: no graphics device (dedicated server); skipped");
                    }
                    state = "no graphics device";
                    return;
                }
                TickWork(want);
            }
            catch (Exception error)
            {
                // Both flags are set: gaveUp stops every later tick until the swap is unwanted
                // once, and failed stops a retry of the same key. The Leave attempt swallows its
                // own errors so that Tick never throws to its caller.
                failed = true;
                gaveUp = true;
                state = "failed (" + error.GetType().Name + "); not tried again in this world";
                BetterContinents.LogError("Pole shader swap: failed (" + error.GetType().Name + ": " + error.Message +
                    "); the game's own shaders stay, and the swap is not tried again until the world is left or the switch is turned off and on.\n" + error.StackTrace);
                try { Leave(); } catch (Exception) { }
            }
        }

        /// <summary>
        /// Kept out of line so that anything TickWork fails to resolve when it is first compiled is
        /// thrown at the call inside Tick's try, where it is caught, rather than when Tick itself
        /// is compiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void TickWork(bool want)
        {
            // Told every tick, with false when the swap is unwanted or has given up, so the other
            // mods' swaps are tracked in both cases.
            ForeignPoleSwaps.Hold(want && !gaveUp, Time.unscaledTime);

            if (ReloadAsked)
            {
                // Cleared before the reload starts, so a request made while it runs gives another
                // reload on the next tick.
                ReloadAsked = false;
                if (Swapped.Count > 0 || ByOriginal.Count > 0) Leave();
                PoleShaderRegions.ForgetCells();
            }

            if (!want)
            {
                if (Swapped.Count > 0 || ByOriginal.Count > 0) Leave();
                state = Enabled is { Value: true }
                    ? "waiting for a stretched world, one laid out to its own size, or one whose Deep North or Ashlands are painted"
                    : "off";
                // Only here is gaveUp cleared, so turning the switch off and on, or leaving the
                // world, allows a new attempt.
                gaveUp = false;
                return;
            }

            // Gave up for this world.
            if (gaveUp) return;

            // Another mod's swap is still giving the game's shaders back.
            if (ByOriginal.Count == 0 && ForeignPoleSwaps.StillGivingBack(Time.unscaledTime))
            {
                state = "waiting for another mod's swap to give the game's shaders back";
                return;
            }

            // The set is keyed by the regions or by the ring scale; a new key releases the old set first.
            bool regions = PoleFixes.ShaderRegions;
            float scale = regions ? 1f : PoleFixes.ShaderScale;
            // "R" keeps every float distinct; for example, 1.5f gives "scale 1.5". The regions
            // ignore the scale and share one key.
            string key = regions ? "regions" : "scale " + scale.ToString("R", CultureInfo.InvariantCulture);
            // A failed key is not retried; loadedKey was set before the load, so this holds until
            // the wanted key changes or Leave clears it.
            if (failed && loadedKey == key) return;

            if (ByOriginal.Count == 0 || loadedKey != key)
            {
                Leave();
                // Set before the files are known, so that a failed load leaves this key behind for
                // the check above. An earlier key's failure is not this key's.
                loadedKey = key; failed = false;
                if (regions)
                {
                    string[][] regionSets = FilesForRegions();
                    // Nothing is loaded yet, and the next tick asks again until the background
                    // patch is done.
                    if (regionSets == null) return; // patching in the background
                    LoadRegions(regionSets);
                }
                else
                {
                    string[] files = FilesFor(scale);
                    if (files == null) return; // patching in the background
                    Load(scale, files);
                }
                // Nothing usable was loaded, so no sweep runs; failed is already set, so the same
                // key is not tried again.
                if (ByOriginal.Count == 0) return;
                loadedForFixes = PoleFixes.Active;
                // The dynamic patches run again when a set loads while the pole fixes are active,
                // and again in Leave once that set is released.
                if (loadedForFixes) BetterContinents.DynamicPatch();
            }

            float now = Time.unscaledTime;
            if (now >= nextSweep)
            {
                // Every three seconds of real time, so the sweep runs at the same pace while the
                // game is paused or slowed.
                nextSweep = now + 3f;
                Sweep();
            }

            if (DeepCopies.Count + AshCopies.Count > 0)
            {
                try
                {
                    PoleShaderRegions.Tick(now);
                }
                catch (Exception error)
                {
                    BetterContinents.LogError("Pole shader regions: failed (" + error.GetType().Name + ": " + error.Message +
                        "); the regions' looks are taken back and not tried again in this world; the shaders without rings stay.\n" + error.StackTrace);
                    // Only the regional looks are dropped; ByOriginal and its ringless copies stay
                    // swapped.
                    try { PoleShaderRegions.Leave(); } catch (Exception) { }
                    DeepCopies.Clear();
                    AshCopies.Clear();
                    state += "; the regions failed and are off";
                }
            }
        }

        // The files of the three region sets (without rings, the Deep North's look, the Ashlands'
        // look), or null while they are being patched in the background.
        private static string[][] FilesForRegions()
        {
            string overridePath = Environment.GetEnvironmentVariable("BC_POLE_SHADER_DIR");
            if (!string.IsNullOrEmpty(overridePath))
            {
                // For tests: files the test put there, grouped by set.
                // Each set takes the files ending in its tag, sorted; with no folder, all three
                // sets are empty.
                return RegionSets.Select(set => !Directory.Exists(overridePath) ? Array.Empty<string>() :
                    Directory.GetFiles(overridePath).Where(f => Path.GetFileName(f).EndsWith(PoleShaderCache.Tag(set), StringComparison.Ordinal)).OrderBy(f => f).ToArray()).ToArray();
            }

            switch (PoleShaderCache.StateFor(PoleShaderCache.Key(RegionSets)))
            {
                case PoleShaderCache.Phase.Idle:
                    state = "patching the game's shaders for the three looks (one time, in the background)";
                    PoleShaderCache.Begin(RegionSets, Path.Combine(Application.streamingAssetsPath, "SoftRef", "Bundles"),
                        Path.Combine(Paths.CachePath, "BetterContinents", "poleshaders"), false, "0.12.0");
                    PoleShaderCache.Drain(BetterContinents.Log);
                    return null;
                case PoleShaderCache.Phase.Running:
                    PoleShaderCache.Drain(BetterContinents.Log);
                    return null;
                case PoleShaderCache.Phase.Done:
                    PoleShaderCache.Drain(BetterContinents.Log);
                    return RegionSets.Select(set => PoleShaderCache.ReadyFiles(set).OrderBy(f => f).ToArray()).ToArray();
                default:
                    PoleShaderCache.Drain(BetterContinents.Log);
                    failed = true;
                    state = "the one-time patch failed: " + PoleShaderCache.FailureText;
                    // Three empty sets, so LoadRegions reports that nothing loaded, with failed
                    // already set.
                    return new[] { Array.Empty<string>(), Array.Empty<string>(), Array.Empty<string>() };
            }
        }

        private static void LoadRegions(string[][] sets)
        {
            // Regions load at scale 1; LoadedScale reports 1 for them regardless.
            loadedFor = 1f;
            loadedAt = Time.unscaledTime;
            failed = false;
            Missed.Clear();
            ReadBack.Clear();
            IdsSaid.Clear();

            // Without the ringless set nothing is loaded; the two regional looks are optional.
            if (sets[0].Length == 0)
            {
                failed = true;
                state = "no shaders for the regions";
                BetterContinents.Log("Pole shader swap: no patched shader without rings; the game's own shaders stay.");
                return;
            }

            LoadSet(sets[0], ByOriginal, "the look without rings", null);
            if (ByOriginal.Count == 0)
            {
                failed = true;
                state = "no usable shader in the poleshaders folder";
                BetterContinents.LogWarning("Pole shader swap: nothing usable was loaded; the game's own shaders stay.");
                return;
            }

            LoadSet(sets[1], DeepCopies, "the Deep North's look", null);
            LoadSet(sets[2], AshCopies, "the Ashlands' look", null);
            // The terrain shader only ever gets the ringless copy, never a regional one.
            DeepCopies.Remove(TerrainShaderName);
            AshCopies.Remove(TerrainShaderName);

            foreach (string name in ByOriginal.Keys)
            {
                if (name == TerrainShaderName) continue;
                if (!DeepCopies.ContainsKey(name))
                    BetterContinents.LogWarning("Pole shader swap: no copy of " + name + " with the Deep North's look: what draws with it keeps the plain look in the Deep North.");
                if (!AshCopies.ContainsKey(name))
                    BetterContinents.LogWarning("Pole shader swap: no copy of " + name + " with the Ashlands' look: what draws with it keeps the plain look in the Ashlands.");
            }

            state = $"by region: {ByOriginal.Count} shader(s) without rings, {DeepCopies.Count} with the Deep North's look, {AshCopies.Count} with the Ashlands'";
            RaiseChanged();
            BetterContinents.Log("Pole shader swap: on by region (" + string.Join(", ", ByOriginal.Keys) + "): the rings are taken out, and the Deep North's and the Ashlands' looks are given where this world has them.");
        }

        // The files for a ring scale, or null while they are being patched in the background.
        private static string[] FilesFor(float s)
        {
            string overridePath = Environment.GetEnvironmentVariable("BC_POLE_SHADER_DIR");
            if (!string.IsNullOrEmpty(overridePath))
            {
                // For tests: the files that are there for this stretch, in order by name.
                string tag = Tag(s);
                return Directory.Exists(overridePath)
                    ? Directory.GetFiles(overridePath).Where(f => Path.GetFileName(f).EndsWith(tag, StringComparison.Ordinal)).OrderBy(f => f).ToArray()
                    : Array.Empty<string>();
            }

            // The float is widened and rounded to four places; for example, 1.23456f gives 1.2346.
            double exact = Exact(s);
            switch (PoleShaderCache.StateFor(exact))
            {
                case PoleShaderCache.Phase.Idle:
                    state = "patching the game's shaders (one time, in the background)";
                    PoleShaderCache.Begin(exact, Path.Combine(Application.streamingAssetsPath, "SoftRef", "Bundles"),
                        Path.Combine(Paths.CachePath, "BetterContinents", "poleshaders"), WaterWanted, "0.12.0");
                    PoleShaderCache.Drain(BetterContinents.Log);
                    return null;
                case PoleShaderCache.Phase.Running:
                    PoleShaderCache.Drain(BetterContinents.Log);
                    return null;
                case PoleShaderCache.Phase.Done:
                    PoleShaderCache.Drain(BetterContinents.Log);
                    return PoleShaderCache.ReadyFiles().OrderBy(f => f).ToArray();
                default:
                    PoleShaderCache.Drain(BetterContinents.Log);
                    failed = true;
                    // Kept so that the stretch of the failed patch is still known after the
                    // failure.
                    loadedFor = s;
                    state = "the one-time patch failed: " + PoleShaderCache.FailureText;
                    return Array.Empty<string>();
            }
        }

        // The number that keys the bundles and the copies: the stretch rounded to four places.
        internal static double Exact(float s) => Math.Round(s, 4);

        private static void Load(float s, string[] files)
        {
            loadedFor = s;
            loadedAt = Time.unscaledTime;
            failed = false;
            Missed.Clear();
            ReadBack.Clear();
            IdsSaid.Clear();

            if (files.Length == 0)
            {
                failed = true;
                state = $"no shaders for a stretch of {s:0.###}";
                BetterContinents.Log($"Pole shader swap: no patched shader for a stretch of {s:0.###}; the game's own shaders stay.");
                return;
            }

            string stretch = s.ToString("0.###", CultureInfo.InvariantCulture);
            LoadSet(files, ByOriginal, "a stretch of " + stretch, " (pole x" + stretch + ")");

            if (ByOriginal.Count == 0)
            {
                failed = true;
                state = "no usable shader in the poleshaders folder";
                BetterContinents.LogWarning("Pole shader swap: nothing usable was loaded; the game's own shaders stay.");
                return;
            }
            state = $"{ByOriginal.Count} shader(s) for a stretch of {s:0.###}";
            RaiseChanged();
            BetterContinents.Log($"Pole shader swap: on for a stretch of {s:0.###}: {string.Join(", ", ByOriginal.Keys)}.");
        }

        // Loads the shaders of each bundle into the map, keyed by the game shader they replace; a
        // name ending in oldSuffix (an older build's naming) is read without it.
        private static void LoadSet(string[] files, Dictionary<string, Patched> into, string what, string oldSuffix)
        {
            // Every shader name the cache targets, across all of its entries.
            HashSet<string> targets = new HashSet<string>(PoleShaderCache.Targets.SelectMany(t => t.Item2));
            foreach (string file in files)
            {
                AssetBundle bundle = AssetBundle.LoadFromFile(file);
                if (bundle == null) { BetterContinents.LogWarning("Pole shader swap: " + file + " could not be loaded; skipped."); continue; }
                // Every bundle that opens is kept, even if none of its shaders end up used, so
                // that Leave unloads it.
                Bundles.Add(bundle);
                foreach (Shader shader in bundle.LoadAllAssets<Shader>())
                {
                    if (shader == null) continue;
                    // Recorded before any filter, so a skipped shader is never taken for the
                    // game's own.
                    CopyIds.Add(shader.GetInstanceID());
                    string original = shader.name;
                    // For example, with a suffix of " (pole x1.5)", "Custom/Heightmap (pole x1.5)"
                    // is read as "Custom/Heightmap".
                    if (oldSuffix != null && original.EndsWith(oldSuffix, StringComparison.Ordinal))
                    {
                        original = original.Substring(0, original.Length - oldSuffix.Length);
                        BetterContinents.LogWarning("Pole shader swap: " + Path.GetFileName(file) + " holds a copy named \"" + shader.name + "\" (made by an older tool): mods that recognise the game's " + original + " by its name do not see it. Make the folder again.");
                    }
                    if (!targets.Contains(original)) continue; // not a pole-ring shader
                    // The sea's copy is skipped unless WaterWanted, even when a file for it is
                    // present.
                    if (original == "Custom/Water" && !WaterWanted)
                    {
                        BetterContinents.Log("Pole shader swap: the copy of " + original + " is in the poleshaders folder and is not used: the sea's rings are left to Better Continents' own sea (the patched Water is experimental inside the experiment; BC_POLE_SHADER_WATER=1 turns it on).");
                        continue;
                    }
                    if (!shader.isSupported)
                    {
                        BetterContinents.LogWarning("Pole shader swap: the copy of " + original + " for " + what + " is not supported on this graphics device; skipped.");
                        continue;
                    }
                    into[original] = new Patched(shader, original);
                    BetterContinents.Log(string.Format("Pole shader swap: the copy of {0} for {1} (instance {2}, named \"{3}\") loaded from {4}.", original, what, shader.GetInstanceID(), shader.name, Path.GetFileName(file)));
                }
            }
        }

        // Finds materials that carry one of the game's targeted shaders and hands them the copy.
        private static void Sweep()
        {
            // Materials destroyed since they were swapped are dropped from the list.
            List<Material> destroyed = Swapped.Where(p => p.Key == null).Select(p => p.Key).ToList();
            if (destroyed.Count > 0)
            {
                foreach (Material m in destroyed) Swapped.Remove(m);
                BetterContinents.Log($"Pole shader swap: {destroyed.Count} swapped material(s) were destroyed by the game since; nothing to restore on them.");
            }

            List<(Material material, Entry entry, string what)> fresh = new List<(Material, Entry, string)>();
            foreach (Material material in Resources.FindObjectsOfTypeAll<Material>())
            {
                if (material == null || Swapped.ContainsKey(material)) continue;
                Shader current = material.shader;
                if (current == null) continue;
                int id = current.GetInstanceID();

                // The decision for each game shader id is cached until Leave, including "not a
                // target" as null. Copies of this swap or of another mod's swap never become
                // targets, even though they share the game's names.
                if (!Seen.TryGetValue(id, out Patched target))
                    Seen[id] = target = !CopyIds.Contains(id) &&
                                        !ForeignPoleSwaps.IsCopy(id) &&
                                        ByOriginal.TryGetValue(current.name, out Patched byName)
                        ? byName
                        : null;
                if (target == null) continue;

                // The material's values are captured before the hand-over and written back after it.
                string colours = target.OriginalName == "Custom/Water" ? WaterColours(material) : "";
                // Changing a material's shader can lose its values, so they are captured first and
                // written back after the copy is assigned.
                SeaDraw.Held held = SeaDraw.Capture(material);
                material.shader = target.Copy;
                SeaDraw.Restore(material, held);
                if (colours != "") colours = " [colours " + colours + " -> " + WaterColours(material) + "]";
                // The sea also gets its wind back after any shader change.
                if (target.OriginalName == "Custom/Water") SeaDraw.KeepWind(material);
                // Whether the material reads back the copy it was handed.
                bool landed = material.shader == target.Copy;
                ReadBack.TryGetValue(target.OriginalName, out var r);
                // A name not yet counted starts from (0, 0).
                ReadBack[target.OriginalName] = landed ? (r.used + 1, r.elsewhere) : (r.used, r.elsewhere + 1);
                if (IdsSaid.Add(current.GetInstanceID()))
                    BetterContinents.Log($"Pole shader swap: {target.OriginalName}: the game's shader instance {current.GetInstanceID()} (\"{current.name}\"), the copy instance {target.Copy.GetInstanceID()} (\"{target.Copy.name}\", supported {target.Copy.isSupported}, LOD {target.Copy.maximumLOD}).");
                // The exact game shader instance is kept, so that restoring gives back that
                // instance and not just one with the same name. The material id is kept for
                // logging after the material is gone.
                Entry entry = new Entry(current, target.OriginalName, material.GetInstanceID());
                Swapped[material] = entry;
                // The copy is shared by all its materials, so its LOD limit follows the game
                // shader of the last material swapped.
                target.Copy.maximumLOD = current.maximumLOD;
                fresh.Add((material, entry, $"its copy (x{loadedFor.ToString("0.###", CultureInfo.InvariantCulture)}, instance {target.Copy.GetInstanceID()})" + colours));
            }

            if (fresh.Count > 0)
            {
                // The renderer scan runs only when something was swapped in this sweep.
                Dictionary<Material, string> users = RendererUsers();
                foreach ((Material material, Entry entry, string what) in fresh)
                {
                    users.TryGetValue(material, out string used);
                    BetterContinents.Log($"Pole shader swap: swapped material \"{material.name}\" (id {entry.Id}) from {entry.Name} to {what}{(used == null ? "; no loaded renderer uses it yet" : "; used by " + used)}.");
                }
                int inUse = Swapped.Keys.Count(users.ContainsKey);
                BetterContinents.Log("Pole shader swap: renders with the copy (read back from material.shader): " +
                    string.Join(", ", ReadBack.Select(r => $"{r.Key} yes {r.Value.used} / no {r.Value.elsewhere}")) + ".");
                BetterContinents.Log($"Pole shader swap: {fresh.Count} material(s) swapped now; {Swapped.Count} in all, of which {inUse} are used by a loaded renderer and {Swapped.Count - inUse} are assets not drawn yet ({string.Join(", ", Swapped.Values.GroupBy(e => e.Name).Select(g => g.Key + " " + g.Count()))}).");
            }

            // Reported at most once per name per load, because Missed is cleared whenever a set
            // loads.
            if (Time.unscaledTime - loadedAt > 120f)
                foreach (string name in ByOriginal.Keys)
                    if (!Swapped.Values.Any(e => e.Name == name) && Missed.Add(name))
                        BetterContinents.Log("Pole shader swap: no material of the game draws with " + name + " yet (two minutes after the copies were loaded); it is swapped when one does.");
        }

        // Custom/Water's surface colours, for the log.
        private static string WaterColours(Material m)
            => !m.HasProperty("_SurfaceColor") || !m.HasProperty("_AshlandsSurfaceColor") ? "no surface colours" :
               $"surface {m.GetColor("_SurfaceColor")} / ashlands {m.GetColor("_AshlandsSurfaceColor")}";

        private static Dictionary<Material, string> RendererUsers()
        {
            Dictionary<Material, (string name, int count)> counts = new Dictionary<Material, (string, int)>();
            foreach (Renderer renderer in Resources.FindObjectsOfTypeAll<Renderer>())
            {
                if (renderer == null || !renderer.gameObject.scene.IsValid()) continue;
                foreach (Material m in renderer.sharedMaterials)
                    if (m != null && Swapped.ContainsKey(m))
                        counts[m] = counts.TryGetValue(m, out var c) ? (c.name, c.count + 1) : (renderer.gameObject.name, 1);
            }
            // For example, three renderers sharing a material, the first on "Terrain", give
            // "Terrain (+2 more)".
            return counts.ToDictionary(p => p.Key, p => p.Value.count > 1 ? $"{p.Value.name} (+{p.Value.count - 1} more)" : p.Value.name);
        }

        // Restores every swapped material to the game's shader and releases the copies.
        // Called when the swap is no longer wanted, after a failure, and before a new set is loaded.
        internal static void Leave()
        {
            // With nothing held, only the cache and the key are reset; the regions and the dynamic
            // patches are left alone.
            if (Swapped.Count == 0 && ByOriginal.Count == 0 && Bundles.Count == 0) { Seen.Clear(); loadedFor = 0f; loadedKey = ""; return; }

            PoleShaderRegions.Leave();
            int restored = 0, destroyed = 0, swappedCount = Swapped.Count;
            // The game's shader for each name, the one most swapped materials came from.
            Dictionary<string, Shader> loadedGameShader = Swapped.Values
                .Where(e => e.Original != null)
                .GroupBy(e => e.Name)
                .ToDictionary(g => g.Key, g => g.GroupBy(e => e.Original).OrderByDescending(o => o.Count()).First().Key);
            foreach (KeyValuePair<Material, Entry> pair in Swapped)
            {
                Material m = pair.Key;
                Entry entry = pair.Value;
                if (m == null) { destroyed++; BetterContinents.Log($"Pole shader swap: material \"{entry.Name}\" (id {entry.Id}) was destroyed by the game; nothing to restore."); continue; }
                // Entries with no original are neither restored nor counted.
                if (entry.Original == null) continue;
                Restore(m, entry.Original, entry.Name);
                restored++;
                BetterContinents.Log($"Pole shader swap: restored material \"{m.name}\" (id {entry.Id}) to {entry.Name}.");
            }

            // Any other material that still holds a copy (made from a swapped one, or given it by
            // other code) is put back on the game's own shader as well.
            int swept = 0, lost = 0;
            // Copies are found by id; without any loaded ids this pass is skipped.
            if (CopyIds.Count > 0)
                foreach (Material m in Resources.FindObjectsOfTypeAll<Material>())
                {
                    if (m == null) continue;
                    Shader current = m.shader;
                    if (current == null || !CopyIds.Contains(current.GetInstanceID())) continue;
                    string name = current.name;
                    if (!loadedGameShader.TryGetValue(name, out Shader original) || original == null)
                        loadedGameShader[name] = original = GameShader(name);
                    if (original == null)
                    {
                        // Only the first 10 of these and the first 20 of the next are logged; the
                        // counts still cover every material.
                        if (lost++ < 10)
                            BetterContinents.LogWarning("Pole shader swap: the game's " + name + " is not loaded; material \"" +
                                m.name + "\" (id " + m.GetInstanceID() + ") keeps the copy.");
                        continue;
                    }
                    Restore(m, original, name);
                    if (swept++ < 20)
                        BetterContinents.Log($"Pole shader swap: material \"{m.name}\" (id {m.GetInstanceID()}) held a copy it was not given by the sweep (made from a swapped one, or with Shader.Find); restored to {name}.");
                }

            // Read before the clear, for the event, the summary and the repatch.
            bool wasLoaded = ByOriginal.Count > 0;
            Swapped.Clear();
            ByOriginal.Clear();
            DeepCopies.Clear();
            AshCopies.Clear();
            Seen.Clear();
            // Unload(false) leaves the loaded shaders alive, so a material that still holds a copy
            // keeps drawing with it.
            foreach (AssetBundle bundle in Bundles)
                if (bundle != null) bundle.Unload(false);
            Bundles.Clear();
            loadedFor = 0f;
            loadedKey = "";
            bool fixesWereLoaded = loadedForFixes;
            loadedForFixes = false;
            OriginalsByName.Clear();
            // Raised only when a set was actually released.
            if (wasLoaded) RaiseChanged();
            if (wasLoaded || swept > 0 || lost > 0)
                BetterContinents.Log($"Pole shader swap: off; restored {restored} of {swappedCount} swapped material(s) ({destroyed} destroyed by the game meanwhile) and {swept} other material(s) that held a copy; {lost} keep a copy (the game's shader is not loaded).");
            // Run after the set is cleared, so the patches see no copies loaded.
            if (wasLoaded && fixesWereLoaded) BetterContinents.DynamicPatch();
        }

        // Gives a material its original shader back, keeping its values.
        private static void Restore(Material material, Shader original, string name)
        {
            // The same capture and write-back as the swap, in the other direction.
            SeaDraw.Held held = SeaDraw.Capture(material);
            material.shader = original;
            SeaDraw.Restore(material, held);
            if (name == "Custom/Water") SeaDraw.KeepWind(material);
        }

        private static Shader GameShader(string name)
        {
            Shader fallback = null;
            foreach (Shader shader in Resources.FindObjectsOfTypeAll<Shader>())
            {
                // Copies are skipped by id. A supported shader is preferred, else the first
                // unsupported one; null when the game has none of that name loaded.
                if (shader == null || shader.name != name || CopyIds.Contains(shader.GetInstanceID())) continue;
                if (shader.isSupported) return shader;
                fallback ??= shader;
            }
            return fallback;
        }

        /// <summary>
        /// A loaded copy and the name of the game shader it replaces.
        /// </summary>
        private sealed class Patched
        {
            public readonly Shader Copy;
            public readonly string OriginalName;
            public Patched(Shader copy, string originalName) { Copy = copy; OriginalName = originalName; }
        }
        /// <summary>
        /// One swapped material: the game shader it had, that shader's name, and the material's
        /// instance id.
        /// </summary>
        private sealed class Entry
        {
            public readonly Shader Original;
            public readonly string Name;
            public readonly int Id;
            public Entry(Shader original, string name, int id) { Original = original; Name = name; Id = id; }
        }
    }
}
