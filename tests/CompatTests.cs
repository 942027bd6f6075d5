/*
 * Tests what the preloader patcher did to the game assemblies, reading its status fields and its
 * types through reflection on the loaded assemblies. It checks the added `SoftReference.get_Name`
 * and `BinarySearchDictionary.SetValue`, the claims class and its `Stretch` factor in the Ashlands
 * check, and the config switches. Each switch is tested in a separate host run with its own
 * config. It also checks the report `Finish` gives on a plugin, built here with Cecil, that calls
 * the old members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Mono.Cecil;
using Mono.Cecil.Cil;
using MethodAttributes = Mono.Cecil.MethodAttributes;
using TypeAttributes = Mono.Cecil.TypeAttributes;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Part 006: the preloader patcher's jobs, as the Host's preloader step ran them over the stand-in game assemblies.</summary>
    [Collection("Host")]
    public class CompatTests
    {
        /// <summary>
        /// Path of the game's managed assemblies that sit beside the test binaries.
        /// </summary>
        private static readonly string Managed = Path.Combine(AppContext.BaseDirectory, "valheim_Data", "Managed");

        /// <summary>
        /// Takes the assembly with that name from the default load context, and throws if it has
        /// not been loaded.
        /// </summary>
        private static Assembly Loaded(string name) => AssemblyLoadContext.Default.Assemblies.First(a => a.GetName().Name == name);

        private static Type Compat(string type) => Loaded("BetterContinents.Compat").GetType("BetterContinents.Compat." + type, true);

        private static object Status(string field) => Compat("CompatPatcher").GetField(field).GetValue(null);

        [Fact]
        public void SoftReferenceGetsNameWhereTheGameLacksIt()
        {
            // With no config file, the patcher reports "added 2" and `get_Name` returns the name
            // passed to the constructor.
            Assert.Equal("added 2", Status("Status"));
            Type soft = Loaded("SoftReferenceableAssets").GetType("SoftReferenceableAssets.SoftReference`1").MakeGenericType(typeof(GameObject));
            object reference = Activator.CreateInstance(soft, "Rock", null);
            Assert.Equal("Rock", soft.GetMethod("get_Name").Invoke(reference, null));

            using AssemblyDefinition image = AssemblyDefinition.ReadAssembly(Path.Combine(Managed, "SoftReferenceableAssets.dll"));
            MethodInfo apply = Compat("CompatShims").GetMethod("Apply");
            apply.Invoke(null, new object[] { image, true });
            List<string> again = (List<string>)apply.Invoke(null, new object[] { image, true });
            Assert.Contains(again, line => line.Contains("not needed"));
        }

        [Fact]
        public void BinarySearchDictionaryGetsSetValue()
        {
            Type dict = Loaded("assembly_utils").GetType("BinarySearchDictionary`2").MakeGenericType(typeof(int), typeof(string));
            object d = Activator.CreateInstance(dict);
            // `SetValue` returns true when it adds a key or changes its value, and false when the
            // value is the same. After setting 5→"a", then "a" again, then "b", index 0 holds "b",
            // so the key has one entry only.
            MethodInfo set = dict.GetMethod("SetValue", new[] { typeof(int), typeof(string) });
            Assert.True((bool)set.Invoke(d, new object[] { 5, "a" }));
            Assert.False((bool)set.Invoke(d, new object[] { 5, "a" }));
            Assert.True((bool)set.Invoke(d, new object[] { 5, "b" }));
            Assert.Equal("b", dict.GetMethod("GetValueByIndex").Invoke(d, new object[] { 0 }));
        }

        [Fact]
        public void CallSitesAskThroughTheClaims()
        {
            // All three call sites were claimed. `Sites` is a const, so it is read with
            // `GetRawConstantValue`.
            Assert.Equal("claimed 3 of 3", Status("ClaimStatus"));
            Type claims = typeof(WorldGenerator).Assembly.GetType("BetterContinentsClaims", true);
            Assert.Equal(7, Convert.ToInt32(claims.GetField("Sites").GetRawConstantValue()));
            GameScene.LoadWorld("CompatWorld", 5);
            try
            {
                // The buffer is cleared so the search sees only what `bc_poles` prints.
                Console.instance.m_chatBuffer.Clear();
                GameScene.ConsoleLine("bc_poles");
                Assert.Contains(Console.instance.m_chatBuffer, line => line.Contains("claimed by the early patcher"));

                FieldInfo stretch = claims.GetField("Stretch");
                float was = (float)stretch.GetValue(null);
                // 13000 m from the Ashlands centre: past the ring at rest, inside it at half the distance.
                EnvMan.instance.m_referencePosition = new Vector3(0f, 0f, -9000f);
                // The same position is tested at `Stretch` 1 and 2; only the stretch changes the
                // result. The old value is set back afterwards.
                stretch.SetValue(null, 1f);
                EnvMan.instance.UpdateEnvironment(0, Heightmap.Biome.Ocean);
                Assert.True(EnvMan.instance.m_inAshlands);
                stretch.SetValue(null, 2f);
                EnvMan.instance.UpdateEnvironment(0, Heightmap.Biome.Ocean);
                Assert.False(EnvMan.instance.m_inAshlands);
                stretch.SetValue(null, was);
            }
            finally
            {
                GameScene.LeaveWorld();
            }
        }

        [Fact]
        public void ConfigSwitchesTurnEachPartOff()
        {
            // A missing file leaves both on (this process started without one).
            Assert.Equal("added 2", Status("Status"));
            Assert.Equal("claimed 3 of 3", Status("ClaimStatus"));

            // Turning the shims off still reports the missing member but does not add it, and the
            // claims go ahead.
            string shimsOff = RunWithConfig("[Compatibility]\nMod Compatibility For Valheim 1.0.30 = false\n");
            Assert.Contains("missing, but the compatibility switch is off", shimsOff);
            Assert.DoesNotContain("get_Name added", shimsOff);
            Assert.Contains("3 of 3 call sites claimed", shimsOff);

            // Turning claiming off skips the claims class while the shims are still added. The
            // key's value is "False", with a capital letter.
            string claimOff = RunWithConfig("[Compatibility]\nClaim Pole Fixes Early = False\n");
            Assert.Contains("'Claim Pole Fixes Early' is off", claimOff);
            Assert.DoesNotContain("BetterContinentsClaims added", claimOff);
            Assert.Contains("get_Name added", claimOff);
        }

        private static string RunWithConfig(string cfg)
        {
            // A new temp root per run (a GUID in "N" form) keeps separate host runs from sharing a
            // config. The root is deleted in `finally`.
            string root = Path.Combine(Path.GetTempPath(), "bc-compat-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "BepInEx", "config"));
            File.WriteAllText(Path.Combine(root, "BepInEx", "config", "BetterContinents.cfg"), cfg);
            // Runs a separate host on that root and returns what it printed.
            try { return HostFixture.RunHost(root); }
            finally { Directory.Delete(root, true); }
        }

        [Fact]
        public void FinishNamesPluginsCallingTheRemovedMembers()
        {
            // The plugin goes into its own "OldMod" folder. `PluginPath` points at the parent
            // folder, so the scan finds it in a subfolder, and the report names that folder.
            string plugins = Path.Combine(Path.GetTempPath(), "bc-compat-plugins-" + Guid.NewGuid().ToString("N"), "OldMod");
            Directory.CreateDirectory(plugins);
            WriteOldApiPlugin(Path.Combine(plugins, "OldApiPlugin.dll"));
            string was = BepInEx.Paths.PluginPath;
            BepInEx.Paths.PluginPath = Path.GetDirectoryName(plugins);
            // The plugin path and the temp folder are put back in `finally`, even if `Finish`
            // throws.
            try { Compat("CompatPatcher").GetMethod("Finish").Invoke(null, null); }
            finally { BepInEx.Paths.PluginPath = was; Directory.Delete(Path.GetDirectoryName(plugins), true); }
            string line;
            // The shared log list is locked while it is searched.
            lock (BepInEx.Logging.Logger.Lines) line = BepInEx.Logging.Logger.Lines.LastOrDefault(l => l.Contains("OldApiPlugin"));
            // The two call instructions emitted in `WriteOldApiPlugin` are the "2 call site(s) in
            // 1 method(s)"; the version comes from the assembly name.
            Assert.Contains("OldApiPlugin 1.2.0.0 (OldMod) calls the removed members at 2 call site(s) in 1 method(s)", line);
        }

        /// <summary>A plug-in built against the old game: one method calling SoftReference.get_Name and BinarySearchDictionary.SetValue.</summary>
        private static void WriteOldApiPlugin(string path)
        {
            using AssemblyDefinition asm = AssemblyDefinition.CreateAssembly(new AssemblyNameDefinition("OldApiPlugin", new Version(1, 2, 0, 0)), "OldApiPlugin", ModuleKind.Dll);
            ModuleDefinition m = asm.MainModule;
            // `SoftReference`1` is referenced as a value type from its assembly.
            TypeReference soft = new TypeReference("SoftReferenceableAssets", "SoftReference`1", m, new AssemblyNameReference("SoftReferenceableAssets", new Version(0, 0)), true);
            // Each type reference gets one generic parameter per arity in its name, so the
            // references match the open generic types.
            soft.GenericParameters.Add(new GenericParameter(soft));
            TypeReference dict = new TypeReference("", "BinarySearchDictionary`2", m, new AssemblyNameReference("assembly_utils", new Version(0, 0)));
            dict.GenericParameters.Add(new GenericParameter(dict));
            dict.GenericParameters.Add(new GenericParameter(dict));
            TypeDefinition type = new TypeDefinition("OldMod", "Uses", TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed, m.TypeSystem.Object);
            MethodDefinition method = new MethodDefinition("Run", MethodAttributes.Public | MethodAttributes.Static, m.TypeSystem.Void);
            ILProcessor il = method.Body.GetILProcessor();
            // `HasThis` marks both calls as instance methods, matching the members the scan looks
            // for.
            il.Emit(OpCodes.Call, new MethodReference("get_Name", m.TypeSystem.String, soft) { HasThis = true });
            il.Emit(OpCodes.Call, new MethodReference("SetValue", m.TypeSystem.Boolean, dict) { HasThis = true });
            il.Emit(OpCodes.Ret);
            type.Methods.Add(method);
            m.Types.Add(type);
            asm.Write(path);
        }
    }
}
