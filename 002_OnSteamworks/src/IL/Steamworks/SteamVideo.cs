/*
 * Lets a caller rewrite the IL bodies of four static Steamworks.SteamVideo methods by subscribing
 * an ILContext.Manipulator to the event of the same name. Each add accessor finds the target
 * method by reflection and hands the manipulator to HookEndpointManager.Modify, and each remove
 * accessor repeats the identical lookup and hands it to Unmodify, so both sides resolve the same
 * MethodInfo. The generic argument in every call is the matching hook delegate from
 * On.Steamworks.SteamVideo, which ties these events to those delegate types.
 */
#pragma warning disable CS0108 // hides inherited member
namespace IL.Steamworks {
    public static class SteamVideo {
        public static event global::MonoMod.Cil.ILContext.Manipulator GetVideoURL {
            // The lookup combines Public, NonPublic and Static flags with an exact parameter list
            // of one AppId_t, so the target is found whatever its access level, and only the
            // overload taking exactly one AppId_t matches.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.Steamworks.SteamVideo.hook_GetVideoURL>(typeof(global::Steamworks.SteamVideo).GetMethod("GetVideoURL", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t)}, null), value);
            // This is the same reflection query as in add, so removal addresses the very method
            // the manipulator was applied to; a change to the name, flags or types must be made in
            // both accessors.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.Steamworks.SteamVideo.hook_GetVideoURL>(typeof(global::Steamworks.SteamVideo).GetMethod("GetVideoURL", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t)}, null), value);
        }
        public static event global::MonoMod.Cil.ILContext.Manipulator IsBroadcasting {
            // IsBroadcasting's parameter is an out int, so the lookup uses
            // typeof(int).MakeByRefType(); reflection represents out and ref parameters as by-ref
            // types, and plain typeof(int) would not match.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.Steamworks.SteamVideo.hook_IsBroadcasting>(typeof(global::Steamworks.SteamVideo).GetMethod("IsBroadcasting", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(int).MakeByRefType()}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.Steamworks.SteamVideo.hook_IsBroadcasting>(typeof(global::Steamworks.SteamVideo).GetMethod("IsBroadcasting", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(int).MakeByRefType()}, null), value);
        }
        public static event global::MonoMod.Cil.ILContext.Manipulator GetOPFSettings {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.Steamworks.SteamVideo.hook_GetOPFSettings>(typeof(global::Steamworks.SteamVideo).GetMethod("GetOPFSettings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.Steamworks.SteamVideo.hook_GetOPFSettings>(typeof(global::Steamworks.SteamVideo).GetMethod("GetOPFSettings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t)}, null), value);
        }
        public static event global::MonoMod.Cil.ILContext.Manipulator GetOPFStringForApp {
            // Three parameters are listed: AppId_t, then a by-ref string and a by-ref int for the
            // out buffer and the ref size, in that order, which must follow the target's
            // signature.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.Steamworks.SteamVideo.hook_GetOPFStringForApp>(typeof(global::Steamworks.SteamVideo).GetMethod("GetOPFStringForApp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t), typeof(string).MakeByRefType(), typeof(int).MakeByRefType()}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.Steamworks.SteamVideo.hook_GetOPFStringForApp>(typeof(global::Steamworks.SteamVideo).GetMethod("GetOPFStringForApp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(global::Steamworks.AppId_t), typeof(string).MakeByRefType(), typeof(int).MakeByRefType()}, null), value);
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
