using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BepInEx;
using BepInEx.Logging;
using Mono.Cecil;

namespace BetterContinents.Compat
{
    /// <summary>
    /// A BepInEx preloader patcher: it rewrites the game's
    /// assemblies as they are loaded. A failure here is logged
    /// rather than allowed to stop the game, and the assembly
    /// is left as it is.
    /// </summary>
    public static class CompatPatcher
    {
        /// <summary>
        /// The state below persists across the preloader's Patch calls, one call per target
        /// assembly.
        /// </summary>
        private static readonly ManualLogSource Log = Logger.CreateLogSource("BetterContinents.Compat");
        private static bool enabled = true;
        private static bool claimEnabled = true;
        private static bool failed;
        /// <summary>
        /// This counts additions across both shim assemblies together, not per assembly.
        /// </summary>
        private static int added;

        /// <summary>
        /// What happened on the last claim on the pole fixes:
        /// "claimed n of 3", "nothing claimed", "off", or the
        /// exception that the claim hit.
        /// </summary>
        public static string ClaimStatus = "not run";

        /// <summary>
        /// The assemblies the preloader hands to Patch: the two
        /// the shims use, and the game's own assembly unless the
        /// early claim is switched off.
        /// </summary>
        public static IEnumerable<string> TargetDLLs
        {
            get
            {
                // With the claim off, the game's own assembly is never handed to Patch.
                if (!claimEnabled)
                    return new[] { CompatShims.SoftReferenceAssembly + ".dll", CompatShims.UtilsAssembly + ".dll" };
                return new[] { CompatShims.SoftReferenceAssembly + ".dll", CompatShims.UtilsAssembly + ".dll", "assembly_valheim.dll" };
            }
        }

        /// <summary>
        /// Reads the switches from BepInEx/config/BetterContinents.cfg.
        /// "Mod Compatibility For Valheim 1.0.30 = false" leaves
        /// SoftReferenceableAssets.dll and assembly_utils.dll as
        /// they came; a missing file leaves both switches on.
        /// </summary>
        public static void Initialize()
        {
            // Any failure here leaves both switches on.
            try
            {
                string contents = null;
                string cfg = Path.Combine(Paths.ConfigPath, "BetterContinents.cfg");
                if (File.Exists(cfg))
                    contents = File.ReadAllText(cfg);
                // A missing file passes null, which SwitchOn treats as on.
                enabled = CompatShims.SwitchOn(contents);
                if (!enabled)
                    Log.LogInfo("Better Continents: '" + CompatShims.SwitchName + "' is off: the game's assemblies stay as they are.");
                claimEnabled = PoleClaimPatch.SwitchOn(contents);
                if (!claimEnabled)
                {
                    ClaimStatus = "off";
                    Log.LogInfo("Better Continents: 'Claim Pole Fixes Early' is off: the game's own assembly is not touched, and Better Continents claims the snow paint's and the weather's ring questions with Harmony instead.");
                }
            }
            catch (Exception e)
            {
                // Do not fail the game over a config read.
                enabled = true;
                claimEnabled = true;
                Log.LogWarning("Better Continents: could not read the patcher's switches (" + e.GetType().Name + ": " + e.Message + "); they stay on.");
            }
        }

        public static void Patch(AssemblyDefinition assembly)
        {
            // The game's own assembly is handled and returned from here. It never reaches the
            // shims, `failed` does not block it, and its failures never set `failed`.
            if (assembly.Name.Name == "assembly_valheim")
            {
                try
                {
                    foreach (string line in PoleClaimPatch.Apply(assembly, claimEnabled))
                        Log.LogInfo("Better Continents: " + line);
                    // This counts the set bits among the low three bits of Claimed. For example, 5
                    // (binary 101) gives 2.
                    int claimed = (PoleClaimPatch.Claimed & 1) + (PoleClaimPatch.Claimed >> 1 & 1) + (PoleClaimPatch.Claimed >> 2 & 1);
                    ClaimStatus = !claimEnabled ? "off" : claimed > 0 ? "claimed " + claimed + " of 3" : "nothing claimed";
                }
                catch (Exception e)
                {
                    ClaimStatus = "failed: " + e.GetType().Name + ": " + e.Message;
                    Log.LogWarning("Better Continents: the early claim on the pole fixes failed (" + e.GetType().Name + ": " + e.Message + "); Better Continents claims them with Harmony instead where the game's code is as it was.");
                }
                return;
            }
            // After one failure, the remaining shim assemblies are skipped. A shim already added
            // to an earlier assembly stays in it.
            if (failed)
                return;
            try
            {
                foreach (string line in CompatShims.Apply(assembly, enabled))
                {
                    Log.LogInfo("Better Continents: " + line);
                    // Only success lines contain " added", so this counts the shims actually
                    // added.
                    if (line.Contains(" added"))
                        added++;
                }
                // Recomputed after each assembly, so Status reflects the total so far. "off" takes
                // precedence.
                Status = !enabled ? "off" : added > 0 ? "added " + added : "not needed";
            }
            catch (Exception e)
            {
                // Do not fail the game over a shim.
                failed = true;
                Status = "failed: " + e.GetType().Name + ": " + e.Message;
                Log.LogWarning("Better Continents: the compatibility shims for Valheim 1.0.30 failed (" + e.GetType().Name + ": " + e.Message + "); nothing was added.");
            }
        }

        /// <summary>
        /// What the shims did: "added n", "not needed", "off",
        /// or the exception that stopped them.
        /// </summary>
        public static string Status = "not run";

        /// <summary>
        /// Logs, for each plugin assembly, how many call sites
        /// use the shimmed members.
        /// </summary>
        public static void Finish()
        {
            // The scan is skipped when no shim was added, because then no call site depends on
            // one.
            if (!enabled || failed || added == 0)
                return;
            try
            {
                // Sorted with ordinal comparison so the log lists plugins in the same order on
                // every run.
                foreach (string dll in System.Linq.Enumerable.OrderBy(Directory.GetFiles(Paths.PluginPath, "*.dll", SearchOption.AllDirectories), p => p, StringComparer.Ordinal))
                {
                    ModuleDefinition module = null;
                    // Files Cecil cannot read as modules, such as native DLLs, are skipped.
                    try { module = ModuleDefinition.ReadModule(dll); }
                    catch (Exception) { continue; }
                    // Disposing the module releases the file handle before the next DLL is read.
                    using (module)
                    {
                        var methods = new HashSet<string>();
                        int sites = 0;
                        foreach (var type in module.GetTypes())
                            foreach (var method in type.Methods)
                            {
                                if (!method.HasBody)
                                    continue;
                                bool any = false;
                                foreach (var instruction in method.Body.Instructions)
                                    if (instruction.Operand is MethodReference r && r.DeclaringType != null && !(r.DeclaringType is ArrayType))
                                    {
                                        // GenericInstanceType reports its element type's name, so
                                        // calls through any instantiation match. Namespaces are
                                        // not compared.
                                        bool soft = r.Name == "get_Name" && r.DeclaringType.Name == "SoftReference`1";
                                        bool set = r.Name == "SetValue" && r.DeclaringType.Name == "BinarySearchDictionary`2";
                                        if (soft || set)
                                        {
                                            sites++;
                                            any = true;
                                        }
                                    }
                                if (any)
                                    methods.Add(type.FullName + "::" + method.Name);
                            }
                        // Only plugins with at least one call site are logged. The folder shown is
                        // the DLL's parent directory.
                        if (sites > 0)
                            Log.LogInfo("Better Continents: " + module.Assembly.Name.Name + " " + module.Assembly.Name.Version + " (" + Path.GetFileName(Path.GetDirectoryName(dll)) + ") calls the removed members at " + sites + " call site(s) in " + methods.Count + " method(s): the shims make them run on Valheim 1.0.30.");
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogWarning("Better Continents: could not list the mods that use the shims (" + e.GetType().Name + ": " + e.Message + "); the shims themselves are in.");
            }
        }
    }
}
