using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

namespace BetterContinents.Compat
{
    /// <summary>
    /// What Valheim 1.0.30 renamed or removed under other mods'
    /// feet, and what the patcher adds back. Each piece is added
    /// only when the member is really not there, so a version of
    /// the game or of the other mod that still has them is left
    /// alone.
    /// </summary>
    public static class CompatShims
    {
        /// <summary>
        /// Assembly simple names are compared exactly and case-sensitively in Apply, with no ".dll"
        /// suffix.
        /// </summary>
        public const string SoftReferenceAssembly = "SoftReferenceableAssets";
        public const string UtilsAssembly = "assembly_utils";

        /// <summary>
        /// Patch one assembly: SoftReferenceableAssets gets the
        /// Name shim, assembly_utils gets the SetValue shim.
        /// </summary>
        public static List<string> Apply(AssemblyDefinition assembly, bool enabled)
        {
            // The list has one line for either of the two assemblies and is empty for any other,
            // so the caller can pass every assembly through.
            var report = new List<string>();
            string name = assembly.Name.Name;
            if (name == SoftReferenceAssembly)
                report.Add(SoftReferenceName(assembly, enabled));
            else if (name == UtilsAssembly)
                report.Add(BinarySearchSetValue(assembly, enabled));
            return report;
        }

        /// <summary>
        /// SoftReference&lt;T&gt; on 1.0.30 has get_name but no
        /// get_Name. A get_Name that forwards to get_name is
        /// added; a type that already has get_Name, or has
        /// neither, is left alone.
        /// </summary>
        private static string SoftReferenceName(AssemblyDefinition assembly, bool enabled)
        {
            // Every result string starts with this label. The caller counts a shim as added only
            // when the line contains " added", so no other outcome may use that word.
            const string label = "SoftReference<T>.Name (renamed `name` in 1.0.30)";
            var type = assembly.MainModule.GetType("SoftReferenceableAssets.SoftReference`1");
            if (type == null)
                return label + ": not in this assembly, nothing to do";
            // Adding a second parameterless get_Name would give the type two members with the same
            // signature. When one exists, it is kept as it is.
            if (type.Methods.Any(m => m.Name == "get_Name" && !m.HasParameters))
                return label + ": the game still has it, not needed";
            var getName = type.Methods.FirstOrDefault(m => m.Name == "get_name" && !m.HasParameters && !m.IsStatic);
            if (getName == null)
                return label + ": the game has neither `Name` nor `name`, left alone";
            if (!enabled)
                return label + ": missing, but the compatibility switch is off";

            // Only the getter method is added, with get_name's attributes. A compiled caller of
            // the property calls get_Name itself, so no property metadata is needed at run time.
            var getter = new MethodDefinition("get_Name", getName.Attributes, getName.ReturnType);
            var il = getter.Body.GetILProcessor();
            il.Emit(OpCodes.Ldarg_0);
            // The call must target SoftReference<T>, not the open definition. Inst builds that
            // reference.
            il.Emit(OpCodes.Call, Inst(getName, type));
            il.Emit(OpCodes.Ret);
            type.Methods.Add(getter);

            return label + ": get_Name added (forwards to get_name)";
        }

        /// <summary>
        /// BinarySearchDictionary&lt;K,V&gt; on 1.0.30 has no
        /// SetValue. It is added, built from BinaryFindKeyIndex,
        /// GetValueByIndex, SetValueByIndex and Add: a missing
        /// key is added and true returned, a key that exists with
        /// an equal value returns false, and otherwise the value
        /// is replaced and true returned.
        /// </summary>
        private static string BinarySearchSetValue(AssemblyDefinition assembly, bool enabled)
        {
            const string label = "BinarySearchDictionary<K,V>.SetValue (removed in 1.0.30)";
            var type = assembly.MainModule.GetType("BinarySearchDictionary`2");
            if (type == null)
                return label + ": not in this assembly, nothing to do";
            // Only the name and the parameter count are matched. Any two-argument SetValue counts
            // as present.
            if (type.Methods.Any(m => m.Name == "SetValue" && m.Parameters.Count == 2))
                return label + ": the game still has it, not needed";

            var find = type.Methods.FirstOrDefault(m => m.Name == "BinaryFindKeyIndex" && m.Parameters.Count == 2 && !m.IsStatic);
            var get = type.Methods.FirstOrDefault(m => m.Name == "GetValueByIndex" && m.Parameters.Count == 1);
            var set = type.Methods.FirstOrDefault(m => m.Name == "SetValueByIndex" && m.Parameters.Count == 2);
            var add = type.Methods.FirstOrDefault(m => m.Name == "Add" && m.Parameters.Count == 2);
            if (find == null || get == null || set == null || add == null)
                return label + ": the members it is built from (BinaryFindKeyIndex, GetValueByIndex, SetValueByIndex, Add) are not all there, left alone";
            // Checked before GenericParameters[0] and [1] are read, so those indexes exist.
            if (type.GenericParameters.Count != 2)
                return label + ": not a two-parameter generic, left alone";
            if (!enabled)
                return label + ": missing, but the compatibility switch is off";

            TypeReference boolType = assembly.MainModule.TypeSystem.Boolean;
            TypeReference intType = assembly.MainModule.TypeSystem.Int32;
            var keyParam = type.GenericParameters[0];
            var valueParam = type.GenericParameters[1];
            var setValue = new MethodDefinition("SetValue", MethodAttributes.Public | MethodAttributes.HideBySig, boolType);
            setValue.Parameters.Add(new ParameterDefinition("key", ParameterAttributes.None, keyParam));
            setValue.Parameters.Add(new ParameterDefinition("value", ParameterAttributes.None, valueParam));
            // Locals start zeroed, so the found flag reads false until BinaryFindKeyIndex writes
            // it.
            setValue.Body.InitLocals = true;
            var foundLocal = new VariableDefinition(boolType);
            var indexLocal = new VariableDefinition(intType);
            setValue.Body.Variables.Add(foundLocal);
            setValue.Body.Variables.Add(indexLocal);
            var il = setValue.Body.GetILProcessor();
            // Both branch targets are ldarg.0 on purpose. Each one also loads `this` for the call
            // that follows it.
            var addNew = il.Create(OpCodes.Ldarg_0);
            var done = il.Create(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            // The second argument is the address of the found flag. The index comes back as the
            // return value.
            il.Emit(OpCodes.Ldloca, foundLocal);
            il.Emit(OpCodes.Call, Inst(find, type));
            il.Emit(OpCodes.Stloc, indexLocal);
            il.Emit(OpCodes.Ldloc, foundLocal);
            il.Emit(OpCodes.Brfalse, addNew);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldloc, indexLocal);
            il.Emit(OpCodes.Call, Inst(get, type));
            // Both sides are boxed so that the static object.Equals(object, object) can compare
            // any V. For a reference type the box is a no-op, and two nulls compare equal.
            il.Emit(OpCodes.Box, valueParam);
            il.Emit(OpCodes.Ldarg_2);
            il.Emit(OpCodes.Box, valueParam);
            il.Emit(OpCodes.Call, assembly.MainModule.ImportReference(typeof(object).GetMethod("Equals", new[] { typeof(object), typeof(object) })));
            // Unequal values go on to SetValueByIndex. Equal values fall through and return false
            // with no write.
            il.Emit(OpCodes.Brfalse, done);
            il.Emit(OpCodes.Ldc_I4_0);
            il.Emit(OpCodes.Ret);
            il.Append(done);
            il.Emit(OpCodes.Ldloc, indexLocal);
            il.Emit(OpCodes.Ldarg_2);
            il.Emit(OpCodes.Call, Inst(set, type));
            il.Emit(OpCodes.Ldc_I4_1);
            il.Emit(OpCodes.Ret);
            il.Append(addNew);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Ldarg_2);
            il.Emit(OpCodes.Call, Inst(add, type));
            il.Emit(OpCodes.Ldc_I4_1);
            il.Emit(OpCodes.Ret);
            type.Methods.Add(setValue);
            return label + ": SetValue added (add or update; false only when the key exists with an equal value)";
        }

        /// <summary>
        /// The method on the type's own instantiation, the way a
        /// call into a generic type's member is spelled in IL.
        /// </summary>
        private static MethodReference Inst(MethodDefinition method, TypeDefinition type)
        {
            // A non-generic type can be called through the definition itself.
            if (!type.HasGenericParameters)
                return method;
            // The type is instantiated over its own parameters, for example
            // BinarySearchDictionary`2<K,V>. The method reference is then rebuilt on that
            // instance. The parameter types stay as declared, so they keep referring to K and V.
            var genericType = new GenericInstanceType(type);
            foreach (var parameter in type.GenericParameters)
                genericType.GenericArguments.Add(parameter);
            var reference = new MethodReference(method.Name, method.ReturnType, genericType)
            {
                HasThis = method.HasThis,
                ExplicitThis = method.ExplicitThis,
                CallingConvention = method.CallingConvention
            };
            foreach (var parameter in method.Parameters)
                reference.Parameters.Add(new ParameterDefinition(parameter.ParameterType));
            foreach (var parameter in method.GenericParameters)
                reference.GenericParameters.Add(new GenericParameter(parameter.Name, reference));
            return reference;
        }

        /// <summary>
        /// Read the mod's switch from the cfg text: on by
        /// default, off when the text has a line
        /// "Mod Compatibility For Valheim 1.0.30 = false". Lines
        /// starting with "#" or ";" are skipped, and the value
        /// after the first "=" on the switch's line decides.
        /// </summary>
        public static bool SwitchOn(string cfgText)
        {
            return SwitchOn(cfgText, SwitchName);
        }

        public const string SwitchName = "Mod Compatibility For Valheim 1.0.30";

        public static bool SwitchOn(string cfgText, string switchName)
        {
            // With no config text, null or empty, the switch is on.
            if (string.IsNullOrEmpty(cfgText))
                return true;
            foreach (string raw in cfgText.Split('\n'))
            {
                // Trim also strips the '\r' left by splitting CRLF text on '\n'.
                string line = raw.Trim();
                if (line.StartsWith("#", StringComparison.Ordinal) || line.StartsWith(";", StringComparison.Ordinal))
                    continue;
                // The key is matched as a case-insensitive prefix of the line.
                if (!line.StartsWith(switchName, StringComparison.OrdinalIgnoreCase))
                    continue;
                int eq = line.IndexOf('=');
                // A key line with no '=' is skipped, and later lines can still decide.
                if (eq < 0)
                    continue;
                // The first matching line decides. Only "false" in any case turns the switch off,
                // so values like "0" or "no" leave it on.
                return !string.Equals(line.Substring(eq + 1).Trim(), "false", StringComparison.OrdinalIgnoreCase);
            }
            return true;
        }
    }
}
