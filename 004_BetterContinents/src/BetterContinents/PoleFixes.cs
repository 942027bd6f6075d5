/*
 * Tracks how far another world-size mod stretches the world and re-aims the game's Ashlands and
 * Deep North ring checks to match. Refresh, and a half-second Tick, read that stretch and the
 * world settings into volatile static state: whether the fixes are active, the stretch, the
 * stretch that rewritten calls divide by, whether weather needs the z coordinate, the shader
 * layout scale and shader regions. Harmony transpilers swap WorldGenerator ring calls in
 * TerrainComp.PaintCleared and EnvMan for methods here that read that state on every call. Each
 * transpiler records how many call sites it rewrote in counters that start at -1.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace BetterContinents
{
    internal static class PoleFixes
    {
        /// <summary>
        /// Null counts as on (see SwitchOn), so the fixes work even before the config entry is
        /// bound.
        /// </summary>
        internal static ConfigEntry<bool> Enabled;

        internal static bool InWorld;

        /// <summary>
        /// Volatile because the rewritten game methods read these fields on whatever thread calls
        /// them, while Tick and Refresh write them.
        /// </summary>
        private static volatile bool active;
        private static volatile float stretch = 1f;

        /// <summary>
        /// Optional override for where the stretch comes from; when null, the bridge to the other
        /// mod is asked.
        /// </summary>
        internal static Func<float> StretchSource;

        internal static bool Active { get { return active; } }

        internal static float Stretch { get { return stretch; } }

        internal static float CallStretch { get { return callStretch; } }

        internal static bool WeatherAsksZ { get { return weatherAsksZ; } }

        private static volatile float callStretch = 1f;
        private static volatile bool weatherAsksZ;

        internal static ConfigEntry<bool> RegionsEnabled;

        private static volatile bool regions;
        /// <summary>
        /// Unscaled-time deadline for the next Tick check; only Tick touches it.
        /// </summary>
        private static float nextCheck;

        /// <summary>
        /// Per-thread, so a captured fade coordinate on one thread is never restored on another.
        /// </summary>
        [ThreadStatic] private static float fadeX;
        [ThreadStatic] private static float fadeY;
        [ThreadStatic] private static bool fadeHeld;

        /// <summary>
        /// Returns 1 unless the fixes or the other mod's own pole fixes are on in a world and the
        /// stretch is a finite positive number other than 1. Examples: 1.5 gives 1.5; 0, NaN or
        /// infinity give 1.
        /// </summary>
        internal static float CallStretchFor(bool switchOn, bool inWorld, float ewsStretch, bool ewsHasOwnFix = false)
        {
            if (!((switchOn || ewsHasOwnFix) && inWorld) || !(ewsStretch > 0f) || ewsStretch == 1f
                || float.IsInfinity(ewsStretch) || float.IsNaN(ewsStretch))
                return 1f;
            return ewsStretch;
        }

        /// <summary>
        /// True when radius divided by stretch is not 10000, that is when the world's size is not
        /// fully explained by the stretch. Example: radius 15000 and stretch 1.5 give 10000, so
        /// false; radius 20000 and stretch 1 give 20000, so true.
        /// </summary>
        internal static bool EwsAsksZ(bool switchOn, bool inWorld, bool ewsInstalled, float ewsRadius, float ewsStretch, bool ewsHasOwnFix = false)
        {
            return (switchOn || ewsHasOwnFix) && inWorld && ewsInstalled
                && ewsRadius > 0f && ewsStretch > 0f && ewsRadius / ewsStretch != 10000f;
        }

        /// <summary>
        /// True when this mod's switch is off but the other mod's own pole fixes still leave the
        /// rewritten calls non-default.
        /// </summary>
        internal static bool CallsAsEwsAlone
        {
            get { return !SwitchOn && EWS.HasOwnPoleFixes && (callStretch != 1f || weatherAsksZ); }
        }

        /// <summary>
        /// Always pushes the values to PoleClaims, even when unchanged; the return value only
        /// reports whether either value differed.
        /// </summary>
        internal static bool SetCalls(float s, bool asksZ)
        {
            bool changed = s != callStretch || asksZ != weatherAsksZ;
            callStretch = s;
            weatherAsksZ = asksZ;
            PoleClaims.Push(s, asksZ);
            return changed;
        }

        /// <summary>
        /// Unlike Desired, failures here return 1 without logging, so the frequent call from Tick
        /// does not repeat warnings.
        /// </summary>
        private static float ReadStretch()
        {
            try
            {
                return StretchSource != null ? StretchSource() : BiomeUpgrade.Game.ModBridge.Stretch();
            }
            catch (Exception)
            {
                return 1f;
            }
        }

        internal static bool RefreshCalls(BetterContinents.BetterContinentsSettings settings)
        {
            float s = ReadStretch();
            float radius = 0f;
            try
            {
                // A failure reading the geometry leaves radius at 0, which makes EwsAsksZ false.
                WorldGeometry g = BetterContinents.ExpandWorldSizeGeometry;
                radius = g != null ? g.WorldRadius : 0f;
            }
            catch (Exception)
            {
            }
            // Weather needs z either for this mod's own Deep North weather setting or because the
            // other mod's size does not match its stretch.
            bool asksZ = (BetterContinents.DeepNorthWeatherUsesZ(settings) && InWorld)
                || EwsAsksZ(SwitchOn, InWorld, EWS.Installed, radius, s, EWS.HasOwnPoleFixes);
            return SetCalls(CallStretchFor(SwitchOn, InWorld, s, EWS.HasOwnPoleFixes), asksZ);
        }

        internal static float ShaderScale
        {
            // An explicit override wins; otherwise the active stretch, else the layout scale.
            get { return PoleShaderOverrides.Scale ?? (active ? stretch : layoutScale); }
        }

        internal static bool ShaderScaleIsLayout
        {
            get { return !PoleShaderOverrides.Scale.HasValue && !active && layoutScale != 1f; }
        }

        /// <summary>
        /// Divides the layout radius by 10000 and rounds to four places. Example: radius 15000
        /// gives 1.5, radius 12345 gives 1.2345. A non-positive, infinite or vanilla radius gives
        /// 1.
        /// </summary>
        internal static float LayoutScale(BetterContinents.BetterContinentsSettings settings)
        {
            if (!InWorld || !settings.ShapesWorld) return 1f;
            float r = BetterContinents.LayoutGeometry(settings).WorldRadius;
            if (!(r > 0f) || float.IsInfinity(r) || r == WorldGeometry.Vanilla.WorldRadius) return 1f;

            // The double division and rounding keep small float noise from looking like a new
            // scale and causing a SetLayoutScale log line.
            return (float)Math.Round(r / 10000d, 4);
        }

        internal static bool ShaderRegions
        {
            get { return PoleShaderOverrides.HasSource || (!active && regions); }
        }

        /// <summary>
        /// A null RegionsEnabled counts as on. Cold and heat maps count only with a positive scale;
        /// a biome map always counts.
        /// </summary>
        internal static bool RegionsWanted(BetterContinents.BetterContinentsSettings settings)
        {
            return InWorld && (RegionsEnabled == null || RegionsEnabled.Value)
                && settings.ShapesWorld
                   && (settings.HasBiomeMap
                       || (settings.HasColdMap && settings.ColdMapScale > 0f)
                       || (settings.HasHeatMap && settings.HeatMapScale > 0f));
        }

        /// <summary>
        /// Returns false on a repeated value so callers and the log only react to real changes. The
        /// log is skipped while the stretch fixes are active, as ShaderRegions then ignores
        /// regions.
        /// </summary>
        internal static bool SetRegions(bool on)
        {
            if (on == regions) return false;
            regions = on;
            if (!active)
                BetterContinents.Log(on
                    ? "Pole shader regions: this world's Deep North or Ashlands come from its maps. The game's shaders draw the snow look and the Ashlands' look at their own two circles unless 'Pole Shader Swap (experimental)' is on, which then gives them object by object where this world's Deep North and Ashlands are (the ground keeps its biome's own look)."
                    : "Pole shader regions: off for this world.");
            return true;
        }

        /// <summary>
        /// Same change-only pattern as SetRegions, with the log also skipped while the stretch
        /// fixes are active.
        /// </summary>
        internal static bool SetLayoutScale(float scale)
        {
            if (scale == layoutScale) return false;
            layoutScale = scale;
            if (!active)
            {
                BetterContinents.Log(scale != 1f
                    ? $"Pole shader scale: this world is laid out to its own World Size, so its Ashlands and Deep North rings are {scale:0.####} times the game's. The game's shaders draw the Deep North's snow look at their own circle (12,000 m from 4,000 m south of the centre) unless 'Pole Shader Swap (experimental)' is on, which moves it to this world's."
                    : "Pole shader scale: back to the game's own rings.");
            }
            return true;
        }

        private static volatile float layoutScale = 1f;

        internal static bool SeaWanted
        {
            // The sea work is only wanted with the fixes active, with graphics present, and when
            // the shader swap does not already cover water.
            get { return active && !Headless && !PoleShaderSwap.CoversWater; }
        }

        /// <summary>
        /// Kept in its own non-inlined method so that anything thrown while touching SystemInfo
        /// surfaces inside the try block in NoGraphics, which then returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool GraphicsIsNull()
        {
            return SystemInfo.graphicsDeviceType == UnityEngine.Rendering.GraphicsDeviceType.Null;
        }

        internal static bool Headless
        {
            get { return DedicatedServer() || NoGraphics(); }
        }

        internal static bool SwitchOn
        {
            // Only an existing entry set to false turns this off.
            get { return !(Enabled != null && !Enabled.Value); }
        }

        /// <summary>
        /// Order matters: Set first fixes active and stretch, which the layout, region and call
        /// steps read. Only the active/stretch change is returned.
        /// </summary>
        internal static bool Refresh(BetterContinents.BetterContinentsSettings settings)
        {
            float s;
            bool changed = Set(Desired(settings, out s), s);
            SetLayoutScale(LayoutScale(settings));
            SetRegions(RegionsWanted(settings));
            RefreshCalls(settings);
            return changed;
        }

        /// <summary>
        /// Requires this mod's own world shaping to be off for the world (EnabledForThisWorld
        /// false). A failed read logs and leaves s at 1, so the result is false.
        /// </summary>
        internal static bool Desired(BetterContinents.BetterContinentsSettings settings, out float s)
        {
            s = 1f;
            try
            {
                if (StretchSource != null) s = StretchSource();
                else s = BiomeUpgrade.Game.ModBridge.Stretch();
            }
            catch (Exception e)
            {
                BetterContinents.LogWarning("Pole fixes: could not read Expand World Size's Stretch world (" + e.Message + "); the poles stay as the game has them.");
            }
            return SwitchOn && InWorld && !settings.EnabledForThisWorld && s > 0f && s != 1f;
        }

        internal static bool NeedsRepatch(BetterContinents.BetterContinentsSettings settings)
        {
            float s;
            bool wanted = Desired(settings, out s);
            // A stretch change counts only while wanted, since an inactive state always stores
            // stretch 1.
            return wanted != active || (wanted && s != stretch);
        }

        internal static void Tick()
        {
            // Returns at once when out of the world and every value is back at its default, so
            // idle menus cost nothing.
            if (!InWorld && !active && layoutScale == 1f && !regions && callStretch == 1f && !weatherAsksZ) return;
            float t = Time.unscaledTime;
            if (t < nextCheck) return;
            // Checks at most twice a second of real time, independent of game time scale.
            nextCheck = t + 0.5f;
            // A change in active or stretch needs the patches re-applied. Otherwise only the
            // cheaper values are refreshed, and pole owners only when the call values changed.
            if (NeedsRepatch(BetterContinents.Settings)) BetterContinents.DynamicPatch();
            else
            {
                SetLayoutScale(LayoutScale(BetterContinents.Settings));
                SetRegions(RegionsWanted(BetterContinents.Settings));
                if (RefreshCalls(BetterContinents.Settings)) PoleOwners.Refresh();
            }
        }

        /// <summary>
        /// When off, stretch is stored as 1. On a change the call stretch follows while the current
        /// weatherAsksZ is kept as is.
        /// </summary>
        internal static bool Set(bool on, float s)
        {
            bool changed = on != active || (on && s != stretch);
            stretch = on ? s : 1f;
            active = on;
            if (changed) SetCalls(on ? s : 1f, weatherAsksZ);
            if (changed)
                BetterContinents.Log(on
                    ? $"Pole fixes: Expand World Size stretches this world by {s:0.###}, so the Ashlands and Deep North rings are {s:0.###} times the game's: the snow paint, the calm sea, the sea's circles and EnvMan's weather follow them."
                    : "Pole fixes: off for this world.");
            return changed;
        }

        /// <summary>
        /// The settings argument is unused; the answer is just the current active flag.
        /// </summary>
        internal static bool Wanted(BetterContinents.BetterContinentsSettings settings)
        {
            return active;
        }

        internal static bool IsDeepnorthReal(float x, float z, float s)
        {
            return WorldGenerator.IsDeepnorth(x / s, z / s);
        }

        /// <summary>
        /// Reads callStretch once into a local so a concurrent write cannot split the test from the
        /// division. Example: with 2, (6000, 8000) is asked as (3000, 4000).
        /// </summary>
        public static bool IsDeepnorthAt(float x, float z)
        {
            float a = callStretch;
            return a == 1f ? WorldGenerator.IsDeepnorth(x, z) : WorldGenerator.IsDeepnorth(x / a, z / a);
        }

        public static bool WeatherIsAshlands(float x, float z)
        {
            float a = callStretch;
            return a == 1f ? WorldGenerator.IsAshlands(x, z) : WorldGenerator.IsAshlands(x / a, z / a);
        }

        internal static void DivideForFade(ref float wx, ref float wy, float s)
        {
            wx /= s;
            wy /= s;
        }

        internal static MethodBase TerrainCompTarget()
        {
            return AccessTools.Method(typeof(TerrainComp), nameof(TerrainComp.PaintCleared));
        }

        /// <summary>
        /// Points every WorldGenerator.IsDeepnorth(float, float) call at IsDeepnorthAt, which has
        /// the same signature, so the stack needs no change. PaintCalls records the count, or 0 on
        /// failure.
        /// </summary>
        internal static IEnumerable<CodeInstruction> TerrainCompTranspiler(IEnumerable<CodeInstruction> instructions)
        {
            var codes = new List<CodeInstruction>(instructions);
            try
            {
                var isDeepnorthAt = AccessTools.Method(typeof(PoleFixes), nameof(IsDeepnorthAt), new Type[] { typeof(float), typeof(float) });
                int n = 0;
                foreach (var ins in codes)
                {
                    if (ins.Calls(IsDeepnorthMethod))
                    {
                        // Forced to Call because the replacement is a static method in this class.
                        ins.opcode = OpCodes.Call;
                        ins.operand = isDeepnorthAt;
                        n++;
                    }
                }
                PaintCalls = n;
            }
            catch (Exception e)
            {
                PaintCalls = 0;
                BetterContinents.LogWarning("Snow paint: could not look at TerrainComp.PaintCleared (" + e.Message + "); it is left as it is.");
            }
            return codes;
        }

        private static readonly MethodInfo IsDeepnorthMethod = AccessTools.Method(typeof(WorldGenerator), nameof(WorldGenerator.IsDeepnorth), new Type[] { typeof(float), typeof(float) });
        private static readonly MethodInfo IsAshlandsMethod = AccessTools.Method(typeof(WorldGenerator), nameof(WorldGenerator.IsAshlands), new Type[] { typeof(float), typeof(float) });
        private static readonly FieldInfo FieldY = AccessTools.Field(typeof(Vector3), nameof(Vector3.y));
        private static readonly FieldInfo FieldZ = AccessTools.Field(typeof(Vector3), nameof(Vector3.z));

        /// <summary>
        /// Ashlands calls are swapped one for one. A Deep North call is rewritten only when its
        /// last argument is some local's y field; the same local's z is then pushed so the
        /// three-float replacement gets it too.
        /// </summary>
        internal static List<CodeInstruction> RewriteWeather(IEnumerable<CodeInstruction> instructions, out int ashlands, out int deepnorth)
        {
            var codes = new List<CodeInstruction>(instructions);
            ashlands = deepnorth = 0;
            try
            {
                var weatherIsAshlands = AccessTools.Method(typeof(PoleFixes), nameof(WeatherIsAshlands), new Type[] { typeof(float), typeof(float) });
                var weatherIsDeepnorth = AccessTools.Method(typeof(BetterContinents.DeepNorthWeather), nameof(BetterContinents.DeepNorthWeather.IsDeepnorth), new Type[] { typeof(float), typeof(float), typeof(float) });
                // If any needed method or field was not found, the IL is returned unchanged with
                // both counts at 0.
                if (IsAshlandsMethod == null || IsDeepnorthMethod == null || weatherIsAshlands == null || weatherIsDeepnorth == null || FieldY == null || FieldZ == null) return codes;
                for (int i = 0; i < codes.Count; i++)
                {
                    if (codes[i].Calls(IsAshlandsMethod))
                    {
                        codes[i].opcode = OpCodes.Call;
                        codes[i].operand = weatherIsAshlands;
                        ashlands++;
                        continue;
                    }
                    if (!codes[i].Calls(IsDeepnorthMethod)) continue;

                    if (i < 2 || !codes[i - 1].LoadsField(FieldY) || !codes[i - 2].IsLdloc(null)) continue;
                    // Two inserts before the call: copy the load of the same local, then read its
                    // z field.
                    codes.Insert(i, new CodeInstruction(codes[i - 2].opcode, codes[i - 2].operand));
                    codes.Insert(i + 1, new CodeInstruction(OpCodes.Ldfld, FieldZ));
                    // Moves i past the inserted instructions back onto the original call.
                    i += 2;
                    codes[i].opcode = OpCodes.Call;
                    codes[i].operand = weatherIsDeepnorth;
                    deepnorth++;
                }
            }
            catch (Exception e)
            {
                BetterContinents.LogWarning("Weather: could not look at EnvMan's ring questions (" + e.Message + "); they are left as they are.");
            }
            return codes;
        }

        /// <summary>
        /// Saves the incoming coordinates for this thread and marks them held for FadeReset.
        /// </summary>
        internal static void FadeCapture(float wx, float wy)
        {
            fadeX = wx;
            fadeY = wy;
            fadeHeld = true;
        }

        /// <summary>
        /// Does nothing without a capture, and clears the mark so a second reset without a new
        /// capture is a no-op. Restores the captured values, then divides them by stretch while the
        /// fixes are active.
        /// </summary>
        internal static void FadeReset(ref float wx, ref float wy)
        {
            if (!fadeHeld) return;
            fadeHeld = false;
            wx = fadeX;
            wy = fadeY;
            if (active) DivideForFade(ref wx, ref wy, stretch);
        }

        /// <summary>
        /// Capture then reset: the net effect is to divide the two coordinates by stretch when
        /// active and leave them as they are otherwise.
        /// </summary>
        internal static void DeepNorthWaveFadePrefix(ref float wx, ref float wy)
        {
            FadeCapture(wx, wy);
            FadeReset(ref wx, ref wy);
        }

        /// <summary>
        /// Kept as replaceable delegates so the headless checks can be swapped out; any failure
        /// counts as having graphics.
        /// </summary>
        internal static Func<bool> NoGraphics = delegate
        {
            try { return GraphicsIsNull(); }
            catch (Exception) { return false; }
        };

        internal static Func<bool> DedicatedServer = delegate
        {
            return ZNet.instance != null && ZNet.instance.IsDedicated();
        };

        /// <summary>
        /// -1 means the transpiler has not run; 0 means it ran and found nothing or failed.
        /// </summary>
        internal static int PaintCalls = -1;
        internal static int UpdateEnvironmentAshlands = -1, UpdateEnvironmentDeepnorth = -1;
        internal static int GetBiomeAshlands = -1, GetBiomeDeepnorth = -1;
    }

    /// <summary>
    /// High priority plus HarmonyBefore for the listed Harmony IDs makes these rewrites see the
    /// game's IL before those patches do.
    /// </summary>
    [HarmonyPatch]
    internal static class PoleCallSiteClaims
    {
        [HarmonyTranspiler]
        [HarmonyPatch(typeof(TerrainComp), nameof(TerrainComp.PaintCleared))]
        [HarmonyPriority(Priority.High)]
        [HarmonyBefore("expand_world_size", "expand_world_data")]
        private static IEnumerable<CodeInstruction> PaintCleared(IEnumerable<CodeInstruction> instructions)
        { return PoleFixes.TerrainCompTranspiler(instructions); }

        [HarmonyTranspiler]
        [HarmonyPatch(typeof(EnvMan), nameof(EnvMan.UpdateEnvironment))]
        [HarmonyPriority(Priority.High)]
        [HarmonyBefore("expand_world_size", "expand_world_data")]
        private static IEnumerable<CodeInstruction> UpdateEnvironment(IEnumerable<CodeInstruction> instructions)
        {
            int a, d;
            var codes = PoleFixes.RewriteWeather(instructions, out a, out d);
            // Counts go to both PoleFixes and DeepNorthWeather, which keep separate records of the
            // same rewrite.
            PoleFixes.UpdateEnvironmentAshlands = a; PoleFixes.UpdateEnvironmentDeepnorth = d;
            BetterContinents.DeepNorthWeather.UpdateEnvironmentCalls = d;
            return codes;
        }

        [HarmonyTranspiler]
        [HarmonyPatch(typeof(EnvMan), nameof(EnvMan.GetBiome))]
        [HarmonyPriority(Priority.High)]
        [HarmonyBefore("expand_world_size", "expand_world_data")]
        private static IEnumerable<CodeInstruction> GetBiome(IEnumerable<CodeInstruction> instructions)
        {
            int a, d;
            var codes = PoleFixes.RewriteWeather(instructions, out a, out d);
            PoleFixes.GetBiomeAshlands = a; PoleFixes.GetBiomeDeepnorth = d;
            // The Deep North count is given to DeepNorthWeather here as well, just as in
            // UpdateEnvironment.
            BetterContinents.DeepNorthWeather.GetBiomeCalls = d;
            return codes;
        }
    }
}
