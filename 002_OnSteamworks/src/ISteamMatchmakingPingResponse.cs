/*
 * Gathers the hook events for the Steamworks ISteamMatchmakingPingResponse class itself: its
 * constructor, finalizer and its two internal callback methods. The empty nested partial classes
 * join with the same-named classes declared elsewhere under this outer class, which hold the hooks
 * for the nested delegate and VTable types. Each event resolves its member by reflection from the
 * name and exact parameter types, and hands the handler to MonoMod's HookEndpointManager. Each
 * hook_ delegate receives an orig_ continuation, self as ISteamMatchmakingPingResponse, and the
 * member's arguments.
 */
namespace On.Steamworks {
    public static partial class ISteamMatchmakingPingResponse {
        public static partial class ServerResponded {
        }

        public static partial class ServerFailedToRespond {
        }

        public static partial class InternalServerResponded {
        }

        public static partial class InternalServerFailedToRespond {
        }

        public static partial class VTable {
        }

        /// <summary>
        /// The constructor is looked up by its two delegate parameters, ServerResponded then
        /// ServerFailedToRespond. Swapping their order in the Type array would not match it.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded), typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond) }, null), value);
            }
            remove {
                // Remove must use the same ordered two-type array as add to reach the same
                // constructor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded), typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond) }, null), value);
            }
        }

        /// <summary>
        /// Finalize is found as an instance method with no parameters, which selects the type's own
        /// finalizer overload.
        /// </summary>
        public static event hook_Finalize Finalize {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Finalize>(typeof(global::Steamworks.ISteamMatchmakingPingResponse).GetMethod("Finalize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Finalize>(typeof(global::Steamworks.ISteamMatchmakingPingResponse).GetMethod("Finalize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// InternalOnServerResponded takes (IntPtr, gameserveritem_t), the same list as
        /// InternalServerResponded.Invoke in the nested class.
        /// </summary>
        public static event hook_InternalOnServerResponded InternalOnServerResponded {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_InternalOnServerResponded>(typeof(global::Steamworks.ISteamMatchmakingPingResponse).GetMethod("InternalOnServerResponded", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr), typeof(global::Steamworks.gameserveritem_t) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_InternalOnServerResponded>(typeof(global::Steamworks.ISteamMatchmakingPingResponse).GetMethod("InternalOnServerResponded", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr), typeof(global::Steamworks.gameserveritem_t) }, null), value);
            }
        }

        /// <summary>
        /// InternalOnServerFailedToRespond takes one IntPtr, matching
        /// InternalServerFailedToRespond.Invoke.
        /// </summary>
        public static event hook_InternalOnServerFailedToRespond InternalOnServerFailedToRespond {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_InternalOnServerFailedToRespond>(typeof(global::Steamworks.ISteamMatchmakingPingResponse).GetMethod("InternalOnServerFailedToRespond", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_InternalOnServerFailedToRespond>(typeof(global::Steamworks.ISteamMatchmakingPingResponse).GetMethod("InternalOnServerFailedToRespond", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr) }, null), value);
            }
        }

        /// <summary>
        /// A finalizer handler that never calls orig(self) stops the original finalizer body from
        /// running for that object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Finalize(orig_Finalize orig, global::Steamworks.ISteamMatchmakingPingResponse self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Finalize(global::Steamworks.ISteamMatchmakingPingResponse self);

        /// <summary>
        /// Handlers receive thisptr and server after self. Passing them to orig runs the original
        /// method, and omitting the call suppresses it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_InternalOnServerResponded(orig_InternalOnServerResponded orig, global::Steamworks.ISteamMatchmakingPingResponse self, global::System.IntPtr thisptr, global::Steamworks.gameserveritem_t server);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_InternalOnServerResponded(global::Steamworks.ISteamMatchmakingPingResponse self, global::System.IntPtr thisptr, global::Steamworks.gameserveritem_t server);

        /// <summary>
        /// The only argument after self is thisptr, which a handler forwards to orig to keep the
        /// original behaviour.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_InternalOnServerFailedToRespond(orig_InternalOnServerFailedToRespond orig, global::Steamworks.ISteamMatchmakingPingResponse self, global::System.IntPtr thisptr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_InternalOnServerFailedToRespond(global::Steamworks.ISteamMatchmakingPingResponse self, global::System.IntPtr thisptr);

        /// <summary>
        /// Constructor handlers get both callbacks before the original constructor sees them. The
        /// values passed to orig are the ones the instance is built with.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::Steamworks.ISteamMatchmakingPingResponse self, global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded onServerResponded, global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond onServerFailedToRespond);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingPingResponse self, global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded onServerResponded, global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond onServerFailedToRespond);
    }
}
