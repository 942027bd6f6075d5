using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BepInEx.Bootstrap;
using HarmonyLib;
using UnityEngine;

namespace BetterContinents
{
    /// Other mods (expand_world_data, expand_world_size) may carry a pole shader swap of their own, Common.PoleShaderSwap. While Better Continents'
    /// swap owns the poles, a prefix on their Configure holds theirs off; when ours goes off, their last request is handed back to them.
    internal static class ForeignPoleSwaps
    {
        /// <summary>One other mod's own pole shader swap: the mod's guid, name and version, and the members of its class, found by reflection so this
        /// compiles against mods that may never be there.</summary>
        internal sealed class Swap
        {
            public readonly string Guid, Name, Version;
            public Type Type;
            public MethodInfo Configure;
            public PropertyInfo IsActive;
            public FieldInfo AllCopyIds;
            public object[] LastArgs;
            public bool Held;
            public bool SaidHeld, SaidUnbound;

            public Swap(string guid, string name, string version)
            {
                Guid = guid; Name = name; Version = version;
            }

            public string Label { get { return Name + " " + Version; } }
        }

        /// <summary>
        /// Bypass is true only while this class itself invokes a swap's Configure, so the prefix
        /// lets that call through without recording it as the other mod's request.
        /// </summary>
        private static bool bound, bypass, holding;
        private static float holdSince;

        internal static System.Collections.Generic.IReadOnlyList<Swap> Swaps { get { return swaps; } }
        internal static bool Holding { get { return holding; } }

        private static readonly List<Swap> swaps = new List<Swap>();

        internal static void ResetForTest()
        {
            swaps.Clear();
            holding = bypass = bound = false;
        }

        /// <summary>Finds the other mods' own pole shader swaps and puts a prefix (priority 800) on each one's Configure. Soft: if finding, reflecting
        /// or patching fails, a warning is logged and Better Continents carries on.</summary>
        internal static void Bind(Harmony harmony)
        {
            // Binding happens once; a later call does nothing, even if the first call found no
            // swaps.
            if (bound) return;
            bound = true;
            try
            {
                foreach (var c in Candidates())
                {
                    var guid = c.Guid; var name = c.Name; var version = c.Version; var assembly = c.Assembly;
                    var type = assembly.GetType("Common.PoleShaderSwap");
                    if (type == null) continue;
                    var swap = new Swap(guid, name, version) { Type = type };
                    // The swap is listed before its Configure is looked up, so one without a
                    // usable Configure still gets the warning in Hold and is still read by Active
                    // and IsCopy.
                    ForeignPoleSwaps.swaps.Add(swap);
                    // Configure is matched by shape: three parameters, a reference type, then a
                    // bool, then a string.
                    swap.Configure = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                        .FirstOrDefault(m => m.Name == "Configure" &&
                            m.GetParameters() is var p && p.Length == 3 && !p[0].ParameterType.IsValueType &&
                            p[1].ParameterType == typeof(bool) && p[2].ParameterType == typeof(string));
                    swap.IsActive = type.GetProperty("IsActive", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                    swap.AllCopyIds = type.GetField("AllCopyIds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                    if (swap.Configure == null) continue;
                    try
                    {
                        harmony.CreateProcessor(swap.Configure).AddPrefix(
                            new HarmonyMethod(AccessTools.Method(typeof(ForeignPoleSwaps), nameof(ConfigurePrefix)), priority: 800)).Patch();
                    }
                    catch (Exception e)
                    {
                        // A null Configure marks a swap that cannot be held, and Hold treats it
                        // that way.
                        swap.Configure = null;
                        BetterContinents.LogWarning("Pole shader swap: could not stand at the door of " + swap.Label
                            + "'s own swap (" + e.Message + ").");
                    }
                }
            }
            catch (Exception e) { BetterContinents.LogWarning("Pole shader swap: could not look for another mod's swap (" + e.Message + ")."); }
        }

        /// <summary>
        /// When set, its items are used instead of looking up the installed plugins.
        /// </summary>
        internal static System.Func<IEnumerable<(string Guid, string Name, string Version, Assembly Assembly)>> Source;

        private static IEnumerable<(string Guid, string Name, string Version, Assembly Assembly)> Candidates()
        {
            if (Source != null)
            {
                foreach (var c in Source()) yield return c;
                yield break;
            }
            foreach (var guid in new[] { "expand_world_data", "expand_world_size" })
                if (Chainloader.PluginInfos.TryGetValue(guid, out var info) && info.Instance != null)
                    yield return (guid, info.Metadata.Name, info.Metadata.Version.ToString(), info.Instance.GetType().Assembly);
        }

        /// <summary>Runs before the other mod's Configure. Calls made by us pass through; otherwise the request is remembered, and the original is
        /// skipped while that mod's swap is held.</summary>
        private static bool ConfigurePrefix(object __0, bool __1, string __2, MethodBase __originalMethod)
        {
            if (bypass) return true;
            Swap swap = null;
            foreach (var s in swaps)
                if (s.Configure == __originalMethod) { swap = s; break; }
            if (swap == null) return true;
            // The request is kept even while held, so letting go replays the newest one.
            swap.LastArgs = new object[] { __0, __1, __2 };
            return !swap.Held;
        }

        /// <summary>Holds or lets go the other mods' swaps in step with our own decision. Letting go puts their last request back.</summary>
        internal static void Hold(bool wanted, float now)
        {
            // Only a change acts, so holdSince keeps the time of the first call that asked for it.
            if (wanted == holding) return;
            holding = wanted; holdSince = now;
            foreach (var swap in swaps)
            {
                if (swap.Configure == null)
                {
                    if (wanted && !swap.SaidUnbound)
                    {
                        swap.SaidUnbound = true;
                        BetterContinents.LogWarning("Pole shader swap: " + swap.Label + " has a pole shader swap of its own that Better Continents cannot hold " +
                            "(its Common.PoleShaderSwap.Configure was not found), so both may swap the same materials. Turn one off: its 'Fix pole shaders', " +
                            "or Better Continents' 'Pole Shader Swap (experimental)'.");
                    }
                    continue;
                }
                // Held is set before the call so that a failure can clear it again.
                swap.Held = wanted;
                try
                {
                    bypass = true;
                    // Holding calls their Configure with a null first argument and keeps their
                    // last bool and string, or false and "" if no request has been seen yet.
                    if (wanted) swap.Configure.Invoke(null, new object[] { null, swap.LastArgs != null ? swap.LastArgs[1] : false,
                                                                           swap.LastArgs?[2] ?? "" });
                    else if (swap.LastArgs != null) swap.Configure.Invoke(null, swap.LastArgs);
                }
                catch (Exception e)
                {
                    swap.Held = false;
                    // Invoke wraps what the method throws, so the inner exception carries the
                    // useful message.
                    BetterContinents.LogWarning("Pole shader swap: " + swap.Label + "'s own swap could not be " + (wanted ? "held" : "let go") + " (" + (e.InnerException ?? e).Message + ").");
                }
                finally { bypass = false; }
                if (wanted && swap.Held)
                    BetterContinents.Log("Pole shader swap: Better Continents' is in force (its switch is on and this world's rings are not the game's). " + swap.Label +
                        " carries a swap of its own: it is held, gives its shaders back, and gets its request back when Better Continents' goes off.");
                else if (!wanted) BetterContinents.Log("Pole shader swap: Better Continents' is off, so " + swap.Label + "'s own swap is let go" +
                        (swap.LastArgs != null ? " with its last request" : "") + ".");
            }
        }

        /// <summary>Whether, within ten seconds of being held, a held swap still reports itself active.</summary>
        internal static bool StillGivingBack(float now)
        {
            // The check lasts ten seconds from the hold: held at 3.0, a call at 13.5 returns
            // false.
            if (!holding || now - holdSince > 10f) return false;
            foreach (var swap in swaps) if (swap.Held && Active(swap)) return true;
            return false;
        }

        internal static string ActiveOwner()
        {
            foreach (var swap in swaps) if (!swap.Held && Active(swap)) return swap.Guid;
            return null;
        }

        private static bool Active(Swap swap)
        {
            // A missing property, a failed read or a non-bool value all count as inactive.
            try { var v = swap.IsActive != null ? swap.IsActive.GetValue(null) : null; return v is bool && (bool)v; }
            catch (Exception) { return false; }
        }

        internal static bool IsCopy(int instanceId)
        {
            foreach (var swap in swaps)
            {
                try
                {
                    // A missing field, a failed read or a value that is not a HashSet<int> is
                    // skipped, and the other swaps are still checked.
                    var ids = swap.AllCopyIds != null ? swap.AllCopyIds.GetValue(null) as HashSet<int> : null;
                    if (ids != null && ids.Contains(instanceId)) return true;
                }
                catch (Exception) { }
            }
            return false;
        }
    }
}
