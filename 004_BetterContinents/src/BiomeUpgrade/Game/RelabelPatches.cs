using System;

using BiomeUpgrade.Core;
using HarmonyLib;

namespace BiomeUpgrade.Game
{
    // WorldGenerator.GetBiome is the decision the generator branches on; the postfix relabels its
    // answer inside the registered rules' regions.

    [CorePatch(typeof(WorldGenerator), nameof(WorldGenerator.GetBiome), new[] { typeof(float), typeof(float), typeof(float), typeof(bool) })]
    internal static class RelabelPatches
    {
        // Incremented with Interlocked because GetBiome can run on more than one thread. Only the
        // increment that reaches 1 logs.
        private static int _errors; // the first error is logged, the rest are expected churn

        // Captured before the game's own code runs, so rule geometry sees the original coordinates.
        [HarmonyPrefix, HarmonyPriority(Priority.First)]
        private static void Capture(float wx, float wy, out RealXZ __state) { __state.X = wx; __state.Z = wy; }

        [HarmonyPostfix, HarmonyPriority(Priority.Last)]
        private static void Relabel(WorldGenerator __instance, float wx, float wy, RealXZ __state, ref Heightmap.Biome __result)
        {
            try
            {
                Snapshot snap = Runtime.Current;
                bool preview = Runtime.Preview;
                // Outside a preview, an Off world keeps the game's answer untouched.
                if (snap.Mode == WorldMode.Off && !preview) return;
                RelabelRule[] rules = Runtime.Rules;
                if (rules.Length == 0) return;

                Heightmap.Biome biome = __result;
                // Ashlands and Deep North are left as the game decides them.
                if (biome == Heightmap.Biome.AshLands || biome == Heightmap.Biome.DeepNorth) return;

                float x = __state.X, z = __state.Z;
                // Live path only; previews always evaluate so an open editor watches a change take effect.
                if (!preview && Runtime.IsLegacy(x, z, false)) return;
                // An upgrade host that covers this point paints it itself.
                IUpgradeHost host = Runtime.ActiveHost;
                if (host != null && host.CoversPoint(x, z)) return;

                // A draft preview shows its own candidates, so the live biome gate does not apply.
                string current = preview ? null : snap.State.BiomeName;
                // Height is computed at most once per call, and only when a rule needs altitude.
                float height = 0f;
                bool haveHeight = false;

                for (int i = 0; i < rules.Length; i++)
                {
                    RelabelRule rule = rules[i];
                    // With a live biome name set, only the rule of that name (case-insensitive)
                    // can apply.
                    if (!string.IsNullOrEmpty(current) && !string.Equals(rule.Name, current, StringComparison.OrdinalIgnoreCase)) continue;

                    // An unresolved rule is skipped until TryResolve obtains its biome value.
                    if (!rule.Resolved && !TryResolve(rule)) continue;

                    if (rule.NeedsAltitude)
                    {
                        if (!haveHeight)
                        {
                            // Base height is scaled by 200 and measured from the water level. For
                            // example, 0.2 * 200 - 30 = 10 m.
                            height = __instance.GetBaseHeight(wx, wy, false) * 200f - Runtime.WaterLevel;
                            haveHeight = true;
                        }
                        if (height < rule.MinBaseAltitude) continue;
                    }

                    RelabelContext ctx = new RelabelContext(x, z, height, biome);
                    // The first matching rule in array order wins, so later rules are never
                    // consulted for this point.
                    if (!rule.Inside(in ctx)) continue;

                    // A refusal keeps the game's answer and ends the loop, so no later rule is
                    // tried.
                    if (!RelabelGuard.Allow(false, WorldGenerator.IsAshlands(wx, wy) || WorldGenerator.IsDeepnorth(wx, wy))) return;
                    __result = rule.Biome;
                    return;
                }
            }
            catch (Exception e)
            {
                if (System.Threading.Interlocked.Increment(ref _errors) == 1)
                    UpgradeLog.Error("relabel postfix threw (further errors suppressed): " + e);
            }
        }

        private static bool TryResolve(RelabelRule r)
        {
            // Unregistered names are not asked on every call: only every 16384th attempt asks again.
            if ((System.Threading.Interlocked.Increment(ref r.FailedResolves) & 0x3FFF) != 1) return false;
            // On failure the rule stays unresolved, and Biome is left unchanged.
            if (!ModBridge.TryGetBiome(r.Name, out Heightmap.Biome resolved)) return false;
            r.Biome = resolved;
            r.Resolved = true;
            return true;
        }
    }

    // The pre-generation flag brackets the whole pass, not each point: GetBiome is also
    // reached re-entrantly inside that pass, and a per-call flag would close on the first re-entry.
    [CorePatch(typeof(WorldGenerator), nameof(WorldGenerator.Pregenerate), new Type[] { })]
    internal static class PregeneratePatches
    {
        // Priority.First and Priority.Last put this bracket outside other patches on Pregenerate.
        [HarmonyPrefix, HarmonyPriority(Priority.First)] private static void Enter() { Runtime.EnterPregenerate(); }
        // A finalizer also runs when Pregenerate throws, so the depth is always decremented.
        [HarmonyFinalizer, HarmonyPriority(Priority.Last)] private static void Exit() { Runtime.ExitPregenerate(); }
    }
}
