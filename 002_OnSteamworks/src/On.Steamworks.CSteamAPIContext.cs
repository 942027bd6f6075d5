/*
 * Lets code attach detours to the parameterless static methods of
 * `global::Steamworks.CSteamAPIContext` by subscribing to static events, with MonoMod's
 * `HookEndpointManager` doing the actual patching. Subscribing with `+=` runs an event's `add`
 * accessor, which resolves the target method by name through `Target` and hands it, together with
 * the subscriber's delegate, to `HookEndpointManager.Add`. Unsubscribing with `-=` resolves the
 * same method again and calls `HookEndpointManager.Remove`. Each target has an `orig_` and a
 * `hook_` delegate type: the hook receives the `orig_` callable and returns the value that the
 * caller of the hooked method gets. No registration state is kept here; it lives in
 * `HookEndpointManager`.
 */
namespace On.Steamworks {
    /// <summary>
    /// Holds no fields. Every member is either the `Target` lookup helper, an event that wraps one
    /// target method, or an `orig_`/`hook_` delegate type whose return type mirrors that method:
    /// `void` for `Clear`, `bool` for `Init` and `System.IntPtr` for each getter.
    /// </summary>
    public static class CSteamAPIContext {
        /// <summary>
        /// Maps a method name to its reflection handle on the Steamworks type; every `add` and
        /// `remove` accessor in this class goes through it, so the lookup rules here decide which
        /// overload each event patches.
        /// </summary>
        private static global::System.Reflection.MethodBase Target(string name) {
            // The flags admit public and non-public methods but only static ones, and
            // `Type.EmptyTypes` selects the overload with no parameters; the `null` arguments use
            // the default binder and no parameter modifiers. Name matching is case-sensitive
            // because `IgnoreCase` is absent, and `GetMethod` returns null when no static
            // parameterless method has that exact name.
            return typeof(global::Steamworks.CSteamAPIContext).GetMethod(
                name,
                global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static,
                null,
                global::System.Type.EmptyTypes,
                null);
        }

        /// <summary>
        /// Subscribing, as in `CSteamAPIContext.Clear += orig =&gt; { orig(); };`, patches the
        /// static `Clear` method so that every later call to it runs the handler instead. The
        /// handler decides whether and when the original body runs by calling `orig`.
        /// </summary>
        public static event hook_Clear Clear {
            // `Target` runs a fresh reflection lookup on every subscription rather than caching
            // the handle. The result and the delegate are passed to `HookEndpointManager.Add`,
            // which installs the detour for that method.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Clear>(Target("Clear"), value); }
            // Removal resolves the method the same way and passes the delegate on to
            // `HookEndpointManager.Remove`. Pass the same delegate instance that was added: a
            // second lambda with an identical body is a different delegate object.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Clear>(Target("Clear"), value); }
        }

        /// <summary>
        /// Hooks `Init`, whose `bool` result flows back through the hook. A handler can therefore
        /// observe the original outcome by calling `orig()`, or replace it with its own value.
        /// </summary>
        public static event hook_Init Init {
            // The string literal, not the event's name, picks the target. Renaming this event
            // leaves the patched method unchanged, while a typo in the literal makes `Target`
            // return null.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Init>(Target("Init"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Init>(Target("Init"), value); }
        }

        /// <summary>
        /// First of the getter hooks. Each returns a `System.IntPtr` from the original method, and
        /// whatever pointer the handler returns is what callers of `GetSteamClient` receive in its
        /// place.
        /// </summary>
        public static event hook_GetSteamClient GetSteamClient {
            // Follows the same pattern as `Clear`: a lookup by the literal name, then registration
            // of the caller's `hook_GetSteamClient` delegate against that method.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamClient>(Target("GetSteamClient"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamClient>(Target("GetSteamClient"), value); }
        }

        /// <summary>
        /// Same shape as `GetSteamClient`, but aimed at `GetSteamUser`. Every event here patches
        /// only the method named in its own literal, so hooking one getter has no effect on the
        /// others.
        /// </summary>
        public static event hook_GetSteamUser GetSteamUser {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamUser>(Target("GetSteamUser"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamUser>(Target("GetSteamUser"), value); }
        }

        public static event hook_GetSteamFriends GetSteamFriends {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamFriends>(Target("GetSteamFriends"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamFriends>(Target("GetSteamFriends"), value); }
        }

        public static event hook_GetSteamUtils GetSteamUtils {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamUtils>(Target("GetSteamUtils"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamUtils>(Target("GetSteamUtils"), value); }
        }

        /// <summary>
        /// `GetSteamMatchmaking` and `GetSteamMatchmakingServers` are separate targets with
        /// separate events. Reflection matches the whole name exactly, so neither event reaches the
        /// other's method.
        /// </summary>
        public static event hook_GetSteamMatchmaking GetSteamMatchmaking {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamMatchmaking>(Target("GetSteamMatchmaking"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamMatchmaking>(Target("GetSteamMatchmaking"), value); }
        }

        public static event hook_GetSteamUserStats GetSteamUserStats {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamUserStats>(Target("GetSteamUserStats"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamUserStats>(Target("GetSteamUserStats"), value); }
        }

        /// <summary>
        /// Hooks `GetSteamApps`. The handler is invoked wherever that static method is called, for
        /// as long as the subscription stays in place.
        /// </summary>
        public static event hook_GetSteamApps GetSteamApps {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamApps>(Target("GetSteamApps"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamApps>(Target("GetSteamApps"), value); }
        }

        public static event hook_GetSteamMatchmakingServers GetSteamMatchmakingServers {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamMatchmakingServers>(Target("GetSteamMatchmakingServers"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamMatchmakingServers>(Target("GetSteamMatchmakingServers"), value); }
        }

        /// <summary>
        /// `GetSteamNetworking`, `GetSteamNetworkingUtils` and `GetSteamNetworkingSockets` each
        /// have their own event, because each literal names a different method.
        /// </summary>
        public static event hook_GetSteamNetworking GetSteamNetworking {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamNetworking>(Target("GetSteamNetworking"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamNetworking>(Target("GetSteamNetworking"), value); }
        }

        public static event hook_GetSteamRemoteStorage GetSteamRemoteStorage {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamRemoteStorage>(Target("GetSteamRemoteStorage"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamRemoteStorage>(Target("GetSteamRemoteStorage"), value); }
        }

        public static event hook_GetSteamScreenshots GetSteamScreenshots {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamScreenshots>(Target("GetSteamScreenshots"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamScreenshots>(Target("GetSteamScreenshots"), value); }
        }

        public static event hook_GetSteamGameSearch GetSteamGameSearch {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamGameSearch>(Target("GetSteamGameSearch"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamGameSearch>(Target("GetSteamGameSearch"), value); }
        }

        public static event hook_GetSteamHTTP GetSteamHTTP {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamHTTP>(Target("GetSteamHTTP"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamHTTP>(Target("GetSteamHTTP"), value); }
        }

        /// <summary>
        /// `GetSteamController` and `GetSteamInput` are hooked independently. Subscribing to one
        /// installs nothing on the other.
        /// </summary>
        public static event hook_GetSteamController GetSteamController {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamController>(Target("GetSteamController"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamController>(Target("GetSteamController"), value); }
        }

        /// <summary>
        /// Hooks `GetSteamUGC`. As with every accessor in this class, the reflection lookup runs
        /// again on both add and remove.
        /// </summary>
        public static event hook_GetSteamUGC GetSteamUGC {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamUGC>(Target("GetSteamUGC"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamUGC>(Target("GetSteamUGC"), value); }
        }

        public static event hook_GetSteamAppList GetSteamAppList {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamAppList>(Target("GetSteamAppList"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamAppList>(Target("GetSteamAppList"), value); }
        }

        public static event hook_GetSteamMusic GetSteamMusic {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamMusic>(Target("GetSteamMusic"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamMusic>(Target("GetSteamMusic"), value); }
        }

        public static event hook_GetSteamMusicRemote GetSteamMusicRemote {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamMusicRemote>(Target("GetSteamMusicRemote"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamMusicRemote>(Target("GetSteamMusicRemote"), value); }
        }

        /// <summary>
        /// Same add/remove pattern for `GetSteamHTMLSurface`. The literal keeps the method's exact
        /// casing, which the case-sensitive lookup requires.
        /// </summary>
        public static event hook_GetSteamHTMLSurface GetSteamHTMLSurface {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamHTMLSurface>(Target("GetSteamHTMLSurface"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamHTMLSurface>(Target("GetSteamHTMLSurface"), value); }
        }

        public static event hook_GetSteamInventory GetSteamInventory {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamInventory>(Target("GetSteamInventory"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamInventory>(Target("GetSteamInventory"), value); }
        }

        public static event hook_GetSteamVideo GetSteamVideo {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamVideo>(Target("GetSteamVideo"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamVideo>(Target("GetSteamVideo"), value); }
        }

        public static event hook_GetSteamParentalSettings GetSteamParentalSettings {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamParentalSettings>(Target("GetSteamParentalSettings"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamParentalSettings>(Target("GetSteamParentalSettings"), value); }
        }

        /// <summary>
        /// Hooks `GetSteamInput`, using the same lookup and registration as the other getters.
        /// </summary>
        public static event hook_GetSteamInput GetSteamInput {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamInput>(Target("GetSteamInput"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamInput>(Target("GetSteamInput"), value); }
        }

        public static event hook_GetSteamParties GetSteamParties {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamParties>(Target("GetSteamParties"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamParties>(Target("GetSteamParties"), value); }
        }

        public static event hook_GetSteamRemotePlay GetSteamRemotePlay {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamRemotePlay>(Target("GetSteamRemotePlay"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamRemotePlay>(Target("GetSteamRemotePlay"), value); }
        }

        public static event hook_GetSteamNetworkingUtils GetSteamNetworkingUtils {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamNetworkingUtils>(Target("GetSteamNetworkingUtils"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamNetworkingUtils>(Target("GetSteamNetworkingUtils"), value); }
        }

        /// <summary>
        /// The last getter event. Adding another target means writing an event like this one plus
        /// an `orig_`/`hook_` pair whose return type matches the method, and making sure the
        /// literal matches the method name exactly.
        /// </summary>
        public static event hook_GetSteamNetworkingSockets GetSteamNetworkingSockets {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamNetworkingSockets>(Target("GetSteamNetworkingSockets"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamNetworkingSockets>(Target("GetSteamNetworkingSockets"), value); }
        }

        /// <summary>
        /// The callable handed to a `Clear` hook. Invoking it continues into the original `Clear`
        /// body, or into another detour if one is layered in between. `EditorBrowsable(Never)` only
        /// hides the type from completion lists; it stays public and usable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Clear();
        /// <summary>
        /// A `Clear` handler that returns without invoking `orig` stops the original method body
        /// from running for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Clear(orig_Clear orig);

        /// <summary>
        /// Matches `Init`'s signature: no parameters and a `bool` result, so `orig()` yields
        /// whatever the original `Init` returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Init();
        /// <summary>
        /// The handler's return value becomes `Init`'s result. For example, `orig =&gt; orig()
        /// &amp;&amp; extraCheck()` returns false whenever either part fails, and it still runs the
        /// original before the extra check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Init(orig_Init orig);

        /// <summary>
        /// Invoking it runs the original `GetSteamClient`, or the next detour in line, and returns
        /// the pointer produced there.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamClient();
        /// <summary>
        /// A handler may call `orig`, inspect or log the pointer, and return it unchanged, which
        /// keeps the caller's behaviour as it was. It may also return a different `IntPtr`, which
        /// the caller then receives instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamClient(orig_GetSteamClient orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamUser();
        /// <summary>
        /// Like every getter hook here, it takes its `orig` callable as its only parameter, because
        /// the target method itself takes no arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamUser(orig_GetSteamUser orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamFriends();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamFriends(orig_GetSteamFriends orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamUtils();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamUtils(orig_GetSteamUtils orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamMatchmaking();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamMatchmaking(orig_GetSteamMatchmaking orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamUserStats();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamUserStats(orig_GetSteamUserStats orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamApps();
        /// <summary>
        /// Return type and parameter list follow the same rule as the other getters: `IntPtr` out,
        /// and only `orig` in.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamApps(orig_GetSteamApps orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamMatchmakingServers();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamMatchmakingServers(orig_GetSteamMatchmakingServers orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamNetworking();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamNetworking(orig_GetSteamNetworking orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamRemoteStorage();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamRemoteStorage(orig_GetSteamRemoteStorage orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamScreenshots();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamScreenshots(orig_GetSteamScreenshots orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamGameSearch();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamGameSearch(orig_GetSteamGameSearch orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamHTTP();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamHTTP(orig_GetSteamHTTP orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamController();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamController(orig_GetSteamController orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamUGC();
        /// <summary>
        /// The `hook_GetSteamUGC` delegate must be this exact type for the `GetSteamUGC` event. A
        /// lambda whose shape matches still converts to it implicitly at the `+=` site.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamUGC(orig_GetSteamUGC orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamAppList();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamAppList(orig_GetSteamAppList orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamMusic();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamMusic(orig_GetSteamMusic orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamMusicRemote();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamMusicRemote(orig_GetSteamMusicRemote orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamHTMLSurface();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamHTMLSurface(orig_GetSteamHTMLSurface orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamInventory();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamInventory(orig_GetSteamInventory orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamVideo();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamVideo(orig_GetSteamVideo orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamParentalSettings();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamParentalSettings(orig_GetSteamParentalSettings orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamInput();
        /// <summary>
        /// The `GetSteamInput` hook pair. Its types are distinct from the `GetSteamController` pair
        /// even though the two signatures match, so one event cannot be fed a delegate of the
        /// other's type without conversion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamInput(orig_GetSteamInput orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamParties();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamParties(orig_GetSteamParties orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamRemotePlay();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamRemotePlay(orig_GetSteamRemotePlay orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamNetworkingUtils();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamNetworkingUtils(orig_GetSteamNetworkingUtils orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr orig_GetSteamNetworkingSockets();
        /// <summary>
        /// The final hook type. Its `orig_GetSteamNetworkingSockets` parameter is the only route a
        /// handler has back into the original `GetSteamNetworkingSockets` body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_GetSteamNetworkingSockets(orig_GetSteamNetworkingSockets orig);
    }
}
