/*
 * Exposes IL-manipulation events for two members of Steamworks.DllCheck: the static parameterless
 * Test method and the parameterless instance constructor. Adding a manipulator finds the target by
 * reflection and hands both to HookEndpointManager.Modify. Removing one passes the same pair to
 * Unmodify, so keep a reference to the delegate that was added.
 */
using MonoMod.Cil;
using MonoMod.RuntimeDetour.HookGen;
using System;
using System.Reflection;


namespace IL.Steamworks
{
    public static class DllCheck
    {
        public static event ILContext.Manipulator Test
        {
            add
            {
                HookEndpointManager.Modify<On.Steamworks.DllCheck.hook_Test>(typeof(global::Steamworks.DllCheck).GetMethod("Test", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.Steamworks.DllCheck.hook_Test>(typeof(global::Steamworks.DllCheck).GetMethod("Test", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// Instance binding flags with an empty Type array make GetConstructor pick the
        /// parameterless instance constructor, not a static one.
        /// </summary>
        public static event ILContext.Manipulator ctor
        {
            add
            {
                HookEndpointManager.Modify<On.Steamworks.DllCheck.hook_ctor>(typeof(global::Steamworks.DllCheck).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.Steamworks.DllCheck.hook_ctor>(typeof(global::Steamworks.DllCheck).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            }
        }
    }
}
