/*
 * Adds an entry for this mod to the collection returned by Jotunn's
 * ModCompatibility.GetEnforcableMods, entirely through reflection. Run finds Jotunn among the
 * loaded BepInEx plugins and passes its assembly to Install. Install resolves the types,
 * constructor and enum values into static fields and then patches the method with Postfix. Postfix
 * relies on those fields, so it only acts once Install has filled them. Every failure goes through
 * Fail, which records State and warns once.
 */
using HarmonyLib;
using System;
using System.Collections.Generic;
using System.Reflection;
using Object = UnityEngine.Object;

namespace BetterContinents
{
    /// <summary>
    /// The Jotunn version-check entry: adds this mod to the list of mods
    /// Jotunn enforces.
    /// </summary>
    internal static class JotunnCompat
    {
        internal const string JotunnGuid = "com.jotunn.jotunn";
        internal const string ModGuid = "BetterContinents";

        internal static bool Run ()
        {
            try {
                // A plugin entry that is present but null, or whose Instance is null, is treated
                // the same as Jotunn being absent.
                if (!BepInEx.Bootstrap.Chainloader.PluginInfos.TryGetValue(JotunnGuid, out var info) || info?.Instance == null) {
                    State          = "Jotunn is not installed";
                    return false;
                }
                return Install(info.Instance.GetType().Assembly, BetterContinents.HarmonyInstance);
            } catch (Exception ex) { Fail("could not look for Jotunn (" + ex.GetType().Name + ": " + ex.Message + ")"); return false; }
        }

        internal static bool Install (Assembly jotunn, HarmonyLib.Harmony harmony)
        {
            try {
                var compatibility = jotunn.GetType("Jotunn.Utils.ModCompatibility");
                moduleType  = jotunn.GetType("Jotunn.Utils.ModModule");
                var level   = jotunn.GetType("Jotunn.Utils.CompatibilityLevel");
                var strict  = jotunn.GetType("Jotunn.Utils.VersionStrictness");
                if (compatibility == null || moduleType == null || level == null || strict == null
                    || !level.IsEnum || !strict.IsEnum)
                    return Fail("Jotunn's types are not where this version looks for them");
                // The match must be exact: five parameters in this order, with the last two typed
                // as Jotunn's own enums.
                moduleCtor = moduleType.GetConstructor(new[] { typeof(string), typeof(string), typeof(Version), level, strict });
                var target = AccessTools.Method(compatibility, "GetEnforcableMods");
                if (moduleCtor == null || target == null || !typeof(System.Collections.IEnumerable).IsAssignableFrom(target.ReturnType))
                    return Fail("Jotunn's ModModule constructor or ModCompatibility.GetEnforcableMods is not as this version expects");
                // Enum.Parse throws if the member name is missing; the catch below reports that
                // through Fail.
                levelClientMustHave = Enum.Parse(level, "ClientMustHaveMod");
                strictnessNone      = Enum.Parse(strict, "None");
                // The module built here is discarded. Building it once makes a throwing
                // constructor fail Install before the patch is applied.
                MakeModule();
                new HarmonyLib.PatchProcessor(harmony, target)
                    .AddPostfix(new HarmonyLib.HarmonyMethod(typeof(JotunnCompat), nameof(Postfix)))
                    .Patch();
                State = "Better Continents is in Jotunn's list (a client always, a server while its world has an upgrade state)";
                BetterContinents.Log("Jotunn: " + State + ".");
                return true;
            } catch (Exception ex) { return Fail(ex.GetType().Name + ": " + ex.Message); }
        }

        internal static object MakeModule ()
            => moduleCtor.Invoke(new object[] { ModGuid, "Better Continents", Version.Parse("0.12.0"),
                                                levelClientMustHave, strictnessNone });

        private static void Postfix (ref object __result)
        {
            try {
                System.Collections.IEnumerable list = null;
                // This returns early if Install never set moduleType, if the result is not
                // enumerable, or if ListsModule says no. In each case the original result stands.
                if (moduleType == null || (list = __result as System.Collections.IEnumerable) == null
                    || !ListsModule()) return;                    // leave Jotunn's list as it is
                // The list is typed with moduleType, so adding an item of any other type throws.
                var copy = (System.Collections.IList)Activator.CreateInstance(
                    typeof(List<>).MakeGenericType(moduleType));  // never edit the array in place
                var idProp = moduleType.GetProperty("ModID");
                foreach (var m in list) {
                    // Finding this mod's ModID returns before __result is replaced, so an existing
                    // entry is never duplicated.
                    if (idProp?.GetValue(m) as string == ModGuid) return;   // already there
                    copy.Add(m);
                }
                copy.Add(MakeModule());
                __result = copy;
            } catch (Exception ex) { Fail(ex.GetType().Name + ": " + ex.Message); }
        }

        private static bool Fail (string why)
        {
            State = "not done: " + why;
            // State is rewritten on every failure, but only the first failure logs a warning.
            if (!saidFailure) { saidFailure = true; BetterContinents.LogWarning(
                "Jotunn: Better Continents is not added to its version list (" + why + "); Jotunn's list is as it was."); }
            return false;
        }

        /// <summary>
        /// Human-readable progress text, set by Run, Install and Fail.
        /// </summary>
        internal static string State    = "not started";
        private static Type    moduleType;
        private static System.Reflection.ConstructorInfo moduleCtor;
        private static object  levelClientMustHave;
        private static object  strictnessNone;
        private static bool    saidFailure;

        /// <summary>
        /// This can be reassigned. With no ZNet, or on a client, it answers true; on a server, the
        /// current upgrade state decides.
        /// </summary>
        internal static Func<bool> ListsModule = () => {
            var zNet = ZNet.instance;
            if (zNet == null || !zNet.IsServer()) return true;
            return BiomeUpgrade.Game.JoinGate.StateActive(BiomeUpgrade.Game.Runtime.Current.State);
        };
    }
}
