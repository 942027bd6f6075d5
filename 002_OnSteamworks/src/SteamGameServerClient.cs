/*
 * Lets other code intercept the static methods of Steamworks.SteamGameServerClient by subscribing
 * to C# events backed by MonoMod's HookEndpointManager. Each target method gets three matching
 * members: an orig_ delegate with the target's exact signature, a hook_ delegate that takes that
 * orig_ delegate as an extra first parameter, and a static event of the hook_ type. Adding a
 * handler with += runs the event's add accessor, which finds the target MethodInfo by name, static
 * binding and exact parameter types and passes it with the handler to HookEndpointManager.Add.
 * Removing with -= repeats the same lookup and calls Remove. The class has no fields, so all
 * registration state lives inside HookEndpointManager.
 */
using System;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks
{
    /// <summary>
    /// Static and without fields, so its events belong to no instance and a subscription is not
    /// tied to any object's lifetime. Nothing here undoes a subscription on its own; only the
    /// remove accessors below hand a handler back to HookEndpointManager.Remove.
    /// </summary>
    public static class SteamGameServerClient
    {
        /// <summary>
        /// The orig_ delegates repeat each target's return type and parameter list, so a hook can
        /// call back into the original behaviour; a hook receives an instance of this one and calls
        /// orig() to get the HSteamPipe the target would have produced. EditorBrowsable(Never) only
        /// hides the type from IDE completion lists and changes neither its accessibility nor how
        /// it binds.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamPipe orig_CreateSteamPipe();
        /// <summary>
        /// Mirrors a target that takes one HSteamPipe and returns bool; a hook that does not call
        /// orig has to produce the bool itself, because the caller receives whatever the hook
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BReleaseSteamPipe(global::Steamworks.HSteamPipe hSteamPipe);
        /// <summary>
        /// Takes one handle type and returns another, HSteamPipe in and HSteamUser out, so the orig
        /// and hook forms must keep exactly those types to stay compatible with the target.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamUser orig_ConnectToGlobalUser(global::Steamworks.HSteamPipe hSteamPipe);
        /// <summary>
        /// The out modifier is part of the signature: a hook calling this delegate must pass an out
        /// variable, and whatever the target writes there is available to the hook after the call.
        /// EAccountType comes after the out parameter, the same order the CreateLocalUser event's
        /// lookup uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamUser orig_CreateLocalUser(out global::Steamworks.HSteamPipe phSteamPipe, global::Steamworks.EAccountType eAccountType);
        /// <summary>
        /// Void target taking a pipe and then a user handle; this HSteamPipe, HSteamUser order is
        /// the reverse of the GetISteam* delegates, and swapping them would describe a different
        /// signature from the one the ReleaseUser lookup expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ReleaseUser(global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.HSteamUser hUser);
        /// <summary>
        /// First of the IntPtr-returning delegates with the shape (HSteamUser, HSteamPipe, string).
        /// The IntPtr the target returns reaches the hook unchanged, and nothing in this class
        /// inspects it; the hook decides whether the caller gets that value or another one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamUser(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Same three-parameter shape as orig_GetISteamUser; only the method name differs, and that
        /// name is all the event lookup has to tell the two targets apart.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamGameServer(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// The ref modifier passes the SteamIPAddress_t struct by reference. A hook can read it,
        /// change it before passing it on to orig, and any change made by the hook or by the target
        /// is visible in the original caller's variable afterwards.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetLocalIPBinding(ref global::Steamworks.SteamIPAddress_t unIP, ushort usPort);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamFriends(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Unlike the other GetISteam* delegates, this one has no HSteamUser parameter, only the
        /// pipe and the version string; the matching hook_ delegate and the GetISteamUtils lookup
        /// keep the same two-parameter shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamUtils(global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamMatchmaking(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamMatchmakingServers(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Same (HSteamUser, HSteamPipe, string) shape; the string is forwarded exactly as given,
        /// so a hook that wants a different version string can pass another value to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamGenericInterface(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamUserStats(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// The parameter is spelled hSteamuser here and hSteamUser elsewhere. Delegate parameter
        /// names play no part in delegate compatibility or in the reflection lookup, which matches
        /// types only, so the casing has no effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamGameServerStats(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamApps(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamNetworking(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamRemoteStorage(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamScreenshots(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamGameSearch(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Parameterless target returning uint; its hook form takes only the orig delegate, and its
        /// event lookup uses an empty type array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetIPCCallCount();
        /// <summary>
        /// The single parameter is itself a delegate type, SteamAPIWarningMessageHook_t, so a hook
        /// receives the callback the caller supplied and can forward it, wrap it in another
        /// callback of that type, or pass a different one to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetWarningMessageHook(global::Steamworks.SteamAPIWarningMessageHook_t pFunction);
        /// <summary>
        /// Parameterless bool target; a hook gets the target's result only by calling orig() and
        /// then returns either that value or one of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BShutdownIfAllPipesClosed();
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamHTTP(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamController(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamUGC(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Another member of the (HSteamUser, HSteamPipe, string) group; its orig_, hook_ and event
        /// members have to change together if the target's signature changes, because the event
        /// lookup encodes the same three types.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamAppList(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamMusic(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamMusicRemote(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamHTMLSurface(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamInventory(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamVideo(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamParentalSettings(global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Same shape as the other interface getters; the user handle is spelled hSteamUser here,
        /// which, like hSteamuser elsewhere, has no effect on binding.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamInput(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamParties(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_GetISteamRemotePlay(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Each hook_ delegate is the handler type for one event: it takes the matching orig_
        /// delegate first, then the target's own parameters, and returns the target's return type.
        /// The HSteamPipe this handler returns is what the original caller sees; calling orig runs
        /// the code behind it, and not calling orig leaves that code unrun for that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamPipe hook_CreateSteamPipe(orig_CreateSteamPipe orig);
        /// <summary>
        /// The arguments arrive bound to the handler's own parameters, so a hook can pass a
        /// different HSteamPipe to orig than the one the caller supplied, or the same one
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BReleaseSteamPipe(orig_BReleaseSteamPipe orig, global::Steamworks.HSteamPipe hSteamPipe);
        /// <summary>
        /// A hook of this type receives the pipe handle and must return an HSteamUser; when orig is
        /// not called, the handle the hook builds or picks is the only value the caller gets.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamUser hook_ConnectToGlobalUser(orig_ConnectToGlobalUser orig, global::Steamworks.HSteamPipe hSteamPipe);
        /// <summary>
        /// Because phSteamPipe is out, C# requires the hook to assign it on every path before
        /// returning. Passing it straight through, as orig(out phSteamPipe, eAccountType), lets the
        /// target's value reach the caller; assigning it directly replaces that value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamUser hook_CreateLocalUser(orig_CreateLocalUser orig, out global::Steamworks.HSteamPipe phSteamPipe, global::Steamworks.EAccountType eAccountType);
        /// <summary>
        /// Void hook: the caller gets nothing back, so a hook can only act through side effects and
        /// through its choice of whether, and with which handles, to call orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ReleaseUser(orig_ReleaseUser orig, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.HSteamUser hUser);
        /// <summary>
        /// IntPtr-returning hook; even when it returns without calling orig, the caller still
        /// receives an IntPtr, whichever value the hook chose.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamUser(orig_GetISteamUser orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamGameServer(orig_GetISteamGameServer orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// unIP arrives by ref and has to be forwarded to orig with the ref keyword; forwarding a
        /// ref to a local copy instead would cut the link, so the target's writes would never reach
        /// the caller's variable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetLocalIPBinding(orig_SetLocalIPBinding orig, ref global::Steamworks.SteamIPAddress_t unIP, ushort usPort);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamFriends(orig_GetISteamFriends orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// After the orig argument, this handler type keeps exactly the two parameters of
        /// orig_GetISteamUtils, pipe then version string, with no user handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamUtils(orig_GetISteamUtils orig, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamMatchmaking(orig_GetISteamMatchmaking orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamMatchmakingServers(orig_GetISteamMatchmakingServers orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// A hook here can examine pchVersion before deciding whether to call orig, since the
        /// version string is passed to the handler as an ordinary argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamGenericInterface(orig_GetISteamGenericInterface orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamUserStats(orig_GetISteamUserStats orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Matches orig_GetISteamGameServerStats after the first argument; the lowercase hSteamuser
        /// name is carried over and, as with the orig form, does not affect compatibility.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamGameServerStats(orig_GetISteamGameServerStats orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamApps(orig_GetISteamApps orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamNetworking(orig_GetISteamNetworking orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamRemoteStorage(orig_GetISteamRemoteStorage orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamScreenshots(orig_GetISteamScreenshots orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamGameSearch(orig_GetISteamGameSearch orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Takes only orig; a hook can run code before and after orig() and then return the uint it
        /// produced, or a different uint.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetIPCCallCount(orig_GetIPCCallCount orig);
        /// <summary>
        /// A hook may replace pFunction before calling orig, which changes the callback the target
        /// receives but not the caller's own reference to the delegate it passed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetWarningMessageHook(orig_SetWarningMessageHook orig, global::Steamworks.SteamAPIWarningMessageHook_t pFunction);
        /// <summary>
        /// Returning a bool chosen without calling orig leaves the code behind orig unrun for that
        /// call, so any effect it would have had does not happen.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BShutdownIfAllPipesClosed(orig_BShutdownIfAllPipesClosed orig);
        /// <summary>
        /// Handler type for the GetISteamHTTP event; like every hook_ delegate, it names its own
        /// orig_ type as the first parameter, so a handler written for another target does not
        /// convert to it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamHTTP(orig_GetISteamHTTP orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamController(orig_GetISteamController orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamUGC(orig_GetISteamUGC orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamAppList(orig_GetISteamAppList orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamMusic(orig_GetISteamMusic orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamMusicRemote(orig_GetISteamMusicRemote orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Same (orig, HSteamUser, HSteamPipe, string) pattern; the delegate types are distinct
        /// even when their shapes match, so a handler method can be converted to several of them
        /// but a delegate instance of one hook_ type cannot be used for another event.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamHTMLSurface(orig_GetISteamHTMLSurface orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamInventory(orig_GetISteamInventory orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamVideo(orig_GetISteamVideo orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamParentalSettings(orig_GetISteamParentalSettings orig, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamInput(orig_GetISteamInput orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamParties(orig_GetISteamParties orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Last hook_ delegate; the 36 events below each use exactly one hook_ type declared above,
        /// in the same order as the orig_ and hook_ declarations.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_GetISteamRemotePlay(orig_GetISteamRemotePlay orig, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, string pchVersion);
        /// <summary>
        /// Custom add and remove accessors replace the compiler-generated backing field, so += runs
        /// add and -= runs remove. With no field there is nothing to raise or read here; the event
        /// exists only to subscribe and unsubscribe.
        /// </summary>
        public static event hook_CreateSteamPipe CreateSteamPipe
        {
            // value is the hook_CreateSteamPipe handler supplied by +=; the event type already
            // guarantees it has the signature HookEndpointManager.Add<hook_CreateSteamPipe>
            // expects.
            add
            {
                // GetMethod looks for a method named CreateSteamPipe among static members of
                // either visibility whose parameter types equal the given array exactly. The empty
                // array selects only the zero-parameter overload, so an overload taking one
                // HSteamPipe would not be chosen. The null binder means the default binder, the
                // trailing null means no parameter modifiers, and global:: is needed because,
                // inside namespace On.Steamworks, a bare Steamworks would resolve to this
                // namespace and SteamGameServerClient to this class.
                HookEndpointManager.Add<hook_CreateSteamPipe>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("CreateSteamPipe", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
            // Runs for -=, handing value to HookEndpointManager.Remove; keeping a reference to the
            // delegate used with += and passing that same one here lets Remove identify which
            // registration to undo.
            remove
            {
                // This lookup repeats the one in add character for character; if name, flags or
                // types ever differed between the two, Remove would receive a different method
                // than Add did.
                HookEndpointManager.Remove<hook_CreateSteamPipe>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("CreateSteamPipe", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// Same add and remove pattern as CreateSteamPipe, aimed at the target that takes one
        /// HSteamPipe and returns bool.
        /// </summary>
        public static event hook_BReleaseSteamPipe BReleaseSteamPipe
        {
            add
            {
                // new Type[] { typeof(HSteamPipe) } selects the overload with exactly one
                // HSteamPipe parameter; the bool return type plays no part in the match, because
                // GetMethod compares parameters only.
                HookEndpointManager.Add<hook_BReleaseSteamPipe>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("BReleaseSteamPipe", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe) }, null), value);
            }
            remove
            {
                // The reflection lookup runs again on each -= rather than reusing the MethodInfo
                // from add, so each subscription change pays that cost once.
                HookEndpointManager.Remove<hook_BReleaseSteamPipe>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("BReleaseSteamPipe", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe) }, null), value);
            }
        }
        /// <summary>
        /// Shares its parameter array { HSteamPipe } with BReleaseSteamPipe; only the name string
        /// separates the two targets.
        /// </summary>
        public static event hook_ConnectToGlobalUser ConnectToGlobalUser
        {
            add
            {
                // Because the return type is not part of the lookup, the HSteamUser return of this
                // target is enforced only by the hook_ and orig_ delegate types, not by GetMethod.
                HookEndpointManager.Add<hook_ConnectToGlobalUser>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("ConnectToGlobalUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ConnectToGlobalUser>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("ConnectToGlobalUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe) }, null), value);
            }
        }
        /// <summary>
        /// Event for the target with an out HSteamPipe and an EAccountType; its handlers are
        /// hook_CreateLocalUser delegates, which carry the out parameter through.
        /// </summary>
        public static event hook_CreateLocalUser CreateLocalUser
        {
            add
            {
                // typeof(HSteamPipe).MakeByRefType() stands for the out parameter, since
                // reflection represents out and ref parameters alike as by-ref types. A plain
                // typeof(HSteamPipe) would not match the target's first parameter, and GetMethod
                // would return null.
                HookEndpointManager.Add<hook_CreateLocalUser>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("CreateLocalUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe).MakeByRefType(), typeof(global::Steamworks.EAccountType) }, null), value);
            }
            remove
            {
                // Remove uses the identical by-ref type array, so both accessors resolve the same
                // MethodInfo.
                HookEndpointManager.Remove<hook_CreateLocalUser>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("CreateLocalUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe).MakeByRefType(), typeof(global::Steamworks.EAccountType) }, null), value);
            }
        }
        /// <summary>
        /// Void target; the event still uses a hook_ delegate with an orig first parameter, so a
        /// handler can choose to skip the target.
        /// </summary>
        public static event hook_ReleaseUser ReleaseUser
        {
            add
            {
                // Types are listed pipe first, then user, in the target's own order; GetMethod
                // matches by position, so { HSteamUser, HSteamPipe } would describe a different
                // signature.
                HookEndpointManager.Add<hook_ReleaseUser>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("ReleaseUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe), typeof(global::Steamworks.HSteamUser) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ReleaseUser>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("ReleaseUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe), typeof(global::Steamworks.HSteamUser) }, null), value);
            }
        }
        /// <summary>
        /// First event of the large (HSteamUser, HSteamPipe, string) group that makes up most of
        /// the rest of the class.
        /// </summary>
        public static event hook_GetISteamUser GetISteamUser
        {
            add
            {
                // The three-entry array { HSteamUser, HSteamPipe, typeof(string) } is shared by
                // most GetISteam* events below; since the types are alike, each lookup is told
                // apart only by its name string.
                HookEndpointManager.Add<hook_GetISteamUser>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamUser>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the game-server interface getter; same parameter types as GetISteamUser.
        /// </summary>
        public static event hook_GetISteamGameServer GetISteamGameServer
        {
            add
            {
                // Same type array as GetISteamUser; a misspelt name here would make GetMethod
                // return null rather than pick up a neighbouring method with the same parameters.
                HookEndpointManager.Add<hook_GetISteamGameServer>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamGameServer", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamGameServer>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamGameServer", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the target taking a by-ref address struct and a port number; handlers of
        /// hook_SetLocalIPBinding see the struct by ref.
        /// </summary>
        public static event hook_SetLocalIPBinding SetLocalIPBinding
        {
            add
            {
                // MakeByRefType here represents the ref SteamIPAddress_t parameter, followed by
                // ushort for the port; the port stays by value, so a hook changing usPort only
                // changes what it passes to orig.
                HookEndpointManager.Add<hook_SetLocalIPBinding>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("SetLocalIPBinding", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_SetLocalIPBinding>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("SetLocalIPBinding", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort) }, null), value);
            }
        }
        /// <summary>
        /// Event for the friends interface getter, using the shared three-type lookup.
        /// </summary>
        public static event hook_GetISteamFriends GetISteamFriends
        {
            add
            {
                // BindingFlags.Public | NonPublic lets this lookup succeed whatever access
                // modifier the target carries, while Static keeps instance methods of the same
                // name out of the match.
                HookEndpointManager.Add<hook_GetISteamFriends>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamFriends", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamFriends>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamFriends", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the one GetISteam* target without a user handle.
        /// </summary>
        public static event hook_GetISteamUtils GetISteamUtils
        {
            add
            {
                // Only two types, HSteamPipe then string, because this target takes no user
                // handle; the three-type array used by the neighbouring events would find no match
                // here.
                HookEndpointManager.Add<hook_GetISteamUtils>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamUtils", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamUtils>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamUtils", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the matchmaking interface getter, using the same three parameter types as the
        /// others in its group.
        /// </summary>
        public static event hook_GetISteamMatchmaking GetISteamMatchmaking
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamMatchmaking>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamMatchmaking", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamMatchmaking>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamMatchmaking", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the matchmaking-servers getter; its name differs from GetISteamMatchmaking
        /// only by a suffix, and GetMethod compares names as whole strings, so the two lookups do
        /// not overlap.
        /// </summary>
        public static event hook_GetISteamMatchmakingServers GetISteamMatchmakingServers
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamMatchmakingServers>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamMatchmakingServers", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamMatchmakingServers>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamMatchmakingServers", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the generic interface getter; handlers see the same version string the caller
        /// passed.
        /// </summary>
        public static event hook_GetISteamGenericInterface GetISteamGenericInterface
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamGenericInterface>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamGenericInterface", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamGenericInterface>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamGenericInterface", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the user-stats getter, using the shared three-type lookup.
        /// </summary>
        public static event hook_GetISteamUserStats GetISteamUserStats
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamUserStats>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamUserStats", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamUserStats>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamUserStats", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the game-server-stats getter; the lowercase parameter name in its delegates
        /// does not matter to this lookup, which matches types only.
        /// </summary>
        public static event hook_GetISteamGameServerStats GetISteamGameServerStats
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamGameServerStats>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamGameServerStats", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamGameServerStats>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamGameServerStats", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the apps interface getter, using the same pattern as the others.
        /// </summary>
        public static event hook_GetISteamApps GetISteamApps
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamApps>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamApps", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamApps>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamApps", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the networking interface getter; handlers are of type hook_GetISteamNetworking
        /// and receive orig_GetISteamNetworking as their first argument.
        /// </summary>
        public static event hook_GetISteamNetworking GetISteamNetworking
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamNetworking>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamNetworking", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamNetworking>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamNetworking", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the remote-storage getter, using the shared three-type lookup.
        /// </summary>
        public static event hook_GetISteamRemoteStorage GetISteamRemoteStorage
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamRemoteStorage>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamRemoteStorage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamRemoteStorage>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamRemoteStorage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the screenshots getter; same accessor pair, only the name string and delegate
        /// types change.
        /// </summary>
        public static event hook_GetISteamScreenshots GetISteamScreenshots
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamScreenshots>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamScreenshots", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamScreenshots>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamScreenshots", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the game-search getter, the last of the first run of three-type lookups before
        /// the parameterless and delegate-typed targets.
        /// </summary>
        public static event hook_GetISteamGameSearch GetISteamGameSearch
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamGameSearch>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamGameSearch", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamGameSearch>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamGameSearch", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the parameterless target returning uint.
        /// </summary>
        public static event hook_GetIPCCallCount GetIPCCallCount
        {
            add
            {
                // The empty type array again selects only the parameterless overload, as for
                // CreateSteamPipe and BShutdownIfAllPipesClosed.
                HookEndpointManager.Add<hook_GetIPCCallCount>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetIPCCallCount", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetIPCCallCount>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetIPCCallCount", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// Event for the target whose only parameter is a callback delegate.
        /// </summary>
        public static event hook_SetWarningMessageHook SetWarningMessageHook
        {
            add
            {
                // The parameter type given is the delegate type SteamAPIWarningMessageHook_t
                // itself, not its Invoke signature, because GetMethod compares against declared
                // parameter types.
                HookEndpointManager.Add<hook_SetWarningMessageHook>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("SetWarningMessageHook", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SteamAPIWarningMessageHook_t) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_SetWarningMessageHook>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("SetWarningMessageHook", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SteamAPIWarningMessageHook_t) }, null), value);
            }
        }
        /// <summary>
        /// Event for the parameterless bool target; shares its empty type array with
        /// CreateSteamPipe and GetIPCCallCount.
        /// </summary>
        public static event hook_BShutdownIfAllPipesClosed BShutdownIfAllPipesClosed
        {
            add
            {
                // With three parameterless targets in this class, only the name string keeps this
                // lookup from resolving to one of the others.
                HookEndpointManager.Add<hook_BShutdownIfAllPipesClosed>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("BShutdownIfAllPipesClosed", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_BShutdownIfAllPipesClosed>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("BShutdownIfAllPipesClosed", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// Event for the HTTP interface getter; the three-type lookup resumes here and continues to
        /// the end of the class.
        /// </summary>
        public static event hook_GetISteamHTTP GetISteamHTTP
        {
            add
            {
                // Add<hook_GetISteamHTTP> is given the type argument explicitly, matching the
                // event type, so the registration carries the handler's delegate type along with
                // the resolved method.
                HookEndpointManager.Add<hook_GetISteamHTTP>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamHTTP", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamHTTP>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamHTTP", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the controller interface getter, using the shared three-type lookup.
        /// </summary>
        public static event hook_GetISteamController GetISteamController
        {
            add
            {
                // Same lookup pattern; if the target were removed or renamed, GetMethod would
                // return null here and the call to HookEndpointManager.Add would receive no
                // method.
                HookEndpointManager.Add<hook_GetISteamController>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamController", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamController>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamController", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the UGC interface getter; handlers are hook_GetISteamUGC delegates.
        /// </summary>
        public static event hook_GetISteamUGC GetISteamUGC
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamUGC>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamUGC", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamUGC>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamUGC", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the app-list getter, using the shared three-type lookup.
        /// </summary>
        public static event hook_GetISteamAppList GetISteamAppList
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamAppList>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamAppList", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamAppList>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamAppList", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the music interface getter; the next event's name extends this one, but
        /// whole-string name matching keeps them apart.
        /// </summary>
        public static event hook_GetISteamMusic GetISteamMusic
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamMusic>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamMusic", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamMusic>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamMusic", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the music-remote getter, with the same three parameter types as
        /// GetISteamMusic.
        /// </summary>
        public static event hook_GetISteamMusicRemote GetISteamMusicRemote
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamMusicRemote>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamMusicRemote", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamMusicRemote>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamMusicRemote", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the HTML-surface getter, using the shared three-type lookup.
        /// </summary>
        public static event hook_GetISteamHTMLSurface GetISteamHTMLSurface
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamHTMLSurface>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamHTMLSurface", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamHTMLSurface>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamHTMLSurface", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the inventory getter; its delegates use the lowercase hSteamuser spelling,
        /// which has no effect on this lookup.
        /// </summary>
        public static event hook_GetISteamInventory GetISteamInventory
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamInventory>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamInventory", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamInventory>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamInventory", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the video interface getter, same accessor pattern.
        /// </summary>
        public static event hook_GetISteamVideo GetISteamVideo
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamVideo>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamVideo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamVideo>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamVideo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the parental-settings getter, using the shared three-type lookup.
        /// </summary>
        public static event hook_GetISteamParentalSettings GetISteamParentalSettings
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamParentalSettings>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamParentalSettings", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamParentalSettings>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamParentalSettings", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the input interface getter; handlers of hook_GetISteamInput can replace the
        /// returned IntPtr.
        /// </summary>
        public static event hook_GetISteamInput GetISteamInput
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamInput>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamInput", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamInput>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamInput", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the parties interface getter, same pattern as the others.
        /// </summary>
        public static event hook_GetISteamParties GetISteamParties
        {
            add
            {
                HookEndpointManager.Add<hook_GetISteamParties>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamParties", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetISteamParties>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamParties", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Event for the remote-play interface getter, the last event in the class.
        /// </summary>
        public static event hook_GetISteamRemotePlay GetISteamRemotePlay
        {
            add
            {
                // Same three-type lookup as the rest of the group; adding a further target would
                // need a matching orig_ and hook_ delegate pair plus an event with this same add
                // and remove structure.
                HookEndpointManager.Add<hook_GetISteamRemotePlay>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamRemotePlay", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
            remove
            {
                // Mirrors the add lookup exactly, so the handler registered for
                // GetISteamRemotePlay is removed from that same method.
                HookEndpointManager.Remove<hook_GetISteamRemotePlay>(typeof(global::Steamworks.SteamGameServerClient).GetMethod("GetISteamRemotePlay", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.HSteamUser), typeof(global::Steamworks.HSteamPipe), typeof(string) }, null), value);
            }
        }
    }
}
