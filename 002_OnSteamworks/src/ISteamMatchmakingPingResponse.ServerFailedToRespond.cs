/*
 * Lets handlers hook the constructor, Invoke, BeginInvoke and EndInvoke of the Steamworks
 * ServerFailedToRespond delegate type. Each event's add and remove accessors resolve the member by
 * reflection from its name and exact parameter types, then register or unregister the handler with
 * MonoMod's HookEndpointManager. The nested hook_ delegates give each handler an orig_
 * continuation, the instance typed as the Steamworks ServerFailedToRespond itself, and the
 * member's arguments. Invoke here takes no arguments, so its hooks carry only self, plus the async
 * callback and state for BeginInvoke.
 */
namespace On.Steamworks {
    public static partial class ISteamMatchmakingPingResponse {
        public static partial class ServerFailedToRespond {
            /// <summary>
            /// The constructor lookup uses the (object, IntPtr) list that every delegate
            /// constructor has: a target and a method pointer.
            /// </summary>
            public static event hook_ctor ctor {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object), typeof(global::System.IntPtr) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object), typeof(global::System.IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Invoke has no parameters, so the lookup passes an empty Type array. That array
            /// matches only the parameterless overload.
            /// </summary>
            public static event hook_Invoke Invoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond).GetMethod("Invoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
                }
                // The remove accessor must repeat the empty array from add so that it resolves the
                // same Invoke.
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond).GetMethod("Invoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
                }
            }

            /// <summary>
            /// With an empty Invoke list, BeginInvoke is left with only the two trailing
            /// parameters, AsyncCallback and object.
            /// </summary>
            public static event hook_BeginInvoke BeginInvoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond).GetMethod("BeginInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.AsyncCallback), typeof(object) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond).GetMethod("BeginInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// EndInvoke takes just the IAsyncResult handed out by BeginInvoke.
            /// </summary>
            public static event hook_EndInvoke EndInvoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond).GetMethod("EndInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IAsyncResult) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond).GetMethod("EndInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// Unlike the Internal delegate hooks, self here is typed as ServerFailedToRespond. A
            /// handler can therefore use it directly without a cast.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult hook_BeginInvoke(orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond self, global::System.AsyncCallback callback, object @object);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond self, global::System.AsyncCallback callback, object @object);

            /// <summary>
            /// The void return matches Invoke's void result, so EndInvoke yields nothing beyond
            /// completing the call.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond self, global::System.IAsyncResult result);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond self, global::System.IAsyncResult result);

            /// <summary>
            /// The handler's only argument besides orig is self. Calling orig(self) runs the
            /// original Invoke, and leaving it out skips it.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Invoke(orig_Invoke orig, global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond self);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond self);

            /// <summary>
            /// Constructor handlers see the instance and the (object, method pointer) pair. orig
            /// applies them as the original constructor would.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond self, object @object, global::System.IntPtr method);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingPingResponse.ServerFailedToRespond self, object @object, global::System.IntPtr method);
        }
    }
}
