/*
 * Works out which mod is in force for each of six pole-related fixes (snow paint, weather, calm
 * sea, rings, world size and the pole shader swap) and writes one sentence per fix. Tick throttles
 * this to once a second unless Refresh marked the answers stale, then calls Look and ReassertSize.
 * Look computes every answer, keeps them in seen, and only moves them into said, logs the changed
 * lines and raises Changed once the same set comes out on two looks in a row. Owner and Describe
 * read said first and fall back to seen. The Compute methods use the shared helpers Others,
 * Patches, Label and Copy to read Harmony patch info and other plugins' assemblies, and ProbeFade
 * and ProbeGap to sample the live functions.
 */
using BepInEx;
using HarmonyLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

namespace BetterContinents
{
    internal static class PoleOwners
    {
        /// <summary>
        /// Owner ids: Me and Game are the two fixed owners that Label turns into readable names;
        /// the other six are the fix keys listed in Fixes.
        /// </summary>
        internal const string Me = "BetterContinents";
        internal const string Game = "valheim";
        internal const string SnowPaint = "snow-paint";
        internal const string Weather = "weather";
        internal const string CalmSea = "calm-sea";
        internal const string Rings = "rings";
        internal const string WorldSize = "world-size";
        internal const string ShaderSwap = "shader-swap";

        /// <summary>
        /// One computed result for a fix: the owner id (a Harmony id, Me or Game), the sentence
        /// shown or logged, and whether Look logs it as a warning rather than plain.
        /// </summary>
        internal readonly struct Answer
        {
            public readonly string Owner;
            public readonly string Line;

            public readonly bool Warn;

            public Answer(string owner, string line, bool warn = false)
            {
                Owner = owner;
                Line = line;
                Warn = warn;
            }
        }

        /// <summary>
        /// The order here sets the order of the stability key and of logged lines; Compute sends
        /// any name not matched earlier to the shader swap.
        /// </summary>
        internal static readonly string[] Fixes =
            { SnowPaint, Weather, CalmSea, Rings, WorldSize, ShaderSwap };

        /// <summary>
        /// said holds answers that have been logged, and it changes only after a stable look. seen
        /// holds the latest look's answers whether or not they were stable.
        /// </summary>
        private static readonly Dictionary<string, Answer> said = new Dictionary<string, Answer>();
        private static readonly Dictionary<string, Answer> seen = new Dictionary<string, Answer>();
        /// <summary>
        /// Joined owner and line keys of the last look (seenKey) and the last logged look
        /// (saidKey); comparing them is how Look decides whether to speak.
        /// </summary>
        private static string seenKey = "", saidKey = "";
        /// <summary>
        /// Unscaled time before which Tick skips looking, unless dirty is set.
        /// </summary>
        private static float nextLook;

        // Marks the answers stale; the next tick looks again without waiting.
        private static bool dirty;

        /// <summary>
        /// Does no work itself: the next Tick runs Look and ReassertSize at once instead of waiting
        /// out the one-second gap.
        /// </summary>
        internal static void Refresh() { dirty = true; }

        // The owner of a fix as last said, else as last seen, else the game.
        internal static string Owner(string fix)
        {
            // said wins over seen, so a fix keeps its last logged owner while a newer, still
            // unconfirmed look disagrees; a null fix or an unknown name falls through to Game.
            if (fix != null && said.TryGetValue(fix, out Answer saidAnswer)) return saidAnswer.Owner;
            return fix != null && seen.TryGetValue(fix, out Answer seenAnswer) ? seenAnswer.Owner : Game;
        }

        /// <summary>
        /// Uses the same lookup order as Owner, and gives an empty string instead of Game when
        /// nothing is known.
        /// </summary>
        internal static string Describe(string fix)
            => fix != null && (said.TryGetValue(fix, out Answer answer) || seen.TryGetValue(fix, out answer)) ? answer.Line : "";

        internal static void Tick()
        {
            // Uses unscaled time, so the one-second throttle still holds when game time is paused
            // or scaled.
            float now = Time.unscaledTime;
            if (!dirty && now < nextLook) return;
            dirty = false;
            nextLook = now + 1f;
            // Logging is on here; any exception from ReassertSize is swallowed so a failing size
            // check cannot stop later ticks.
            Look(log: true);
            try { ReassertSize(); }
            catch (Exception) { }
        }

        // Compute every answer; say (once, and again when some answer changed)
        // only while a world is open. Returns the lines that were said.
        internal static List<string> Look(bool log)
        {
            List<string> saidLines = new List<string>();
            // Outside a world everything is forgotten, and Changed fires only if there was
            // something to forget, so repeated ticks in the menu stay quiet.
            if (!PoleFixes.InWorld)
            {
                if (said.Count > 0 || seen.Count > 0)
                {
                    said.Clear();
                    seen.Clear();
                    seenKey = saidKey = "";
                    RaiseChanged();
                }
                return saidLines;
            }

            Dictionary<string, Answer> now = new Dictionary<string, Answer>();
            foreach (string f in Fixes)
            {
                // One fix throwing must not hide the others: its slot becomes a Game-owned warning
                // naming the exception message.
                try { now[f] = Compute(f); }
                catch (Exception e) { now[f] = new Answer(Game, f + ": could not be looked at (" + e.Message + ").", warn: true); }
            }
            // Each fix adds one "owner|line" entry joined by newlines, so a change to either the
            // owner or the wording changes the key.
            string key = string.Join("\n", Fixes.Select(f => now[f].Owner + "|" + now[f].Line));
            // Stable means this look matches the previous look. Trace: look 1 gives K, which
            // differs from seenKey, so nothing is said. Look 2 gives K again, so it is stable and
            // K differs from saidKey, and the lines are said. Look 3 gives K, which equals
            // saidKey, so it returns.
            bool stable = key == seenKey;
            // seen is replaced by every look, stable or not, so Owner and Describe can still
            // report a first sighting before it is said.
            seen.Clear();
            foreach (KeyValuePair<string, Answer> kv in now) seen[kv.Key] = kv.Value;
            seenKey = key;

            // Speaks only on a confirmed new state: an unstable look, or a stable one already
            // said, returns an empty list.
            if (!stable || key == saidKey) return saidLines;

            foreach (string f in Fixes)
            {
                Answer answer = now[f];
                // Only fixes whose sentence changed are logged and returned; a change only in the
                // owner still updates saidKey and raises Changed, but adds no line.
                if (!said.TryGetValue(f, out Answer was) || was.Line != answer.Line)
                {
                    said[f] = answer;
                    saidLines.Add(answer.Line);
                    if (log)
                    {
                        if (answer.Warn) BetterContinents.LogWarning(answer.Line);
                        else BetterContinents.Log(answer.Line);
                    }
                }
            }
            saidKey = key;
            RaiseChanged();
            return saidLines;
        }

        // Raised whenever a stable look changes at least one answer (or the world
        // stops being looked at).
        internal static event Action Changed;

        private static void RaiseChanged()
        {
            // A listener that throws is logged and swallowed, so it cannot break Look or leave
            // saidKey half updated.
            try { Changed?.Invoke(); }
            catch (Exception e) { BetterContinents.LogWarning("World API: a listener of Changed failed (" + e.Message + ")."); }
        }

        // Clear the remembered answers between resets, so a test gets the new
        // answer rather than waiting out the stability requirement against the
        // old one.
        internal static void ResetForTest()
        {
            // Clears the same state as leaving a world does, but without raising Changed.
            said.Clear();
            seen.Clear();
            seenKey = saidKey = "";
        }

        private static Answer Compute(string fix)
        {
            switch (fix)
            {
                case SnowPaint: return ComputeSnowPaint();
                case Weather: return ComputeWeather();
                case CalmSea: return ComputeCalmSea();
                case Rings: return ComputeRings();
                case WorldSize: return ComputeWorldSize();
                default: return ComputeShaderSwap();
            }
        }

        /// <summary>
        /// Turns the call stretch into wording: exactly 1 means the position is used as is,
        /// otherwise the divisor is printed to up to three decimals.
        /// </summary>
        private static string Asked(float s)
            => s == 1f ? "the position itself (nothing stretches this world)"
                       : "the real position divided by " + s.ToString("0.###") + ", Expand World Size's stretch" + AsEwsAlone();

        // Noted when the call sites ask what Expand World Size's own fix would
        // ask by itself.
        private static string AsEwsAlone()
            => PoleFixes.CallsAsEwsAlone
                ? " ('Fix Poles On Stretched Worlds' is off here: the call site asks what Expand World Size's own fix would ask by itself)"
                : "";

        private static Answer ComputeSnowPaint()
        {
            MethodBase method = PoleFixes.TerrainCompTarget();
            // A non-null How result means Better Continents' claim on the paint call holds, and
            // that wording is used in the sentence.
            string how = PoleClaims.How(PoleClaims.Paint, PoleFixes.PaintCalls);
            if (how != null)
                return new Answer(Me, "Snow paint (TerrainComp.PaintCleared): Better Continents is in force, " + how + ". The Deep North is asked at " + Asked(PoleFixes.CallStretch) + "." + Copy("expand_world_size", "ExpandWorldSize.Stretch", "TranspilerPaintCleared", "finds no call to rewrite here and may say 'Failed to find a call to IsDeepnorth'"));
            // Not ours: the first other mod's transpiler, or the game's own code.
            string by = Others(method, i => i.Transpilers).FirstOrDefault() ?? PoleOwners.Game;
            // Math.Max hides negative counts by showing them as 0, and the answer is a warning
            // because the fix is not ours.
            return new Answer(by, "Snow paint (TerrainComp.PaintCleared): NOT Better Continents'. Its claim found " + Math.Max(PoleFixes.PaintCalls, 0) + " call(s) of IsDeepnorth to take where the game has 1, so " + Label(by) + " is in force here." + Patches(method), warn: true);
        }

        private static Answer ComputeWeather()
        {
            // A method counts as ours if the early patcher claimed it, or if our transpiler took
            // exactly one IsAshlands and one IsDeepnorth call; any other count leaves it null.
            string envA = PoleClaims.Has(PoleClaims.UpdateEnvironment) ? "claimed by the early patcher before any plugin loaded"
                : PoleFixes.UpdateEnvironmentAshlands == 1 && PoleFixes.UpdateEnvironmentDeepnorth == 1 ? "its transpiler runs first, before any other mod's" : null;
            string envB = PoleClaims.Has(PoleClaims.GetBiome) ? "claimed by the early patcher before any plugin loaded"
                : PoleFixes.GetBiomeAshlands == 1 && PoleFixes.GetBiomeDeepnorth == 1 ? "its transpiler runs first, before any other mod's" : null;
            MethodInfo updateEnvironment = AccessTools.Method(typeof(EnvMan), "UpdateEnvironment");
            MethodInfo getBiome = AccessTools.Method(typeof(EnvMan), "GetBiome");

            // Both methods must be ours. The text then picks one of three wordings: a stretched
            // world asks at the divided position; an unstretched world with z-asking asks at x and
            // z; otherwise Deep North keeps the game's own x and height.
            if (envA != null && envB != null)
            {
                float s = PoleFixes.CallStretch;
                string asked = s != 1f
                    ? "Ashlands and Deep North are asked at " + Asked(s)
                    : PoleFixes.WeatherAsksZ || BetterContinents.DeepNorthWeather.UseZ
                        ? "Ashlands and Deep North are asked at the camera's x and z (this world's Deep North is not the game's circle at the game's size)" + AsEwsAlone()
                        : "Ashlands is asked at the camera's x and z and Deep North as the game asks it, at x and the camera's height";
                // When both reasons are the same they are printed once, otherwise they are joined
                // with "and".
                return new Answer(Me, "Weather (EnvMan.UpdateEnvironment and EnvMan.GetBiome): Better Continents is in force, " + (envA == envB ? envA : envA + " and " + envB) + ". " + asked + "." + Copy("expand_world_size", "ExpandWorldSize.Stretch", "StretchIsAshlandsDeepNorthTranspiler", "finds no call to rewrite here and may say 'Failed to find a call to IsAshlands' and '... to IsDeepnorth'"));
            }

            // Not ours in one of the two: the first other mod's transpiler on
            // either method names the owner, or the game's own code if none.
            IEnumerable<string> others = Others(updateEnvironment, i => i.Transpilers).Concat(Others(getBiome, i => i.Transpilers));
            // Transpiler owners of both methods are merged, duplicates dropped, and the first in
            // patch order is named.
            string by = others.Distinct().FirstOrDefault() ?? Game;
            // The method list in the text is built from the null reasons: only UpdateEnvironment,
            // only GetBiome, or "UpdateEnvironment and GetBiome" when both failed.
            return new Answer(by, "Weather (EnvMan.UpdateEnvironment and EnvMan.GetBiome): NOT Better Continents' in " + (envA == null ? "UpdateEnvironment" : "") + (envA == null && envB == null ? " and " : "") + (envB == null ? "GetBiome" : "") + ": its claim took " + Math.Max(PoleFixes.UpdateEnvironmentAshlands, 0) + " + " + Math.Max(PoleFixes.UpdateEnvironmentDeepnorth, 0) + " and " + Math.Max(PoleFixes.GetBiomeAshlands, 0) + " + " + Math.Max(PoleFixes.GetBiomeDeepnorth, 0) + " call(s) of IsAshlands + IsDeepnorth where the game has 1 + 1 in each, so " + Label(by) + " is in force there." + Patches(updateEnvironment) + Patches(getBiome), warn: true);
        }

        private static Answer ComputeCalmSea()
        {
            MethodInfo dwf = AccessTools.Method(typeof(WorldGenerator), "DeepNorthWaveFade", new[] { typeof(float), typeof(float) });
            BetterContinents.BetterContinentsSettings settings = BetterContinents.Settings;

            // The fix is ours exactly when both prefixes are on the method.
            if (PoleFixes.Active)
            {
                Patches info = dwf != null ? Harmony.GetPatchInfo(dwf) : null;
                // Our Harmony id, or empty if there is no instance, so that prefixes are matched
                // by both owner and patch method name.
                string mine = BetterContinents.HarmonyInstance?.Id ?? "";
                bool capture = info != null && info.Prefixes.Any(p => p.owner == mine && p.PatchMethod.Name == "FadeCapture");
                bool reset = info != null && info.Prefixes.Any(p => p.owner == mine && p.PatchMethod.Name == "FadeReset");
                // Both prefixes are needed: FadeCapture records the position and FadeReset writes
                // it back after every other prefix.
                if (capture && reset)
                {
                    // Without another mod's transpiler on the method, the felt
                    // fade is probed at 16 places round the ring against the
                    // game's fade at the divided position.
                    string checkedLine = "";
                    bool tampered = false;
                    // The probe runs only without a foreign transpiler; if one is present,
                    // checkedLine stays empty and tampered stays false.
                    if (Others(AccessTools.Method(typeof(WorldGenerator), "DeepNorthWaveFade", new[] { typeof(float), typeof(float) }), i => i.Transpilers).Count == 0)
                    {
                        (int ok, int n) = ProbeFade(PoleFixes.Stretch);
                        // A thrown probe returns ok 0 against n of at least 1, so a failure to
                        // probe also counts as tampered.
                        tampered = ok != n;
                        checkedLine = tampered
                            ? " CHECKED, AND WRONG: at " + (n - ok) + " of " + n + " places round the ring the felt fade is not the game's at the divided position, so another mod changes it after Better Continents." + Patches(dwf)
                            : " Checked: at " + ok + " of " + n + " places round the ring the felt fade is the game's at the divided position.";
                    }
                    // The tampered result becomes Warn, so an answer that is ours still logs as a
                    // warning when the probe disagrees.
                    return new Answer(Me, "Calm sea that boats, swimmers and fish feel (WorldGenerator.DeepNorthWaveFade): Better Continents is in force. The position is divided by " + PoleFixes.Stretch.ToString("0.###") + ", Expand World Size's stretch, once: recorded before every other mod's prefix and written back after them." + checkedLine + Copy("expand_world_size", "ExpandWorldSize.Stretch", "DeepNorthWaveFade", "divides the same position too; that division is discarded (with both, the calm sea began outside the world)"), tampered);
                }
                string by = Others(dwf, i => i.Prefixes).FirstOrDefault() ?? Game;
                // The text shows which of the two prefixes was found, by printing the two flags as
                // True or False.
                return new Answer(by, "Calm sea (WorldGenerator.DeepNorthWaveFade): NOT Better Continents': its two prefixes are not both on the method (first " + capture + ", last " + reset + "), so " + Label(by) + " is in force." + Patches(dwf), warn: true);
            }
            // Without active pole fixes, a world this mod shapes is still claimed as ours; the
            // wording depends on whether the rings are patched.
            if (settings.ShapesWorld) return new Answer(Me, "Calm sea that boats, swimmers and fish feel (WorldGenerator.DeepNorthWaveFade): Better Continents is in force on this world it shapes: " + (WorldSizeHelper.RingsPatched ? "the felt circle keeps the game's own numbers (12000 m from 4000 m south of the centre, where the water shader draws it), and where this world's Deep North is elsewhere its own sea answers first." : "its own sea answers where this world's Deep North is not the game's circle.") + Copy("expand_world_data", "Common.PoleRingPatches", "DeepNorthWaveFade", "would move that circle by its ring settings; it finds no number to change and may say 'DeepNorthWaveFade: failed to find the constant ...'"));
            // Otherwise ownership goes to the first foreign prefix or transpiler, with the reason
            // this mod has no fix of its own.
            List<string> others = Others(dwf, i => i.Prefixes.Concat(i.Transpilers));
            if (others.Count > 0)
                return new Answer(others[0], "Calm sea (WorldGenerator.DeepNorthWaveFade): " + Label(others[0]) + "'s. Better Continents has no fix of its own on this world (" + WhyNotFixes(settings) + ").");
            return new Answer(Game, "Calm sea (WorldGenerator.DeepNorthWaveFade): the game's own.");
        }

        /// <summary>
        /// Gives the reason shown in the calm sea text: the switch is off, or it is on but the
        /// world is either a Better Continents world on game terrain or not stretched.
        /// </summary>
        private static string WhyNotFixes(BetterContinents.BetterContinentsSettings settings) =>
            PoleFixes.SwitchOn
                ? (settings.EnabledForThisWorld ? "it is a Better Continents world that keeps the game's terrain" : "nothing stretches it")
                : "'Fix Poles On Stretched Worlds' is off";


        private static Answer ComputeRings()
        {
            if (WorldSizeHelper.RingsPatched)
            {
                // How many of the seven ring functions currently read our numbers; fewer than
                // seven makes the answer a warning.
                int held = WorldSizeHelper.RingsHeld;
                string numbers = string.Format("x{0:0.####} the game's rings (radius {1:0.#} m, centre {2:0.#} m from the middle), wobble {3:0.#} m, gap {4:0.#} m",
                    WorldSizeHelper.RingNumbers.Ratio, WorldSizeHelper.RingNumbers.DeepRadius,
                    WorldSizeHelper.RingNumbers.DeepOffset, WorldSizeHelper.RingNumbers.DeepWobble,
                    WorldSizeHelper.RingNumbers.Gap);
                // ProbeGap returns a count of 0 when there was nothing to probe, and the else
                // branch then checks IsDeepnorth instead.
                var (gok, gn) = ProbeGap();
                bool gapTampered = false;
                string checkedLine;
                if (gn > 0)
                {
                    gapTampered = gok != gn;
                    checkedLine = gapTampered
                        ? " CHECKED, AND WRONG: at " + (gn - gok) + " of " + gn + " places round the Deep North's ring its gap does not have these numbers, so another mod changes them after Better Continents."
                        : " Checked: at " + gok + " of " + gn + " places round the Deep North's ring its gap has these numbers.";
                }
                else
                {
                    // The gap was not probed: probe IsDeepnorth round the ring
                    // instead, unless this world's maps answer for its Deep North.
                    BetterContinents.BetterContinentsSettings s = BetterContinents.Settings;
                    // A biome map, or a cold map with a positive scale, decides Deep North on this
                    // world, so the ring probe is skipped there and nothing is flagged.
                    bool mapWorld = s.HasBiomeMap || (s.HasColdMap && s.ColdMapScale > 0f);
                    bool ringTampered = !mapWorld && !WorldApi.ProbeRing(true, WorldApi.RingNow(true));
                    gapTampered = ringTampered;
                    checkedLine = mapWorld
                        ? " Not checked by a probe: this world's maps answer for its Deep North, and its Deep North gap is off."
                        : ringTampered
                            ? " CHECKED, AND WRONG: IsDeepnorth does not answer by these numbers round the ring, so another mod changes them after Better Continents."
                            : " Checked: IsDeepnorth answers by these numbers at 64 places round the ring.";
                }
                // The Expand World Size copy note is added only when Expand World Data is not
                // installed, so at most one of the two copy notes refers to the ring member.
                return new Answer(Me,
                    "Rings (IsAshlands, IsDeepnorth, their gaps, the Ashlands' ocean gradient and height): Better Continents is in force on this world it shapes: " + held + " of " + 7 + " functions read its numbers, " + numbers + "." + checkedLine + Copy("expand_world_data", "Common.PoleRingPatches", "AshlandsWobble", "would write its own ring settings into the same functions; it finds no number to change and may say 'failed to find the constant ...' or 'failed to find the world angle'")
                         + (EWD.Installed ? "" : Copy("expand_world_size", "Common.PoleRingPatches", "AshlandsWobble", "would write its own rings into the same functions; it finds no number to change")),
                    warn: held < 7 || gapTampered);
            }

            MethodInfo deep = AccessTools.Method(typeof(WorldGenerator), "IsDeepnorth", new[] { typeof(float), typeof(float) });
            MethodInfo ash = AccessTools.Method(typeof(WorldGenerator), "IsAshlands", new[] { typeof(float), typeof(float) });
            // When the rings are not patched, the first foreign transpiler on IsDeepnorth or
            // IsAshlands names the owner.
            List<string> by = Others(deep, i => i.Transpilers).Concat(Others(ash, i => i.Transpilers)).Distinct().ToList();
            if (by.Count > 0)
                return new Answer(by[0], "Rings (IsAshlands, IsDeepnorth): " + Label(by[0]) + "'s numbers. " + (BetterContinents.Settings.ShapesWorld ? "Expand World Size is installed and lays out this world, so its rings are not Better Continents' to set." : "Better Continents does not shape this world, so its rings are not Better Continents' to set."));
            // With no foreign transpiler the rings are the game's; the divided position is
            // mentioned only when the call stretch is not 1.
            return new Answer(Game, "Rings (IsAshlands, IsDeepnorth): the game's own numbers" + (PoleFixes.CallStretch != 1f ? ", asked at the real position divided by " + PoleFixes.CallStretch.ToString("0.###") + "." : ".")
                + (BetterContinents.Settings.ShapesWorld && BetterContinents.ExpandWorldSizeSizes ? " Expand World Size is installed and lays out this world, so Better Continents does not claim them." : ""));
        }

        private static Answer ComputeWorldSize()
        {
            BetterContinents.BetterContinentsSettings settings = BetterContinents.Settings;
            WorldGeometry ews = BetterContinents.ExpandWorldSizeGeometry;
            // Expand World Size's geometry, when present, overrides everything, and the edge is
            // total radius minus world radius.
            if (ews != null)
                return new Answer("expand_world_size", "World size: Expand World Size's (radius " + ews.WorldRadius.ToString("0.#") + " m, edge " + (ews.TotalRadius - ews.WorldRadius).ToString("0.#") + " m, stretch " + WorldApi.Stretch.ToString("0.###") + "). It sizes every world when it is installed, and Better Continents, its maps and Expand World Data all go by that one size.");
            if (settings.ShapesWorld)
            {
                WorldGeometry own = WorldApi.SizeNow();
                // The note about Expand World Data is added only when it is installed and the
                // world size patch is in place, which are the same checks ReassertSize relies on.
                return new Answer(Me, "World size: Better Continents' (World Size " + own.WorldRadius.ToString("0.#") + " m, Edge Size " + (own.TotalRadius - own.WorldRadius).ToString("0.#") + " m), from this world's own settings." + ((EWD.Installed && WorldSizeHelper.WorldSize.Patched) ? " Expand World Data is told that size, and told again if another mod changes it." : ""));
            }
            return new Answer(Game, "World size: the game's own (10000 m and a 500 m edge).");
        }

        private static Answer ComputeShaderSwap()
        {
            // Our swap, when loaded, wins, and every foreign swap that is held meanwhile is listed
            // after it.
            if (PoleShaderSwap.Loaded)
                return new Answer(Me, "Pole shader swap: Better Continents' is in force (" + PoleShaderSwap.Mode + ": " + PoleShaderSwap.State + ")." + PoleShaderOverrides.Describe()
                    + string.Concat(ForeignPoleSwaps.Swaps.Where(s => s.Held).Select(s => " " + s.Label + "'s own swap is held meanwhile.")));
            string by = ForeignPoleSwaps.ActiveOwner();
            if (by != null)
                return new Answer(by, "Pole shader swap: " + Label(by) + "'s is on. Better Continents' is not (" + PoleShaderSwap.State + ").");
            return new Answer(Game, "Pole shader swap: none; the game's own shaders draw (Better Continents' swap: " + PoleShaderSwap.State + ").");
        }

        /// <summary>
        /// Clamps v into [0, 1]; both probes use it to turn a distance into a fade fraction.
        /// </summary>
        private static double Clamp01(double v) => v < 0 ? 0 : (v > 1 ? 1 : v);

        // Samples the felt fade at 16 places round the ring, alternately 130 m
        // and 170 m beyond it, against the game's fade at the divided position.
        internal static (int, int) ProbeFade(float stretch)
        {
            int ok = 0, n = 0;
            try
            {
                for (int i = 0; i < 16; i++)
                {
                    // The 0.37 offset shifts the 16 sample angles, which are π/8 apart, away from
                    // whole multiples of π/8.
                    double a = (i + 0.37) * Math.PI / 8.0;
                    // The radius alternates 130 m and 170 m past the 12000 m ring, which is 0.65
                    // and 0.85 of the 200 m band before the angle term, and is then multiplied by
                    // the stretch.
                    double rr = (12000.0 + (i % 2 == 0 ? 130.0 : 170.0)) * stretch;
                    float realX = (float)(rr * Math.Sin(a));
                    float realZ = (float)(-4000.0 * stretch + rr * Math.Cos(a));
                    float px = realX / stretch, pz = realZ / stretch;
                    double angle = WorldGenerator.WorldAngle(px, pz) * 100.0;
                    const double band = 200.0;
                    double fade = Clamp01((Math.Sqrt((double)px * px + (pz + 4000.0) * (pz + 4000.0)) - (12000.0 + angle)) / band);
                    n++;
                    if (Math.Abs(WorldGenerator.DeepNorthWaveFade(realX, realZ) - fade) < 0.02) ok++;
                }
            }
            catch (Exception) { return (0, Math.Max(n, 1)); }
            return (ok, n);
        }

        /// <summary>
        /// Samples CreateDeepNorthGap at 32 points round the Deep North ring and compares it with a
        /// smoothstep of the distance from the wobbled radius, using the current ring numbers and a
        /// 0.02 tolerance.
        /// </summary>
        internal static (int, int) ProbeGap()
        {
            int ok = 0, n = 0;
            try
            {
                // On a world it shapes with its Deep North gap off, there is
                // nothing to probe.
                BetterContinents.BetterContinentsSettings settings = BetterContinents.Settings;
                // Returning (0, 0) tells ComputeRings that the gap was not probed, so it falls
                // back to the IsDeepnorth ring probe.
                if (settings.ShapesWorld && !settings.DeepNorthGapEnabled) return (0, 0);
                double radius = WorldSizeHelper.RingNumbers.DeepRadius;
                double offset = WorldSizeHelper.RingNumbers.DeepOffset;
                double wobble = WorldSizeHelper.RingNumbers.DeepWobble;
                double gap = WorldSizeHelper.RingNumbers.Gap;
                for (int i = 0; i < 32; i++)
                {
                    double a = (i + 0.37) * Math.PI / 16.0;
                    // Each group of four samples sits 520 m and 180 m inside the radius, then 180
                    // m and 520 m outside it, so some points are within the gap and some are
                    // beyond it.
                    double rr = radius + (i % 4 == 0 ? -520.0 : i % 4 == 1 ? -180.0 : i % 4 == 2 ? 180.0 : 520.0);
                    float x = (float)(rr * Math.Sin(a));
                    float z = (float)(-offset + rr * Math.Cos(a));
                    double angle = WorldSizeHelper.RingNumbers.Angle(x, z);
                    double d = Clamp01(Math.Abs(Math.Sqrt((double)x * x + (z + offset) * (z + offset))
                        - (radius + angle * wobble)) / gap);
                    // Smoothstep of d: d 0.5 gives 0.25 × 2, which is 0.5, while d 0 gives 0 and d
                    // 1 gives 1.
                    double fade = d * d * (3.0 - 2.0 * d);
                    n++;
                    if (Math.Abs(WorldGenerator.CreateDeepNorthGap(x, z) - fade) < 0.02) ok++;
                }
            }
            catch (Exception) { return (0, Math.Max(n, 1)); }
            return (ok, n);
        }

        // Tells Expand World Data this world's size again whenever another mod
        // changed it, with a warning at most once a minute.
        private static float nextSizeNote;

        private static void ReassertSize()
        {
            if (!PoleFixes.InWorld) return;
            if (!EWD.Installed || BetterContinents.ExpandWorldSizeSizes) return;
            if (!BetterContinents.Settings.ShapesWorld || !WorldSizeHelper.WorldSize.Patched) return;
            WorldGeometry expected = WorldSizeHelper.WorldSize.Size;
            // Non-positive radii from the bridge count as unknown and are skipped, as is an exact
            // match with the expected size.
            float worldRadius = BiomeUpgrade.Game.ModBridge.EwdRadius();
            float totalRadius = BiomeUpgrade.Game.ModBridge.EwdTotalRadius();
            if (worldRadius <= 0f || totalRadius <= 0f
                || (worldRadius == expected.WorldRadius && totalRadius == expected.TotalRadius)) return;

            // The size is pushed again on every tick that finds a mismatch; only the warning below
            // is throttled.
            EWD.RefreshSize(expected.WorldRadius, expected.TotalRadius, 1f, 1f);
            if (Time.unscaledTime >= nextSizeNote)
            {
                // Limits the log to one warning per 60 seconds of unscaled time while the mismatch
                // keeps coming back.
                nextSizeNote = Time.unscaledTime + 60f;
                BetterContinents.LogWarning("World size: Expand World Data held radius "
                    + worldRadius.ToString("0.#") + " m / " + totalRadius.ToString("0.#")
                    + " m, not this world's " + expected.WorldRadius.ToString("0.#")
                    + " m / " + expected.TotalRadius.ToString("0.#")
                    + " m (another mod set it). Better Continents shapes this world, so it told Expand World Data this world's size again.");
            }
        }

        /// <summary>
        /// Lists the owners of the chosen kind of patch on method, in patch order, without
        /// duplicates and without our own Harmony id; a null method, missing patch info or an
        /// exception all give an empty list.
        /// </summary>
        private static List<string> Others(MethodBase method, Func<Patches, IEnumerable<Patch>> kind)
        {
            var by = new List<string>();
            if (method == null) return by;
            try
            {
                Patches info = Harmony.GetPatchInfo(method);
                if (info == null) return by;
                string mine = BetterContinents.HarmonyInstance?.Id ?? "";
                foreach (Patch p in kind(info))
                    if (p.owner != mine && !by.Contains(p.owner)) by.Add(p.owner);
            }
            catch (Exception) { }
            return by;
        }

        private static string Patches(MethodBase method)
        {
            // Covers prefixes, postfixes and transpilers, and returns an empty string when no
            // other mod patches the method.
            List<string> by = Others(method, i => i.Prefixes.Concat(i.Postfixes).Concat(i.Transpilers));
            return by.Count == 0
                ? ""
                : " Other mods with patches on " + method.DeclaringType?.Name + "." + method.Name + ": " + string.Join(", ", by.Select(Label)) + ".";
        }

        private static string Label(string owner)
        {
            // The two fixed ids get fixed names; any other id is looked up among loaded BepInEx
            // plugins for its name and version.
            if (owner == Game) return "the game's own code";
            if (owner == Me) return "Better Continents";
            try
            {
                if (BepInEx.Bootstrap.Chainloader.PluginInfos.TryGetValue(owner, out var info))
                    return info.Metadata.Name + " " + info.Metadata.Version;
            }
            catch (Exception) { }
            // An id that is not a loaded plugin, or a failed lookup, is shown as the raw id.
            return owner;
        }

        /// <summary>
        /// Adds the note "carries a copy of this fix" only if plugin guid's assembly has the named
        /// type with a member of that name, of any visibility and whether static or instance;
        /// otherwise, or on any exception, it returns an empty string.
        /// </summary>
        private static string Copy(string guid, string type, string member, string what)
        {
            try
            {
                // When AssemblySource is set, it supplies the assembly in place of the BepInEx
                // plugin lookup.
                System.Reflection.Assembly asm = AssemblySource != null ? AssemblySource(guid)
                    : (BepInEx.Bootstrap.Chainloader.PluginInfos.TryGetValue(guid, out var info) && info.Instance != null)
                        ? info.Instance.GetType().Assembly : null;
                Type t = asm?.GetType(type);
                return t != null && t.GetMember(member,
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Length > 0
                    ? " " + Label(guid) + " carries a copy of this fix: it " + what + ", which is expected." : "";
            }
            catch (Exception) { return ""; }
        }

        /// <summary>
        /// Optional override used by Copy to find a plugin's assembly from its guid; when it is
        /// null, Copy uses the loaded plugin instance.
        /// </summary>
        internal static Func<string, System.Reflection.Assembly> AssemblySource;
    }
}
