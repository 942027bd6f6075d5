/*
 * Starts the upgrade core at most once per process. If an AppDomain marker shows a separate
 * standalone copy, it takes that copy's Harmony patches off and rewrites the marker. Then it binds
 * the mod bridge, registers the default host, applies every class in PatchClasses from its
 * CorePatch attribute, registers the console command and runs a self check. Active is set only
 * after all of that succeeds; a throw leaves the core inert, and Announce and Tick then do
 * nothing. A single failing patch class is logged and skipped without stopping the start.
 * UpgradeLog writes to the BepInEx log source, or to Unity's Debug log while none is set.
 */
using System;
using System.Linq;
using System.Reflection;
using BepInEx.Configuration;
using HarmonyLib;
using BiomeUpgrade.Core;
using UnityEngine;
using Color = UnityEngine.Color;
using Logger = BepInEx.Logging.Logger;

namespace BiomeUpgrade.Game
{
    /// <summary>
    /// Names a patch target: a type, a method name and optional parameter types. The parameterless
    /// form makes Describe call the class's own static TargetMethod instead.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class CorePatchAttribute : Attribute
    {
        public readonly Type Type;
        public readonly string Method;
        public readonly Type[] Args;
        public CorePatchAttribute() { }
        /// <summary>
        /// An empty parameter list becomes null, so the lookup matches by name instead of asking
        /// for a parameterless overload.
        /// </summary>
        public CorePatchAttribute(Type type, string method, params Type[] args)
        { Type = type; Method = method; Args = args != null && args.Length != 0 ? args : null; }
    }

    internal static class UpgradeLog
    {
        internal static void Info(string s) { if (UpgradeCore.Log != null) UpgradeCore.Log.LogInfo(s); else UnityEngine.Debug.Log(s); }
        internal static void Warn(string s) { if (UpgradeCore.Log != null) UpgradeCore.Log.LogWarning(s); else UnityEngine.Debug.LogWarning(s); }
        internal static void Error(string s) { if (UpgradeCore.Log != null) UpgradeCore.Log.LogError(s); else UnityEngine.Debug.LogError(s); }
        /// <summary>
        /// Verbose lines appear only when the Verbose entry exists and is on, and are logged as
        /// info.
        /// </summary>
        internal static void Debug(string s) { if (UpgradeCore.Verbose != null && UpgradeCore.Verbose.Value) Info("[verbose] " + s); }
    }

    internal static class UpgradeCore
    {
        public const string HarmonyId = "weldevex.biomeupgrade.core";
        public const string StandaloneId = "weldevex.biomeupgrade";
        /// <summary>
        /// AppDomain data key visible to every assembly in the process; whichever copy starts
        /// writes its marker here.
        /// </summary>
        public const string StandaloneDomainKey = "weldevex.biomeupgrade.loaded";

        internal static BepInEx.Logging.ManualLogSource Log;
        internal static HarmonyLib.Harmony Harmony;
        /// <summary>
        /// True only after Start completes without an exception.
        /// </summary>
        internal static bool Active;
        internal static ConfigEntry<bool> Verbose;
        internal static string StartNote = "not started";

        /// <summary>
        /// Applied in this order; each class must carry CorePatch, or its patch fails and is
        /// logged.
        /// </summary>
        internal static readonly Type[] PatchClasses =
        {
            typeof(RelabelPatches), typeof(PregeneratePatches), typeof(LifecyclePatches),
            typeof(ZNetAwakePatch), typeof(SaveKeyLoadPatch), typeof(SaveKeyPatches),
            typeof(SyncRegisterPatch), typeof(SyncSendPatch),
            typeof(CommandPatches), typeof(GridPointsPatch), typeof(GridSectorsPatch), typeof(JoinGatePatch),
        };

        // The declaration of one patch class: where its methods go.
        internal sealed class PatchPlan
        {
            public MethodBase Target;
            public HarmonyMethod Prefix, Postfix, Finalizer;
        }

        public static void Start(BepInEx.Logging.ManualLogSource log)
        {
            Log = log;
            try
            {
                // A second Start while active does nothing.
                if (!Active)
                {
                    object marker = AppDomain.CurrentDomain.GetData(StandaloneDomainKey);
                    // A marker not written by this build (one not starting with
                    // "BetterContinents") means a standalone copy loaded first.
                    if (marker != null && !(marker is string text && text.StartsWith("BetterContinents", StringComparison.Ordinal)))
                    {
                        int n = 0;
                        try
                        {
                            Harmony other = new Harmony(StandaloneId);
                            // Counts the methods that list the standalone id among their patch
                            // owners, before those patches are removed.
                            n = Harmony.GetAllPatchedMethods().Count(m => Harmony.GetPatchInfo(m)?.Owners.Contains(StandaloneId) == true);
                            other.UnpatchSelf();
                        }
                        catch (Exception e) { log.LogWarning("BiomeUpgrade: could not take the standalone BiomeUpgrade.dll's patches off: " + e.Message); }
                        log.LogWarning("BiomeUpgrade: a standalone BiomeUpgrade.dll (" + marker + ") is also installed. Better Continents carries the " +
                            "upgrade core itself now, so its patches were taken off (" + n + " methods) and this copy is the owner. " +
                            "Delete BiomeUpgrade.dll from the plugins folder.");
                    }
                    // Written before patching, so a standalone copy that starts later sees this
                    // copy as the owner.
                    AppDomain.CurrentDomain.SetData(StandaloneDomainKey, "BetterContinents 0.1.3-bc");

                    ModBridge.EnsureBound();
                    Harmony = new Harmony(HarmonyId);
                    Runtime.RegisterHost(new DefaultHost());
                    foreach (Type cls in PatchClasses) PatchClass(Harmony, cls);
                    UpgradeCommand.Register();

                    SelfCheck.Run();

                    Active = true;
                    StartNote = "started";
                }
            }
            catch (Exception e)
            {
                // StartNote keeps the failure message.
                StartNote = "failed: " + e.Message;
                log.LogError("BiomeUpgrade core failed to start, staying inert: " + e);
            }
        }

        public static void Announce()
        {
            if (!Active) return;
            Log.LogInfo("BiomeUpgrade core 0.1.3-bc (protocol " + 3 + ") is part of Better Continents. "
                + "EWD: " + ModBridge.EwdSummary() + "; EWS: " + ModBridge.EwsSummary());
        }

        public static void Tick()
        {
            if (!Active) return;
            // Notices first, then the pending console job, each given the current frame.
            Notice.Tick(Time.unscaledTime);
            UpgradeCommand.Tick();
        }

        // ================================================================ patch application

        internal static PatchPlan Describe(Type t)
        {
            // The attribute is required; a class without it throws, and PatchClass logs it as
            // failed.
            CorePatchAttribute a = (CorePatchAttribute)Attribute.GetCustomAttribute(t, typeof(CorePatchAttribute));
            if (a == null) throw new InvalidOperationException(t.Name + " has no CorePatch attribute");
            PatchPlan plan = new PatchPlan
            {
                Target = a.Type != null
                    ? AccessTools.DeclaredMethod(a.Type, a.Method, a.Args)
                    : (MethodBase)t.GetMethod("TargetMethod", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null),
            };
            if (plan.Target == null) throw new MissingMethodException((a.Type?.FullName ?? t.Name) + "." + a.Method);
            // Only statics declared on the patch class itself. If several carry the same
            // attribute, the last one found wins.
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                HarmonyPriority prio = (HarmonyPriority)Attribute.GetCustomAttribute(m, typeof(HarmonyPriority));
                // With no HarmonyPriority attribute the priority is -1.
                HarmonyMethod Make() => new HarmonyMethod(m) { priority = prio != null ? prio.info.priority : -1 };
                // Checked in this order, so a method marked both prefix and postfix becomes only
                // the prefix.
                if (Attribute.IsDefined(m, typeof(HarmonyPrefix))) plan.Prefix = Make();
                else if (Attribute.IsDefined(m, typeof(HarmonyPostfix))) plan.Postfix = Make();
                else if (Attribute.IsDefined(m, typeof(HarmonyFinalizer))) plan.Finalizer = Make();
            }
            return plan;
        }

        internal static bool PatchClass(HarmonyLib.Harmony harmony, Type t)
        {
            try
            {
                PatchPlan plan = Describe(t);
                // One processor per class, so one class patches exactly one target method.
                PatchProcessor pp = new PatchProcessor(harmony, plan.Target);
                if (plan.Prefix != null) pp.AddPrefix(plan.Prefix);
                if (plan.Postfix != null) pp.AddPostfix(plan.Postfix);
                if (plan.Finalizer != null) pp.AddFinalizer(plan.Finalizer);
                pp.Patch();
                return true;
            }
            catch (Exception e) { UpgradeLog.Error("BiomeUpgrade: patch class " + t.Name + " failed: " + e); return false; }
        }

    }
}
