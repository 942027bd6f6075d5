// Stands in for MonoMod.RuntimeDetour.HookGen.HookEndpointManager: On hooks (handler chains around a method) and
// IL hooks (manipulators over its instructions), handed on to Lib.Harmony.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.ExceptionServices;
using HarmonyLib;
using MonoMod.Cil;

namespace MonoMod.RuntimeDetour.HookGen
{
    public static class HookEndpointManager
    {
        internal static readonly object Gate = new object();
        internal static readonly Dictionary<MethodBase, Endpoint> Endpoints = new Dictionary<MethodBase, Endpoint>();
        static readonly Harmony harmony = new Harmony("MonoMod.RuntimeDetour.HookGen");

        /// <summary>Wraps the method in the handler; the last handler added runs first and gets the next one as orig.</summary>
        public static void Add<T>(MethodBase method, Delegate hookDelegate) where T : Delegate
        {
            Check(method, hookDelegate);
            lock (Gate)
            {
                Endpoint ep = Get(method);
                ep.Hooks = ep.Hooks.Append(hookDelegate).ToArray();
                ep.Chain = null;
                if (ep.Hooks.Length == 1)
                    harmony.Patch(method, prefix: new HarmonyMethod(HookRunner.PrefixFor(method)));
            }
        }

        /// <summary>Takes out the last handler equal to the given one; the original comes back with the last.</summary>
        public static void Remove<T>(MethodBase method, Delegate hookDelegate) where T : Delegate
        {
            Check(method, hookDelegate);
            lock (Gate)
            {
                if (!Endpoints.TryGetValue(method, out Endpoint ep)) return;
                int i = Array.LastIndexOf(ep.Hooks, hookDelegate);
                if (i < 0) return;
                List<Delegate> hooks = ep.Hooks.ToList();
                hooks.RemoveAt(i);
                ep.Hooks = hooks.ToArray();
                ep.Chain = null;
                if (ep.Hooks.Length == 0)
                    harmony.Unpatch(method, HookRunner.PrefixFor(method));
            }
        }

        /// <summary>Runs the manipulator (an ILContext.Manipulator) over the method's instructions.</summary>
        public static void Modify<T>(MethodBase method, Delegate callback) where T : Delegate
        {
            Check(method, callback);
            lock (Gate)
            {
                Endpoint ep = Get(method);
                ep.Manipulators = ep.Manipulators.Append(callback).ToArray();
                Repatch(method, ep, ep.Manipulators.Length > 1);
            }
        }

        /// <summary>Takes the manipulator out; the method is rebuilt from the remaining ones.</summary>
        public static void Unmodify<T>(MethodBase method, Delegate callback) where T : Delegate
        {
            Check(method, callback);
            lock (Gate)
            {
                if (!Endpoints.TryGetValue(method, out Endpoint ep)) return;
                int i = Array.LastIndexOf(ep.Manipulators, callback);
                if (i < 0) return;
                List<Delegate> manipulators = ep.Manipulators.ToList();
                manipulators.RemoveAt(i);
                ep.Manipulators = manipulators.ToArray();
                Repatch(method, ep, true);
            }
        }

        // Harmony rebuilds a method only when its patch set changes, so the transpiler goes out and back in.
        static void Repatch(MethodBase method, Endpoint ep, bool patched)
        {
            MethodInfo transpiler = typeof(HookRunner).GetMethod(nameof(HookRunner.Transpiler));
            if (patched) harmony.Unpatch(method, transpiler);
            if (ep.Manipulators.Length > 0) harmony.Patch(method, transpiler: new HarmonyMethod(transpiler));
        }

        static void Check(MethodBase method, Delegate handler)
        {
            if (method == null) throw new ArgumentNullException(nameof(method), "the hook's target method was not found");
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            if (typeof(Delegate).IsAssignableFrom(method.DeclaringType))
                throw new NotSupportedException($"{method.DeclaringType.FullName}.{method.Name}: members of delegate types cannot be detoured on this runtime");
        }

        static Endpoint Get(MethodBase method)
        {
            if (!Endpoints.TryGetValue(method, out Endpoint ep)) Endpoints[method] = ep = new Endpoint(method);
            return ep;
        }
    }

    /// <summary>The handlers and manipulators on one method (copy-on-write arrays, changed under the gate).</summary>
    sealed class Endpoint
    {
        public readonly MethodBase Method;
        public Delegate[] Hooks = new Delegate[0];
        public Delegate[] Manipulators = new Delegate[0];
        public Chain Chain;

        public Endpoint(MethodBase method) { Method = method; }
    }

    /// <summary>The orig delegates for one snapshot of the handlers: level i's orig calls level i-1, level -1 is the original.</summary>
    sealed class Chain
    {
        readonly MethodBase target;
        readonly bool instance;
        readonly Delegate[] hooks;
        readonly Delegate[] origs;

        public Chain(MethodBase target, Delegate[] hooks)
        {
            this.target = target;
            instance = !target.IsStatic;
            this.hooks = hooks;
            origs = new Delegate[hooks.Length];
            for (int i = 0; i < hooks.Length; i++)
                origs[i] = MakeOrig(hooks[i].GetType().GetMethod("Invoke").GetParameters()[0].ParameterType, i - 1);
        }

        public int Top => hooks.Length - 1;

        /// <summary>Calls a level with the packed arguments (self first for instance members); by-ref values come back in a.</summary>
        public object Call(int level, object[] a)
        {
            if (level < 0) return CallOriginal(a);
            object[] hookArgs = new object[a.Length + 1];
            hookArgs[0] = origs[level];
            Array.Copy(a, 0, hookArgs, 1, a.Length);
            object result;
            try { result = hooks[level].DynamicInvoke(hookArgs); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            Array.Copy(hookArgs, 1, a, 0, a.Length);
            return result;
        }

        object CallOriginal(object[] a)
        {
            object self = instance ? a[0] : null;
            object[] args = a.Skip(instance ? 1 : 0).ToArray();
            object result;
            HookRunner.Bypass = target;
            try { result = target.Invoke(self, BindingFlags.DoNotWrapExceptions, null, args, null); }
            finally { HookRunner.Bypass = null; }
            Array.Copy(args, 0, a, instance ? 1 : 0, args.Length);
            return target is ConstructorInfo ? null : result;
        }

        // A delegate of the exact orig_ type: packs its arguments, calls the level below, writes ref/out back.
        Delegate MakeOrig(Type origType, int level)
        {
            MethodInfo invoke = origType.GetMethod("Invoke");
            ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            ParameterExpression a = Expression.Variable(typeof(object[]), "a");
            ParameterExpression r = Expression.Variable(typeof(object), "r");
            List<Expression> body = new List<Expression>
            {
                Expression.Assign(a, Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))))),
                Expression.Assign(r, Expression.Call(Expression.Constant(this), typeof(Chain).GetMethod(nameof(Call)), Expression.Constant(level), a)),
            };
            for (int i = 0; i < ps.Length; i++)
                if (ps[i].IsByRef)
                    body.Add(Expression.Assign(ps[i], Expression.Convert(Expression.ArrayIndex(a, Expression.Constant(i)), ps[i].Type)));
            if (invoke.ReturnType != typeof(void))
                body.Add(Expression.Convert(r, invoke.ReturnType));
            return Expression.Lambda(origType, Expression.Block(invoke.ReturnType, new[] { a, r }, body), ps).Compile();
        }
    }

    /// <summary>The Harmony patch methods behind HookEndpointManager (public so the per-struct prefixes can call Run).</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class HookRunner
    {
        /// <summary>Set while the innermost orig calls the original, so the prefix lets that one call through.</summary>
        [ThreadStatic] internal static MethodBase Bypass;

        static readonly ModuleBuilder module = AssemblyBuilder
            .DefineDynamicAssembly(new AssemblyName("MonoMod.HookGen.StructPrefixes"), AssemblyBuilderAccess.Run)
            .DefineDynamicModule("StructPrefixes");
        static readonly Dictionary<(Type, bool), MethodInfo> structPrefixes = new Dictionary<(Type, bool), MethodInfo>();

        /// <summary>Runs the handler chain of original; false skips the original body (the chain called it if orig was called).</summary>
        public static bool Run(MethodBase original, ref object self, object[] args, ref object result)
        {
            if (Bypass != null && Bypass.Equals(original))
            {
                Bypass = null;
                return true;
            }
            Chain chain;
            lock (HookEndpointManager.Gate)
            {
                if (!HookEndpointManager.Endpoints.TryGetValue(original, out Endpoint ep) || ep.Hooks.Length == 0) return true;
                chain = ep.Chain ??= new Chain(original, ep.Hooks);
            }
            bool instance = !original.IsStatic;
            object[] a = instance ? new[] { self }.Concat(args).ToArray() : (object[])args.Clone();
            result = chain.Call(chain.Top, a);
            if (instance) self = a[0];
            Array.Copy(a, instance ? 1 : 0, args, 0, args.Length);
            return false;
        }

        static bool PrefixResult(object __instance, object[] __args, MethodBase __originalMethod, ref object __result)
        {
            object self = __instance;
            return Run(__originalMethod, ref self, __args, ref __result);
        }

        static bool PrefixVoid(object __instance, object[] __args, MethodBase __originalMethod)
        {
            object self = __instance, result = null;
            return Run(__originalMethod, ref self, __args, ref result);
        }

        public static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions, ILGenerator generator, MethodBase original)
        {
            ILContext il = new ILContext(original, generator, instructions.ToList());
            Delegate[] manipulators;
            lock (HookEndpointManager.Gate)
                manipulators = HookEndpointManager.Endpoints.TryGetValue(original, out Endpoint ep) ? ep.Manipulators : new Delegate[0];
            foreach (ILContext.Manipulator manipulator in manipulators) manipulator(il);
            return il.Instrs;
        }

        internal static MethodInfo PrefixFor(MethodBase method)
        {
            bool hasResult = method is MethodInfo info && info.ReturnType != typeof(void);
            if (method.IsStatic || !method.DeclaringType.IsValueType)
                return typeof(HookRunner).GetMethod(hasResult ? nameof(PrefixResult) : nameof(PrefixVoid), BindingFlags.NonPublic | BindingFlags.Static);
            lock (structPrefixes)
            {
                if (!structPrefixes.TryGetValue((method.DeclaringType, hasResult), out MethodInfo prefix))
                    structPrefixes[(method.DeclaringType, hasResult)] = prefix = EmitStructPrefix(method.DeclaringType, hasResult);
                return prefix;
            }
        }

        // A struct's self must come as `ref T __instance` so changes reach the caller, and the patch method must not
        // sit in a generic class (Harmony then breaks the method on its next rebuild): one emitted method per struct type.
        static MethodInfo EmitStructPrefix(Type type, bool hasResult)
        {
            TypeBuilder tb = module.DefineType($"Prefix{structPrefixes.Count}_{type.Name}", TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed);
            Type[] ps = { type.MakeByRefType(), typeof(object[]), typeof(MethodBase), typeof(object).MakeByRefType() };
            MethodBuilder mb = tb.DefineMethod("Prefix", MethodAttributes.Public | MethodAttributes.Static, typeof(bool), hasResult ? ps : ps.Take(3).ToArray());
            string[] names = { "__instance", "__args", "__originalMethod", "__result" };
            for (int i = 0; i < (hasResult ? 4 : 3); i++) mb.DefineParameter(i + 1, ParameterAttributes.None, names[i]);
            ILGenerator il = mb.GetILGenerator();
            LocalBuilder self = il.DeclareLocal(typeof(object));
            LocalBuilder result = il.DeclareLocal(typeof(object));
            LocalBuilder run = il.DeclareLocal(typeof(bool));
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldobj, type);
            il.Emit(OpCodes.Box, type);
            il.Emit(OpCodes.Stloc, self);
            il.Emit(OpCodes.Ldarg_2);
            il.Emit(OpCodes.Ldloca, self);
            il.Emit(OpCodes.Ldarg_1);
            if (hasResult) il.Emit(OpCodes.Ldarg_3);
            else il.Emit(OpCodes.Ldloca, result);
            il.Emit(OpCodes.Call, typeof(HookRunner).GetMethod(nameof(Run)));
            il.Emit(OpCodes.Stloc, run);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldloc, self);
            il.Emit(OpCodes.Unbox_Any, type);
            il.Emit(OpCodes.Stobj, type);
            il.Emit(OpCodes.Ldloc, run);
            il.Emit(OpCodes.Ret);
            return tb.CreateType().GetMethod("Prefix");
        }
    }
}
