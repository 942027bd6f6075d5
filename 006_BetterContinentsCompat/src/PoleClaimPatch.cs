using System.Collections.Generic;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Mono.Collections.Generic;

namespace BetterContinents.Compat
{
    /// <summary>The pole's claim question, asked on its own spot from two of the game's belts.</summary>
    public static class PoleClaimPatch
    {
        /// <summary>The assembly that holds the ring questions: the game's own assembly.</summary>
        public const string GameAssembly = "assembly_valheim";

        /// <summary>The claim's own type, added to the game's assembly in memory while Better Continents is here.</summary>
        public const string HookType = "BetterContinentsClaims";

        /// <summary>The switch's name in the game's own configuration.</summary>
        public const string SwitchName = "Claim Pole Fixes Early";

        /// <summary>Which version of the claim this file is, written into the added type's Version field.</summary>
        public const int HookVersion = 1;

        /// <summary>The claims on the snow paint's and the weather's ring questions, each its own bit in the mask.</summary>
        public const int Paint = 1, UpdateEnvironment = 2, GetBiome = 4;

        /// <summary>The sites this install of the game's assembly actually holds the claim on, in that mask.</summary>
        public static int Claimed;

        /// <summary>Asks the claim into the game's assembly for any site that will take it.</summary>
        public static List<string> Apply(AssemblyDefinition assembly, bool enabled)
        {
            var log = new List<string>();
            // Other assemblies get an empty log and no changes.
            if (assembly.Name.Name != GameAssembly) return log;

            var module = assembly.MainModule;
            // Adding a second type of this name would clash, so an assembly that already holds it
            // is left untouched and Claimed is not set.
            if (module.GetType(HookType) != null)
            {
                log.Add("the early claim on the snow paint's and the weather's ring questions: the game's assembly has "
                        + "BetterContinentsClaims already, nothing to do");
                return log;
            }

            var generator = module.GetType("WorldGenerator");
            var isDeepnorth = generator?.Methods.FirstOrDefault(m => IsRingQuestion(m, "IsDeepnorth"));
            var isAshlands = generator?.Methods.FirstOrDefault(m => IsRingQuestion(m, "IsAshlands"));
            if (isDeepnorth == null || isAshlands == null)
            {
                log.Add("the early claim on the snow paint's and the weather's ring questions: "
                        + "WorldGenerator.IsDeepnorth(float, float) and IsAshlands(float, float) are not both in this game, "
                        + "left alone");
                return log;
            }

            var sites = new[]
            {
                Look(module, "TerrainComp", "PaintCleared", Paint, isDeepnorth, null),
                Look(module, "EnvMan", "UpdateEnvironment", UpdateEnvironment, isDeepnorth, isAshlands),
                Look(module, "EnvMan", "GetBiome", GetBiome, isDeepnorth, isAshlands)
            };
            // Refused sites are only logged; the rest can still be claimed.
            foreach (var site in sites)
                if (site.Refusal != null)
                    log.Add(site.Name + ": " + site.Refusal + ", left alone (Better Continents' own transpiler takes it instead)");

            var buildable = sites.Where(s => s.Refusal == null).ToList();
            if (buildable.Count == 0)
            {
                log.Add("the early claim on the snow paint's and the weather's ring questions: no call site has the shape "
                        + "expected, nothing claimed");
                return log;
            }

            // While the switch is off nothing is added to the assembly, so a later call with it on
            // can still claim.
            if (!enabled)
            {
                log.Add("the early claim on the snow paint's and the weather's ring questions: " + buildable.Count
                        + " call site(s) could be claimed, but the switch '" + SwitchName + "' is off");
                return log;
            }

            // The claim's own type, with a Version field telling which release of the claim added it.
            var type = new TypeDefinition("", HookType, TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed
                                                                            | TypeAttributes.BeforeFieldInit, module.TypeSystem.Object);
            var version = new FieldDefinition("Version", FieldAttributes.Public | FieldAttributes.Static | FieldAttributes.Literal,
                module.TypeSystem.Int32) { Constant = HookVersion };
            var stretch = new FieldDefinition("Stretch", FieldAttributes.Public | FieldAttributes.Static,
                module.TypeSystem.Single);
            var asksZ = new FieldDefinition("WeatherAsksZ", FieldAttributes.Public | FieldAttributes.Static,
                module.TypeSystem.Boolean);
            type.Fields.Add(version);
            type.Fields.Add(stretch);
            type.Fields.Add(asksZ);

            // The hooks divide the point by Stretch before asking the game's question; at rest they ask it unchanged.
            var paint = Hook(module, "PaintIsDeepnorth", 2, stretch, null, isDeepnorth);
            var weatherAsh = Hook(module, "WeatherIsAshlands", 2, stretch, null, isAshlands);
            var weatherDeep = Hook(module, "WeatherIsDeepnorth", 3, stretch, asksZ, isDeepnorth);
            type.Methods.Add(paint);
            type.Methods.Add(weatherAsh);
            type.Methods.Add(weatherDeep);
            module.Types.Add(type);

            var claimed = 0;
            foreach (var site in buildable)
            {
                var body = site.Method.Body;
                if (site.AshCall == null)
                {
                    // PaintIsDeepnorth takes the same (float, float) and returns bool like
                    // IsDeepnorth, so swapping the operand leaves the stack as it was.
                    site.DeepCall.Operand = paint;
                }
                else
                {
                    // The two inserted instructions can push short branches out of reach, so the short forms are rewritten
                    // to the long ones first; no instruction moves, so the calls the site was found by still hold.
                    LongBranches(body);

                    var processor = body.GetILProcessor();
                    // Look has already refused any site where these two instructions are not ldloc
                    // and then ldfld y, so both Previous steps and the cast below hold.
                    var load = site.DeepCall.Previous.Previous;
                    var yField = (FieldReference) site.DeepCall.Previous.Operand;
                    processor.InsertBefore(site.DeepCall, CloneLoad(load));
                    // The z field is built on y's own declaring type and field type, since Look
                    // proved y is a Vector3 field. The site's stack becomes x, y, z, matching
                    // WeatherIsDeepnorth's three float parameters.
                    processor.InsertBefore(site.DeepCall, Instruction.Create(OpCodes.Ldfld,
                        new FieldReference("z", yField.FieldType, yField.DeclaringType)));
                    site.DeepCall.Operand = weatherDeep;
                    // WeatherIsAshlands keeps the two-argument shape, so only the operand changes.
                    site.AshCall.Operand = weatherAsh;
                }
                claimed |= site.Bit;
                log.Add(site.Name + ": claimed" + (site.AshCall == null ? " (its IsDeepnorth call asks "
                        + "BetterContinentsClaims.PaintIsDeepnorth)" : " (its IsAshlands and IsDeepnorth calls ask "
                        + "BetterContinentsClaims.WeatherIsAshlands and WeatherIsDeepnorth)"));
            }

            // This is added after the loop so that it records the mask actually claimed. For
            // example, Paint and GetBiome alone give 5.
            type.Fields.Add(new FieldDefinition("Sites", FieldAttributes.Public | FieldAttributes.Static | FieldAttributes.Literal,
                module.TypeSystem.Int32) { Constant = claimed });
            Claimed = claimed;
            log.Add("the early claim on the snow paint's and the weather's ring questions: BetterContinentsClaims added to the "
                    + "game's assembly in memory, " + buildable.Count + " of " + sites.Length + " call sites claimed; at rest it "
                    + "asks what the game asks");
            return log;
        }

        /// <summary>Whether the switch is on in the given configuration text.</summary>
        public static bool SwitchOn(string cfgText) => CompatShims.SwitchOn(cfgText, SwitchName);

        /// <summary>
        /// The hooks call the question with two floats and expect a bool back, so only that exact
        /// static signature is accepted.
        /// </summary>
        private static bool IsRingQuestion(MethodDefinition m, string name)
            => m.Name == name && m.IsStatic && m.Parameters.Count == 2
               && m.Parameters.All(p => p.ParameterType.FullName == "System.Single")
               && m.ReturnType.FullName == "System.Boolean";

        /// <summary>A call site of one game method, its calls of each of the two questions, and the reason it cannot be claimed instead.</summary>
        private sealed class Site
        {
            public string Name = "";
            public int Bit;
            public MethodDefinition Method = null!;
            public Instruction? DeepCall, AshCall;
            public string? Refusal;
        }

        private static Site Look(ModuleDefinition module, string typeName, string methodName, int bit,
            MethodDefinition isDeepnorth, MethodDefinition? isAshlands)
        {
            var site = new Site { Name = typeName + "." + methodName, Bit = bit };
            var type = module.GetType(typeName);
            var matches = type?.Methods.Where(m => m.Name == methodName && m.HasBody).ToList();
            // A missing type and overloads are both refused, because an overload would leave it
            // unclear which body to edit.
            if (matches == null || matches.Count != 1) { site.Refusal = matches == null ? "the type is not in this game" : matches.Count + " methods of that name"; return site; }
            site.Method = matches[0];

            // Every call the site makes of each question: more than one of a kind is not the shape expected.
            var instructions = site.Method.Body.Instructions;
            var deep = instructions.Where(i => Calls(i, isDeepnorth)).ToList();
            var ash = isAshlands == null ? new List<Instruction>() : instructions.Where(i => Calls(i, isAshlands)).ToList();
            // For the paint site isAshlands is null, so only one IsDeepnorth call is required and
            // the shape check below never runs.
            if (deep.Count != 1 || (isAshlands != null && ash.Count != 1))
            { site.Refusal = deep.Count + " call(s) of IsDeepnorth" + (isAshlands != null ? " and " + ash.Count + " of IsAshlands" : "")
                             + " where one" + (isAshlands != null ? " of each" : "") + " is expected"; return site; }
            site.DeepCall = deep[0];
            if (isAshlands == null) return site;
            site.AshCall = ash[0];

            // The deep call's last argument must be the y field of a Vector3 held in a local, loaded just before it.
            var argument = site.DeepCall.Previous;
            var load = argument?.Previous;
            if (argument?.OpCode != OpCodes.Ldfld || argument.Operand is not FieldReference f || f.Name != "y"
                || f.DeclaringType.FullName != "UnityEngine.Vector3" || load is null || !IsLoadLocal(load))
                site.Refusal = "its IsDeepnorth call is not IsDeepnorth(local.x, local.y) as in the game this was written for";
            return site;
        }

        /// <summary>
        /// Matching is by name, parameter count, declaring type and float parameters, so a
        /// reference that is a different object from the definition still matches.
        /// </summary>
        private static bool Calls(Instruction i, MethodDefinition method)
            => i.OpCode == OpCodes.Call || i.OpCode == OpCodes.Callvirt
               ? i.Operand is MethodReference m && m.Name == method.Name && m.Parameters.Count == method.Parameters.Count
                 && m.DeclaringType.FullName == method.DeclaringType.FullName
                 && m.Parameters.All(p => p.ParameterType.FullName == "System.Single")
               : false;

        private static bool IsLoadLocal(Instruction i)
            => i.OpCode == OpCodes.Ldloc_0 || i.OpCode == OpCodes.Ldloc_1 || i.OpCode == OpCodes.Ldloc_2
               || i.OpCode == OpCodes.Ldloc_3 || i.OpCode == OpCodes.Ldloc_S || i.OpCode == OpCodes.Ldloc;

        /// <summary>
        /// Ldloc_0 to Ldloc_3 carry no operand, so only the Ldloc_S and Ldloc forms need their
        /// variable copied.
        /// </summary>
        private static Instruction CloneLoad(Instruction i)
            => i.Operand is VariableDefinition v ? Instruction.Create(i.OpCode, v) : Instruction.Create(i.OpCode);

        /// <summary>
        /// Builds a hook that, while Stretch is above zero and not one, asks the question at x and z divided by Stretch,
        /// and otherwise asks it unchanged; a three-argument hook asks with z only when WeatherAsksZ is set, else with y.
        /// </summary>
        private static MethodDefinition Hook(ModuleDefinition module, string name, int arguments, FieldDefinition stretch,
            FieldDefinition? asksZ, MethodDefinition question)
        {
            var method = new MethodDefinition(name, MethodAttributes.Public | MethodAttributes.Static | MethodAttributes.HideBySig,
                module.TypeSystem.Boolean);
            method.Parameters.Add(new ParameterDefinition("x", ParameterAttributes.None, module.TypeSystem.Single));
            if (arguments == 3)
                method.Parameters.Add(new ParameterDefinition("y", ParameterAttributes.None, module.TypeSystem.Single));
            method.Parameters.Add(new ParameterDefinition("z", ParameterAttributes.None, module.TypeSystem.Single));

            var body = method.Body;
            body.InitLocals = true;
            var factor = new VariableDefinition(module.TypeSystem.Single);
            body.Variables.Add(factor);
            var processor = body.GetILProcessor();
            // z is argument 1 in the two-argument hook and argument 2 in the three-argument one.
            var last = arguments == 3 ? OpCodes.Ldarg_2 : OpCodes.Ldarg_1;
            // The branch target is created before it is placed, so the forward branches above can
            // name it. It is appended only after the first ret.
            var unchanged = processor.Create(OpCodes.Ldarg_0);

            processor.Emit(OpCodes.Ldsfld, stretch);
            processor.Emit(OpCodes.Stloc, factor);
            processor.Emit(OpCodes.Ldloc, factor);
            processor.Emit(OpCodes.Ldc_R4, 0f);
            // ble.un also branches when Stretch is NaN, so zero, negative and NaN all fall through
            // to the unchanged question rather than dividing by them.
            processor.Emit(OpCodes.Ble_Un, unchanged);
            processor.Emit(OpCodes.Ldloc, factor);
            processor.Emit(OpCodes.Ldc_R4, 1f);
            // This is more than a shortcut. In the three-argument hook, Stretch 1 reaches the
            // y-or-z choice below, while the dividing path always uses z.
            processor.Emit(OpCodes.Beq, unchanged);
            processor.Emit(OpCodes.Ldarg_0);
            processor.Emit(OpCodes.Ldloc, factor);
            // Worked example: with Stretch 2, the point (1000, 600) is asked as (500, 300).
            processor.Emit(OpCodes.Div);
            processor.Emit(last);
            processor.Emit(OpCodes.Ldloc, factor);
            processor.Emit(OpCodes.Div);
            processor.Emit(OpCodes.Call, question);
            processor.Emit(OpCodes.Ret);

            processor.Append(unchanged);
            if (asksZ != null)
            {
                // These targets are created first for the same reason. At rest the hook asks with
                // y unless WeatherAsksZ is set, which keeps the game's own (x, y) call.
                var loadZ = processor.Create(OpCodes.Ldarg_2);
                var ask = processor.Create(OpCodes.Call, question);
                processor.Emit(OpCodes.Ldsfld, asksZ);
                processor.Emit(OpCodes.Brtrue, loadZ);
                processor.Emit(OpCodes.Ldarg_1);
                processor.Emit(OpCodes.Br, ask);
                processor.Append(loadZ);
                processor.Append(ask);
                processor.Emit(OpCodes.Ret);
                return method;
            }
            processor.Emit(last);
            processor.Emit(OpCodes.Call, question);
            processor.Emit(OpCodes.Ret);
            return method;
        }

        private static void LongBranches(MethodBody body)
        {
            foreach (var instruction in body.Instructions)
            {
                // Every short branch opcode appears below, so the fallback arm is never taken for
                // one of them. Offsets are recomputed when the module is written.
                if (instruction.OpCode.OperandType != OperandType.ShortInlineBrTarget) continue;
                instruction.OpCode = instruction.OpCode.Code switch
                {
                    Code.Br_S => OpCodes.Br,
                    Code.Brfalse_S => OpCodes.Brfalse,
                    Code.Brtrue_S => OpCodes.Brtrue,
                    Code.Beq_S => OpCodes.Beq,
                    Code.Bge_S => OpCodes.Bge,
                    Code.Bgt_S => OpCodes.Bgt,
                    Code.Ble_S => OpCodes.Ble,
                    Code.Blt_S => OpCodes.Blt,
                    Code.Bne_Un_S => OpCodes.Bne_Un,
                    Code.Bge_Un_S => OpCodes.Bge_Un,
                    Code.Bgt_Un_S => OpCodes.Bgt_Un,
                    Code.Ble_Un_S => OpCodes.Ble_Un,
                    Code.Blt_Un_S => OpCodes.Blt_Un,
                    Code.Leave_S => OpCodes.Leave,
                    _ => instruction.OpCode
                };
            }
        }
    }
}
