/*
 * Decides whether Better Continents' own sea replaces the game's for the loaded world, builds that
 * sea field on a background task, and lets the game's wave calls read it. Refresh clears all state
 * and may mark a build as pending. Tick, polled from outside, then starts the build: on a
 * dedicated server it first waits for a water volume to start, and every 30th tick it rebuilds if
 * the world's radius has moved. A build's result is published only if no cancellation and no newer
 * Refresh happened meanwhile, and a separate depth pass joins the field once WorldGenerator
 * exists. The two prefixes run the game's own code whenever no field is published or its calm area
 * matches the game's.
 */
using BepInEx;
using BepInEx.Configuration;
using BiomeUpgrade.Game;
using HarmonyLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace BetterContinents
{
    internal static class SeaPatches
    {
        /// <summary>
        /// Refresh clears this whenever the world no longer shapes terrain, so leaving the world
        /// drops the force.
        /// </summary>
        internal static bool ForcedOn; // 'bc water force on': BC's sea whatever the world's rules say
        /// <summary>
        /// GameAsh and GameHot measure from the point (0, 4000), because z + (-4000) shifts it
        /// there; where WorldAngle is 0, (0, 16000) lies exactly on the 12000 m ring and is not
        /// ash.
        /// </summary>
        internal const float ShaderAshRadius = 12000f;
        internal const float ShaderAshOffset = -4000f;

        /// <summary>
        /// waterStarted is never cleared in this class, so once any water volume has started Tick
        /// no longer waits on a dedicated server.
        /// </summary>
        [HarmonyPatch(typeof(WaterVolume), nameof(WaterVolume.Start))]
        private static class WaterVolumeStart // a dedicated server's field waits for the first water volume
        {
            [HarmonyPostfix]
            private static void Postfix() => SeaPatches.waterStarted = true;
        }

        /// <summary>
        /// The checks run in a fixed order: the pole fixes win even for a world BC does not shape,
        /// and a vanilla-size world without maps or Expand World Size sizes keeps the game's sea.
        /// </summary>
        internal static bool Candidate(BetterContinents.BetterContinentsSettings s) // a sea BC touches only for this, whether drawn or felt
        {
            if (PoleFixes.SeaWanted) return true;
            if (!s.ShapesWorld) return false;
            if (ForcedOn || s.HasBiomeMap || (s.HasHeatMap && s.HeatMapScale > 0f) || !BetterContinents.LayoutGeometry(s).IsVanilla)
                return true;
            return BetterContinents.ExpandWorldSizeSizes;
        }
        /// <summary>
        /// Refresh requires Candidate as well, so this only adds the headless rule: a headless
        /// machine builds only when FeltCandidate agrees, which it never does while the pole fixes
        /// are active.
        /// </summary>
        internal static bool NeededHere(BetterContinents.BetterContinentsSettings s) => !PoleFixes.Headless || FeltCandidate(s);
        // a dedicated server wants the felt waves but not the sea: no shader reads them there
        internal static string Why(BetterContinents.BetterContinentsSettings s)
        {
            // Why mirrors Candidate branch by branch, so the reason shown is the one that decided.
            if (PoleFixes.SeaWanted) return $"Expand World Size stretches this world by {PoleFixes.Stretch:0.###} (the pole fixes), so its rings are not the game's circles";
            if (!s.ShapesWorld) return s.EnabledForThisWorld ? "this world keeps the game's own terrain" : "Better Continents is off for this world, or no world is loaded";
            if (ForcedOn) return "forced on ('bc water force on')";
            // Unlike Candidate, which stops at the first true test, every reason that holds is
            // listed.
            var reasons = new List<string>();
            if (s.HasBiomeMap) reasons.Add("a biome map");
            if (s.HasHeatMap && s.HeatMapScale > 0f) reasons.Add("a heat map");
            if (!BetterContinents.LayoutGeometry(s).IsVanilla) reasons.Add("a world laid out to its own size");
            if (BetterContinents.ExpandWorldSizeSizes) reasons.Add("Expand World Size");
            return reasons.Count > 0 ? "the world has " + string.Join(", ", reasons) : "a vanilla-size world without maps: the game's own sea";
        }

        internal static bool FeltCandidate(BetterContinents.BetterContinentsSettings s)
        {
            // With the pole fixes active the felt waves stay the game's, even where the drawn sea
            // is BC's.
            return !PoleFixes.Active && Candidate(s);
        }

        /// <summary>
        /// A Harmony prefix: returning true lets the game's own method run, and returning false
        /// keeps __result, here 1 minus the field's waves, so Waves 0.25 gives a fade of 0.75.
        /// </summary>
        internal static bool DeepNorthWaveFadePrefix(float wx, float wy, ref double __result) // the shader's Deep North calm
        {
            var f = SeaField.Current;
            if (f == null || f.CalmSameAsGame) return true;
            __result = 1.0 - f.Waves(wx, wy);
            return false;
        }

        internal static bool CalcWavePrefix(Vector3 worldPos, float depth, Vector4 wind, float waterTime, float waveFactor, ref float __result)
        {
            var f = SeaField.Current; // boats, swimmers and fish feel the field's waves on the drawn clock
            if (f == null || f.CalmSameAsGame) return true;
            // A NaN drawn clock means no drawn time is known, so the game's waterTime is used
            // instead.
            var deep = SeaWaves.DrawnClock;
            __result = SeaWaves.One(worldPos.x, worldPos.z, depth, wind, float.IsNaN(deep) ? waterTime : deep, waveFactor, f.Waves(worldPos.x, worldPos.z));
            return false;
        }

        /// <summary>
        /// The circle is centred at (0, -4000) with radius 12000 plus 100 per unit of WorldAngle;
        /// where WorldAngle is 0, (0, 8000) lies on the circle and is not deep, while (0, 8001) is.
        /// </summary>
        internal static bool GameDeep(float x, float z) => new Vector2(x, (float)(z + 4000.0)).magnitude > (float)(12000.0 + (float)(WorldGenerator.WorldAngle(x, z) * 100.0)); // the sea WorldGenerator paints biome 256 past
        internal static bool GameAsh(float x, float z) => DUtils.Length(x, z + ShaderAshOffset) > ShaderAshRadius + WorldGenerator.WorldAngle(x, z) * 100.0;
        /// <summary>
        /// The same ring as GameAsh, but WorldAngle is sampled at the shifted z and the excess is
        /// scaled by 1/300, so only its sign decides.
        /// </summary>
        internal static bool GameHot(float x, float z) => (float)((DUtils.Length(x, z + ShaderAshOffset) - (ShaderAshRadius + WorldGenerator.WorldAngle(x, z + ShaderAshOffset) * 100.0)) / 300.0) > 0f;

        internal static void Refresh()
        {
            // Bumping the generation first makes any build still running find a mismatch and drop
            // its result.
            Interlocked.Increment(ref generation);
            build?.Cancel();
            build = null;
            SeaField.Current = null;
            failure = null;
            depthPending = false;
            var s = BetterContinents.Settings;
            if (!s.ShapesWorld) ForcedOn = false;
            pending = Candidate(s) && NeededHere(s);
            // Three texts: waiting, a candidate this machine does not need, or not a candidate
            // with Why's reason.
            state = pending ? "the field is waiting to be built" : Candidate(s) ? "off: this machine draws nothing, and the felt waves do not ask the field here" : "off: " + Why(s);
            if (pending) NoteForeignPatches();
        }

        internal static void Tick() // the sea can start later than a world begins
        {
            if (depthPending) StartDepth(null); // WorldGenerator arrives after the field; the far sea's depths join when it does
            // With nothing pending, only every 30th call goes on, and only if RadiusMoved has just
            // called Refresh.
            if (!pending && (++ticks % 30 != 0 || !RadiusMoved(BetterContinents.Settings))) return;
            var net = ZNet.instance;
            var dedicated = net != null && net.IsDedicated();
            // pending stays set, so a later tick tries again.
            if (dedicated && !waterStarted) return; // no water volume has started here yet
            // Clearing pending stops the ticks from retrying until the next Refresh.
            if (!NeededHere(BetterContinents.Settings)) { pending = false; return; }
            // The second argument asks for the hot channel and the depth grid, which only a
            // machine that draws uses.
            Start(BetterContinents.Settings, !dedicated && !PoleFixes.NoGraphics()); // a graphical game writes BC's sea in while it draws
        }

        /// The world's edge can arrive after the world began: when the radius the field was built from is no longer
        /// the one the world reaches to, the field is built again. Never while building: the next tick gets its answer.
        internal static bool RadiusMoved(BetterContinents.BetterContinentsSettings settings)
        {
            // With no build and no field there is nothing to compare, and while pending the coming
            // build reads the new radius anyway.
            if (pending || (build == null && SeaField.Current == null) || !Candidate(settings)) return false;
            // Start stored the clamped radius, so both sides are compared clamped.
            if (SeaField.ClampRadius(FieldRadius(settings)) == builtRadius) return false;
            BetterContinents.Log($"Water: the world's edge is now +-{FieldRadius(settings):0} m (it was +-{builtRadius:0} m when the sea field was started): the field is built again.");
            Refresh();
            return true;
        }

        internal static bool DepthPending => depthPending;

        /// <summary>
        /// Runs once per field: it needs a field with a hot channel, a live build token, and no
        /// depth grid yet.
        /// </summary>
        internal static void StartDepth(Func<float, float, float> height)
        {
            var f = SeaField.Current;
            var token = build;
            if (f == null || token == null || f.Hot == null || f.Depth != null) return;
            // Without a height source depthPending stays as it was, so Tick keeps calling until
            // WorldGenerator exists.
            if (height == null) { var gen = WorldGenerator.instance; height = gen != null ? (Func<float, float, float>)gen.GetHeight : null; }
            if (height == null) return; // the world builds its land when it loads: the next tick asks for the grid
            depthPending = false;
            // The captured token lets a later Refresh cancel this pass, and cancellation is
            // swallowed silently.
            var workers = builtWorkers;
            Task.Run(() => { try { f.BuildDepth(height, workers, token.Token); BetterContinents.Log($"Water: the far sea's depth grid is ready: {f.DepthSize} x {f.DepthSize} texels of 64 m."); } catch (OperationCanceledException) { } catch (Exception e) { BetterContinents.LogError($"Water: making the far sea's depth grid failed ({e.GetType().Name}: {e.Message}); the far sea is drawn as the game draws it."); } });
        }

        internal static void Start(BetterContinents.BetterContinentsSettings settings, bool hot)
        {
            // Cleared before Input runs, so a failing Input is reported once and not retried on
            // each tick.
            pending = false;
            SeaFieldInput input;
            try { input = Input(settings, hot); }
            catch (Exception e) { Fail(e); return; }
            // Recorded before the build, so RadiusMoved compares against the radius this run was
            // given.
            builtRadius = SeaField.ClampRadius(input.Radius);
            builtWorkers = input.Workers;
            var token = new CancellationTokenSource();
            build = token;
            var mine = Volatile.Read(ref generation);
            state = "building the field";
            Task.Run(() =>
            {
                try
                {
                    var field = SeaField.Build(input, hot, token.Token);
                    // A build that was cancelled, or that a Refresh has outdated, is dropped
                    // without touching shared state.
                    if (token.IsCancellationRequested || Volatile.Read(ref generation) != mine) return;
                    SeaField.Current = field;
                    // A depth pass is wanted only on a drawing machine, only when the field lacks
                    // depth, and only when its sea differs from the game's or force is on.
                    depthPending = hot && field.Depth == null && (!field.SameAsGame || ForcedOn);
                    state = field.SameAsGame ? ForcedOn ? "on (forced: this world's sea is the game's own, and BC's shader is drawn all the same)" : "on, but this world's sea is the game's own" : field.CalmSameAsGame ? "on (the hot sea only differs from the game's)" : "on";
                    BetterContinents.Log($"Water: the sea field is ready: {field}. {field.CalmShare:P1} of the world is Deep North, {(field.Hot != null ? $"{field.HotShare:P1} is hot sea, " : "")}" +
                        $"its Deep North {(field.CalmSameAsGame ? "is" : "is not")} the game's circle{(field.Hot != null ? $" and its hot sea {(field.HotSameAsGame ? "is" : "is not")} the game's ring" : "")}" +
                        $"{(field.SameAsGame ? ", so the game's own sea stays." : ".")}");
                }
                catch (OperationCanceledException) { }
                catch (Exception e) { if (!token.IsCancellationRequested) Fail(e); }
            });
        }

        /// <summary>
        /// The field stays unpublished, so both prefixes keep running the game's code.
        /// </summary>
        private static void Fail(Exception e)
        {
            failure = $"{e.GetType().Name}: {e.Message}";
            state = "failed: " + failure;
            BetterContinents.LogError($"Water: building the sea field failed ({failure}); the game's own sea stays, drawn and felt.");
        }

        // -------- reading the shapes --------

        internal static SeaFieldInput Input(BetterContinents.BetterContinentsSettings settings, bool hot)
        {
            // Deep and Hot are set here only for the pole fixes; the game's own shapes always go
            // in for comparison.
            var input = new SeaFieldInput { Radius = FieldRadius(settings), GameDeep = GameDeep, GameHot = GameHot };
            if (PoleFixes.SeaWanted)
            {
                var stretch = PoleFixes.Stretch;
                input.Deep = (x, z) => PoleFixes.IsDeepnorthReal(x, z, stretch); // the pole fixes' own geometry
                // Coordinates are divided by the stretch, so with a stretch of 2 the point (20000,
                // 0) reads the game's gradient at (10000, 0).
                input.Hot = (x, z) => WorldGenerator.GetAshlandsOceanGradient(x / stretch, z / stretch) > 0f;
            }
            // A patch by any other Harmony owner on the deep-north test, or on the ash gradient
            // when the hot channel is built, drops the build to one worker.
            if (OthersPatch(AccessTools.Method(typeof(WorldGenerator), nameof(WorldGenerator.IsDeepnorth), new Type[] { typeof(float), typeof(float) })) ||
                (hot && OthersPatch(AccessTools.Method(typeof(WorldGenerator), nameof(WorldGenerator.GetAshlandsOceanGradient), new Type[] { typeof(float), typeof(float) }))))
                input.Workers = 1; // another mod's patch need not be thread-safe
            // When this is unset, StartDepth supplies the heights later.
            if (hot && WorldGenerator.instance is WorldGenerator world) input.Height = world.GetHeight; // the land under the far water, when the world has been drawn
            return input;
        }

        internal static float FieldRadius(BetterContinents.BetterContinentsSettings settings)
        {
            // With the pole fixes, Expand World Size's radius is used if positive, else 10500 m
            // times the stretch, so a stretch of 1.5 gives 15750 m before clamping.
            if (PoleFixes.SeaWanted)
            {
                var total = BiomeUpgrade.Game.ModBridge.EwsTotalRadius();
                return SeaField.ClampRadius(total > 0f ? total : 10500f * PoleFixes.Stretch);
            }
            // With the edge dropoff disabled the whole world radius counts; otherwise the sectors'
            // reach, and a non-positive reach falls back to the whole radius.
            var radius = settings.DisableMapEdgeDropoff ? BetterContinents.Geometry.TotalRadius : WorldSectors.Reach(settings, BetterContinents.ExpandWorldSizeGeometry);
            return SeaField.ClampRadius(radius > 0f ? radius : BetterContinents.Geometry.TotalRadius);
        }

        private static bool OthersPatch(MethodBase method)
        {
            // An unknown method or an unknown own Harmony id counts as no foreign patch.
            var ours = BetterContinents.HarmonyInstance?.Id;
            if (method == null || ours == null) return false;
            var info = Harmony.GetPatchInfo(method);
            // Any prefix, postfix, transpiler or finalizer whose owner is not this mod's Harmony
            // id counts.
            return info != null && info.Prefixes.Concat(info.Postfixes).Concat(info.Transpilers).Concat(info.Finalizers).Any(p => p.owner != ours);
        }

        private static void NoteForeignPatches()
        {
            var ours = BetterContinents.HarmonyInstance?.Id;
            if (ours == null) return;
            foreach (var (owner, method) in Watched())
            {
                var info = method == null ? null : Harmony.GetPatchInfo(method);
                if (info == null) continue;
                // Only prefixes and transpilers warn here, and Noted keys on method, kind and
                // owner, so each warning is logged once while Noted lives.
                foreach (var (kind, patch) in info.Prefixes.Select(p => ("prefix", p)).Concat(info.Transpilers.Select(p => ("transpiler", p))))
                    if (patch.owner != ours && Noted.Add(owner + kind + patch.owner))
                        BetterContinents.LogWarning($"Water: {patch.owner} has a {kind} on {owner}: the drawn waves may not match what boats feel.");
            }
        }

        private static IEnumerable<(string Owner, MethodBase Method)> Watched()
        {
            // CalcWave appears twice because both of its overloads, one with a float wind and one
            // with a Vector4 wind, are watched under one label.
            yield return ("WaterVolume.GetWaterSurface", AccessTools.Method(typeof(WaterVolume), nameof(WaterVolume.GetWaterSurface)));
            yield return ("WaterVolume.CalcWave", AccessTools.Method(typeof(WaterVolume), nameof(WaterVolume.CalcWave), new Type[] { typeof(Vector3), typeof(float), typeof(float), typeof(float), typeof(float) }));
            yield return ("WaterVolume.CalcWave", CalcWaveTarget());
            yield return ("WorldGenerator.DeepNorthWaveFade", AccessTools.Method(typeof(WorldGenerator), nameof(WorldGenerator.DeepNorthWaveFade), new Type[] { typeof(float), typeof(float) }));
        }

        internal static MethodBase CalcWaveTarget() => AccessTools.Method(typeof(WaterVolume), nameof(WaterVolume.CalcWave), new Type[] { typeof(Vector3), typeof(float), typeof(Vector4), typeof(float), typeof(float), typeof(float) });

        internal static void Report(Action<string> output)
        {
            var s = BetterContinents.Settings;
            if (ForcedOn) output.Invoke("Water: FORCE IS ON ('bc water force on'): BC's sea is a candidate here whatever the world's rules say, and BC's shader is drawn even where the field is the game's own; the felt waves stay as they are. 'bc water force off' (or leaving the world) gives back the rules.");
            output.Invoke("Water: BC's sea is " + (Candidate(s) ? "a candidate" : "not a candidate") + $" for this world ({Why(s)}).");
            output.Invoke($"Water: the sea field: {state}.");
            if (SeaField.Current is { } f)
            {
                output.Invoke($"Water: {f}.");
                output.Invoke($"Water: {f.CalmShare:P1} of the world is Deep North (calm), " + (f.Hot != null ? $"{f.HotShare:P1} is hot sea (red), " : "no hot channel here, ") +
                    $"its Deep North {(f.CalmSameAsGame ? "is" : "is not")} the game's circle" + (f.Hot != null ? $", its hot sea {(f.HotSameAsGame ? "is" : "is not")} the game's ring" : "") + ".");
                output.Invoke(f.CalmSameAsGame ? "Water: boats, swimmers and fish feel the game's own waves." : "Water: boats, swimmers and fish feel the world's waves (the field's W, the drawn clock).");
                // An unheaded dedicated server writes no sea: there is no depth grid, and no picture to draw it to.
                if (f.Depth != null) output.Invoke($"Water: the far sea's depth grid: {f.DepthSize} x {f.DepthSize} texels of 64 m.");
            }
            // Unlike NoteForeignPatches, all four patch kinds are listed, and the list is given
            // anew on every report.
            foreach (var (owner, method) in Watched())
            {
                var info = method == null ? null : Harmony.GetPatchInfo(method);
                var ours = BetterContinents.HarmonyInstance?.Id;
                if (info == null || ours == null) continue;
                foreach (var p in info.Prefixes.Concat(info.Postfixes).Concat(info.Transpilers).Concat(info.Finalizers).Where(p => p.owner != ours))
                    output.Invoke($"Water: another mod, {p.owner}, patches {owner}: the drawn waves may not match what boats feel.");
            }
        }

        /// <summary>
        /// Human-readable text that Refresh, Start and Fail write and Report and Snapshot read.
        /// </summary>
        private static string state = "no world";
        private static bool pending;
        private static bool waterStarted;
        private static string failure;
        private static readonly HashSet<string> Noted = new HashSet<string>();

        /// <summary>
        /// build is cleared only by Refresh, so Building stays true after a build has finished.
        /// </summary>
        internal static (string State, bool Pending, bool Building) Snapshot => (state, pending, build != null);
        private static CancellationTokenSource build;
        /// <summary>
        /// Refresh bumps this with Interlocked and a build reads it with Volatile.Read to find out
        /// whether it has been outdated.
        /// </summary>
        private static int generation;
        private static bool depthPending; // the field's done but its depth grid is not
        private static int builtWorkers; // the depth pass uses the field's worker count
        private static float builtRadius; // the world's radius when this field was built
        /// <summary>
        /// Used only to pick every 30th Tick for the radius check.
        /// </summary>
        private static int ticks; // the world's radius can arrive after it began: the tick watches it from the start
    }
}
