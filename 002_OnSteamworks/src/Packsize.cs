/*
 * Lets callers hook Steamworks.Packsize.Test in two ways. The On class wraps each call with a
 * delegate that receives the original. The IL class rewrites the method body with an
 * ILContext.Manipulator. Both repeat the reflection lookup on every add and remove and forward the
 * target to HookEndpointManager, which keeps the registered hooks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Cil;

namespace On.Steamworks
{
    public static class Packsize
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_Test();

        /// <summary>
        /// A hook decides the bool result itself and runs the original Test only if it invokes
        /// orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_Test(orig_Test orig);

        public static event hook_Test Test
        {
            add
            {
                HookEndpointManager.Add<hook_Test>(typeof(global::Steamworks.Packsize).GetMethod("Test", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Test>(typeof(global::Steamworks.Packsize).GetMethod("Test", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
            }
        }
    }
}
namespace IL.Steamworks
{
    public static class Packsize
    {
        /// <summary>
        /// The type argument is the On hook delegate, so the manipulator is tied to the same
        /// parameterless, bool-returning signature.
        /// </summary>
        public static event ILContext.Manipulator Test
        {
            add
            {
                HookEndpointManager.Modify<On.Steamworks.Packsize.hook_Test>(typeof(global::Steamworks.Packsize).GetMethod("Test", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.Steamworks.Packsize.hook_Test>(typeof(global::Steamworks.Packsize).GetMethod("Test", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
            }
        }
    }
}
