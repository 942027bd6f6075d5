/*
 * Lets callers wrap static methods of Steamworks.GameServer at run time through MonoMod's
 * HookEndpointManager. Each wrapped method gets three members: an orig_ delegate matching its
 * signature, a hook_ delegate that takes that orig_ delegate first and then the same parameters,
 * and an event. The event's add and remove accessors look up the target's MethodInfo by reflection
 * and pass it, with the subscriber, to HookEndpointManager. A hook runs in place of the target and
 * decides whether, when and with which arguments to call orig. Its return value is what the
 * original caller receives.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks {
    public static class GameServer {
        /// <summary>
        /// Invoking an orig_Init inside a hook runs the wrapped Init with the arguments given to
        /// orig. A hook can therefore change the IP, the ports, the server mode or the version
        /// string before Init sees them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_Init(uint unIP, ushort usSteamPort, ushort usGamePort, ushort usQueryPort, global::Steamworks.EServerMode eServerMode, string pchVersionString);
        /// <summary>
        /// A hook that returns without calling orig skips Init entirely, and the caller gets the
        /// hook's own bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_Init(orig_Init orig, uint unIP, ushort usSteamPort, ushort usGamePort, ushort usQueryPort, global::Steamworks.EServerMode eServerMode, string pchVersionString);
        /// <summary>
        /// Subscribing with += calls HookEndpointManager.Add at once. Nothing in this class ever
        /// raises the event.
        /// </summary>
        public static event hook_Init Init {
            add {
                // GetMethod matches Init by its exact parameter list: uint, three ushorts,
                // EServerMode, string. An overload with any other list is not picked. The Static,
                // Public and NonPublic flags let the lookup succeed whatever Init's access level
                // is.
                HookEndpointManager.Add<hook_Init>(typeof(global::Steamworks.GameServer).GetMethod("Init", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(uint), typeof(ushort), typeof(ushort), typeof(ushort), typeof(global::Steamworks.EServerMode), typeof(string) }, null), value);
            }
            remove {
                // Removal repeats the same lookup and must be given the same delegate instance
                // that was added.
                HookEndpointManager.Remove<hook_Init>(typeof(global::Steamworks.GameServer).GetMethod("Init", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(uint), typeof(ushort), typeof(ushort), typeof(ushort), typeof(global::Steamworks.EServerMode), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// Shutdown takes no arguments and returns nothing. A hook can only run code before or
        /// after orig, or leave orig uncalled.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Shutdown();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Shutdown(orig_Shutdown orig);
        public static event hook_Shutdown Shutdown {
            add {
                // The empty Type array limits the match to a parameterless Shutdown.
                HookEndpointManager.Add<hook_Shutdown>(typeof(global::Steamworks.GameServer).GetMethod("Shutdown", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Shutdown>(typeof(global::Steamworks.GameServer).GetMethod("Shutdown", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_RunCallbacks();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_RunCallbacks(orig_RunCallbacks orig);
        /// <summary>
        /// RunCallbacks follows the same void, parameterless pattern as Shutdown.
        /// </summary>
        public static event hook_RunCallbacks RunCallbacks {
            add {
                HookEndpointManager.Add<hook_RunCallbacks>(typeof(global::Steamworks.GameServer).GetMethod("RunCallbacks", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RunCallbacks>(typeof(global::Steamworks.GameServer).GetMethod("RunCallbacks", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ReleaseCurrentThreadMemory();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ReleaseCurrentThreadMemory(orig_ReleaseCurrentThreadMemory orig);
        /// <summary>
        /// ReleaseCurrentThreadMemory is hooked the same way as Shutdown and RunCallbacks.
        /// </summary>
        public static event hook_ReleaseCurrentThreadMemory ReleaseCurrentThreadMemory {
            add {
                HookEndpointManager.Add<hook_ReleaseCurrentThreadMemory>(typeof(global::Steamworks.GameServer).GetMethod("ReleaseCurrentThreadMemory", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ReleaseCurrentThreadMemory>(typeof(global::Steamworks.GameServer).GetMethod("ReleaseCurrentThreadMemory", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_BSecure();
        /// <summary>
        /// A BSecure hook can return its own bool instead of the one orig produces.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_BSecure(orig_BSecure orig);
        public static event hook_BSecure BSecure {
            add {
                HookEndpointManager.Add<hook_BSecure>(typeof(global::Steamworks.GameServer).GetMethod("BSecure", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_BSecure>(typeof(global::Steamworks.GameServer).GetMethod("BSecure", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetSteamID();
        /// <summary>
        /// A GetSteamID hook hands back whatever CSteamID it returns, whether from orig or built by
        /// itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetSteamID(orig_GetSteamID orig);
        public static event hook_GetSteamID GetSteamID {
            add {
                HookEndpointManager.Add<hook_GetSteamID>(typeof(global::Steamworks.GameServer).GetMethod("GetSteamID", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetSteamID>(typeof(global::Steamworks.GameServer).GetMethod("GetSteamID", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamPipe orig_GetHSteamPipe();
        /// <summary>
        /// GetHSteamPipe and GetHSteamUser below work the same way as GetSteamID, for the handle
        /// types they return.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamPipe hook_GetHSteamPipe(orig_GetHSteamPipe orig);
        public static event hook_GetHSteamPipe GetHSteamPipe {
            add {
                HookEndpointManager.Add<hook_GetHSteamPipe>(typeof(global::Steamworks.GameServer).GetMethod("GetHSteamPipe", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetHSteamPipe>(typeof(global::Steamworks.GameServer).GetMethod("GetHSteamPipe", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamUser orig_GetHSteamUser();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamUser hook_GetHSteamUser(orig_GetHSteamUser orig);
        public static event hook_GetHSteamUser GetHSteamUser {
            add {
                HookEndpointManager.Add<hook_GetHSteamUser>(typeof(global::Steamworks.GameServer).GetMethod("GetHSteamUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                // Every remove accessor in this class mirrors its add accessor's lookup, so both
                // must name the same method and parameter list.
                HookEndpointManager.Remove<hook_GetHSteamUser>(typeof(global::Steamworks.GameServer).GetMethod("GetHSteamUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

    }
}
