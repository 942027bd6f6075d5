/*
 * Exposes one event that attaches or detaches a handler on the parameterless constructor of the
 * Steamworks VTable type via MonoMod's HookEndpointManager.
 */
namespace On.Steamworks {
    public static partial class ISteamMatchmakingPingResponse {
        public static partial class VTable {
            /// <summary>
            /// The empty Type array selects the constructor with no parameters.
            /// </summary>
            public static event hook_ctor ctor {
                add {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.VTable).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
                }
                remove {
                    global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingPingResponse.VTable).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
                }
            }

            /// <summary>
            /// self is typed as object rather than VTable. A handler needs a cast to reach its
            /// fields, and orig(self) runs the original construction.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, object self);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(object self);
        }
    }
}
