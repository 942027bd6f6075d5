/*
 * Supplies events for hooking the constructor, Invoke, BeginInvoke and EndInvoke of the Steamworks
 * ServerResponded delegate type. For every member, add and remove look the target up by reflection
 * with the member's exact parameter types and pass the handler to MonoMod's HookEndpointManager,
 * which attaches or detaches it. The hook_ delegates give each handler an orig_ continuation, self
 * typed as ServerResponded, and the member's arguments. For Invoke that argument is a single
 * gameserveritem_t.
 */
namespace On.Steamworks {
    public static partial class ISteamMatchmakingPingResponse {
        public static partial class ServerResponded {
            /// <summary>
            /// Every delegate constructor takes a target object and an IntPtr method pointer, which
            /// is why the lookup asks for (object, IntPtr).
            /// </summary>
            public static event hook_ctor ctor {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object), typeof(global::System.IntPtr) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object), typeof(global::System.IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Invoke takes one gameserveritem_t. This differs from InternalServerResponded.Invoke,
            /// which also takes a leading IntPtr.
            /// </summary>
            public static event hook_Invoke Invoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded).GetMethod("Invoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.gameserveritem_t) }, null), value);
                }
                remove {
                    // Remove must keep the same single-element array as add so that it detaches
                    // from the same Invoke.
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded).GetMethod("Invoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.gameserveritem_t) }, null), value);
                }
            }

            /// <summary>
            /// BeginInvoke is Invoke's list plus the async pair, so (gameserveritem_t) becomes
            /// (gameserveritem_t, AsyncCallback, object).
            /// </summary>
            public static event hook_BeginInvoke BeginInvoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded).GetMethod("BeginInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.gameserveritem_t), typeof(global::System.AsyncCallback), typeof(object) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded).GetMethod("BeginInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.gameserveritem_t), typeof(global::System.AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// EndInvoke takes only the IAsyncResult, whatever BeginInvoke was called with.
            /// </summary>
            public static event hook_EndInvoke EndInvoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded).GetMethod("EndInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IAsyncResult) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded).GetMethod("EndInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// Handlers receive orig, self, server, callback and the state object in that order.
            /// Returning orig's result keeps the original asynchronous behaviour.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult hook_BeginInvoke(orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded self, global::Steamworks.gameserveritem_t server, global::System.AsyncCallback callback, object @object);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded self, global::Steamworks.gameserveritem_t server, global::System.AsyncCallback callback, object @object);

            /// <summary>
            /// The void return follows from Invoke returning void.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded self, global::System.IAsyncResult result);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded self, global::System.IAsyncResult result);

            /// <summary>
            /// A handler can read server or pass a different one to orig. Skipping orig means the
            /// original Invoke never runs for that call.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Invoke(orig_Invoke orig, global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded self, global::Steamworks.gameserveritem_t server);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded self, global::Steamworks.gameserveritem_t server);

            /// <summary>
            /// Constructor handlers get the instance being built and its target and method pointer,
            /// and orig performs the original binding with the values it is given.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded self, object @object, global::System.IntPtr method);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingPingResponse.ServerResponded self, object @object, global::System.IntPtr method);
        }
    }
}
