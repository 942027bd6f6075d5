/*
 * Lets callers rewrite the IL bodies of the same eight static Steamworks.GameServer methods,
 * instead of wrapping them with a callback. Each event passes an ILContext.Manipulator to
 * HookEndpointManager.Modify on add and to Unmodify on remove. The target is found by the same
 * reflection lookup as the matching On.Steamworks.GameServer event. That class's hook_ delegate
 * type is supplied as the type argument, even though no hook_ delegate is passed. Renaming or
 * removing a hook_ delegate there therefore breaks these events too.
 */
using System;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace IL.Steamworks {
    public static class GameServer {
        /// <summary>
        /// A manipulator receives an ILContext for Init and edits its instructions. Modify is
        /// called the moment the manipulator is added with +=.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator Init {
            add {
                // This lookup is identical to On.Steamworks.GameServer.Init's: static only, any
                // access level, exact parameter list.
                HookEndpointManager.Modify<On.Steamworks.GameServer.hook_Init>(typeof(global::Steamworks.GameServer).GetMethod("Init", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(uint), typeof(ushort), typeof(ushort), typeof(ushort), typeof(global::Steamworks.EServerMode), typeof(string) }, null), value);
            }
            remove {
                // Unmodify needs the very manipulator instance that was given to Modify. A second
                // lambda written the same way is a different delegate.
                HookEndpointManager.Unmodify<On.Steamworks.GameServer.hook_Init>(typeof(global::Steamworks.GameServer).GetMethod("Init", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(uint), typeof(ushort), typeof(ushort), typeof(ushort), typeof(global::Steamworks.EServerMode), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// Shutdown, RunCallbacks and ReleaseCurrentThreadMemory take no parameters, so their
        /// lookups use an empty Type array.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator Shutdown {
            add {
                HookEndpointManager.Modify<On.Steamworks.GameServer.hook_Shutdown>(typeof(global::Steamworks.GameServer).GetMethod("Shutdown", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Unmodify<On.Steamworks.GameServer.hook_Shutdown>(typeof(global::Steamworks.GameServer).GetMethod("Shutdown", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        public static event MonoMod.Cil.ILContext.Manipulator RunCallbacks {
            add {
                HookEndpointManager.Modify<On.Steamworks.GameServer.hook_RunCallbacks>(typeof(global::Steamworks.GameServer).GetMethod("RunCallbacks", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Unmodify<On.Steamworks.GameServer.hook_RunCallbacks>(typeof(global::Steamworks.GameServer).GetMethod("RunCallbacks", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        public static event MonoMod.Cil.ILContext.Manipulator ReleaseCurrentThreadMemory {
            add {
                HookEndpointManager.Modify<On.Steamworks.GameServer.hook_ReleaseCurrentThreadMemory>(typeof(global::Steamworks.GameServer).GetMethod("ReleaseCurrentThreadMemory", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Unmodify<On.Steamworks.GameServer.hook_ReleaseCurrentThreadMemory>(typeof(global::Steamworks.GameServer).GetMethod("ReleaseCurrentThreadMemory", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// A manipulator on BSecure that changes the value reaching ret must still leave a bool
        /// there.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator BSecure {
            add {
                HookEndpointManager.Modify<On.Steamworks.GameServer.hook_BSecure>(typeof(global::Steamworks.GameServer).GetMethod("BSecure", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Unmodify<On.Steamworks.GameServer.hook_BSecure>(typeof(global::Steamworks.GameServer).GetMethod("BSecure", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// For GetSteamID, GetHSteamPipe and GetHSteamUser, edited IL must still leave a value of
        /// the declared return type on the stack at each ret.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator GetSteamID {
            add {
                HookEndpointManager.Modify<On.Steamworks.GameServer.hook_GetSteamID>(typeof(global::Steamworks.GameServer).GetMethod("GetSteamID", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Unmodify<On.Steamworks.GameServer.hook_GetSteamID>(typeof(global::Steamworks.GameServer).GetMethod("GetSteamID", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        public static event MonoMod.Cil.ILContext.Manipulator GetHSteamPipe {
            add {
                HookEndpointManager.Modify<On.Steamworks.GameServer.hook_GetHSteamPipe>(typeof(global::Steamworks.GameServer).GetMethod("GetHSteamPipe", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Unmodify<On.Steamworks.GameServer.hook_GetHSteamPipe>(typeof(global::Steamworks.GameServer).GetMethod("GetHSteamPipe", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        public static event MonoMod.Cil.ILContext.Manipulator GetHSteamUser {
            add {
                HookEndpointManager.Modify<On.Steamworks.GameServer.hook_GetHSteamUser>(typeof(global::Steamworks.GameServer).GetMethod("GetHSteamUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                // Like each remove accessor here, this one repeats its add's lookup exactly, so
                // the two resolve to the same method.
                HookEndpointManager.Unmodify<On.Steamworks.GameServer.hook_GetHSteamUser>(typeof(global::Steamworks.GameServer).GetMethod("GetHSteamUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

    }
}
