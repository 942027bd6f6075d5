/*
 * Exposes four static Steamworks.SteamVideo methods as events that install detours: subscribing a
 * hook_ delegate calls HookEndpointManager.Add with the target found by reflection, and
 * unsubscribing calls Remove with the same lookup. Once a hook is installed, a call to the target
 * runs the hook, which receives an orig_ delegate as its first argument and decides whether and
 * how to call the original. The orig_ and hook_ delegate pairs below define those signatures, and
 * the IL.Steamworks.SteamVideo events also use them as type arguments.
 */
#pragma warning disable CS0108 // hides inherited member
namespace On.Steamworks {
    public static class SteamVideo {
        /// <summary>
        /// Example: On.Steamworks.SteamVideo.GetVideoURL += (orig, id) =&gt; orig(id); installs a
        /// hook that forwards the AppId_t unchanged. A hook that never calls orig keeps the
        /// original body from running through that hook.
        /// </summary>
        public static event hook_GetVideoURL GetVideoURL {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetVideoURL>(typeof(global::Steamworks.SteamVideo).GetMethod("GetVideoURL", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetVideoURL>(typeof(global::Steamworks.SteamVideo).GetMethod("GetVideoURL", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t)}, null), value);
        }
        public static event hook_IsBroadcasting IsBroadcasting {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsBroadcasting>(typeof(global::Steamworks.SteamVideo).GetMethod("IsBroadcasting", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(int).MakeByRefType()}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsBroadcasting>(typeof(global::Steamworks.SteamVideo).GetMethod("IsBroadcasting", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(int).MakeByRefType()}, null), value);
        }
        /// <summary>
        /// GetOPFSettings has the same single-AppId_t parameter list as GetVideoURL, so only the
        /// method name tells the two lookups apart.
        /// </summary>
        public static event hook_GetOPFSettings GetOPFSettings {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetOPFSettings>(typeof(global::Steamworks.SteamVideo).GetMethod("GetOPFSettings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetOPFSettings>(typeof(global::Steamworks.SteamVideo).GetMethod("GetOPFSettings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t)}, null), value);
        }
        public static event hook_GetOPFStringForApp GetOPFStringForApp {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetOPFStringForApp>(typeof(global::Steamworks.SteamVideo).GetMethod("GetOPFStringForApp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t), typeof(string).MakeByRefType(), typeof(int).MakeByRefType()}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetOPFStringForApp>(typeof(global::Steamworks.SteamVideo).GetMethod("GetOPFStringForApp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t), typeof(string).MakeByRefType(), typeof(int).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// EditorBrowsable(Never) keeps these delegate types out of IDE completion lists, and they
        /// stay public so that hook code can still name them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_GetVideoURL(global::Steamworks.AppId_t unVideoAppID);
        /// <summary>
        /// The hook type puts orig in front of the target's parameters, so a handler takes (orig,
        /// unVideoAppID) and returns void like the target.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_GetVideoURL(orig_GetVideoURL orig, global::Steamworks.AppId_t unVideoAppID);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsBroadcasting(out int pnNumViewers);
        /// <summary>
        /// Because pnNumViewers is out, every path through a hook must assign it before returning,
        /// either by calling orig(out pnNumViewers) or by setting it directly; the bool result is
        /// whatever the hook returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsBroadcasting(orig_IsBroadcasting orig, out int pnNumViewers);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_GetOPFSettings(global::Steamworks.AppId_t unVideoAppID);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_GetOPFSettings(orig_GetOPFSettings orig, global::Steamworks.AppId_t unVideoAppID);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetOPFStringForApp(global::Steamworks.AppId_t unVideoAppID, out string pchBuffer, ref int pnBufferSize);
        /// <summary>
        /// pchBuffer is out and pnBufferSize is ref, so a hook must assign pchBuffer on every path,
        /// while pnBufferSize arrives holding the caller's value and any change made by the hook or
        /// by orig flows back to the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetOPFStringForApp(orig_GetOPFStringForApp orig, global::Steamworks.AppId_t unVideoAppID, out string pchBuffer, ref int pnBufferSize);

    }
}
#pragma warning restore CS0108 // hides inherited member
