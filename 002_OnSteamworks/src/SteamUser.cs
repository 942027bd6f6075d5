/*
 * Lets handlers wrap each static method of the Steamworks SteamUser class at run time by exposing
 * it as a C# event. Each target has three parts: an orig_ delegate with the target's exact
 * signature, a hook_ delegate that takes that orig_ delegate first and then the same arguments,
 * and an event. The event's add and remove accessors look up the target by reflection and hand it,
 * with the handler, to MonoMod's HookEndpointManager. Adding a handler wraps the method, and
 * removing the same handler unwraps it. No state is held in this class; every accessor repeats its
 * reflection lookup.
 */
namespace On.Steamworks {
    /// <summary>
    /// The class shares its name with the class it wraps, so every reference to the real type
    /// carries global::. Inside namespace On.Steamworks, an unqualified Steamworks.SteamUser would
    /// bind to this class instead and the lookups would search the wrong type.
    /// </summary>
    public static class SteamUser {
        /// <summary>
        /// The EditorBrowsable attribute only hides the delegate from completion lists; callers can
        /// still name it. Its three parameters follow AdvertiseGame's order, so a handler can
        /// forward its arguments to orig unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_AdvertiseGame(
            global::Steamworks.CSteamID steamIDGameServer,
            uint unIPServer,
            ushort usPortServer
        );
        /// <summary>
        /// A handler gets orig first. Calling orig(steamIDGameServer, unIPServer, usPortServer)
        /// runs the wrapped call, and returning without calling it skips that call. Because the
        /// return type is void, a handler that skips orig has nothing to supply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_AdvertiseGame(
            orig_AdvertiseGame orig,
            global::Steamworks.CSteamID steamIDGameServer,
            uint unIPServer,
            ushort usPortServer
        );
        /// <summary>
        /// The Type array { CSteamID, uint, ushort } selects the overload. With a null binder,
        /// GetMethod needs these types exactly and in this order, so changing one here resolves a
        /// different overload or none.
        /// </summary>
        public static event hook_AdvertiseGame AdvertiseGame {
            // Public | NonPublic | Static admits static members of any access but leaves out
            // instance methods, so a same-named instance method is never chosen.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AdvertiseGame>(typeof(global::Steamworks.SteamUser).GetMethod("AdvertiseGame", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(uint), typeof(ushort) }, null), value);
            // Remove repeats the add lookup, so the same method is resolved. As with any event,
            // removal finds the handler only if the delegate passed equals the one that was added.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AdvertiseGame>(typeof(global::Steamworks.SteamUser).GetMethod("AdvertiseGame", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(uint), typeof(ushort) }, null), value);
        }

        /// <summary>
        /// This parameterless target returns bool. A handler calls a delegate of this shape to get
        /// the unwrapped answer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BIsBehindNAT(
        );
        /// <summary>
        /// A handler must return a bool on every path. Returning orig() passes the real value
        /// through, while returning false without calling orig replaces the value and skips the
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BIsBehindNAT(
            orig_BIsBehindNAT orig
        );
        /// <summary>
        /// The empty Type array matches only a parameterless overload of BIsBehindNAT; overloads
        /// that take arguments are passed over.
        /// </summary>
        public static event hook_BIsBehindNAT BIsBehindNAT {
            // Each add runs GetMethod again instead of keeping the result, so attaching many
            // handlers repeats the reflection lookup.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BIsBehindNAT>(typeof(global::Steamworks.SteamUser).GetMethod("BIsBehindNAT", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BIsBehindNAT>(typeof(global::Steamworks.SteamUser).GetMethod("BIsBehindNAT", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// This shape is the same as the previous bool target, but the delegates are distinct
        /// types, so a handler written for one event cannot be attached to another without
        /// conversion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BIsPhoneIdentifying(
        );
        /// <summary>
        /// Returning orig() keeps the wrapped result, and any other bool expression replaces it.
        /// Code after orig() can inspect or log the value before returning it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BIsPhoneIdentifying(
            orig_BIsPhoneIdentifying orig
        );
        /// <summary>
        /// The lookup searches by name plus an empty parameter list. If the target were renamed,
        /// GetMethod would find nothing here, because the name is a string and not checked at build
        /// time.
        /// </summary>
        public static event hook_BIsPhoneIdentifying BIsPhoneIdentifying {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BIsPhoneIdentifying>(typeof(global::Steamworks.SteamUser).GetMethod("BIsPhoneIdentifying", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BIsPhoneIdentifying>(typeof(global::Steamworks.SteamUser).GetMethod("BIsPhoneIdentifying", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// This is another parameterless bool target, mirrored exactly so the orig handed to a
        /// handler can be invoked with no arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BIsPhoneRequiringVerification(
        );
        /// <summary>
        /// When several handlers are attached, each one's orig leads to the next layer, so whether
        /// the wrapped method runs depends on every handler in the chain calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BIsPhoneRequiringVerification(
            orig_BIsPhoneRequiringVerification orig
        );
        /// <summary>
        /// The name string and the empty Type array must match the target's declaration together; a
        /// mismatch in either yields no method.
        /// </summary>
        public static event hook_BIsPhoneRequiringVerification BIsPhoneRequiringVerification {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BIsPhoneRequiringVerification>(typeof(global::Steamworks.SteamUser).GetMethod("BIsPhoneRequiringVerification", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BIsPhoneRequiringVerification>(typeof(global::Steamworks.SteamUser).GetMethod("BIsPhoneRequiringVerification", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// Like the other B-prefixed targets, this one takes nothing and returns bool, and the
        /// delegate mirrors that exactly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BIsPhoneVerified(
        );
        /// <summary>
        /// A handler that skips orig must still produce a bool, for example by returning true. The
        /// wrapped method then does not run for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BIsPhoneVerified(
            orig_BIsPhoneVerified orig
        );
        /// <summary>
        /// Static is required in the flags because the target is looked up on the type with no
        /// instance; dropping it would make GetMethod return nothing.
        /// </summary>
        public static event hook_BIsPhoneVerified BIsPhoneVerified {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BIsPhoneVerified>(typeof(global::Steamworks.SteamUser).GetMethod("BIsPhoneVerified", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BIsPhoneVerified>(typeof(global::Steamworks.SteamUser).GetMethod("BIsPhoneVerified", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// This parameterless bool target follows the same pattern as those above.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BIsTwoFactorEnabled(
        );
        /// <summary>
        /// Calling orig more than once runs the wrapped method more than once, so a handler should
        /// call it at most once unless repeats are wanted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BIsTwoFactorEnabled(
            orig_BIsTwoFactorEnabled orig
        );
        /// <summary>
        /// The add and remove accessors differ only in calling Add or Remove, and both build
        /// identical lookup arguments so they always refer to the same target.
        /// </summary>
        public static event hook_BIsTwoFactorEnabled BIsTwoFactorEnabled {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BIsTwoFactorEnabled>(typeof(global::Steamworks.SteamUser).GetMethod("BIsTwoFactorEnabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BIsTwoFactorEnabled>(typeof(global::Steamworks.SteamUser).GetMethod("BIsTwoFactorEnabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// This parameterless bool target is mirrored by signature only; nothing in this class
        /// calls it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BLoggedOn(
        );
        /// <summary>
        /// Handlers run whenever the wrapped method is called by anyone once the hook is added, not
        /// just by code in the subscribing module.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BLoggedOn(
            orig_BLoggedOn orig
        );
        /// <summary>
        /// Unsubscribing with -= passes the handler to the remove accessor below. A lambda written
        /// a second time is a new delegate and is not found, so keep the original delegate in a
        /// field to remove it.
        /// </summary>
        public static event hook_BLoggedOn BLoggedOn {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BLoggedOn>(typeof(global::Steamworks.SteamUser).GetMethod("BLoggedOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BLoggedOn>(typeof(global::Steamworks.SteamUser).GetMethod("BLoggedOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// The byte array and the int count arrive as separate arguments; nothing here ties one to
        /// the other. A handler forwarding them to orig passes whatever pair it holds, and the
        /// result type is EBeginAuthSessionResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EBeginAuthSessionResult orig_BeginAuthSession(
            byte[] pAuthTicket,
            int cbAuthTicket,
            global::Steamworks.CSteamID steamID
        );
        /// <summary>
        /// The handler decides the result. It can return orig(pAuthTicket, cbAuthTicket, steamID)
        /// to keep it, or return another EBeginAuthSessionResult value without running the wrapped
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EBeginAuthSessionResult hook_BeginAuthSession(
            orig_BeginAuthSession orig,
            byte[] pAuthTicket,
            int cbAuthTicket,
            global::Steamworks.CSteamID steamID
        );
        /// <summary>
        /// The Type array { byte[], int, CSteamID } names the exact overload. Swapping int for
        /// uint, for instance, would no longer match this target.
        /// </summary>
        public static event hook_BeginAuthSession BeginAuthSession {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BeginAuthSession>(typeof(global::Steamworks.SteamUser).GetMethod("BeginAuthSession", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int), typeof(global::Steamworks.CSteamID) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BeginAuthSession>(typeof(global::Steamworks.SteamUser).GetMethod("BeginAuthSession", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int), typeof(global::Steamworks.CSteamID) }, null), value);
        }

        /// <summary>
        /// This target takes one HAuthTicket and returns nothing; the delegate mirrors that single
        /// parameter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_CancelAuthTicket(
            global::Steamworks.HAuthTicket hAuthTicket
        );
        /// <summary>
        /// Since the result is void, a handler can run code before or after orig(hAuthTicket), or
        /// leave orig out so that the call has no effect beyond the handler's own code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_CancelAuthTicket(
            orig_CancelAuthTicket orig,
            global::Steamworks.HAuthTicket hAuthTicket
        );
        /// <summary>
        /// The lookup keys on HAuthTicket as the sole parameter type; a same-named overload with a
        /// different parameter is not selected.
        /// </summary>
        public static event hook_CancelAuthTicket CancelAuthTicket {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CancelAuthTicket>(typeof(global::Steamworks.SteamUser).GetMethod("CancelAuthTicket", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.HAuthTicket) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CancelAuthTicket>(typeof(global::Steamworks.SteamUser).GetMethod("CancelAuthTicket", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.HAuthTicket) }, null), value);
        }

        /// <summary>
        /// There are six parameters, and the fifth, nBytesWritten, is out. The delegate keeps that
        /// modifier so its signature still lines up with the target's by-reference slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EVoiceResult orig_DecompressVoice(
            byte[] pCompressed,
            uint cbCompressed,
            byte[] pDestBuffer,
            uint cbDestBufferSize,
            out uint nBytesWritten,
            uint nDesiredSampleRate
        );
        /// <summary>
        /// C# requires a handler to assign the out parameter nBytesWritten on every path before
        /// returning. Calling orig(..., out nBytesWritten, nDesiredSampleRate) does that, while a
        /// handler that skips orig must set it itself, for example nBytesWritten = 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EVoiceResult hook_DecompressVoice(
            orig_DecompressVoice orig,
            byte[] pCompressed,
            uint cbCompressed,
            byte[] pDestBuffer,
            uint cbDestBufferSize,
            out uint nBytesWritten,
            uint nDesiredSampleRate
        );
        /// <summary>
        /// typeof(uint).MakeByRefType() stands for the out slot, since reflection sees out and ref
        /// alike as uint&amp;. A plain typeof(uint) fifth would find no method; the other five
        /// entries are by value.
        /// </summary>
        public static event hook_DecompressVoice DecompressVoice {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DecompressVoice>(typeof(global::Steamworks.SteamUser).GetMethod("DecompressVoice", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(uint), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(uint) }, null), value);
            // The remove lookup must carry the same by-ref entry as the add lookup, or it resolves
            // nothing and the handler stays attached.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DecompressVoice>(typeof(global::Steamworks.SteamUser).GetMethod("DecompressVoice", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(uint), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(uint) }, null), value);
        }

        /// <summary>
        /// This target takes a single CSteamID and returns nothing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_EndAuthSession(
            global::Steamworks.CSteamID steamID
        );
        /// <summary>
        /// A handler forwards steamID to orig or substitutes another CSteamID. Because CSteamID is
        /// passed by value, changing the handler's copy alters only what orig receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_EndAuthSession(
            orig_EndAuthSession orig,
            global::Steamworks.CSteamID steamID
        );
        /// <summary>
        /// The parameter list here is just { CSteamID }, which separates this target from any
        /// same-named overload with other parameters.
        /// </summary>
        public static event hook_EndAuthSession EndAuthSession {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EndAuthSession>(typeof(global::Steamworks.SteamUser).GetMethod("EndAuthSession", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EndAuthSession>(typeof(global::Steamworks.SteamUser).GetMethod("EndAuthSession", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }

        /// <summary>
        /// The arguments are a byte array, an int, and an out uint count, and the result is an
        /// HAuthTicket. The out count is the by-reference slot the lookup must name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HAuthTicket orig_GetAuthSessionTicket(
            byte[] pTicket,
            int cbMaxTicket,
            out uint pcbTicket
        );
        /// <summary>
        /// A handler must assign pcbTicket on every path. Forwarding to orig assigns it, and a
        /// handler that skips orig has to set it and return an HAuthTicket of its own choosing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HAuthTicket hook_GetAuthSessionTicket(
            orig_GetAuthSessionTicket orig,
            byte[] pTicket,
            int cbMaxTicket,
            out uint pcbTicket
        );
        /// <summary>
        /// The lookup types are { byte[], int, uint&amp; }. The third entry, built with
        /// MakeByRefType, is what distinguishes the out count from a by-value uint.
        /// </summary>
        public static event hook_GetAuthSessionTicket GetAuthSessionTicket {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAuthSessionTicket>(typeof(global::Steamworks.SteamUser).GetMethod("GetAuthSessionTicket", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int), typeof(uint).MakeByRefType() }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAuthSessionTicket>(typeof(global::Steamworks.SteamUser).GetMethod("GetAuthSessionTicket", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int), typeof(uint).MakeByRefType() }, null), value);
        }

        /// <summary>
        /// The only parameter is out, so the caller passes no input at all and gets back a count
        /// and an EVoiceResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EVoiceResult orig_GetAvailableVoice(
            out uint pcbCompressed
        );
        /// <summary>
        /// Whatever path the handler takes, it must write pcbCompressed. Calling orig(out
        /// pcbCompressed) both sets it and supplies the EVoiceResult to return.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EVoiceResult hook_GetAvailableVoice(
            orig_GetAvailableVoice orig,
            out uint pcbCompressed
        );
        /// <summary>
        /// A one-element array holding uint&amp; matches a method whose sole parameter is out uint.
        /// </summary>
        public static event hook_GetAvailableVoice GetAvailableVoice {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAvailableVoice>(typeof(global::Steamworks.SteamUser).GetMethod("GetAvailableVoice", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(uint).MakeByRefType() }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAvailableVoice>(typeof(global::Steamworks.SteamUser).GetMethod("GetAvailableVoice", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(uint).MakeByRefType() }, null), value);
        }

        /// <summary>
        /// This target takes no arguments and returns a SteamAPICall_t. The delegate mirrors that
        /// so a handler can return the handle orig yields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_GetDurationControl(
        );
        /// <summary>
        /// If a handler returns a value other than what orig produced, callers receive that value
        /// in place of the wrapped result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_GetDurationControl(
            orig_GetDurationControl orig
        );
        /// <summary>
        /// The empty Type array selects the parameterless overload by name.
        /// </summary>
        public static event hook_GetDurationControl GetDurationControl {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetDurationControl>(typeof(global::Steamworks.SteamUser).GetMethod("GetDurationControl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetDurationControl>(typeof(global::Steamworks.SteamUser).GetMethod("GetDurationControl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// The parameter shape matches GetAuthSessionTicket, a byte array, an int, and an out uint,
        /// but the return type here is bool, so the two delegate types are not interchangeable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetEncryptedAppTicket(
            byte[] pTicket,
            int cbMaxTicket,
            out uint pcbTicket
        );
        /// <summary>
        /// The out parameter pcbTicket must be set before any return. Returning orig(pTicket,
        /// cbMaxTicket, out pcbTicket) does this in one step.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetEncryptedAppTicket(
            orig_GetEncryptedAppTicket orig,
            byte[] pTicket,
            int cbMaxTicket,
            out uint pcbTicket
        );
        /// <summary>
        /// The lookup array has the same three types as GetAuthSessionTicket's; only the name
        /// string tells the two targets apart.
        /// </summary>
        public static event hook_GetEncryptedAppTicket GetEncryptedAppTicket {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetEncryptedAppTicket>(typeof(global::Steamworks.SteamUser).GetMethod("GetEncryptedAppTicket", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int), typeof(uint).MakeByRefType() }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetEncryptedAppTicket>(typeof(global::Steamworks.SteamUser).GetMethod("GetEncryptedAppTicket", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int), typeof(uint).MakeByRefType() }, null), value);
        }

        /// <summary>
        /// This target takes an int and a bool and returns an int. The delegate keeps both in the
        /// same order, and that order also fixes the lookup types.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetGameBadgeLevel(
            int nSeries,
            bool bFoil
        );
        /// <summary>
        /// A handler can change nSeries or bFoil before passing them to orig, or return its own
        /// int, for example 0, without calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetGameBadgeLevel(
            orig_GetGameBadgeLevel orig,
            int nSeries,
            bool bFoil
        );
        /// <summary>
        /// The array { int, bool } must follow the parameter order; { bool, int } would match a
        /// different overload or none.
        /// </summary>
        public static event hook_GetGameBadgeLevel GetGameBadgeLevel {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetGameBadgeLevel>(typeof(global::Steamworks.SteamUser).GetMethod("GetGameBadgeLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetGameBadgeLevel>(typeof(global::Steamworks.SteamUser).GetMethod("GetGameBadgeLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
        }

        /// <summary>
        /// This parameterless target returns an HSteamUser, and the delegate mirrors it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamUser orig_GetHSteamUser(
        );
        /// <summary>
        /// Returning orig() hands back the wrapped value; any HSteamUser the handler builds is
        /// returned to callers instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamUser hook_GetHSteamUser(
            orig_GetHSteamUser orig
        );
        /// <summary>
        /// Only a parameterless overload named GetHSteamUser is matched.
        /// </summary>
        public static event hook_GetHSteamUser GetHSteamUser {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHSteamUser>(typeof(global::Steamworks.SteamUser).GetMethod("GetHSteamUser", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHSteamUser>(typeof(global::Steamworks.SteamUser).GetMethod("GetHSteamUser", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// This parameterless target returns a SteamAPICall_t, with the same shape as
        /// GetDurationControl but a separate delegate type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_GetMarketEligibility(
        );
        /// <summary>
        /// A handler that does not call orig must still return a SteamAPICall_t, because the
        /// delegate's return type is not void.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_GetMarketEligibility(
            orig_GetMarketEligibility orig
        );
        /// <summary>
        /// Because this name and empty parameter list are also the key for removal, both accessors
        /// must keep them in step.
        /// </summary>
        public static event hook_GetMarketEligibility GetMarketEligibility {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetMarketEligibility>(typeof(global::Steamworks.SteamUser).GetMethod("GetMarketEligibility", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetMarketEligibility>(typeof(global::Steamworks.SteamUser).GetMethod("GetMarketEligibility", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// This target takes no arguments and returns an int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetPlayerSteamLevel(
        );
        /// <summary>
        /// A handler can adjust the wrapped value, for example returning orig() + 1, and callers
        /// then see the adjusted number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetPlayerSteamLevel(
            orig_GetPlayerSteamLevel orig
        );
        /// <summary>
        /// An empty parameter list matches the parameterless overload only.
        /// </summary>
        public static event hook_GetPlayerSteamLevel GetPlayerSteamLevel {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPlayerSteamLevel>(typeof(global::Steamworks.SteamUser).GetMethod("GetPlayerSteamLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPlayerSteamLevel>(typeof(global::Steamworks.SteamUser).GetMethod("GetPlayerSteamLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// This parameterless target returns a CSteamID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetSteamID(
        );
        /// <summary>
        /// Since CSteamID is returned by value, a handler can return orig() unchanged or any other
        /// CSteamID it constructs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetSteamID(
            orig_GetSteamID orig
        );
        /// <summary>
        /// The lookup is by name with no parameters, resolved on the Steamworks type through the
        /// global:: prefix.
        /// </summary>
        public static event hook_GetSteamID GetSteamID {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamID>(typeof(global::Steamworks.SteamUser).GetMethod("GetSteamID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamID>(typeof(global::Steamworks.SteamUser).GetMethod("GetSteamID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// The out string comes first and the int second, and the result is a bool. The out
        /// modifier makes the first slot by-reference in the lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetUserDataFolder(
            out string pchBuffer,
            int cubBuffer
        );
        /// <summary>
        /// The compiler requires a handler to assign pchBuffer on every path. Calling orig(out
        /// pchBuffer, cubBuffer) sets it from the wrapped call, and a handler that skips orig must
        /// assign it itself before returning a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetUserDataFolder(
            orig_GetUserDataFolder orig,
            out string pchBuffer,
            int cubBuffer
        );
        /// <summary>
        /// typeof(string).MakeByRefType() yields string&amp;, which stands for the out string
        /// parameter; by-ref types apply to reference types just as to value types.
        /// </summary>
        public static event hook_GetUserDataFolder GetUserDataFolder {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetUserDataFolder>(typeof(global::Steamworks.SteamUser).GetMethod("GetUserDataFolder", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(string).MakeByRefType(), typeof(int) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetUserDataFolder>(typeof(global::Steamworks.SteamUser).GetMethod("GetUserDataFolder", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(string).MakeByRefType(), typeof(int) }, null), value);
        }

        /// <summary>
        /// The parameters are a bool, a byte array, a uint size, and an out uint count, and the
        /// result is an EVoiceResult. Only the fourth slot is by reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EVoiceResult orig_GetVoice(
            bool bWantCompressed,
            byte[] pDestBuffer,
            uint cbDestBufferSize,
            out uint nBytesWritten
        );
        /// <summary>
        /// nBytesWritten is out, so every return path must assign it. Forwarding all four arguments
        /// to orig both assigns it and yields the EVoiceResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EVoiceResult hook_GetVoice(
            orig_GetVoice orig,
            bool bWantCompressed,
            byte[] pDestBuffer,
            uint cbDestBufferSize,
            out uint nBytesWritten
        );
        /// <summary>
        /// The lookup is { bool, byte[], uint, uint&amp; }. The third entry is by value and the
        /// fourth is by reference, and swapping which one carries MakeByRefType would match
        /// nothing.
        /// </summary>
        public static event hook_GetVoice GetVoice {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetVoice>(typeof(global::Steamworks.SteamUser).GetMethod("GetVoice", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(bool), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType() }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetVoice>(typeof(global::Steamworks.SteamUser).GetMethod("GetVoice", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(bool), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType() }, null), value);
        }

        /// <summary>
        /// This parameterless target returns a uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetVoiceOptimalSampleRate(
        );
        /// <summary>
        /// A handler can pass the value through with orig() or return a different uint, and callers
        /// then receive the handler's number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetVoiceOptimalSampleRate(
            orig_GetVoiceOptimalSampleRate orig
        );
        /// <summary>
        /// The empty Type array again restricts the match to the parameterless overload.
        /// </summary>
        public static event hook_GetVoiceOptimalSampleRate GetVoiceOptimalSampleRate {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetVoiceOptimalSampleRate>(typeof(global::Steamworks.SteamUser).GetMethod("GetVoiceOptimalSampleRate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetVoiceOptimalSampleRate>(typeof(global::Steamworks.SteamUser).GetMethod("GetVoiceOptimalSampleRate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// There are six by-value parameters, a byte array, an int, a CSteamID, a uint, a ushort,
        /// and a bool, and the result is an int. The delegate keeps that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_InitiateGameConnection(
            byte[] pAuthBlob,
            int cbMaxAuthBlob,
            global::Steamworks.CSteamID steamIDGameServer,
            uint unIPServer,
            ushort usPortServer,
            bool bSecure
        );
        /// <summary>
        /// A handler sees all six arguments before orig runs, and it can forward them as is,
        /// replace some, or return an int without calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_InitiateGameConnection(
            orig_InitiateGameConnection orig,
            byte[] pAuthBlob,
            int cbMaxAuthBlob,
            global::Steamworks.CSteamID steamIDGameServer,
            uint unIPServer,
            ushort usPortServer,
            bool bSecure
        );
        /// <summary>
        /// The six-entry Type array must follow the target's order exactly. Any type out of place
        /// or any entry missing leaves GetMethod with no match.
        /// </summary>
        public static event hook_InitiateGameConnection InitiateGameConnection {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_InitiateGameConnection>(typeof(global::Steamworks.SteamUser).GetMethod("InitiateGameConnection", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int), typeof(global::Steamworks.CSteamID), typeof(uint), typeof(ushort), typeof(bool) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_InitiateGameConnection>(typeof(global::Steamworks.SteamUser).GetMethod("InitiateGameConnection", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int), typeof(global::Steamworks.CSteamID), typeof(uint), typeof(ushort), typeof(bool) }, null), value);
        }

        /// <summary>
        /// This target takes a byte array and an int and returns a SteamAPICall_t.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestEncryptedAppTicket(
            byte[] pDataToInclude,
            int cbDataToInclude
        );
        /// <summary>
        /// The handler receives the array reference, so changes it makes to the array's contents
        /// before calling orig are seen by the wrapped call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestEncryptedAppTicket(
            orig_RequestEncryptedAppTicket orig,
            byte[] pDataToInclude,
            int cbDataToInclude
        );
        /// <summary>
        /// The array { byte[], int } fixes both the parameter types and their order for the lookup.
        /// </summary>
        public static event hook_RequestEncryptedAppTicket RequestEncryptedAppTicket {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RequestEncryptedAppTicket>(typeof(global::Steamworks.SteamUser).GetMethod("RequestEncryptedAppTicket", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RequestEncryptedAppTicket>(typeof(global::Steamworks.SteamUser).GetMethod("RequestEncryptedAppTicket", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(byte[]), typeof(int) }, null), value);
        }

        /// <summary>
        /// This target takes one string and returns a SteamAPICall_t.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestStoreAuthURL(
            string pchRedirectURL
        );
        /// <summary>
        /// A handler can pass pchRedirectURL to orig as is or substitute another string before
        /// forwarding it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestStoreAuthURL(
            orig_RequestStoreAuthURL orig,
            string pchRedirectURL
        );
        /// <summary>
        /// A one-element array holding typeof(string) matches the by-value string parameter; no
        /// MakeByRefType is used because the parameter is not out or ref.
        /// </summary>
        public static event hook_RequestStoreAuthURL RequestStoreAuthURL {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RequestStoreAuthURL>(typeof(global::Steamworks.SteamUser).GetMethod("RequestStoreAuthURL", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RequestStoreAuthURL>(typeof(global::Steamworks.SteamUser).GetMethod("RequestStoreAuthURL", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
        }

        /// <summary>
        /// This target takes nothing and returns nothing, so the delegate has neither parameters
        /// nor a result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_StartVoiceRecording(
        );
        /// <summary>
        /// This event and the StopVoiceRecording event below are independent. Hooking one does not
        /// hook the other, so wrapping both takes two subscriptions.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_StartVoiceRecording(
            orig_StartVoiceRecording orig
        );
        /// <summary>
        /// Only the name string separates this lookup from that of the next target, since both use
        /// an empty parameter list.
        /// </summary>
        public static event hook_StartVoiceRecording StartVoiceRecording {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StartVoiceRecording>(typeof(global::Steamworks.SteamUser).GetMethod("StartVoiceRecording", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StartVoiceRecording>(typeof(global::Steamworks.SteamUser).GetMethod("StartVoiceRecording", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// This target also takes nothing and returns nothing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_StopVoiceRecording(
        );
        /// <summary>
        /// A handler that returns without calling orig() leaves the wrapped method unrun for that
        /// call, and since the return type is void nothing else has to be supplied.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_StopVoiceRecording(
            orig_StopVoiceRecording orig
        );
        /// <summary>
        /// The lookup is by name with an empty parameter list.
        /// </summary>
        public static event hook_StopVoiceRecording StopVoiceRecording {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StopVoiceRecording>(typeof(global::Steamworks.SteamUser).GetMethod("StopVoiceRecording", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StopVoiceRecording>(typeof(global::Steamworks.SteamUser).GetMethod("StopVoiceRecording", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] {}, null), value);
        }

        /// <summary>
        /// This target takes a uint and a ushort and returns nothing, the same pair that follows
        /// the CSteamID in AdvertiseGame.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TerminateGameConnection(
            uint unIPServer,
            ushort usPortServer
        );
        /// <summary>
        /// A handler forwards unIPServer and usPortServer to orig or replaces them, and it has no
        /// result to produce.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TerminateGameConnection(
            orig_TerminateGameConnection orig,
            uint unIPServer,
            ushort usPortServer
        );
        /// <summary>
        /// The array { uint, ushort } must match in order; { ushort, uint } would select a
        /// different overload or none.
        /// </summary>
        public static event hook_TerminateGameConnection TerminateGameConnection {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TerminateGameConnection>(typeof(global::Steamworks.SteamUser).GetMethod("TerminateGameConnection", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(uint), typeof(ushort) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TerminateGameConnection>(typeof(global::Steamworks.SteamUser).GetMethod("TerminateGameConnection", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(uint), typeof(ushort) }, null), value);
        }

        /// <summary>
        /// This target takes a CGameID, an int, and a string and returns nothing. The int is passed
        /// as a plain int, so a handler sees a number and not a named value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TrackAppUsageEvent(
            global::Steamworks.CGameID gameID,
            int eAppUsageEvent,
            string pchExtraInfo
        );
        /// <summary>
        /// A handler can observe all three arguments and then call orig, or drop the call by not
        /// invoking orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TrackAppUsageEvent(
            orig_TrackAppUsageEvent orig,
            global::Steamworks.CGameID gameID,
            int eAppUsageEvent,
            string pchExtraInfo
        );
        /// <summary>
        /// The lookup types are { CGameID, int, string } in declaration order, all by value.
        /// </summary>
        public static event hook_TrackAppUsageEvent TrackAppUsageEvent {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TrackAppUsageEvent>(typeof(global::Steamworks.SteamUser).GetMethod("TrackAppUsageEvent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CGameID), typeof(int), typeof(string) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TrackAppUsageEvent>(typeof(global::Steamworks.SteamUser).GetMethod("TrackAppUsageEvent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CGameID), typeof(int), typeof(string) }, null), value);
        }

        /// <summary>
        /// This target takes a CSteamID and an AppId_t and returns an EUserHasLicenseForAppResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EUserHasLicenseForAppResult orig_UserHasLicenseForApp(
            global::Steamworks.CSteamID steamID,
            global::Steamworks.AppId_t appID
        );
        /// <summary>
        /// A handler can return orig(steamID, appID) to keep the wrapped answer, or return a
        /// different EUserHasLicenseForAppResult value without running the wrapped call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EUserHasLicenseForAppResult hook_UserHasLicenseForApp(
            orig_UserHasLicenseForApp orig,
            global::Steamworks.CSteamID steamID,
            global::Steamworks.AppId_t appID
        );
        /// <summary>
        /// The array { CSteamID, AppId_t } uses the wrapper types from the Steamworks namespace;
        /// passing their underlying numeric types here would not match.
        /// </summary>
        public static event hook_UserHasLicenseForApp UserHasLicenseForApp {
            // Add hands HookEndpointManager the resolved method and the handler, and the hook
            // takes effect on later calls to UserHasLicenseForApp.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UserHasLicenseForApp>(typeof(global::Steamworks.SteamUser).GetMethod("UserHasLicenseForApp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.AppId_t) }, null), value);
            // Removing needs the identical lookup and the same delegate instance that was added;
            // otherwise the hook stays in place.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UserHasLicenseForApp>(typeof(global::Steamworks.SteamUser).GetMethod("UserHasLicenseForApp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.AppId_t) }, null), value);
        }

    }
}
