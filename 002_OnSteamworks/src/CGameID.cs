/*
 * Lets mod code attach and detach runtime detours on the constructors and instance methods of the
 * Steamworks CGameID struct using ordinary C# event syntax. Each target member gets three pieces.
 * An orig delegate is shaped like the target. A hook delegate receives that orig plus the same
 * arguments. An event's add and remove accessors find the target by reflection and pass it, with
 * the hook, to MonoMod's HookEndpointManager. Nothing is stored here: every registration lives
 * inside HookEndpointManager, so a hook stays in effect until the same delegate is removed through
 * the matching event.
 */
namespace On.Steamworks {
    /// <summary>
    /// Static holder named after the target struct, so a line such as On.Steamworks.CGameID.IsValid
    /// += handler reads as hooking that member; it has no fields and keeps nothing between calls.
    /// </summary>
    public static class CGameID {
        /// <summary>
        /// EditorBrowsable(Never) only hides this delegate type from IDE completion lists; it stays
        /// public and usable, and compilation ignores it. The struct comes first and by ref, so the
        /// constructor's writes to its fields land in the caller's value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor_ulong(ref global::Steamworks.CGameID self, ulong GameID);

        /// <summary>
        /// A hook gets orig as its first argument; calling orig(ref self, GameID) runs the wrapped
        /// constructor, and a hook that never calls it keeps that body from running for this
        /// construction. Because self is by ref, the hook may also write fields before or after the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor_ulong(orig_ctor_ulong orig, ref global::Steamworks.CGameID self, ulong GameID);

        /// <summary>
        /// += on this event runs add and -= runs remove; there is no backing delegate field, so the
        /// event cannot be raised or read from here, only subscribed to.
        /// </summary>
        public static event hook_ctor_ulong ctor_ulong {
            // GetConstructor with Instance (and no Static) plus the exact Type array {ulong} picks
            // the one-argument ulong overload out of the three constructors hooked in this class,
            // and Public|NonPublic lets the match ignore the constructor's access level. The
            // lookup runs again on every add; nothing is cached.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor_ulong>(typeof(global::Steamworks.CGameID).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(ulong)}, null), value);
            // Remove repeats the add lookup, so both resolve the same constructor and
            // HookEndpointManager can find the registration. Pass the very delegate instance that
            // was added: a second lambda with the same body is a different delegate and will not
            // match.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor_ulong>(typeof(global::Steamworks.CGameID).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(ulong)}, null), value);
        }

        /// <summary>
        /// Only the parameter's type takes part in the GetConstructor lookup below; the name nAppID
        /// just mirrors the target and plays no role in matching.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor_AppId_t(ref global::Steamworks.CGameID self, global::Steamworks.AppId_t nAppID);

        /// <summary>
        /// Same shape as the ulong pair; a hook can forward nAppID unchanged to orig or hand it a
        /// different AppId_t.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor_AppId_t(orig_ctor_AppId_t orig, ref global::Steamworks.CGameID self, global::Steamworks.AppId_t nAppID);

        /// <summary>
        /// The parameter types are appended to the event name because events cannot be overloaded;
        /// the three constructor events are ctor_ulong, ctor_AppId_t and ctor_AppId_t_uint.
        /// </summary>
        public static event hook_ctor_AppId_t ctor_AppId_t {
            // GetConstructor compares parameter types exactly and in order, so the single-element
            // array {AppId_t} does not pick up the two-argument (AppId_t, uint) constructor.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor_AppId_t>(typeof(global::Steamworks.CGameID).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.AppId_t)}, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor_AppId_t>(typeof(global::Steamworks.CGameID).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.AppId_t)}, null), value);
        }

        /// <summary>
        /// Argument order here, nAppID then nModID, follows the target constructor's parameter
        /// order, and the Type array in the event below uses the same order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor_AppId_t_uint(ref global::Steamworks.CGameID self, global::Steamworks.AppId_t nAppID, uint nModID);

        /// <summary>
        /// A hook on this constructor sees both values and may change either one before passing
        /// them to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor_AppId_t_uint(orig_ctor_AppId_t_uint orig, ref global::Steamworks.CGameID self, global::Steamworks.AppId_t nAppID, uint nModID);

        public static event hook_ctor_AppId_t_uint ctor_AppId_t_uint {
            // The array lists typeof(AppId_t) then typeof(uint); reversing it would ask for a
            // (uint, AppId_t) constructor, a different signature.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor_AppId_t_uint>(typeof(global::Steamworks.CGameID).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.AppId_t), typeof(uint)}, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor_AppId_t_uint>(typeof(global::Steamworks.CGameID).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.AppId_t), typeof(uint)}, null), value);
        }

        /// <summary>
        /// First of the parameterless instance queries. Whatever bool the hook returns is what
        /// callers of IsSteamApp get, whether or not the hook called orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsSteamApp(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsSteamApp(orig_IsSteamApp orig, ref global::Steamworks.CGameID self);

        public static event hook_IsSteamApp IsSteamApp {
            // GetMethod by name with an empty Type array, a null binder and no modifiers selects
            // only the overload that takes no arguments.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsSteamApp>(typeof(global::Steamworks.CGameID).GetMethod("IsSteamApp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsSteamApp>(typeof(global::Steamworks.CGameID).GetMethod("IsSteamApp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// Even on a read-only query, self is by ref, so a hook can change the struct, and the
        /// change stays in the caller's variable after the call returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsMod(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsMod(orig_IsMod orig, ref global::Steamworks.CGameID self);

        /// <summary>
        /// Same add/remove pattern as IsSteamApp, resolving the method named "IsMod".
        /// </summary>
        public static event hook_IsMod IsMod {
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsMod>(typeof(global::Steamworks.CGameID).GetMethod("IsMod", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsMod>(typeof(global::Steamworks.CGameID).GetMethod("IsMod", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// Orig and hook pair for the IsShortcut query; the hook decides the bool callers see.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsShortcut(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsShortcut(orig_IsShortcut orig, ref global::Steamworks.CGameID self);

        public static event hook_IsShortcut IsShortcut {
            // BindingFlags holds Instance but not Static, so only an instance method named
            // IsShortcut is found; a static member with that name would not match.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsShortcut>(typeof(global::Steamworks.CGameID).GetMethod("IsShortcut", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsShortcut>(typeof(global::Steamworks.CGameID).GetMethod("IsShortcut", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// Orig and hook pair for IsP2PFile, same shape as the other bool queries.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsP2PFile(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsP2PFile(orig_IsP2PFile orig, ref global::Steamworks.CGameID self);

        public static event hook_IsP2PFile IsP2PFile {
            // The name string "IsP2PFile" must match the target method's name exactly, including
            // case, because no IgnoreCase flag is passed.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsP2PFile>(typeof(global::Steamworks.CGameID).GetMethod("IsP2PFile", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsP2PFile>(typeof(global::Steamworks.CGameID).GetMethod("IsP2PFile", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// The return type matches the target's AppId_t, so a hook that wants to report another app
        /// can build its own AppId_t instead of calling orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.AppId_t orig_AppID(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.AppId_t hook_AppID(orig_AppID orig, ref global::Steamworks.CGameID self);

        /// <summary>
        /// Resolves the parameterless method named "AppID" on the struct; note this is a method
        /// lookup, so the target must be a method, not a property getter.
        /// </summary>
        public static event hook_AppID AppID {
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AppID>(typeof(global::Steamworks.CGameID).GetMethod("AppID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AppID>(typeof(global::Steamworks.CGameID).GetMethod("AppID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// The nested enum is written fully as global::Steamworks.CGameID.EGameIDType because,
        /// inside this class, the short name CGameID binds to this hook class. Inside namespace
        /// On.Steamworks, a plain Steamworks would resolve to On.Steamworks.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.CGameID.EGameIDType orig_Type(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.CGameID.EGameIDType hook_Type(orig_Type orig, ref global::Steamworks.CGameID self);

        public static event hook_Type Type {
            // The string "Type" names the target method; it is unrelated to the System.Type used
            // in the same line to build the parameter array.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Type>(typeof(global::Steamworks.CGameID).GetMethod("Type", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Type>(typeof(global::Steamworks.CGameID).GetMethod("Type", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// ModID's orig returns uint, as the target does; a hook must return a uint too.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_ModID(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ModID(orig_ModID orig, ref global::Steamworks.CGameID self);

        public static event hook_ModID ModID {
            // Looks up the parameterless instance method "ModID" the same way as the other
            // queries.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ModID>(typeof(global::Steamworks.CGameID).GetMethod("ModID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ModID>(typeof(global::Steamworks.CGameID).GetMethod("ModID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// Orig and hook pair for IsValid; the hook's bool is the answer callers receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsValid(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsValid(orig_IsValid orig, ref global::Steamworks.CGameID self);

        public static event hook_IsValid IsValid {
            // As with every accessor here, add and remove do the same reflection lookup, so they
            // always refer to the same method.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsValid>(typeof(global::Steamworks.CGameID).GetMethod("IsValid", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsValid>(typeof(global::Steamworks.CGameID).GetMethod("IsValid", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// A hook on Reset that returns without calling orig leaves self's fields as they were,
        /// unless the hook writes them itself through the ref.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, ref global::Steamworks.CGameID self);

        public static event hook_Reset Reset {
            // The empty Type array picks the Reset overload with no parameters.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::Steamworks.CGameID).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::Steamworks.CGameID).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// Same parameter name and type as ctor_ulong's, but this targets the instance method Set
        /// rather than a constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Set(ref global::Steamworks.CGameID self, ulong GameID);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Set(orig_Set orig, ref global::Steamworks.CGameID self, ulong GameID);

        public static event hook_Set Set {
            // {ulong} selects the Set overload taking a single ulong.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Set>(typeof(global::Steamworks.CGameID).GetMethod("Set", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(ulong)}, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Set>(typeof(global::Steamworks.CGameID).GetMethod("Set", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(ulong)}, null), value);
        }

        /// <summary>
        /// The argument is named other, as in the target; a hook may pass a different AppId_t to
        /// orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetAppID(ref global::Steamworks.CGameID self, global::Steamworks.AppId_t other);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetAppID(orig_SetAppID orig, ref global::Steamworks.CGameID self, global::Steamworks.AppId_t other);

        public static event hook_SetAppID SetAppID {
            // typeof(AppId_t) picks the SetAppID overload taking one AppId_t.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetAppID>(typeof(global::Steamworks.CGameID).GetMethod("SetAppID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.AppId_t)}, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetAppID>(typeof(global::Steamworks.CGameID).GetMethod("SetAppID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.AppId_t)}, null), value);
        }

        /// <summary>
        /// Takes the nested EGameIDType enum, fully qualified for the same name-binding reason
        /// given for Type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetType(ref global::Steamworks.CGameID self, global::Steamworks.CGameID.EGameIDType other);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetType(orig_SetType orig, ref global::Steamworks.CGameID self, global::Steamworks.CGameID.EGameIDType other);

        public static event hook_SetType SetType {
            // The Type array holds the nested enum type, so the lookup matches a SetType taking
            // that enum and nothing else.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetType>(typeof(global::Steamworks.CGameID).GetMethod("SetType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.CGameID.EGameIDType)}, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetType>(typeof(global::Steamworks.CGameID).GetMethod("SetType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.CGameID.EGameIDType)}, null), value);
        }

        /// <summary>
        /// SetModID takes a uint named other; by-ref self lets a hook adjust the struct around
        /// orig's write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetModID(ref global::Steamworks.CGameID self, uint other);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetModID(orig_SetModID orig, ref global::Steamworks.CGameID self, uint other);

        public static event hook_SetModID SetModID {
            // {uint} selects the single-uint overload of SetModID.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetModID>(typeof(global::Steamworks.CGameID).GetMethod("SetModID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(uint)}, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetModID>(typeof(global::Steamworks.CGameID).GetMethod("SetModID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(uint)}, null), value);
        }

        /// <summary>
        /// Whatever string the hook returns becomes the text callers of ToString receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_ToString(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_ToString(orig_ToString orig, ref global::Steamworks.CGameID self);

        public static event hook_ToString ToString {
            // The empty Type array picks the parameterless ToString.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ToString>(typeof(global::Steamworks.CGameID).GetMethod("ToString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ToString>(typeof(global::Steamworks.CGameID).GetMethod("ToString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// The _object suffix tells this overload apart from Equals_CGameID; both look up the name
        /// "Equals" and differ only in their Type arrays.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Equals_object(ref global::Steamworks.CGameID self, object other);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Equals_object(orig_Equals_object orig, ref global::Steamworks.CGameID self, object other);

        public static event hook_Equals_object Equals_object {
            // typeof(object) matches the Equals taking object exactly, not the overload typed to
            // CGameID.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Equals_object>(typeof(global::Steamworks.CGameID).GetMethod("Equals", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(object)}, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Equals_object>(typeof(global::Steamworks.CGameID).GetMethod("Equals", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(object)}, null), value);
        }

        /// <summary>
        /// A hook that changes either Equals event's result should change this one to match, since
        /// hash-based collections assume equal values give equal hash codes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetHashCode(ref global::Steamworks.CGameID self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetHashCode(orig_GetHashCode orig, ref global::Steamworks.CGameID self);

        public static event hook_GetHashCode GetHashCode {
            // Resolves the parameterless instance GetHashCode.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHashCode>(typeof(global::Steamworks.CGameID).GetMethod("GetHashCode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHashCode>(typeof(global::Steamworks.CGameID).GetMethod("GetHashCode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }

        /// <summary>
        /// Only self is by ref; other arrives by value, so a hook's changes to other do not reach
        /// the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Equals_CGameID(ref global::Steamworks.CGameID self, global::Steamworks.CGameID other);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Equals_CGameID(orig_Equals_CGameID orig, ref global::Steamworks.CGameID self, global::Steamworks.CGameID other);

        public static event hook_Equals_CGameID Equals_CGameID {
            // typeof(global::Steamworks.CGameID) selects the typed Equals overload, not the one
            // taking object.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Equals_CGameID>(typeof(global::Steamworks.CGameID).GetMethod("Equals", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.CGameID)}, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Equals_CGameID>(typeof(global::Steamworks.CGameID).GetMethod("Equals", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.CGameID)}, null), value);
        }

        /// <summary>
        /// Callers read the int a hook returns as a comparison result, so it should keep
        /// CompareTo's convention: negative, zero or positive when self sorts before, with or after
        /// other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_CompareTo(ref global::Steamworks.CGameID self, global::Steamworks.CGameID other);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_CompareTo(orig_CompareTo orig, ref global::Steamworks.CGameID self, global::Steamworks.CGameID other);

        public static event hook_CompareTo CompareTo {
            // The single CGameID in the Type array matches the CompareTo typed to the struct; the
            // global:: prefix again keeps this hook class from being picked up instead.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CompareTo>(typeof(global::Steamworks.CGameID).GetMethod("CompareTo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.CGameID)}, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CompareTo>(typeof(global::Steamworks.CGameID).GetMethod("CompareTo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::Steamworks.CGameID)}, null), value);
        }
    }
}
