// Stands in for MonoMod.Cil.ILContext: what an IL hook's manipulator gets, here the Harmony instruction list of the method.
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using HarmonyLib;

namespace MonoMod.Cil
{
    public class ILContext
    {
        public delegate void Manipulator(ILContext il);

        /// <summary>The method being rewritten.</summary>
        public MethodBase Method { get; }

        /// <summary>Generator for new locals and labels.</summary>
        public ILGenerator IL { get; }

        /// <summary>The method's instructions; edits made here are what the method runs.</summary>
        public List<CodeInstruction> Instrs { get; }

        public ILContext(MethodBase method, ILGenerator il, List<CodeInstruction> instrs)
        {
            Method = method;
            IL = il;
            Instrs = instrs;
        }
    }
}
