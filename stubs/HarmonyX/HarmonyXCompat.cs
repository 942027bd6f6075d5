// Working shim over Lib.Harmony for the HarmonyX-only calls the parts make.
using System;
using System.Reflection;

namespace HarmonyLib
{
    public static class HarmonyXCompat
    {
        extension(Harmony harmony)
        {
            /// <summary>Removes every patch made under this instance's id.</summary>
            public void UnpatchSelf() => harmony.UnpatchAll(harmony.Id);

            /// <summary>Makes an instance and applies every patch class of the assembly.</summary>
            public static Harmony CreateAndPatchAll(Assembly assembly, string harmonyInstanceId = null)
            {
                Harmony created = new Harmony(harmonyInstanceId ?? $"harmony-auto-{Guid.NewGuid()}");
                created.PatchAll(assembly);
                return created;
            }
        }
    }
}
