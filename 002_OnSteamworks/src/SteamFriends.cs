/*
 * Lets other code intercept the static methods of Steamworks.SteamFriends at runtime by
 * subscribing to events on this class. Each intercepted method gets two delegate types. The first
 * matches the target's own signature. The second takes that first delegate, followed by the same
 * arguments. Subscribing finds the target by reflection from its name and exact parameter types,
 * then hands that MethodInfo and the handler to HookEndpointManager.Add; unsubscribing repeats the
 * same lookup and calls Remove. A handler runs in place of the target and reaches it, or the next
 * handler already installed, only by invoking the orig delegate it is given. Nothing is cached or
 * stored here, so every add and remove resolves the MethodInfo again.
 */
using System;
using System.ComponentModel;
using MonoMod.RuntimeDetour.HookGen;
using System.Reflection;
using Steamworks;

namespace On.Steamworks{
    /// <summary>
    /// Static container whose events mirror the library class of the same name. Because this class
    /// is also called SteamFriends and sits under On.Steamworks, a plain Steamworks.SteamFriends
    /// written inside this namespace would bind to this class. That is why each reference to the
    /// library type is spelled global::Steamworks.SteamFriends.
    /// </summary>
    public static class SteamFriends { // Steamworks.SteamFriends
        /// <summary>
        /// Matches the library's ActivateGameOverlay(string). A hook receives an instance bound to
        /// the real method, or to the next installed handler, and calls it to let the request go
        /// through. EditorBrowsable Never hides the type from editor completion, since callers only
        /// meet it as a hook parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ActivateGameOverlay(string pchDialog);
        /// <summary>
        /// Handler shape for the event below: the orig delegate comes first, then the same string
        /// the caller passed. Because the result is void, a handler that never invokes orig simply
        /// suppresses the call. A handler may also call orig with a different string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ActivateGameOverlay(orig_ActivateGameOverlay orig, string pchDialog);
        /// <summary>
        /// Subscribing with += installs a detour and -= takes it off. The event has no backing
        /// field, so it cannot be raised or inspected from here; only the two custom accessors run.
        /// </summary>
        public static event hook_ActivateGameOverlay ActivateGameOverlay {
            // Static limits the search to static members, and Public plus NonPublic finds the
            // target whatever its accessibility. The one-element Type array picks the overload
            // that takes exactly one string. The resolved MethodInfo and the handler are then
            // registered with HookEndpointManager.
            add => HookEndpointManager.Add<hook_ActivateGameOverlay>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlay", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string) }, null), value);
            // Must resolve the same MethodInfo as the add accessor, so the name and Type array
            // here have to stay identical to the line above. Pass the same handler delegate that
            // was added.
            remove => HookEndpointManager.Remove<hook_ActivateGameOverlay>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlay", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string) }, null), value);
        }
        /// <summary>
        /// Signature of ActivateGameOverlayInviteDialog, taking the lobby identifier as a CSteamID.
        /// The global:: prefix keeps the type bound to the Steamworks library rather than to a name
        /// looked up under On.Steamworks first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ActivateGameOverlayInviteDialog(global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// A handler can read or replace steamIDLobby before forwarding it through orig. It can
        /// also return without calling orig, so the library method never runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ActivateGameOverlayInviteDialog(orig_ActivateGameOverlayInviteDialog orig, global::Steamworks.CSteamID steamIDLobby);
        public static event hook_ActivateGameOverlayInviteDialog ActivateGameOverlayInviteDialog {
            // The Type array has one entry, typeof(CSteamID), so only an overload whose single
            // parameter is exactly that type matches. If the library's signature differs,
            // GetMethod returns null rather than a near match.
            add => HookEndpointManager.Add<hook_ActivateGameOverlayInviteDialog>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayInviteDialog", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            // Mirrors the lookup on the add line; edit the two together.
            remove => HookEndpointManager.Remove<hook_ActivateGameOverlayInviteDialog>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayInviteDialog", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// Same shape as the invite dialog delegate above, but bound to
        /// ActivateGameOverlayRemotePlayTogetherInviteDialog. The two are distinct delegate types,
        /// so a handler typed for one cannot be added to the other's event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ActivateGameOverlayRemotePlayTogetherInviteDialog(global::Steamworks.CSteamID steamIDLobby);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ActivateGameOverlayRemotePlayTogetherInviteDialog(orig_ActivateGameOverlayRemotePlayTogetherInviteDialog orig, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// Hooking this event affects only the Remote Play Together variant. The plain invite
        /// dialog keeps its own event and detour.
        /// </summary>
        public static event hook_ActivateGameOverlayRemotePlayTogetherInviteDialog ActivateGameOverlayRemotePlayTogetherInviteDialog {
            // The method name string must match exactly, including case, because GetMethod
            // compares names case-sensitively unless BindingFlags.IgnoreCase is given.
            add => HookEndpointManager.Add<hook_ActivateGameOverlayRemotePlayTogetherInviteDialog>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayRemotePlayTogetherInviteDialog", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_ActivateGameOverlayRemotePlayTogetherInviteDialog>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayRemotePlayTogetherInviteDialog", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// Takes an AppId_t and an EOverlayToStoreFlag. Both are written without global:: and
        /// resolve through the using Steamworks directive.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ActivateGameOverlayToStore(AppId_t nAppID, EOverlayToStoreFlag eFlag);
        /// <summary>
        /// A handler receives both arguments after orig and may pass altered values on to orig, for
        /// example a different flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ActivateGameOverlayToStore(orig_ActivateGameOverlayToStore orig, AppId_t nAppID, EOverlayToStoreFlag eFlag);
        public static event hook_ActivateGameOverlayToStore ActivateGameOverlayToStore {
            // Two-entry Type array in declaration order, typeof(AppId_t) then
            // typeof(EOverlayToStoreFlag). Swapping them makes the lookup find nothing rather than
            // match a reordered overload.
            add => HookEndpointManager.Add<hook_ActivateGameOverlayToStore>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayToStore", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(AppId_t), typeof(EOverlayToStoreFlag) }, null), value);
            remove => HookEndpointManager.Remove<hook_ActivateGameOverlayToStore>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayToStore", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(AppId_t), typeof(EOverlayToStoreFlag) }, null), value);
        }
        /// <summary>
        /// Signature of ActivateGameOverlayToUser, with the dialog string first and the target
        /// user's CSteamID second.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ActivateGameOverlayToUser(string pchDialog, global::Steamworks.CSteamID steamID);
        /// <summary>
        /// Arguments after orig follow the target's order exactly, so a handler forwarding them
        /// must keep pchDialog before steamID when it invokes orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ActivateGameOverlayToUser(orig_ActivateGameOverlayToUser orig, string pchDialog, global::Steamworks.CSteamID steamID);
        public static event hook_ActivateGameOverlayToUser ActivateGameOverlayToUser {
            // Matches only the (string, CSteamID) overload. The one-string ActivateGameOverlay is
            // a different method with its own event.
            add => HookEndpointManager.Add<hook_ActivateGameOverlayToUser>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayToUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_ActivateGameOverlayToUser>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayToUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// Signature of ActivateGameOverlayToWebPage: the URL string and an
        /// EActivateGameOverlayToWebPageMode value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ActivateGameOverlayToWebPage(string pchURL, EActivateGameOverlayToWebPageMode eMode);
        /// <summary>
        /// A handler sees the URL before the library does, so it can log, rewrite or withhold it.
        /// Whatever string it passes to orig is what the real method receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ActivateGameOverlayToWebPage(orig_ActivateGameOverlayToWebPage orig, string pchURL, EActivateGameOverlayToWebPageMode eMode);
        public static event hook_ActivateGameOverlayToWebPage ActivateGameOverlayToWebPage {
            // The lookup names both parameter types, so only the two-parameter form of this method
            // is selected.
            add => HookEndpointManager.Add<hook_ActivateGameOverlayToWebPage>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayToWebPage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(EActivateGameOverlayToWebPageMode) }, null), value);
            remove => HookEndpointManager.Remove<hook_ActivateGameOverlayToWebPage>(typeof(global::Steamworks.SteamFriends).GetMethod("ActivateGameOverlayToWebPage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(EActivateGameOverlayToWebPageMode) }, null), value);
        }
        /// <summary>
        /// Parameterless signature for ClearRichPresence; orig takes no arguments and returns
        /// nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ClearRichPresence();
        /// <summary>
        /// The handler receives only orig, so its choices are to call it once, call it more than
        /// once, or skip it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ClearRichPresence(orig_ClearRichPresence orig);
        public static event hook_ClearRichPresence ClearRichPresence {
            // An empty Type array means only the overload with no parameters can match. Passing
            // null for the types argument would instead make GetMethod throw
            // ArgumentNullException.
            add => HookEndpointManager.Add<hook_ClearRichPresence>(typeof(global::Steamworks.SteamFriends).GetMethod("ClearRichPresence", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_ClearRichPresence>(typeof(global::Steamworks.SteamFriends).GetMethod("ClearRichPresence", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// CloseClanChatWindowInSteam returns bool, so orig returns bool. The handler's own return
        /// value is what the original caller receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_CloseClanChatWindowInSteam(global::Steamworks.CSteamID steamIDClanChat);
        /// <summary>
        /// A handler that skips orig must still return a bool, and whichever value it returns is
        /// reported to the caller as the method's result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_CloseClanChatWindowInSteam(orig_CloseClanChatWindowInSteam orig, global::Steamworks.CSteamID steamIDClanChat);
        public static event hook_CloseClanChatWindowInSteam CloseClanChatWindowInSteam {
            // Single CSteamID parameter, resolved like the other clan chat window methods further
            // down.
            add => HookEndpointManager.Add<hook_CloseClanChatWindowInSteam>(typeof(global::Steamworks.SteamFriends).GetMethod("CloseClanChatWindowInSteam", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_CloseClanChatWindowInSteam>(typeof(global::Steamworks.SteamFriends).GetMethod("CloseClanChatWindowInSteam", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// DownloadClanActivityCounts takes an array of CSteamID plus an int count, and returns a
        /// SteamAPICall_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_DownloadClanActivityCounts(global::Steamworks.CSteamID[] psteamIDClans, int cClansToRequest);
        /// <summary>
        /// Arrays are reference types, so the handler and orig share the caller's array object, and
        /// changing elements before calling orig changes what the library reads. cClansToRequest
        /// travels separately, and nothing here checks it against the array length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_DownloadClanActivityCounts(orig_DownloadClanActivityCounts orig, global::Steamworks.CSteamID[] psteamIDClans, int cClansToRequest);
        public static event hook_DownloadClanActivityCounts DownloadClanActivityCounts {
            // typeof(CSteamID[]) is the single-dimension array type matching a C# CSteamID[]
            // parameter. The second entry is int for the count.
            add => HookEndpointManager.Add<hook_DownloadClanActivityCounts>(typeof(global::Steamworks.SteamFriends).GetMethod("DownloadClanActivityCounts", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID[]), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_DownloadClanActivityCounts>(typeof(global::Steamworks.SteamFriends).GetMethod("DownloadClanActivityCounts", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID[]), typeof(int) }, null), value);
        }
        /// <summary>
        /// EnumerateFollowingList takes an unsigned start index and returns a SteamAPICall_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_EnumerateFollowingList(uint unStartIndex);
        /// <summary>
        /// The index is uint, so a handler never receives a negative value. A handler that returns
        /// without calling orig must supply its own SteamAPICall_t result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_EnumerateFollowingList(orig_EnumerateFollowingList orig, uint unStartIndex);
        public static event hook_EnumerateFollowingList EnumerateFollowingList {
            // typeof(uint) must match exactly; a method declared with an int parameter would not
            // satisfy this lookup.
            add => HookEndpointManager.Add<hook_EnumerateFollowingList>(typeof(global::Steamworks.SteamFriends).GetMethod("EnumerateFollowingList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_EnumerateFollowingList>(typeof(global::Steamworks.SteamFriends).GetMethod("EnumerateFollowingList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(uint) }, null), value);
        }
        /// <summary>
        /// GetChatMemberByIndex takes a clan CSteamID and an int index, and returns a CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetChatMemberByIndex(global::Steamworks.CSteamID steamIDClan, int iUser);
        /// <summary>
        /// The CSteamID the handler returns replaces the library's result for the caller. A handler
        /// can change the answer for chosen indexes and forward the rest to orig unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetChatMemberByIndex(orig_GetChatMemberByIndex orig, global::Steamworks.CSteamID steamIDClan, int iUser);
        public static event hook_GetChatMemberByIndex GetChatMemberByIndex {
            add => HookEndpointManager.Add<hook_GetChatMemberByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetChatMemberByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetChatMemberByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetChatMemberByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
        }
        /// <summary>
        /// GetClanActivityCounts returns bool and reports three counts through out int parameters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetClanActivityCounts(global::Steamworks.CSteamID steamIDClan, out int pnOnline, out int pnInGame, out int pnChatting);
        /// <summary>
        /// Because the three counts are out parameters, C# requires the handler to assign pnOnline,
        /// pnInGame and pnChatting on every return path. A handler that calls orig can pass its own
        /// out parameters straight through, as in orig(steamIDClan, out pnOnline, out pnInGame, out
        /// pnChatting).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetClanActivityCounts(orig_GetClanActivityCounts orig, global::Steamworks.CSteamID steamIDClan, out int pnOnline, out int pnInGame, out int pnChatting);
        public static event hook_GetClanActivityCounts GetClanActivityCounts {
            // Each out int is described as typeof(int).MakeByRefType(), because reflection
            // represents out and ref parameters as by-reference types. Plain typeof(int) in those
            // slots would find nothing, so the array has four entries: CSteamID, int&, int&, int&.
            add => HookEndpointManager.Add<hook_GetClanActivityCounts>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanActivityCounts", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int).MakeByRefType(), typeof(int).MakeByRefType(), typeof(int).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanActivityCounts>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanActivityCounts", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int).MakeByRefType(), typeof(int).MakeByRefType(), typeof(int).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// GetClanByIndex takes one int index and returns a CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetClanByIndex(int iClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetClanByIndex(orig_GetClanByIndex orig, int iClan);
        public static event hook_GetClanByIndex GetClanByIndex {
            // The single int entry separates this target from index methods that also take a
            // CSteamID, such as GetClanOfficerByIndex.
            add => HookEndpointManager.Add<hook_GetClanByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null), value);
        }
        /// <summary>
        /// GetClanChatMemberCount takes a clan CSteamID and returns an int count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetClanChatMemberCount(global::Steamworks.CSteamID steamIDClan);
        /// <summary>
        /// Changing this count does not change what GetChatMemberByIndex returns. Each method has
        /// its own event, so consistent changes need hooks on both.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetClanChatMemberCount(orig_GetClanChatMemberCount orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_GetClanChatMemberCount GetClanChatMemberCount {
            add => HookEndpointManager.Add<hook_GetClanChatMemberCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanChatMemberCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanChatMemberCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanChatMemberCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetClanChatMessage returns an int and takes six parameters: the clan chat CSteamID, a
        /// message index, an out string text, an int text size, an out EChatEntryType and an out
        /// CSteamID for the sender.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetClanChatMessage(global::Steamworks.CSteamID steamIDClanChat, int iMessage, out string prgchText, int cchTextMax, out EChatEntryType peChatEntryType, out global::Steamworks.CSteamID psteamidChatter);
        /// <summary>
        /// All three out parameters must be assigned by the handler before it returns, whether or
        /// not orig runs. The plain cchTextMax sits between them and keeps its position when
        /// forwarding.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetClanChatMessage(orig_GetClanChatMessage orig, global::Steamworks.CSteamID steamIDClanChat, int iMessage, out string prgchText, int cchTextMax, out EChatEntryType peChatEntryType, out global::Steamworks.CSteamID psteamidChatter);
        public static event hook_GetClanChatMessage GetClanChatMessage {
            // The Type array mixes plain and by-reference types in declaration order: CSteamID,
            // int, string&, int, EChatEntryType&, CSteamID&. A wrong by-ref marking in any slot
            // makes GetMethod return null.
            add => HookEndpointManager.Add<hook_GetClanChatMessage>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanChatMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int), typeof(string).MakeByRefType(), typeof(int), typeof(EChatEntryType).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanChatMessage>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanChatMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int), typeof(string).MakeByRefType(), typeof(int), typeof(EChatEntryType).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// GetClanCount takes no arguments and returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetClanCount();
        /// <summary>
        /// Returning a count without calling orig changes only this method's result; GetClanByIndex
        /// still answers from the library unless hooked too.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetClanCount(orig_GetClanCount orig);
        public static event hook_GetClanCount GetClanCount {
            add => HookEndpointManager.Add<hook_GetClanCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// GetClanName maps a clan CSteamID to a string. Whatever string the handler returns,
        /// including null, reaches the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetClanName(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetClanName(orig_GetClanName orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_GetClanName GetClanName {
            add => HookEndpointManager.Add<hook_GetClanName>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanName>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetClanOfficerByIndex takes a clan CSteamID and an officer index, and returns that
        /// officer's CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetClanOfficerByIndex(global::Steamworks.CSteamID steamIDClan, int iOfficer);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetClanOfficerByIndex(orig_GetClanOfficerByIndex orig, global::Steamworks.CSteamID steamIDClan, int iOfficer);
        public static event hook_GetClanOfficerByIndex GetClanOfficerByIndex {
            // Two entries, CSteamID then int. GetChatMemberByIndex has the same parameter types,
            // so here only the method name decides which target is found.
            add => HookEndpointManager.Add<hook_GetClanOfficerByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanOfficerByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanOfficerByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanOfficerByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
        }
        /// <summary>
        /// GetClanOfficerCount returns an int for a given clan CSteamID. It is hooked separately
        /// from GetClanOfficerByIndex.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetClanOfficerCount(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetClanOfficerCount(orig_GetClanOfficerCount orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_GetClanOfficerCount GetClanOfficerCount {
            add => HookEndpointManager.Add<hook_GetClanOfficerCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanOfficerCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanOfficerCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanOfficerCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetClanOwner returns a CSteamID for the clan CSteamID passed in. Argument and result
        /// share a type, and the handler's return value is the one the caller gets.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetClanOwner(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetClanOwner(orig_GetClanOwner orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_GetClanOwner GetClanOwner {
            add => HookEndpointManager.Add<hook_GetClanOwner>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanOwner", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanOwner>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanOwner", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetClanTag has the same signature as GetClanName, a string from a CSteamID, but its own
        /// delegate pair and event. One handler body can serve both only through two subscriptions,
        /// each with its own delegate type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetClanTag(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetClanTag(orig_GetClanTag orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_GetClanTag GetClanTag {
            add => HookEndpointManager.Add<hook_GetClanTag>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanTag", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetClanTag>(typeof(global::Steamworks.SteamFriends).GetMethod("GetClanTag", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetCoplayFriend takes an int index and returns a CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetCoplayFriend(int iCoplayFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetCoplayFriend(orig_GetCoplayFriend orig, int iCoplayFriend);
        public static event hook_GetCoplayFriend GetCoplayFriend {
            add => HookEndpointManager.Add<hook_GetCoplayFriend>(typeof(global::Steamworks.SteamFriends).GetMethod("GetCoplayFriend", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetCoplayFriend>(typeof(global::Steamworks.SteamFriends).GetMethod("GetCoplayFriend", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null), value);
        }
        /// <summary>
        /// GetCoplayFriendCount takes nothing and returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetCoplayFriendCount();
        /// <summary>
        /// A handler here and one on GetCoplayFriend are independent. Lowering the count does not
        /// stop callers from asking GetCoplayFriend for higher indexes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetCoplayFriendCount(orig_GetCoplayFriendCount orig);
        public static event hook_GetCoplayFriendCount GetCoplayFriendCount {
            add => HookEndpointManager.Add<hook_GetCoplayFriendCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetCoplayFriendCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetCoplayFriendCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetCoplayFriendCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// GetFollowerCount takes a CSteamID and returns a SteamAPICall_t rather than an integer
        /// count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_GetFollowerCount(global::Steamworks.CSteamID steamID);
        /// <summary>
        /// The SteamAPICall_t the handler returns is the value the caller receives. Returning
        /// orig's result unchanged leaves the caller's view as it was.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_GetFollowerCount(orig_GetFollowerCount orig, global::Steamworks.CSteamID steamID);
        public static event hook_GetFollowerCount GetFollowerCount {
            add => HookEndpointManager.Add<hook_GetFollowerCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFollowerCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFollowerCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFollowerCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetFriendByIndex takes an int index and an EFriendFlags filter, and returns a CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetFriendByIndex(int iFriend, EFriendFlags iFriendFlags);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetFriendByIndex(orig_GetFriendByIndex orig, int iFriend, EFriendFlags iFriendFlags);
        public static event hook_GetFriendByIndex GetFriendByIndex {
            // EFriendFlags is an enum type and is matched by its own type, so the second slot
            // cannot be given as a plain int.
            add => HookEndpointManager.Add<hook_GetFriendByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int), typeof(EFriendFlags) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int), typeof(EFriendFlags) }, null), value);
        }
        /// <summary>
        /// GetFriendCoplayGame returns an AppId_t for the friend's CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate AppId_t orig_GetFriendCoplayGame(global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate AppId_t hook_GetFriendCoplayGame(orig_GetFriendCoplayGame orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetFriendCoplayGame GetFriendCoplayGame {
            add => HookEndpointManager.Add<hook_GetFriendCoplayGame>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendCoplayGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendCoplayGame>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendCoplayGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetFriendCoplayTime returns an int for the friend's CSteamID. It has the same parameter
        /// list as GetFriendCoplayGame but a different return type, which is why each has its own
        /// delegate pair.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetFriendCoplayTime(global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetFriendCoplayTime(orig_GetFriendCoplayTime orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetFriendCoplayTime GetFriendCoplayTime {
            add => HookEndpointManager.Add<hook_GetFriendCoplayTime>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendCoplayTime", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendCoplayTime>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendCoplayTime", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetFriendCount takes only an EFriendFlags filter and returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetFriendCount(EFriendFlags iFriendFlags);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetFriendCount(orig_GetFriendCount orig, EFriendFlags iFriendFlags);
        public static event hook_GetFriendCount GetFriendCount {
            // The single EFriendFlags entry separates this target from GetFriendByIndex, which
            // takes an int before the same flag type.
            add => HookEndpointManager.Add<hook_GetFriendCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(EFriendFlags) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(EFriendFlags) }, null), value);
        }
        /// <summary>
        /// GetFriendCountFromSource takes a source CSteamID and returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetFriendCountFromSource(global::Steamworks.CSteamID steamIDSource);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetFriendCountFromSource(orig_GetFriendCountFromSource orig, global::Steamworks.CSteamID steamIDSource);
        public static event hook_GetFriendCountFromSource GetFriendCountFromSource {
            add => HookEndpointManager.Add<hook_GetFriendCountFromSource>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendCountFromSource", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendCountFromSource>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendCountFromSource", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetFriendFromSourceByIndex pairs with the count method above: a source CSteamID and an
        /// int index in, a CSteamID out.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetFriendFromSourceByIndex(global::Steamworks.CSteamID steamIDSource, int iFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetFriendFromSourceByIndex(orig_GetFriendFromSourceByIndex orig, global::Steamworks.CSteamID steamIDSource, int iFriend);
        public static event hook_GetFriendFromSourceByIndex GetFriendFromSourceByIndex {
            add => HookEndpointManager.Add<hook_GetFriendFromSourceByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendFromSourceByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendFromSourceByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendFromSourceByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
        }
        /// <summary>
        /// GetFriendGamePlayed returns bool and writes a FriendGameInfo_t through an out parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetFriendGamePlayed(global::Steamworks.CSteamID steamIDFriend, out FriendGameInfo_t pFriendGameInfo);
        /// <summary>
        /// The handler must assign pFriendGameInfo before returning. If it skips orig, it has to
        /// produce a value itself, such as default(FriendGameInfo_t), as well as the bool result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetFriendGamePlayed(orig_GetFriendGamePlayed orig, global::Steamworks.CSteamID steamIDFriend, out FriendGameInfo_t pFriendGameInfo);
        public static event hook_GetFriendGamePlayed GetFriendGamePlayed {
            // typeof(FriendGameInfo_t).MakeByRefType() stands for the out parameter; the first
            // entry is the plain CSteamID.
            add => HookEndpointManager.Add<hook_GetFriendGamePlayed>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendGamePlayed", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(FriendGameInfo_t).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendGamePlayed>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendGamePlayed", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(FriendGameInfo_t).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// GetFriendMessage returns an int and takes a friend CSteamID, a message id, an out
        /// string, an int size and an out EChatEntryType.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetFriendMessage(global::Steamworks.CSteamID steamIDFriend, int iMessageID, out string pvData, int cubData, out EChatEntryType peChatEntryType);
        /// <summary>
        /// The two out parameters, pvData and peChatEntryType, must be assigned by the handler on
        /// every return path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetFriendMessage(orig_GetFriendMessage orig, global::Steamworks.CSteamID steamIDFriend, int iMessageID, out string pvData, int cubData, out EChatEntryType peChatEntryType);
        public static event hook_GetFriendMessage GetFriendMessage {
            // Five entries in declaration order, with by-reference types at the third and fifth
            // positions: CSteamID, int, string&, int, EChatEntryType&.
            add => HookEndpointManager.Add<hook_GetFriendMessage>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int), typeof(string).MakeByRefType(), typeof(int), typeof(EChatEntryType).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendMessage>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int), typeof(string).MakeByRefType(), typeof(int), typeof(EChatEntryType).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// GetFriendPersonaName maps a friend's CSteamID to a string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetFriendPersonaName(global::Steamworks.CSteamID steamIDFriend);
        /// <summary>
        /// A handler can substitute the name returned for particular CSteamID values by returning
        /// its own string, and call orig for all others.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetFriendPersonaName(orig_GetFriendPersonaName orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetFriendPersonaName GetFriendPersonaName {
            add => HookEndpointManager.Add<hook_GetFriendPersonaName>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendPersonaName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendPersonaName>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendPersonaName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetFriendPersonaNameHistory adds an int index to the CSteamID and returns a string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetFriendPersonaNameHistory(global::Steamworks.CSteamID steamIDFriend, int iPersonaName);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetFriendPersonaNameHistory(orig_GetFriendPersonaNameHistory orig, global::Steamworks.CSteamID steamIDFriend, int iPersonaName);
        public static event hook_GetFriendPersonaNameHistory GetFriendPersonaNameHistory {
            // The lookup needs CSteamID then int. GetFriendPersonaName, with only the CSteamID, is
            // a separate target.
            add => HookEndpointManager.Add<hook_GetFriendPersonaNameHistory>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendPersonaNameHistory", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendPersonaNameHistory>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendPersonaNameHistory", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
        }
        /// <summary>
        /// GetFriendPersonaState returns an EPersonaState enum for a friend's CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EPersonaState orig_GetFriendPersonaState(global::Steamworks.CSteamID steamIDFriend);
        /// <summary>
        /// Any EPersonaState value the handler returns reaches the caller, including values cast
        /// from integers that have no named member.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EPersonaState hook_GetFriendPersonaState(orig_GetFriendPersonaState orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetFriendPersonaState GetFriendPersonaState {
            add => HookEndpointManager.Add<hook_GetFriendPersonaState>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendPersonaState", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendPersonaState>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendPersonaState", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetFriendRelationship returns an EFriendRelationship for a friend's CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EFriendRelationship orig_GetFriendRelationship(global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EFriendRelationship hook_GetFriendRelationship(orig_GetFriendRelationship orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetFriendRelationship GetFriendRelationship {
            add => HookEndpointManager.Add<hook_GetFriendRelationship>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendRelationship", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendRelationship>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendRelationship", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetFriendRichPresence takes a friend's CSteamID and a string key, and returns a string
        /// value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetFriendRichPresence(global::Steamworks.CSteamID steamIDFriend, string pchKey);
        /// <summary>
        /// The handler can inspect pchKey, answer chosen keys itself, and forward the rest to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetFriendRichPresence(orig_GetFriendRichPresence orig, global::Steamworks.CSteamID steamIDFriend, string pchKey);
        public static event hook_GetFriendRichPresence GetFriendRichPresence {
            add => HookEndpointManager.Add<hook_GetFriendRichPresence>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendRichPresence", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendRichPresence>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendRichPresence", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
        }
        /// <summary>
        /// GetFriendRichPresenceKeyByIndex returns the key string at an int index for a friend's
        /// CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetFriendRichPresenceKeyByIndex(global::Steamworks.CSteamID steamIDFriend, int iKey);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetFriendRichPresenceKeyByIndex(orig_GetFriendRichPresenceKeyByIndex orig, global::Steamworks.CSteamID steamIDFriend, int iKey);
        public static event hook_GetFriendRichPresenceKeyByIndex GetFriendRichPresenceKeyByIndex {
            add => HookEndpointManager.Add<hook_GetFriendRichPresenceKeyByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendRichPresenceKeyByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendRichPresenceKeyByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendRichPresenceKeyByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
        }
        /// <summary>
        /// GetFriendRichPresenceKeyCount returns an int count for a friend's CSteamID. Hooking it
        /// does not change the keys the by-index method above returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetFriendRichPresenceKeyCount(global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetFriendRichPresenceKeyCount(orig_GetFriendRichPresenceKeyCount orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetFriendRichPresenceKeyCount GetFriendRichPresenceKeyCount {
            add => HookEndpointManager.Add<hook_GetFriendRichPresenceKeyCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendRichPresenceKeyCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendRichPresenceKeyCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendRichPresenceKeyCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetFriendSteamLevel returns an int for a friend's CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetFriendSteamLevel(global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetFriendSteamLevel(orig_GetFriendSteamLevel orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetFriendSteamLevel GetFriendSteamLevel {
            add => HookEndpointManager.Add<hook_GetFriendSteamLevel>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendSteamLevel", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendSteamLevel>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendSteamLevel", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetFriendsGroupCount takes no arguments and returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetFriendsGroupCount();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetFriendsGroupCount(orig_GetFriendsGroupCount orig);
        public static event hook_GetFriendsGroupCount GetFriendsGroupCount {
            add => HookEndpointManager.Add<hook_GetFriendsGroupCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendsGroupCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// GetFriendsGroupIDByIndex returns a FriendsGroupID_t for an int index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate FriendsGroupID_t orig_GetFriendsGroupIDByIndex(int iFG);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate FriendsGroupID_t hook_GetFriendsGroupIDByIndex(orig_GetFriendsGroupIDByIndex orig, int iFG);
        public static event hook_GetFriendsGroupIDByIndex GetFriendsGroupIDByIndex {
            add => HookEndpointManager.Add<hook_GetFriendsGroupIDByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupIDByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendsGroupIDByIndex>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupIDByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null), value);
        }
        /// <summary>
        /// GetFriendsGroupName takes a FriendsGroupID_t and returns a string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetFriendsGroupName(FriendsGroupID_t friendsGroupID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetFriendsGroupName(orig_GetFriendsGroupName orig, FriendsGroupID_t friendsGroupID);
        public static event hook_GetFriendsGroupName GetFriendsGroupName {
            add => HookEndpointManager.Add<hook_GetFriendsGroupName>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(FriendsGroupID_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendsGroupName>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(FriendsGroupID_t) }, null), value);
        }
        /// <summary>
        /// GetFriendsGroupMembersCount returns an int for a FriendsGroupID_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetFriendsGroupMembersCount(FriendsGroupID_t friendsGroupID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetFriendsGroupMembersCount(orig_GetFriendsGroupMembersCount orig, FriendsGroupID_t friendsGroupID);
        public static event hook_GetFriendsGroupMembersCount GetFriendsGroupMembersCount {
            add => HookEndpointManager.Add<hook_GetFriendsGroupMembersCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupMembersCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(FriendsGroupID_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendsGroupMembersCount>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupMembersCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(FriendsGroupID_t) }, null), value);
        }
        /// <summary>
        /// GetFriendsGroupMembersList takes a FriendsGroupID_t, a CSteamID array and an int count,
        /// and returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_GetFriendsGroupMembersList(FriendsGroupID_t friendsGroupID, global::Steamworks.CSteamID[] pOutSteamIDMembers, int nMembersCount);
        /// <summary>
        /// The array is neither ref nor out, so results reach the caller only through writes into
        /// the array object it passed. A handler that skips orig leaves that array as the caller
        /// supplied it unless it writes elements itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_GetFriendsGroupMembersList(orig_GetFriendsGroupMembersList orig, FriendsGroupID_t friendsGroupID, global::Steamworks.CSteamID[] pOutSteamIDMembers, int nMembersCount);
        public static event hook_GetFriendsGroupMembersList GetFriendsGroupMembersList {
            // Three entries: FriendsGroupID_t, typeof(CSteamID[]) and int.
            add => HookEndpointManager.Add<hook_GetFriendsGroupMembersList>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupMembersList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(FriendsGroupID_t), typeof(global::Steamworks.CSteamID[]), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetFriendsGroupMembersList>(typeof(global::Steamworks.SteamFriends).GetMethod("GetFriendsGroupMembersList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(FriendsGroupID_t), typeof(global::Steamworks.CSteamID[]), typeof(int) }, null), value);
        }
        /// <summary>
        /// GetLargeFriendAvatar returns an int for a friend's CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetLargeFriendAvatar(global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetLargeFriendAvatar(orig_GetLargeFriendAvatar orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetLargeFriendAvatar GetLargeFriendAvatar {
            add => HookEndpointManager.Add<hook_GetLargeFriendAvatar>(typeof(global::Steamworks.SteamFriends).GetMethod("GetLargeFriendAvatar", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetLargeFriendAvatar>(typeof(global::Steamworks.SteamFriends).GetMethod("GetLargeFriendAvatar", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetMediumFriendAvatar has the same signature as the large and small avatar methods, but
        /// each needs its own subscription.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetMediumFriendAvatar(global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetMediumFriendAvatar(orig_GetMediumFriendAvatar orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetMediumFriendAvatar GetMediumFriendAvatar {
            add => HookEndpointManager.Add<hook_GetMediumFriendAvatar>(typeof(global::Steamworks.SteamFriends).GetMethod("GetMediumFriendAvatar", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetMediumFriendAvatar>(typeof(global::Steamworks.SteamFriends).GetMethod("GetMediumFriendAvatar", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetNumChatsWithUnreadPriorityMessages takes no arguments and returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetNumChatsWithUnreadPriorityMessages();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetNumChatsWithUnreadPriorityMessages(orig_GetNumChatsWithUnreadPriorityMessages orig);
        public static event hook_GetNumChatsWithUnreadPriorityMessages GetNumChatsWithUnreadPriorityMessages {
            add => HookEndpointManager.Add<hook_GetNumChatsWithUnreadPriorityMessages>(typeof(global::Steamworks.SteamFriends).GetMethod("GetNumChatsWithUnreadPriorityMessages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetNumChatsWithUnreadPriorityMessages>(typeof(global::Steamworks.SteamFriends).GetMethod("GetNumChatsWithUnreadPriorityMessages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// GetPersonaName takes no arguments and returns a string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetPersonaName();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetPersonaName(orig_GetPersonaName orig);
        public static event hook_GetPersonaName GetPersonaName {
            add => HookEndpointManager.Add<hook_GetPersonaName>(typeof(global::Steamworks.SteamFriends).GetMethod("GetPersonaName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetPersonaName>(typeof(global::Steamworks.SteamFriends).GetMethod("GetPersonaName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// GetPersonaState takes no arguments and returns an EPersonaState, unlike
        /// GetFriendPersonaState, which needs a CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EPersonaState orig_GetPersonaState();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EPersonaState hook_GetPersonaState(orig_GetPersonaState orig);
        public static event hook_GetPersonaState GetPersonaState {
            add => HookEndpointManager.Add<hook_GetPersonaState>(typeof(global::Steamworks.SteamFriends).GetMethod("GetPersonaState", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetPersonaState>(typeof(global::Steamworks.SteamFriends).GetMethod("GetPersonaState", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// GetPlayerNickname takes a player's CSteamID and returns a string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetPlayerNickname(global::Steamworks.CSteamID steamIDPlayer);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetPlayerNickname(orig_GetPlayerNickname orig, global::Steamworks.CSteamID steamIDPlayer);
        public static event hook_GetPlayerNickname GetPlayerNickname {
            add => HookEndpointManager.Add<hook_GetPlayerNickname>(typeof(global::Steamworks.SteamFriends).GetMethod("GetPlayerNickname", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetPlayerNickname>(typeof(global::Steamworks.SteamFriends).GetMethod("GetPlayerNickname", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetSmallFriendAvatar returns an int for a friend's CSteamID. It is the third avatar
        /// method with this shape.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetSmallFriendAvatar(global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetSmallFriendAvatar(orig_GetSmallFriendAvatar orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_GetSmallFriendAvatar GetSmallFriendAvatar {
            add => HookEndpointManager.Add<hook_GetSmallFriendAvatar>(typeof(global::Steamworks.SteamFriends).GetMethod("GetSmallFriendAvatar", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetSmallFriendAvatar>(typeof(global::Steamworks.SteamFriends).GetMethod("GetSmallFriendAvatar", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// GetUserRestrictions takes no arguments and returns a uint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_GetUserRestrictions();
        /// <summary>
        /// The uint the handler returns goes to the caller as is, so a handler can mask or set bits
        /// on orig's value before returning it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_GetUserRestrictions(orig_GetUserRestrictions orig);
        public static event hook_GetUserRestrictions GetUserRestrictions {
            add => HookEndpointManager.Add<hook_GetUserRestrictions>(typeof(global::Steamworks.SteamFriends).GetMethod("GetUserRestrictions", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetUserRestrictions>(typeof(global::Steamworks.SteamFriends).GetMethod("GetUserRestrictions", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// HasFriend takes a CSteamID and an EFriendFlags filter, and returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_HasFriend(global::Steamworks.CSteamID steamIDFriend, EFriendFlags iFriendFlags);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_HasFriend(orig_HasFriend orig, global::Steamworks.CSteamID steamIDFriend, EFriendFlags iFriendFlags);
        public static event hook_HasFriend HasFriend {
            // Parameter order is CSteamID then EFriendFlags, and the Type array must follow that
            // order.
            add => HookEndpointManager.Add<hook_HasFriend>(typeof(global::Steamworks.SteamFriends).GetMethod("HasFriend", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(EFriendFlags) }, null), value);
            remove => HookEndpointManager.Remove<hook_HasFriend>(typeof(global::Steamworks.SteamFriends).GetMethod("HasFriend", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(EFriendFlags) }, null), value);
        }
        /// <summary>
        /// InviteUserToGame takes a friend's CSteamID and a connect string, and returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_InviteUserToGame(global::Steamworks.CSteamID steamIDFriend, string pchConnectString);
        /// <summary>
        /// The connect string passes through the handler before orig, so a handler can log or
        /// rewrite it. A handler can also return false to the caller without the library method
        /// being called.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_InviteUserToGame(orig_InviteUserToGame orig, global::Steamworks.CSteamID steamIDFriend, string pchConnectString);
        public static event hook_InviteUserToGame InviteUserToGame {
            add => HookEndpointManager.Add<hook_InviteUserToGame>(typeof(global::Steamworks.SteamFriends).GetMethod("InviteUserToGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_InviteUserToGame>(typeof(global::Steamworks.SteamFriends).GetMethod("InviteUserToGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
        }
        /// <summary>
        /// IsClanChatAdmin takes two CSteamID values, the clan chat first and the user second, and
        /// returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_IsClanChatAdmin(global::Steamworks.CSteamID steamIDClanChat, global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// Both parameters share a type, so swapping them when forwarding to orig compiles without
        /// complaint; keep steamIDClanChat first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_IsClanChatAdmin(orig_IsClanChatAdmin orig, global::Steamworks.CSteamID steamIDClanChat, global::Steamworks.CSteamID steamIDUser);
        public static event hook_IsClanChatAdmin IsClanChatAdmin {
            // Two identical CSteamID entries. The lookup checks only types and count, so the
            // method name alone picks this target.
            add => HookEndpointManager.Add<hook_IsClanChatAdmin>(typeof(global::Steamworks.SteamFriends).GetMethod("IsClanChatAdmin", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_IsClanChatAdmin>(typeof(global::Steamworks.SteamFriends).GetMethod("IsClanChatAdmin", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// IsClanChatWindowOpenInSteam returns bool for a clan chat CSteamID. It is the query
        /// counterpart of the open and close window methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_IsClanChatWindowOpenInSteam(global::Steamworks.CSteamID steamIDClanChat);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_IsClanChatWindowOpenInSteam(orig_IsClanChatWindowOpenInSteam orig, global::Steamworks.CSteamID steamIDClanChat);
        public static event hook_IsClanChatWindowOpenInSteam IsClanChatWindowOpenInSteam {
            add => HookEndpointManager.Add<hook_IsClanChatWindowOpenInSteam>(typeof(global::Steamworks.SteamFriends).GetMethod("IsClanChatWindowOpenInSteam", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_IsClanChatWindowOpenInSteam>(typeof(global::Steamworks.SteamFriends).GetMethod("IsClanChatWindowOpenInSteam", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// IsClanOfficialGameGroup returns bool for a clan CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_IsClanOfficialGameGroup(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_IsClanOfficialGameGroup(orig_IsClanOfficialGameGroup orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_IsClanOfficialGameGroup IsClanOfficialGameGroup {
            add => HookEndpointManager.Add<hook_IsClanOfficialGameGroup>(typeof(global::Steamworks.SteamFriends).GetMethod("IsClanOfficialGameGroup", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_IsClanOfficialGameGroup>(typeof(global::Steamworks.SteamFriends).GetMethod("IsClanOfficialGameGroup", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// IsClanPublic returns bool for a clan CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_IsClanPublic(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_IsClanPublic(orig_IsClanPublic orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_IsClanPublic IsClanPublic {
            add => HookEndpointManager.Add<hook_IsClanPublic>(typeof(global::Steamworks.SteamFriends).GetMethod("IsClanPublic", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_IsClanPublic>(typeof(global::Steamworks.SteamFriends).GetMethod("IsClanPublic", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// IsFollowing takes a CSteamID and returns a SteamAPICall_t rather than a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_IsFollowing(global::Steamworks.CSteamID steamID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_IsFollowing(orig_IsFollowing orig, global::Steamworks.CSteamID steamID);
        public static event hook_IsFollowing IsFollowing {
            add => HookEndpointManager.Add<hook_IsFollowing>(typeof(global::Steamworks.SteamFriends).GetMethod("IsFollowing", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_IsFollowing>(typeof(global::Steamworks.SteamFriends).GetMethod("IsFollowing", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// IsUserInSource takes the user's CSteamID first and the source's CSteamID second, and
        /// returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_IsUserInSource(global::Steamworks.CSteamID steamIDUser, global::Steamworks.CSteamID steamIDSource);
        /// <summary>
        /// As with IsClanChatAdmin, both arguments have the same type, so only their position keeps
        /// them in order when forwarding to orig; the compiler does not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_IsUserInSource(orig_IsUserInSource orig, global::Steamworks.CSteamID steamIDUser, global::Steamworks.CSteamID steamIDSource);
        public static event hook_IsUserInSource IsUserInSource {
            add => HookEndpointManager.Add<hook_IsUserInSource>(typeof(global::Steamworks.SteamFriends).GetMethod("IsUserInSource", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_IsUserInSource>(typeof(global::Steamworks.SteamFriends).GetMethod("IsUserInSource", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// JoinClanChatRoom takes a clan CSteamID and returns a SteamAPICall_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_JoinClanChatRoom(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_JoinClanChatRoom(orig_JoinClanChatRoom orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_JoinClanChatRoom JoinClanChatRoom {
            add => HookEndpointManager.Add<hook_JoinClanChatRoom>(typeof(global::Steamworks.SteamFriends).GetMethod("JoinClanChatRoom", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_JoinClanChatRoom>(typeof(global::Steamworks.SteamFriends).GetMethod("JoinClanChatRoom", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// LeaveClanChatRoom takes a clan CSteamID and returns bool, unlike JoinClanChatRoom, which
        /// returns a SteamAPICall_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_LeaveClanChatRoom(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_LeaveClanChatRoom(orig_LeaveClanChatRoom orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_LeaveClanChatRoom LeaveClanChatRoom {
            add => HookEndpointManager.Add<hook_LeaveClanChatRoom>(typeof(global::Steamworks.SteamFriends).GetMethod("LeaveClanChatRoom", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_LeaveClanChatRoom>(typeof(global::Steamworks.SteamFriends).GetMethod("LeaveClanChatRoom", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// OpenClanChatWindowInSteam returns bool for a clan chat CSteamID. The open, close and
        /// is-open methods are three separate events.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_OpenClanChatWindowInSteam(global::Steamworks.CSteamID steamIDClanChat);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_OpenClanChatWindowInSteam(orig_OpenClanChatWindowInSteam orig, global::Steamworks.CSteamID steamIDClanChat);
        public static event hook_OpenClanChatWindowInSteam OpenClanChatWindowInSteam {
            add => HookEndpointManager.Add<hook_OpenClanChatWindowInSteam>(typeof(global::Steamworks.SteamFriends).GetMethod("OpenClanChatWindowInSteam", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_OpenClanChatWindowInSteam>(typeof(global::Steamworks.SteamFriends).GetMethod("OpenClanChatWindowInSteam", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// ReplyToFriendMessage takes a friend's CSteamID and the message string, and returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ReplyToFriendMessage(global::Steamworks.CSteamID steamIDFriend, string pchMsgToSend);
        /// <summary>
        /// The handler sees the outgoing text before orig and may change or withhold it. The bool
        /// it returns is the caller's result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ReplyToFriendMessage(orig_ReplyToFriendMessage orig, global::Steamworks.CSteamID steamIDFriend, string pchMsgToSend);
        public static event hook_ReplyToFriendMessage ReplyToFriendMessage {
            add => HookEndpointManager.Add<hook_ReplyToFriendMessage>(typeof(global::Steamworks.SteamFriends).GetMethod("ReplyToFriendMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_ReplyToFriendMessage>(typeof(global::Steamworks.SteamFriends).GetMethod("ReplyToFriendMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
        }
        /// <summary>
        /// RequestClanOfficerList takes a clan CSteamID and returns a SteamAPICall_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_RequestClanOfficerList(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_RequestClanOfficerList(orig_RequestClanOfficerList orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_RequestClanOfficerList RequestClanOfficerList {
            add => HookEndpointManager.Add<hook_RequestClanOfficerList>(typeof(global::Steamworks.SteamFriends).GetMethod("RequestClanOfficerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_RequestClanOfficerList>(typeof(global::Steamworks.SteamFriends).GetMethod("RequestClanOfficerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// RequestFriendRichPresence takes a friend's CSteamID and returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_RequestFriendRichPresence(global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_RequestFriendRichPresence(orig_RequestFriendRichPresence orig, global::Steamworks.CSteamID steamIDFriend);
        public static event hook_RequestFriendRichPresence RequestFriendRichPresence {
            add => HookEndpointManager.Add<hook_RequestFriendRichPresence>(typeof(global::Steamworks.SteamFriends).GetMethod("RequestFriendRichPresence", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_RequestFriendRichPresence>(typeof(global::Steamworks.SteamFriends).GetMethod("RequestFriendRichPresence", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// RequestUserInformation takes a user's CSteamID and a bool, and returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_RequestUserInformation(global::Steamworks.CSteamID steamIDUser, bool bRequireNameOnly);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_RequestUserInformation(orig_RequestUserInformation orig, global::Steamworks.CSteamID steamIDUser, bool bRequireNameOnly);
        public static event hook_RequestUserInformation RequestUserInformation {
            // The second entry is typeof(bool), for bRequireNameOnly.
            add => HookEndpointManager.Add<hook_RequestUserInformation>(typeof(global::Steamworks.SteamFriends).GetMethod("RequestUserInformation", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_RequestUserInformation>(typeof(global::Steamworks.SteamFriends).GetMethod("RequestUserInformation", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(bool) }, null), value);
        }
        /// <summary>
        /// SendClanChatMessage takes a clan chat CSteamID and the text string, and returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SendClanChatMessage(global::Steamworks.CSteamID steamIDClanChat, string pchText);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SendClanChatMessage(orig_SendClanChatMessage orig, global::Steamworks.CSteamID steamIDClanChat, string pchText);
        public static event hook_SendClanChatMessage SendClanChatMessage {
            add => HookEndpointManager.Add<hook_SendClanChatMessage>(typeof(global::Steamworks.SteamFriends).GetMethod("SendClanChatMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_SendClanChatMessage>(typeof(global::Steamworks.SteamFriends).GetMethod("SendClanChatMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
        }
        /// <summary>
        /// SetInGameVoiceSpeaking takes a user's CSteamID and a bool, and returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetInGameVoiceSpeaking(global::Steamworks.CSteamID steamIDUser, bool bSpeaking);
        /// <summary>
        /// Both arguments can be changed before forwarding, for example calling orig(steamIDUser,
        /// false) whatever bSpeaking was.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetInGameVoiceSpeaking(orig_SetInGameVoiceSpeaking orig, global::Steamworks.CSteamID steamIDUser, bool bSpeaking);
        public static event hook_SetInGameVoiceSpeaking SetInGameVoiceSpeaking {
            add => HookEndpointManager.Add<hook_SetInGameVoiceSpeaking>(typeof(global::Steamworks.SteamFriends).GetMethod("SetInGameVoiceSpeaking", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetInGameVoiceSpeaking>(typeof(global::Steamworks.SteamFriends).GetMethod("SetInGameVoiceSpeaking", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID), typeof(bool) }, null), value);
        }
        /// <summary>
        /// SetListenForFriendsMessages takes one bool and returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetListenForFriendsMessages(bool bInterceptEnabled);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetListenForFriendsMessages(orig_SetListenForFriendsMessages orig, bool bInterceptEnabled);
        public static event hook_SetListenForFriendsMessages SetListenForFriendsMessages {
            add => HookEndpointManager.Add<hook_SetListenForFriendsMessages>(typeof(global::Steamworks.SteamFriends).GetMethod("SetListenForFriendsMessages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetListenForFriendsMessages>(typeof(global::Steamworks.SteamFriends).GetMethod("SetListenForFriendsMessages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(bool) }, null), value);
        }
        /// <summary>
        /// SetPersonaName takes a string and returns a SteamAPICall_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_SetPersonaName(string pchPersonaName);
        /// <summary>
        /// The handler receives the new name string first and decides what orig receives, if it is
        /// called at all.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_SetPersonaName(orig_SetPersonaName orig, string pchPersonaName);
        public static event hook_SetPersonaName SetPersonaName {
            add => HookEndpointManager.Add<hook_SetPersonaName>(typeof(global::Steamworks.SteamFriends).GetMethod("SetPersonaName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetPersonaName>(typeof(global::Steamworks.SteamFriends).GetMethod("SetPersonaName", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string) }, null), value);
        }
        /// <summary>
        /// SetPlayedWith takes a CSteamID and returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetPlayedWith(global::Steamworks.CSteamID steamIDUserPlayedWith);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetPlayedWith(orig_SetPlayedWith orig, global::Steamworks.CSteamID steamIDUserPlayedWith);
        public static event hook_SetPlayedWith SetPlayedWith {
            add => HookEndpointManager.Add<hook_SetPlayedWith>(typeof(global::Steamworks.SteamFriends).GetMethod("SetPlayedWith", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetPlayedWith>(typeof(global::Steamworks.SteamFriends).GetMethod("SetPlayedWith", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// SetRichPresence takes a key string and a value string, and returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetRichPresence(string pchKey, string pchValue);
        /// <summary>
        /// Both strings pass through the handler, so it can filter by pchKey, forwarding some keys
        /// to orig and returning its own bool for others.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetRichPresence(orig_SetRichPresence orig, string pchKey, string pchValue);
        public static event hook_SetRichPresence SetRichPresence {
            // Two typeof(string) entries. As with the other same-typed pairs, only position tells
            // key from value.
            add => HookEndpointManager.Add<hook_SetRichPresence>(typeof(global::Steamworks.SteamFriends).GetMethod("SetRichPresence", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetRichPresence>(typeof(global::Steamworks.SteamFriends).GetMethod("SetRichPresence", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(string) }, null), value);
        }
    }
}
