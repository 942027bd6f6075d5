/*
 * Provides add/remove events for hooking the constructor, Invoke, BeginInvoke and EndInvoke of the
 * Steamworks InternalServerResponded delegate type through MonoMod's HookEndpointManager. Each
 * accessor reflects the member by name and exact parameter types, then registers or unregisters
 * the supplied handler on it. Each paired hook_ and orig_ delegate sets what a handler gets: an
 * orig_ callback that continues into the original member, the instance typed as MulticastDelegate,
 * and the member's arguments. For Invoke those arguments are a thisptr IntPtr and a
 * gameserveritem_t server.
 */
namespace On.Steamworks {
    public static partial class ISteamMatchmakingPingResponse {
        public static partial class InternalServerResponded {
            /// <summary>
            /// Like any delegate type, this one has a constructor that takes the target object and
            /// a native method pointer, so the lookup asks for (object, IntPtr).
            /// </summary>
            public static event hook_ctor ctor {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerResponded).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object), typeof(global::System.IntPtr) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerResponded).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object), typeof(global::System.IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Invoke takes (IntPtr, gameserveritem_t), the same list as the outer
            /// InternalOnServerResponded method. If either parameter type differs on the Steamworks
            /// side, this exact Type array no longer matches.
            /// </summary>
            public static event hook_Invoke Invoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerResponded).GetMethod("Invoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr), typeof(global::Steamworks.gameserveritem_t) }, null), value);
                }
                remove {
                    // The lookup is repeated rather than cached, so this array must stay identical
                    // to the one in add.
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerResponded).GetMethod("Invoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr), typeof(global::Steamworks.gameserveritem_t) }, null), value);
                }
            }

            /// <summary>
            /// BeginInvoke appends AsyncCallback and object to Invoke's parameters, so (IntPtr,
            /// gameserveritem_t) becomes (IntPtr, gameserveritem_t, AsyncCallback, object).
            /// </summary>
            public static event hook_BeginInvoke BeginInvoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerResponded).GetMethod("BeginInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr), typeof(global::Steamworks.gameserveritem_t), typeof(global::System.AsyncCallback), typeof(object) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerResponded).GetMethod("BeginInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr), typeof(global::Steamworks.gameserveritem_t), typeof(global::System.AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// EndInvoke takes one IAsyncResult, the value that BeginInvoke returned. It does not
            /// depend on Invoke's arguments.
            /// </summary>
            public static event hook_EndInvoke EndInvoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerResponded).GetMethod("EndInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IAsyncResult) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerResponded).GetMethod("EndInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// Handlers get orig first, then self, thisptr, server, callback and the state object.
            /// Forwarding them unchanged to orig keeps the original asynchronous call and its
            /// IAsyncResult.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult hook_BeginInvoke(orig_BeginInvoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::Steamworks.gameserveritem_t server, global::System.AsyncCallback callback, object @object);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult orig_BeginInvoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::Steamworks.gameserveritem_t server, global::System.AsyncCallback callback, object @object);

            /// <summary>
            /// The void return mirrors Invoke's void return. The only input is the IAsyncResult.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(orig_EndInvoke orig, global::System.MulticastDelegate self, global::System.IAsyncResult result);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::System.MulticastDelegate self, global::System.IAsyncResult result);

            /// <summary>
            /// A handler can inspect thisptr and server, or pass different values to orig. If it
            /// never calls orig, the original Invoke does not run for that call.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Invoke(orig_Invoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::Steamworks.gameserveritem_t server);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::Steamworks.gameserveritem_t server);

            /// <summary>
            /// Constructor handlers receive the instance under construction along with the target
            /// object and method pointer. orig carries out the original binding with whatever
            /// values the handler passes.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
        }
    }
}
