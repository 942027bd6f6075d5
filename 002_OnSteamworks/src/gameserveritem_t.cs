/*
 * Exposes the instance methods and the parameterless constructor of Steamworks.gameserveritem_t as
 * events; subscribing installs a detour through HookEndpointManager.Add, and unsubscribing removes
 * it through Remove. The methods come in getter and setter pairs for game directory, map, game
 * description, server name and game tags. The lookups use Instance flags, so every orig_ and hook_
 * delegate takes the target object as an explicit self parameter, after orig in the hook form. For
 * the getters, the string a hook returns is what the original caller receives.
 */
#pragma warning disable CS0108 // hides inherited member
namespace On.Steamworks {
    /// <summary>
    /// This static class has the same name as the hooked type but sits in On.Steamworks, so code
    /// that imports both namespaces has to qualify the name.
    /// </summary>
    public static class gameserveritem_t {
        public static event hook_GetGameDir GetGameDir {
            // The empty Type array selects the GetGameDir overload with no parameters; the
            // instance receiver is not part of this list, even though the delegates carry it as
            // self.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetGameDir>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetGameDir", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            // Removal repeats the lookup from add, so it targets the same MethodInfo; the name and
            // flags have to stay identical in both accessors.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetGameDir>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetGameDir", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
        public static event hook_SetGameDir SetGameDir {
            // SetGameDir is matched on a single string parameter, which corresponds to the dir
            // argument of orig_SetGameDir and hook_SetGameDir.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetGameDir>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetGameDir", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetGameDir>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetGameDir", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }
        public static event hook_GetMap GetMap {
            // GetMap follows the same no-parameter pattern as GetGameDir, and only the name string
            // differs; a misspelled name makes GetMethod return null instead of throwing.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetMap>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetMap", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetMap>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetMap", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
        public static event hook_SetMap SetMap {
            // SetMap is resolved by its one string parameter, in the same way as SetGameDir, and
            // the map argument of the delegates below is that string.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetMap>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetMap", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetMap>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetMap", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }
        public static event hook_GetGameDescription GetGameDescription {
            // GetGameDescription and SetGameDescription are told apart only by their parameter
            // lists, empty here and one string in the next event.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetGameDescription>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetGameDescription", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetGameDescription>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetGameDescription", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
        public static event hook_SetGameDescription SetGameDescription {
            // Each add call registers one more hook on SetGameDescription, so subscribing the same
            // handler twice passes it to Add twice.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetGameDescription>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetGameDescription", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetGameDescription>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetGameDescription", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }
        public static event hook_GetServerName GetServerName {
            // GetServerName is matched by name with no parameters, and the Public and NonPublic
            // flags together let the lookup succeed whatever the method's access level.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetServerName>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetServerName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetServerName>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetServerName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
        public static event hook_SetServerName SetServerName {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetServerName>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetServerName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetServerName>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetServerName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }
        public static event hook_GetGameTags GetGameTags {
            // GetGameTags and SetGameTags use the same name-plus-parameter lookup as the other
            // pairs; the tags string passes through as one value and is not split here.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetGameTags>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetGameTags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetGameTags>(typeof(global::Steamworks.gameserveritem_t).GetMethod("GetGameTags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
        public static event hook_SetGameTags SetGameTags {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetGameTags>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetGameTags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetGameTags>(typeof(global::Steamworks.gameserveritem_t).GetMethod("SetGameTags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }
        public static event hook_ctor ctor {
            // The constructor is found with GetConstructor instead of GetMethod, using Instance
            // flags and an empty parameter list, so this event reaches only the parameterless
            // constructor; a constructor that takes arguments would need its own lookup.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.gameserveritem_t).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.gameserveritem_t).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// EditorBrowsable(Never) hides the delegate from IDE completion lists while keeping it
        /// public for use in hook signatures.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetGameDir(global::Steamworks.gameserveritem_t self);
        /// <summary>
        /// A GetGameDir hook receives orig and self and must return a string; calling orig(self)
        /// yields the unhooked result, which the hook may return as it is or replace.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetGameDir(orig_GetGameDir orig, global::Steamworks.gameserveritem_t self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetGameDir(global::Steamworks.gameserveritem_t self, string dir);
        /// <summary>
        /// A setter hook sees the incoming value before the original does; for example (orig, self,
        /// dir) =&gt; orig(self, dir.Trim()) makes the original receive "maps" when the caller
        /// passed " maps ".
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetGameDir(orig_SetGameDir orig, global::Steamworks.gameserveritem_t self, string dir);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetMap(global::Steamworks.gameserveritem_t self);
        /// <summary>
        /// A GetMap hook that returns its own string without calling orig replaces the result for
        /// every caller while the hook is installed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetMap(orig_GetMap orig, global::Steamworks.gameserveritem_t self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetMap(global::Steamworks.gameserveritem_t self, string map);
        /// <summary>
        /// If a SetMap hook returns without calling orig, the original SetMap body does not run for
        /// that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetMap(orig_SetMap orig, global::Steamworks.gameserveritem_t self, string map);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetGameDescription(global::Steamworks.gameserveritem_t self);
        /// <summary>
        /// A GetGameDescription hook could return orig(self) + " (modded)", so a description of
        /// "Deathmatch" would reach callers as "Deathmatch (modded)".
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetGameDescription(orig_GetGameDescription orig, global::Steamworks.gameserveritem_t self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetGameDescription(global::Steamworks.gameserveritem_t self, string desc);
        /// <summary>
        /// desc is the value the caller passed to SetGameDescription, and the hook decides what
        /// orig receives, if it is called at all.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetGameDescription(orig_SetGameDescription orig, global::Steamworks.gameserveritem_t self, string desc);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetServerName(global::Steamworks.gameserveritem_t self);
        /// <summary>
        /// Because the delegate returns string, a GetServerName hook must produce a string on every
        /// path; returning orig(self) keeps the original behaviour.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetServerName(orig_GetServerName orig, global::Steamworks.gameserveritem_t self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetServerName(global::Steamworks.gameserveritem_t self, string name);
        /// <summary>
        /// name reaches the original only if the hook calls orig(self, name) or passes a changed
        /// value, and self is the instance the setter was called on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetServerName(orig_SetServerName orig, global::Steamworks.gameserveritem_t self, string name);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetGameTags(global::Steamworks.gameserveritem_t self);
        /// <summary>
        /// A GetGameTags hook sees the whole tag string returned by orig(self) and can add or drop
        /// entries before returning it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetGameTags(orig_GetGameTags orig, global::Steamworks.gameserveritem_t self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetGameTags(global::Steamworks.gameserveritem_t self, string tags);
        /// <summary>
        /// tags arrives as one string, matching the single string parameter that the SetGameTags
        /// lookup requires.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetGameTags(orig_SetGameTags orig, global::Steamworks.gameserveritem_t self, string tags);

        /// <summary>
        /// orig_ctor has only self, because the target constructor takes no arguments and self is
        /// the instance being constructed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::Steamworks.gameserveritem_t self);
        /// <summary>
        /// A constructor hook wraps the construction of self: calling orig(self) runs the original
        /// constructor body on that instance, and code placed after the call sees the state that
        /// body set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::Steamworks.gameserveritem_t self);
    }
}
#pragma warning restore CS0108 // hides inherited member
