/*
 * Exposes four static events that let a handler attach to the constructor, Invoke, BeginInvoke and
 * EndInvoke of the Steamworks InternalServerFailedToRespond delegate type. Each event accessor
 * finds its target member by reflection, using the member name and an exact parameter list, and
 * hands the handler to MonoMod's HookEndpointManager, which adds it to that member or removes it.
 * Each hook_ delegate fixes a handler's shape: first an orig_ delegate that continues into the
 * original member, then the instance, then the member's own arguments. Here the instance arrives
 * typed as MulticastDelegate rather than as the Steamworks type.
 */
namespace On.Steamworks {
    public static partial class ISteamMatchmakingPingResponse {
        public static partial class InternalServerFailedToRespond {
            /// <summary>
            /// The (object, IntPtr) parameter list is the shape every delegate constructor has: the
            /// target object and a pointer to the bound method. Subscribing to this event places
            /// the handler on that constructor.
            /// </summary>
            public static event hook_ctor ctor {
                add {
                    // Public | NonPublic | Instance lets the lookup find the constructor whatever
                    // its access, but it leaves out static members. The Type array picks the
                    // overload with exactly these parameters.
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerFailedToRespond).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object), typeof(global::System.IntPtr) }, null), value);
                }
                remove {
                    // Remove repeats the same lookup with the same parameter list as add. Both
                    // accessors must keep matching arrays so that a handler comes off the same
                    // endpoint it was added to.
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerFailedToRespond).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object), typeof(global::System.IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Invoke takes a single IntPtr. This is the same parameter list as the outer class's
            /// InternalOnServerFailedToRespond method.
            /// </summary>
            public static event hook_Invoke Invoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerFailedToRespond).GetMethod("Invoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerFailedToRespond).GetMethod("Invoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// BeginInvoke's parameters are Invoke's IntPtr followed by AsyncCallback and object.
            /// That gives the three-entry array used here: IntPtr, AsyncCallback, object.
            /// </summary>
            public static event hook_BeginInvoke BeginInvoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerFailedToRespond).GetMethod("BeginInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr), typeof(global::System.AsyncCallback), typeof(object) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerFailedToRespond).GetMethod("BeginInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IntPtr), typeof(global::System.AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// EndInvoke takes only the IAsyncResult that BeginInvoke returned, whatever Invoke's
            /// own arguments are.
            /// </summary>
            public static event hook_EndInvoke EndInvoke {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerFailedToRespond).GetMethod("EndInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IAsyncResult) }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.InternalServerFailedToRespond).GetMethod("EndInvoke", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// EditorBrowsable(Never) keeps these delegate types out of IDE completion lists. They
            /// remain public because the events above are typed with them.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult hook_BeginInvoke(orig_BeginInvoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.AsyncCallback callback, object @object);
            /// <summary>
            /// A hook_BeginInvoke handler that passes self, thisptr, callback and the state object
            /// unchanged to orig gets back the original IAsyncResult. If it skips orig, it must
            /// produce an IAsyncResult itself.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult orig_BeginInvoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.AsyncCallback callback, object @object);

            /// <summary>
            /// EndInvoke returns void here because Invoke returns void, so a handler has no result
            /// to pass back.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(orig_EndInvoke orig, global::System.MulticastDelegate self, global::System.IAsyncResult result);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::System.MulticastDelegate self, global::System.IAsyncResult result);

            /// <summary>
            /// A handler sees the thisptr argument before the original runs. If it does not call
            /// orig, the original Invoke body is skipped for that call.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Invoke(orig_Invoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr);

            /// <summary>
            /// A constructor handler receives the instance being built. Calling orig with the same
            /// object and method pointer performs the original initialization, and changing either
            /// value changes what the delegate ends up bound to.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
        }
    }
}
