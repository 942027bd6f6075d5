#pragma warning disable CS0108
#pragma warning disable CS0618
#pragma warning disable CS1591
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.ComponentModel;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;

namespace On.Steamworks {
    /// <summary>
    /// Hooks for the matchmaking API: favorite servers and lobbies
    /// </summary>
    public static class SteamMatchmaking {
        /// <summary>
        /// The number of game servers that the user has sitting in their favorites list from any app
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <returns>Returns the number of favorite servers.</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetFavoriteGameCount();
        /// <summary>
        /// A handler receives the original call as orig and chooses what the game gets back. It can
        /// call orig to keep the native result, change that result, or skip orig and return its own
        /// count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetFavoriteGameCount(orig_GetFavoriteGameCount orig);
        /// <summary>
        /// Adding a handler attaches a detour to the static GetFavoriteGameCount method of the
        /// Steamworks.NET wrapper, and removing it detaches that detour. Attaching and detaching
        /// can both happen at run time.
        /// </summary>
        public static event hook_GetFavoriteGameCount? GetFavoriteGameCount {
            add {
                // The lookup searches public and non-public static methods and passes an empty
                // Type array. An empty array matches only the overload that takes no parameters; a
                // null array would instead allow any overload with that name.
                HookEndpointManager.Add<hook_GetFavoriteGameCount>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetFavoriteGameCount", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                // Detaching is keyed by the same method lookup and the same delegate instance that
                // was added. Removing a fresh lambda, even one with identical code, does not match
                // the handler that was attached.
                HookEndpointManager.Remove<hook_GetFavoriteGameCount>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetFavoriteGameCount", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// Retrieves favorite game from favorites list
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="iGame">0 based index</param>
        /// <param name="pnAppID">Receives the AppID of the source engine game that this server was run under</param>
        /// <param name="pnIP">Receive the IP of the server</param>
        /// <param name="pnConnPort">Recieves the connection port of the server</param>
        /// <param name="pnQueryPort">Receives the query port of the server</param>
        /// <param name="punFlags">Receives the flags of the server</param>
        /// <param name="pRTime32LastPlayedOnServer">Receives the last time the user connected to the game server</param>
        /// <returns>Returns true if the provided index is valid, false if not</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetFavoriteGame(int iGame, out global::Steamworks.AppId_t pnAppID, out uint pnIP, out ushort pnConnPort, out ushort pnQueryPort, out uint punFlags, out uint pRTime32LastPlayedOnServer);
        /// <summary>
        /// Every out parameter must be assigned by the handler on every path, even when it returns
        /// false, because the compiler requires it. Calling orig with the same out arguments is the
        /// simplest way to satisfy this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetFavoriteGame(orig_GetFavoriteGame orig, int iGame, out global::Steamworks.AppId_t pnAppID, out uint pnIP, out ushort pnConnPort, out ushort pnQueryPort, out uint punFlags, out uint pRTime32LastPlayedOnServer);
        /// <summary>
        /// There are seven outputs: a bool plus six out values. The bool tells the caller whether
        /// iGame was a valid index, so a handler that invents entries should return true only for
        /// indices it actually fills.
        /// </summary>
        public static event hook_GetFavoriteGame? GetFavoriteGame {
            add {
                // Each out parameter appears in the lookup as MakeByRefType(). Without it, the
                // plain uint or ushort signature would not match the wrapper method, and the
                // lookup would find nothing.
                HookEndpointManager.Add<hook_GetFavoriteGame>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetFavoriteGame", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int), typeof(global::Steamworks.AppId_t).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(ushort).MakeByRefType(), typeof(ushort).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
            }
            remove {
                // The removal lookup has to repeat exactly the type list used in add. If the two
                // lists drift apart, remove targets a different method than the one that was
                // hooked.
                HookEndpointManager.Remove<hook_GetFavoriteGame>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetFavoriteGame", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int), typeof(global::Steamworks.AppId_t).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(ushort).MakeByRefType(), typeof(ushort).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
            }
        }
        /// <summary>
        /// Add this game server to the local favorites list for this user
        /// Favorites persist after the game is closed and should be stored by the game in the cfg
        /// folder for the user
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="nAppID">The AppID of the source engine game that this server was running under</param>
        /// <param name="nIP">The IP of the server</param>
        /// <param name="nConnPort">The connection port of the server</param>
        /// <param name="nQueryPort">The query port of the server</param>
        /// <param name="unFlags">The flags of the server</param>
        /// <param name="rTime32LastPlayedOnServer">Last time the user connected to the game server</param>
        /// <returns>Returns the newly added favorite's index, or -1 if it failed.</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_AddFavoriteGame(global::Steamworks.AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags, uint rTime32LastPlayedOnServer);
        /// <summary>
        /// A handler can veto an addition by returning -1 without calling orig, which is the
        /// documented failure value. Any other value is taken by the caller as the index of the new
        /// favourite.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_AddFavoriteGame(orig_AddFavoriteGame orig, global::Steamworks.AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags, uint rTime32LastPlayedOnServer);
        /// <summary>
        /// nIP is a uint and the ports are ushort. A handler that rewrites the address must keep it
        /// in that packed 32-bit form rather than convert it to a string.
        /// </summary>
        public static event hook_AddFavoriteGame? AddFavoriteGame {
            add {
                // The types are listed in the wrapper's parameter order. Reordering the two uint
                // or the two ushort entries would still resolve, because the types match pairwise,
                // so order mistakes among same-typed parameters are not caught by the lookup.
                HookEndpointManager.Add<hook_AddFavoriteGame>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddFavoriteGame", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(uint), typeof(ushort), typeof(ushort), typeof(uint), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddFavoriteGame>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddFavoriteGame", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(uint), typeof(ushort), typeof(ushort), typeof(uint), typeof(uint) }, null), value);
            }
        }
        /// <summary>
        /// Removes this game server from the local favorites list
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="nAppID">The AppID of the source engine game that this server was running under</param>
        /// <param name="nIP">The IP of the server</param>
        /// <param name="nConnPort">The connection port of the server</param>
        /// <param name="nQueryPort">The query port of the server</param>
        /// <param name="unFlags">The flags of the server</param>
        /// <returns>Returns true if the favorite existed, false otherwise</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_RemoveFavoriteGame(global::Steamworks.AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags);
        /// <summary>
        /// Returning false means the favourite did not exist. A handler that skips orig and returns
        /// true tells the caller a removal happened even though the list is unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_RemoveFavoriteGame(orig_RemoveFavoriteGame orig, global::Steamworks.AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags);
        /// <summary>
        /// Removal takes five of the six values that AddFavoriteGame takes; the last-played time is
        /// not part of the key.
        /// </summary>
        public static event hook_RemoveFavoriteGame? RemoveFavoriteGame {
            add {
                // The type list has five entries to match that five-parameter signature. Copying
                // the six-entry list from AddFavoriteGame would fail to resolve.
                HookEndpointManager.Add<hook_RemoveFavoriteGame>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("RemoveFavoriteGame", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(uint), typeof(ushort), typeof(ushort), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RemoveFavoriteGame>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("RemoveFavoriteGame", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(uint), typeof(ushort), typeof(ushort), typeof(uint) }, null), value);
            }
        }
        /// <summary>
        /// Request a new list of lobbies.  Each call should have some combination of filters applied to it before calling.
        /// Results are returned asynchronously via LobbyMatchList_t.
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <returns>Returns a SteamAPICall_t to be returned in LobbyMatchList_t, or k_uAPICallInvalid on failure.</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestLobbyList();
        /// <summary>
        /// The returned SteamAPICall_t is the handle the caller waits on for LobbyMatchList_t. A
        /// handler that returns a handle orig did not produce leaves the caller waiting for a
        /// result that may never arrive.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestLobbyList(orig_RequestLobbyList orig);
        /// <summary>
        /// Filters added through the AddRequestLobbyList* calls apply to the next RequestLobbyList.
        /// Hooks on those filter calls therefore take effect only when this call runs afterwards.
        /// </summary>
        public static event hook_RequestLobbyList? RequestLobbyList {
            add {
                // An empty parameter list, like the one for GetFavoriteGameCount, selects the
                // overload with no arguments.
                HookEndpointManager.Add<hook_RequestLobbyList>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("RequestLobbyList", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RequestLobbyList>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("RequestLobbyList", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// Filters for lobbies
        /// All filters are optional, but allows for narrowing search results
        /// Distance filters are applied automatically (low for near filter, default for far filter)
        /// When strings are too short they will be ignored
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddRequestLobbyListStringFilter(string pchKeyToMatch, string pchValueToMatch, global::Steamworks.ELobbyComparison eComparisonType);
        /// <summary>
        /// The key and value arrive as managed strings. Changing them before calling orig changes
        /// what filter is sent, and not calling orig drops the filter from the next search
        /// entirely.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddRequestLobbyListStringFilter(orig_AddRequestLobbyListStringFilter orig, string pchKeyToMatch, string pchValueToMatch, global::Steamworks.ELobbyComparison eComparisonType);
        /// <summary>
        /// The documented behaviour is that strings which are too short are ignored. A handler that
        /// shortens a key or value can therefore silently remove a filter instead of altering it.
        /// </summary>
        public static event hook_AddRequestLobbyListStringFilter? AddRequestLobbyListStringFilter {
            add {
                // Two typeof(string) entries followed by the comparison enum identify this
                // overload; the numerical filter differs only in having int as its second type.
                HookEndpointManager.Add<hook_AddRequestLobbyListStringFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListStringFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(string), typeof(string), typeof(global::Steamworks.ELobbyComparison) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequestLobbyListStringFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListStringFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(string), typeof(string), typeof(global::Steamworks.ELobbyComparison) }, null), value);
            }
        }
        /// <summary>
        /// Numerical filters
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="eComparisonType">(=, !=, >, <, >=, <=)</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddRequestLobbyListNumericalFilter(string pchKeyToMatch, int nValueToMatch, global::Steamworks.ELobbyComparison eComparisonType);
        /// <summary>
        /// nValueToMatch is compared against lobby metadata using eComparisonType. A handler that
        /// flips the comparison, for example from greater-than to less-than, inverts the result set
        /// without any error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddRequestLobbyListNumericalFilter(orig_AddRequestLobbyListNumericalFilter orig, string pchKeyToMatch, int nValueToMatch, global::Steamworks.ELobbyComparison eComparisonType);
        /// <summary>
        /// This has the same key-comparison shape as the string filter. The lookups below differ
        /// only by typeof(int) in the second slot.
        /// </summary>
        public static event hook_AddRequestLobbyListNumericalFilter? AddRequestLobbyListNumericalFilter {
            add {
                // The int in the second position is what separates this method from
                // AddRequestLobbyListStringFilter. Changing it to string would hook the other
                // method.
                HookEndpointManager.Add<hook_AddRequestLobbyListNumericalFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListNumericalFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(string), typeof(int), typeof(global::Steamworks.ELobbyComparison) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequestLobbyListNumericalFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListNumericalFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(string), typeof(int), typeof(global::Steamworks.ELobbyComparison) }, null), value);
            }
        }
        /// <summary>
        /// Returns results closest to the specified value. Multiple near filters can be added, with
        /// early filters taking precedence.
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddRequestLobbyListNearValueFilter(string pchKeyToMatch, int nValueToBeCloseTo);
        /// <summary>
        /// Near filters are order-sensitive because earlier filters take precedence. Injecting a
        /// near filter from a handler before calling orig gives the injected one priority over the
        /// game's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddRequestLobbyListNearValueFilter(orig_AddRequestLobbyListNearValueFilter orig, string pchKeyToMatch, int nValueToBeCloseTo);
        /// <summary>
        /// Because calls accumulate, a handler that calls orig twice adds two filters, and the
        /// first of the two wins.
        /// </summary>
        public static event hook_AddRequestLobbyListNearValueFilter? AddRequestLobbyListNearValueFilter {
            add {
                // The two types are string then int, with no comparison enum, because a near
                // filter only ranks by closeness.
                HookEndpointManager.Add<hook_AddRequestLobbyListNearValueFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListNearValueFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(string), typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequestLobbyListNearValueFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListNearValueFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(string), typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Returns only lobbies with the specified number of slots available
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddRequestLobbyListFilterSlotsAvailable(int nSlotsAvailable);
        /// <summary>
        /// nSlotsAvailable is a count of open slots, not a maximum member count. For example, 1
        /// asks for lobbies with exactly one free place.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddRequestLobbyListFilterSlotsAvailable(orig_AddRequestLobbyListFilterSlotsAvailable orig, int nSlotsAvailable);
        /// <summary>
        /// This resolves by a single int parameter, the same shape as
        /// AddRequestLobbyListResultCountFilter, so the name passed to GetMethod is the only thing
        /// that tells the two apart.
        /// </summary>
        public static event hook_AddRequestLobbyListFilterSlotsAvailable? AddRequestLobbyListFilterSlotsAvailable {
            add {
                // Binding on name plus typeof(int) is what picks the slots filter rather than the
                // result-count filter.
                HookEndpointManager.Add<hook_AddRequestLobbyListFilterSlotsAvailable>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListFilterSlotsAvailable", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequestLobbyListFilterSlotsAvailable>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListFilterSlotsAvailable", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Sets the distance for which we should search for lobbies (based on users IP address to location map on the Steam backed).
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddRequestLobbyListDistanceFilter(global::Steamworks.ELobbyDistanceFilter eLobbyDistanceFilter);
        /// <summary>
        /// The distance filter is applied automatically when not set, per the summary. A handler
        /// that swallows this call without calling orig leaves the default distance in effect
        /// instead of the game's choice.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddRequestLobbyListDistanceFilter(orig_AddRequestLobbyListDistanceFilter orig, global::Steamworks.ELobbyDistanceFilter eLobbyDistanceFilter);
        /// <summary>
        /// The single enum parameter means the handler can only pick among ELobbyDistanceFilter
        /// values; nothing numeric is passed.
        /// </summary>
        public static event hook_AddRequestLobbyListDistanceFilter? AddRequestLobbyListDistanceFilter {
            add {
                // ELobbyDistanceFilter is passed as the exact parameter type. An enum's underlying
                // int would not match in the lookup.
                HookEndpointManager.Add<hook_AddRequestLobbyListDistanceFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListDistanceFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.ELobbyDistanceFilter) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequestLobbyListDistanceFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListDistanceFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.ELobbyDistanceFilter) }, null), value);
            }
        }
        /// <summary>
        /// Sets how many results to return, the lower the count the faster it is to download the lobby results & details to the client
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddRequestLobbyListResultCountFilter(int cMaxResults);
        /// <summary>
        /// cMaxResults caps how many lobbies come back. A smaller cap, per the summary, shortens
        /// the download, so a handler can trade completeness for speed here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddRequestLobbyListResultCountFilter(orig_AddRequestLobbyListResultCountFilter orig, int cMaxResults);
        /// <summary>
        /// The same single-int shape as the slots filter; see the note there about telling them
        /// apart.
        /// </summary>
        public static event hook_AddRequestLobbyListResultCountFilter? AddRequestLobbyListResultCountFilter {
            add {
                // The name string is the only distinguishing part of this lookup compared with
                // AddRequestLobbyListFilterSlotsAvailable.
                HookEndpointManager.Add<hook_AddRequestLobbyListResultCountFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListResultCountFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequestLobbyListResultCountFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListResultCountFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Sets the friend to join game from. If set, the resulting lobby list will have at most one entry and it will be
        /// compatible with this friend joining it (they might be playing a different game version or have max players reached, or have
        /// already joined the lobby themselves, etc).
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the friend we wish to join the game from</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddRequestLobbyListCompatibleMembersFilter(global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// Despite its name, steamIDLobby holds the friend's ID, as the param doc says. When this
        /// filter is set, the result list has at most one entry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddRequestLobbyListCompatibleMembersFilter(orig_AddRequestLobbyListCompatibleMembersFilter orig, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// A handler that substitutes another CSteamID redirects the search to a different friend's
        /// joinable lobby.
        /// </summary>
        public static event hook_AddRequestLobbyListCompatibleMembersFilter? AddRequestLobbyListCompatibleMembersFilter {
            add {
                // The lookup uses the parameter type only, so the misleading parameter name has no
                // effect on resolution.
                HookEndpointManager.Add<hook_AddRequestLobbyListCompatibleMembersFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListCompatibleMembersFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequestLobbyListCompatibleMembersFilter>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("AddRequestLobbyListCompatibleMembersFilter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Returns the CSteamID of a lobby, as retrieved by a RequestLobbyList call. Should only be called after a LobbyMatchList_t callback is received
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="iLobby">The index of the lobby to get (0 through LobbyMatchList_t::m_nLobbiesMatching)</param>
        /// <returns>Returns the CSteamID of the lobby, if the index is valid, or an invalid CSteamID if it is not</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetLobbyByIndex(int iLobby);
        /// <summary>
        /// Valid indices come from the latest LobbyMatchList_t. An out-of-range index makes orig
        /// return an invalid CSteamID rather than throw, and a handler should keep that contract
        /// for indices it does not cover.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetLobbyByIndex(orig_GetLobbyByIndex orig, int iLobby);
        /// <summary>
        /// This is meaningful only after the LobbyMatchList_t callback for a RequestLobbyList call.
        /// Before that, orig has no list to index.
        /// </summary>
        public static event hook_GetLobbyByIndex? GetLobbyByIndex {
            add {
                // A single typeof(int) identifies the overload that takes an index.
                HookEndpointManager.Add<hook_GetLobbyByIndex>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyByIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyByIndex>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyByIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Create a lobby on the Steam servers.
        /// If private, then the lobby will not be returned by any RequestLobbyList() call; the CSteamID
        /// of the lobby will need to be communicated via game channels or via InviteUserToLobby()
        /// This will also join the lobby on our behalf, and cause a LobbyEnter_t callback
        /// if private, then m_ulSteamIDLobby field will be k_steamIDNil, and must be set by caller on LobbyCreated_t callback success
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="eLobbyType">The lobby type to create</param>
        /// <param name="cMaxMembers">The maximum number of players</param>
        /// <returns>Returns a SteamAPICall_t handle for the result, returned in LobbyCreated_t</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_CreateLobby(global::Steamworks.ELobbyType eLobbyType, int cMaxMembers);
        /// <summary>
        /// Creating a lobby also joins it, so a handler that blocks this call also prevents the
        /// LobbyEnter_t that the caller expects afterwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_CreateLobby(orig_CreateLobby orig, global::Steamworks.ELobbyType eLobbyType, int cMaxMembers);
        /// <summary>
        /// For a private lobby the ID in the result is nil and must be taken from LobbyCreated_t.
        /// Handlers that log or cache the lobby ID should read it there, not from this call.
        /// </summary>
        public static event hook_CreateLobby? CreateLobby {
            add {
                // The enum then int order matches eLobbyType followed by cMaxMembers.
                HookEndpointManager.Add<hook_CreateLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("CreateLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.ELobbyType), typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_CreateLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("CreateLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.ELobbyType), typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Joins an existing lobby
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <returns>Returns a SteamAPICall_t call result of type LobbyEnter_t</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_JoinLobby(global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// The join completes asynchronously through LobbyEnter_t, keyed by the returned handle.
        /// Returning a handle that orig did not produce breaks that pairing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_JoinLobby(orig_JoinLobby orig, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// A handler can rewrite steamIDLobby to send the player to a different lobby than the one
        /// the game chose.
        /// </summary>
        public static event hook_JoinLobby? JoinLobby {
            add {
                // A single CSteamID parameter is the same shape as LeaveLobby, GetNumLobbyMembers
                // and several others. Only the name string selects this method.
                HookEndpointManager.Add<hook_JoinLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("JoinLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_JoinLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("JoinLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Leave a lobby; this will take effect immediately on the client side
        /// other users in the lobby will be notified by a LobbyChatUpdate_t callback
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_LeaveLobby(global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// Leaving takes effect at once on the client, and other members learn of it through
        /// LobbyChatUpdate_t. Skipping orig keeps the local user in the lobby while the game
        /// believes it has left.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_LeaveLobby(orig_LeaveLobby orig, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// Returns void, so a handler has no result to report. Whether orig ran is visible only
        /// through later lobby state.
        /// </summary>
        public static event hook_LeaveLobby? LeaveLobby {
            add {
                // This resolves by name plus one CSteamID, the same shape noted for JoinLobby.
                HookEndpointManager.Add<hook_LeaveLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("LeaveLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_LeaveLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("LeaveLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Invite another user to the lobby
        /// the target user will receive a LobbyInvite_t callback
        /// will return true if the invite is successfully sent, whether or not the target responds
        /// returns false if the local user is not connected to the Steam servers
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="steamIDInvitee">The steam ID of the user being invited</param>
        /// <returns>Returns true on success or false on failure</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_InviteUserToLobby(global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDInvitee);
        /// <summary>
        /// True means only that the invite was sent, not that it was accepted. False covers the
        /// case where the local user is not connected to the Steam servers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_InviteUserToLobby(orig_InviteUserToLobby orig, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDInvitee);
        /// <summary>
        /// The order of the two CSteamID parameters is lobby then invitee. Swapping them in a
        /// handler would not be caught by the compiler, because both have the same type.
        /// </summary>
        public static event hook_InviteUserToLobby? InviteUserToLobby {
            add {
                // Two identical CSteamID entries resolve the method, but the lookup cannot check
                // which one is the lobby and which is the invitee.
                HookEndpointManager.Add<hook_InviteUserToLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("InviteUserToLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_InviteUserToLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("InviteUserToLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// lobby iteration, for viewing details of users in a lobby
        /// only accessible if the lobby user is a member of the specified lobby
        /// persona information for other lobby members (name, avatar, etc.) will be asynchronously received
        /// and accessible via ISteamFriends interface
        /// you can use this to list the names of all the members of your lobby now
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <returns>Returns the total number of members in the lobby</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetNumLobbyMembers(global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// The count is available only to members of the lobby, and it bounds the valid iMember
        /// range for GetLobbyMemberByIndex, which is 0 to count minus 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetNumLobbyMembers(orig_GetNumLobbyMembers orig, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// A handler that changes this count should change GetLobbyMemberByIndex consistently, or
        /// callers will index members that do not exist.
        /// </summary>
        public static event hook_GetNumLobbyMembers? GetNumLobbyMembers {
            add {
                // A single CSteamID parameter; see the note at JoinLobby on same-shaped lookups.
                HookEndpointManager.Add<hook_GetNumLobbyMembers>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetNumLobbyMembers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetNumLobbyMembers>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetNumLobbyMembers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Returns the steam ID of a lobby member by index
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="iMember">The member of a lobby to get info for</param>
        /// <returns>Returns the steam ID of the user</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetLobbyMemberByIndex(global::Steamworks.CSteamID steamIDLobby, int iMember);
        /// <summary>
        /// iMember is a zero-based index within the range given by GetNumLobbyMembers for the same
        /// lobby.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetLobbyMemberByIndex(orig_GetLobbyMemberByIndex orig, global::Steamworks.CSteamID steamIDLobby, int iMember);
        /// <summary>
        /// Callers usually loop from 0 to the member count. Hooking just one of the two calls can
        /// leave that loop inconsistent.
        /// </summary>
        public static event hook_GetLobbyMemberByIndex? GetLobbyMemberByIndex {
            add {
                // The CSteamID then int order matches steamIDLobby followed by iMember.
                HookEndpointManager.Add<hook_GetLobbyMemberByIndex>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyMemberByIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyMemberByIndex>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyMemberByIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Get data associated with this lobby
        /// Takes a simple key, and returns the string associated with it.
        /// "" will be returned if no value is set, or if steamIDLobby is invalid
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="pchKey">The key to retrieve</param>
        /// <returns>Returns the value of the key for the lobby</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetLobbyData(global::Steamworks.CSteamID steamIDLobby, string pchKey);
        /// <summary>
        /// An empty string, not null, means the key has no value or the lobby ID is invalid. A
        /// handler that returns null departs from what callers of orig can expect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetLobbyData(orig_GetLobbyData orig, global::Steamworks.CSteamID steamIDLobby, string pchKey);
        /// <summary>
        /// Callers cannot tell an unset key from an invalid lobby through this return value alone,
        /// and a handler that overrides it inherits that ambiguity.
        /// </summary>
        public static event hook_GetLobbyData? GetLobbyData {
            add {
                // The parameter list is CSteamID then string; GetLobbyMemberData adds a second
                // CSteamID between these two.
                HookEndpointManager.Add<hook_GetLobbyData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Sets a key/value pair in the lobby metadata
        /// each user in the lobby will be broadcast this new value, and any new users joining will receive any existing data
        /// this can be used to set lobby names, map, etc.
        /// to reset a key, just set it to ""
        /// other users in the lobby will recieve notification of the lobby data change via a LobbyDataUpdate_t callback
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="pchKey">The key to set</param>
        /// <param name="pchValue">The value to set</param>
        /// <returns>Returns true if the lobby data was successfully set, false if the current user doesn't have permission to set the data, or steamIDLobby doesn't refer to a valid lobby</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetLobbyData(global::Steamworks.CSteamID steamIDLobby, string pchKey, string pchValue);
        /// <summary>
        /// Setting the value to an empty string resets the key. Other members are told through
        /// LobbyDataUpdate_t, so a handler that changes pchValue changes what every member
        /// receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetLobbyData(orig_SetLobbyData orig, global::Steamworks.CSteamID steamIDLobby, string pchKey, string pchValue);
        /// <summary>
        /// False covers both a lack of permission and an invalid lobby. A handler that returns true
        /// without calling orig hides both failures.
        /// </summary>
        public static event hook_SetLobbyData? SetLobbyData {
            add {
                // The three types are CSteamID, string and string, the same shape as
                // SetLobbyMemberData; only the name string differs.
                HookEndpointManager.Add<hook_SetLobbyData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetLobbyData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// returns the number of metadata keys set on the specified lobby
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <returns>Returns the number of metadata keys set</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetLobbyDataCount(global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// The count gives the upper bound for iLobbyData in GetLobbyDataByIndex, whose valid
        /// indices are 0 to count minus 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetLobbyDataCount(orig_GetLobbyDataCount orig, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// Hook this together with GetLobbyDataByIndex if either one is changed, so that
        /// enumeration stays consistent.
        /// </summary>
        public static event hook_GetLobbyDataCount? GetLobbyDataCount {
            add {
                // A single CSteamID parameter; see the note at JoinLobby on same-shaped lookups.
                HookEndpointManager.Add<hook_GetLobbyDataCount>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyDataCount", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyDataCount>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyDataCount", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Gets a lobby metadata key by index
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="iLobbyData">The index to look up</param>
        /// <param name="pchKey">The key of the lobby data</param>
        /// <param name="cchKeyBufferSize">The size of the key</param>
        /// <param name="pchValue">The value of the lobby data</param>
        /// <param name="cchValueBufferSize">The size of the value</param>
        /// <returns>Returns true if the index exists</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetLobbyDataByIndex(global::Steamworks.CSteamID steamIDLobby, int iLobbyData, out string pchKey, int cchKeyBufferSize, out string pchValue, int cchValueBufferSize);
        /// <summary>
        /// pchKey and pchValue are out strings that the handler must assign. The buffer sizes are
        /// passed in but do not shape the managed strings a handler returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetLobbyDataByIndex(orig_GetLobbyDataByIndex orig, global::Steamworks.CSteamID steamIDLobby, int iLobbyData, out string pchKey, int cchKeyBufferSize, out string pchValue, int cchValueBufferSize);
        /// <summary>
        /// The return value is true only for an index that exists. A handler that fabricates extra
        /// entries should also raise GetLobbyDataCount to match.
        /// </summary>
        public static event hook_GetLobbyDataByIndex? GetLobbyDataByIndex {
            add {
                // Both string outputs are declared with MakeByRefType(). Leaving either one as
                // plain typeof(string) would fail to resolve.
                HookEndpointManager.Add<hook_GetLobbyDataByIndex>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyDataByIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int), typeof(string).MakeByRefType(), typeof(int), typeof(string).MakeByRefType(), typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyDataByIndex>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyDataByIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int), typeof(string).MakeByRefType(), typeof(int), typeof(string).MakeByRefType(), typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Removes a metadata key from the lobby
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="pchKey">The key to delete</param>
        /// <returns>Returns true if the key existed before the call, false if the current user doesn't have permission to set the data, or the lobby doesn't exist</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_DeleteLobbyData(global::Steamworks.CSteamID steamIDLobby, string pchKey);
        /// <summary>
        /// False covers a missing key, a lack of permission and a missing lobby alike, so callers
        /// cannot tell the three apart from the result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_DeleteLobbyData(orig_DeleteLobbyData orig, global::Steamworks.CSteamID steamIDLobby, string pchKey);
        /// <summary>
        /// A handler that skips orig keeps the key on the lobby while reporting its deletion.
        /// </summary>
        public static event hook_DeleteLobbyData? DeleteLobbyData {
            add {
                // This is the same CSteamID and string shape as GetLobbyData; only the name string
                // selects this method.
                HookEndpointManager.Add<hook_DeleteLobbyData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("DeleteLobbyData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_DeleteLobbyData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("DeleteLobbyData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Gets per-user metadata for someone in this lobby
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="steamIDUser">The user to get info for</param>
        /// <param name="pchKey">The key that the user is looking for</param>
        /// <returns>Returns the string value of the key</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string orig_GetLobbyMemberData(global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDUser, string pchKey);
        /// <summary>
        /// The user ID comes before the key. Both IDs are CSteamID, so swapping the lobby and the
        /// user compiles without complaint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate string hook_GetLobbyMemberData(orig_GetLobbyMemberData orig, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDUser, string pchKey);
        /// <summary>
        /// A handler can give other code a different view of a member's data without changing what
        /// is stored on the server.
        /// </summary>
        public static event hook_GetLobbyMemberData? GetLobbyMemberData {
            add {
                // Two CSteamID entries then a string; the order must match the wrapper's lobby,
                // user, key order.
                HookEndpointManager.Add<hook_GetLobbyMemberData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyMemberData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyMemberData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyMemberData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Sets per-user metadata (for the local user implicitly)
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The ID of the lobby</param>
        /// <param name="pchKey">The key to set</param>
        /// <param name="pchValue">The value to set</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetLobbyMemberData(global::Steamworks.CSteamID steamIDLobby, string pchKey, string pchValue);
        /// <summary>
        /// This writes only for the local user; no user ID is passed, so a handler cannot redirect
        /// the write to another member.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetLobbyMemberData(orig_SetLobbyMemberData orig, global::Steamworks.CSteamID steamIDLobby, string pchKey, string pchValue);
        /// <summary>
        /// Returns void, so failures are not reported back to the caller.
        /// </summary>
        public static event hook_SetLobbyMemberData? SetLobbyMemberData {
            add {
                // The same shape as SetLobbyData; the name string is the only distinguishing part
                // of the lookup.
                HookEndpointManager.Add<hook_SetLobbyMemberData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyMemberData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetLobbyMemberData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyMemberData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(string) }, null), value);
            }
        }
        /// <summary>
        /// Broadcasts a chat message to the all the users in the lobby
        /// users in the lobby (including the local user) will receive a LobbyChatMsg_t callback
        /// chat messages must be under 4k
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="pvMsgBody">The body of the message to send</param>
        /// <param name="cubMsgBody">The size of the message to send</param>
        /// <returns>Returns true if the message was sent successfully</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SendLobbyChatMsg(global::Steamworks.CSteamID steamIDLobby, byte[] pvMsgBody, int cubMsgBody);
        /// <summary>
        /// cubMsgBody is the byte count taken from pvMsgBody, and messages must be under 4k. A
        /// handler that swaps in a new array must pass a matching length, which cannot exceed that
        /// array's size.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SendLobbyChatMsg(orig_SendLobbyChatMsg orig, global::Steamworks.CSteamID steamIDLobby, byte[] pvMsgBody, int cubMsgBody);
        /// <summary>
        /// The local user also receives the LobbyChatMsg_t for each message sent, so a handler sees
        /// its own messages come back through GetLobbyChatEntry.
        /// </summary>
        public static event hook_SendLobbyChatMsg? SendLobbyChatMsg {
            add {
                // byte[] is passed as a plain array type, not by reference, so a handler can
                // change the array's contents but not replace the caller's reference.
                HookEndpointManager.Add<hook_SendLobbyChatMsg>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SendLobbyChatMsg", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(byte[]), typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SendLobbyChatMsg>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SendLobbyChatMsg", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(byte[]), typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Get a chat message as specified in a LobbyChatMsg_t callback
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="iChatID">The index of the chat message</param>
        /// <param name="pSteamIDUser">The SteamID of the user sending the message</param>
        /// <param name="pvData">A buffer to store the contents of the message</param>
        /// <param name="cubData">The size of the chat message's contents</param>
        /// <param name="peChatEntryType">The type of message</param>
        /// <returns>Returns the number of bytes copied into the data buffer</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetLobbyChatEntry(global::Steamworks.CSteamID steamIDLobby, int iChatID, out global::Steamworks.CSteamID pSteamIDUser, byte[] pvData, int cubData, out global::Steamworks.EChatEntryType peChatEntryType);
        /// <summary>
        /// pvData is filled in place up to cubData bytes, and the return value is the number of
        /// bytes copied. A handler that writes its own data must return the length it actually
        /// wrote, no more than cubData and the array length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetLobbyChatEntry(orig_GetLobbyChatEntry orig, global::Steamworks.CSteamID steamIDLobby, int iChatID, out global::Steamworks.CSteamID pSteamIDUser, byte[] pvData, int cubData, out global::Steamworks.EChatEntryType peChatEntryType);
        /// <summary>
        /// pSteamIDUser and peChatEntryType are out parameters and must be assigned on every path,
        /// including when no bytes are copied.
        /// </summary>
        public static event hook_GetLobbyChatEntry? GetLobbyChatEntry {
            add {
                // Only the two out parameters use MakeByRefType(). The byte[] buffer stays a plain
                // array type in the lookup.
                HookEndpointManager.Add<hook_GetLobbyChatEntry>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyChatEntry", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(byte[]), typeof(int), typeof(global::Steamworks.EChatEntryType).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyChatEntry>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyChatEntry", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(byte[]), typeof(int), typeof(global::Steamworks.EChatEntryType).MakeByRefType() }, null), value);
            }
        }
        /// <summary>
        /// Refreshes metadata for a lobby you're not necessarily in right now
        /// you never do this for lobbies you're in, since that's automatic
        /// you can do this until you get a 'lobby data update' callback for the lobby.
        /// This can be used to automatically update the lobby display on your loading screen.
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <returns>Returns true if the lobby data was requested successfully, returns false if the lobby doesn't exist or we're not connected to Steam</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_RequestLobbyData(global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// This is meant for lobbies the user is not in, since data for joined lobbies updates
        /// automatically. True means only that the request was sent; the data itself arrives later
        /// through a lobby data update callback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_RequestLobbyData(orig_RequestLobbyData orig, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// Returning true without calling orig tells the caller a refresh is coming when none was
        /// requested.
        /// </summary>
        public static event hook_RequestLobbyData? RequestLobbyData {
            add {
                // A single CSteamID parameter; see the note at JoinLobby on same-shaped lookups.
                HookEndpointManager.Add<hook_RequestLobbyData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("RequestLobbyData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RequestLobbyData>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("RequestLobbyData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Sets the game server associated with the lobby
        /// usually at this point, the users will join the specified game server
        /// either the IP/Port or the steamID of the game server has to be valid, depending on how you want the clients to be able to connect
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="unGameServerIP">The IPv4 address of the server</param>
        /// <param name="unGameServerPort">The port of the game</param>
        /// <param name="steamIDGameServer">The Steam ID of the server, if it is relaying through Steam</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetLobbyGameServer(global::Steamworks.CSteamID steamIDLobby, uint unGameServerIP, ushort unGameServerPort, global::Steamworks.CSteamID steamIDGameServer);
        /// <summary>
        /// Either the IP and port or steamIDGameServer must be valid, depending on how clients are
        /// to connect. A handler that clears both leaves members with no server to join.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetLobbyGameServer(orig_SetLobbyGameServer orig, global::Steamworks.CSteamID steamIDLobby, uint unGameServerIP, ushort unGameServerPort, global::Steamworks.CSteamID steamIDGameServer);
        /// <summary>
        /// The IPv4 address is a packed uint and the port is a ushort, the same forms that
        /// GetLobbyGameServer hands back.
        /// </summary>
        public static event hook_SetLobbyGameServer? SetLobbyGameServer {
            add {
                // The type order is CSteamID, uint, ushort, CSteamID. The two CSteamID entries sit
                // at the ends, so a lobby and server swap would not be caught by the lookup.
                HookEndpointManager.Add<hook_SetLobbyGameServer>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyGameServer", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(uint), typeof(ushort), typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetLobbyGameServer>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyGameServer", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(uint), typeof(ushort), typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Returns the details of a game server set in a lobby - returns false if there is no game server set, or that lobby doesn't exist
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="punGameServerIP">The IPv4 address of the game server</param>
        /// <param name="punGameServerPort">The port of the server</param>
        /// <param name="psteamIDGameServer">The steam ID of the server</param>
        /// <returns>Returns true if there is a server set, false otherwise</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetLobbyGameServer(global::Steamworks.CSteamID steamIDLobby, out uint punGameServerIP, out ushort punGameServerPort, out global::Steamworks.CSteamID psteamIDGameServer);
        /// <summary>
        /// All three outputs must be assigned on every path even when the handler returns false.
        /// False means no server is set or the lobby does not exist.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetLobbyGameServer(orig_GetLobbyGameServer orig, global::Steamworks.CSteamID steamIDLobby, out uint punGameServerIP, out ushort punGameServerPort, out global::Steamworks.CSteamID psteamIDGameServer);
        /// <summary>
        /// The values a handler reports here determine where members connect, so overriding them
        /// redirects the join without touching the lobby itself.
        /// </summary>
        public static event hook_GetLobbyGameServer? GetLobbyGameServer {
            add {
                // The three outputs are declared by reference with MakeByRefType(), in the same
                // order as the inputs of SetLobbyGameServer.
                HookEndpointManager.Add<hook_GetLobbyGameServer>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyGameServer", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(uint).MakeByRefType(), typeof(ushort).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyGameServer>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyGameServer", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(uint).MakeByRefType(), typeof(ushort).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType() }, null), value);
            }
        }
        /// <summary>
        /// Set the limit on the # of users who can join the lobby
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="cMaxMembers">The maximum number of members</param>
        /// <returns>Returns true if the member limit was set, false otherwise</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetLobbyMemberLimit(global::Steamworks.CSteamID steamIDLobby, int cMaxMembers);
        /// <summary>
        /// cMaxMembers is an absolute member count, not a number of extra slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetLobbyMemberLimit(orig_SetLobbyMemberLimit orig, global::Steamworks.CSteamID steamIDLobby, int cMaxMembers);
        /// <summary>
        /// A handler that skips orig and returns true leaves the old limit in place while the
        /// caller believes it changed.
        /// </summary>
        public static event hook_SetLobbyMemberLimit? SetLobbyMemberLimit {
            add {
                // This is the same CSteamID and int shape as GetLobbyMemberByIndex; only the name
                // string selects this method.
                HookEndpointManager.Add<hook_SetLobbyMemberLimit>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyMemberLimit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetLobbyMemberLimit>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyMemberLimit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Returns the current limit on the # of users who can join the lobby; returns 0 if no limit is defined
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <returns>Returns the maximum number of players</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetLobbyMemberLimit(global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// Zero means no limit is defined, not that the lobby is full. A handler that returns 0
        /// therefore removes the apparent cap for any code that reads this value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetLobbyMemberLimit(orig_GetLobbyMemberLimit orig, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// Code that computes free slots as the limit minus GetNumLobbyMembers gets a negative
        /// number when the limit is 0, so it has to treat 0 as a separate case.
        /// </summary>
        public static event hook_GetLobbyMemberLimit? GetLobbyMemberLimit {
            add {
                // A single CSteamID parameter; see the note at JoinLobby on same-shaped lookups.
                HookEndpointManager.Add<hook_GetLobbyMemberLimit>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyMemberLimit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyMemberLimit>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyMemberLimit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Updates which type of lobby it is
        /// only lobbies that are k_ELobbyTypePublic or k_ELobbyTypeInvisible, and are set to joinable, will be returned by RequestLobbyList() calls
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="eLobbyType">The type to set the lobby to</param>
        /// <returns>Returns true on success, false otherwise</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetLobbyType(global::Steamworks.CSteamID steamIDLobby, global::Steamworks.ELobbyType eLobbyType);
        /// <summary>
        /// Only public or invisible lobbies that are also joinable appear in RequestLobbyList
        /// results. Changing the type here can therefore hide a lobby from search.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetLobbyType(orig_SetLobbyType orig, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.ELobbyType eLobbyType);
        /// <summary>
        /// Whether a lobby is listed depends on both this type and SetLobbyJoinable, so hooking one
        /// call does not fully control visibility.
        /// </summary>
        public static event hook_SetLobbyType? SetLobbyType {
            add {
                // The parameter types are CSteamID then ELobbyType, with the enum given as its own
                // type.
                HookEndpointManager.Add<hook_SetLobbyType>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.ELobbyType) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetLobbyType>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.ELobbyType) }, null), value);
            }
        }
        /// <summary>
        /// Sets whether or not a lobby is joinable - defaults to true for a new lobby.
        /// If false, then no user can join, even if they are a friend who has been invited.
        /// If two users are in a lobby, and one leaves, then the other becomes the owner.  Let's say they then
        /// set the lobby to be not joinable.  If the owner then leaves, then the lobby will be destroyed, even if
        /// there are two members inside of it.  So, be VERY wary of this function, as it could accidentally destroy
        /// a lobby prematurely.
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="bLobbyJoinable">Whether or not the lobby can be joined</param>
        /// <returns>Returns true if the state was successfully changed, false otherwise</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetLobbyJoinable(global::Steamworks.CSteamID steamIDLobby, bool bLobbyJoinable);
        /// <summary>
        /// Setting this to false can lead to the lobby being destroyed when the owner leaves, even
        /// if other members remain. A handler that forces false risks losing the lobby.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetLobbyJoinable(orig_SetLobbyJoinable orig, global::Steamworks.CSteamID steamIDLobby, bool bLobbyJoinable);
        /// <summary>
        /// New lobbies default to joinable, so a handler blocking a call that passes true has no
        /// effect on a fresh lobby.
        /// </summary>
        public static event hook_SetLobbyJoinable? SetLobbyJoinable {
            add {
                // The parameter types are CSteamID then bool.
                HookEndpointManager.Add<hook_SetLobbyJoinable>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyJoinable", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetLobbyJoinable>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyJoinable", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(bool) }, null), value);
            }
        }
        /// <summary>
        /// Returns the current lobby owner
        /// You must be a member of the lobby to access this
        /// There always one lobby owner - if the current owner leaves, another user will become the owner
        /// It is possible (bur rare) to join a lobby just as the owner is leaving, thus entering a lobby with self as the owner
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <returns>Returns the steam ID of the lobby owner</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetLobbyOwner(global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// There is always exactly one owner, and only lobby members can read it. A handler that
        /// reports a fake owner affects any code that checks ownership locally before calling
        /// owner-only methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetLobbyOwner(orig_GetLobbyOwner orig, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// The owner changes when the current owner leaves, so a value returned here can go stale;
        /// callers should read it again rather than cache it.
        /// </summary>
        public static event hook_GetLobbyOwner? GetLobbyOwner {
            add {
                // A single CSteamID parameter; see the note at JoinLobby on same-shaped lookups.
                HookEndpointManager.Add<hook_GetLobbyOwner>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyOwner", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetLobbyOwner>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("GetLobbyOwner", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Changes who the lobby owner is
        /// you must be the lobby owner for this to succeed, and steamIDNewOwner must be in the lobby
        /// after completion, the local user will no longer be the owner
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="steamIDNewOwner">The steam ID of the player to set as the new owner</param>
        /// <returns>Returns true on success, false otherwise</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetLobbyOwner(global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDNewOwner);
        /// <summary>
        /// Succeeds only if the local user is the current owner and steamIDNewOwner is in the
        /// lobby. After success the local user is no longer the owner.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetLobbyOwner(orig_SetLobbyOwner orig, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDNewOwner);
        /// <summary>
        /// A handler that substitutes steamIDNewOwner hands ownership to someone other than the
        /// player the game chose, and this cannot be undone without the new owner's cooperation.
        /// </summary>
        public static event hook_SetLobbyOwner? SetLobbyOwner {
            add {
                // Two CSteamID entries, lobby then new owner; the lookup cannot detect a swap
                // between them.
                HookEndpointManager.Add<hook_SetLobbyOwner>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyOwner", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetLobbyOwner>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLobbyOwner", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        /// <summary>
        /// Link two lobbies for the purposes of checking player compatibility.  You must be the
        /// lobby owner of both lobbies in order to set links.  Links are one way.  If you want a
        /// two way link, the other lobby must also set a link.  You can only ever set a link to
        /// a single lobby, so if you call this function for a new lobby, it supercedes the previous link.
        /// Lobbies can only be linked to their own game server.
        /// </summary>
        /// <param name="orig">The original method being detoured.</param>
        /// <param name="steamIDLobby">The steam ID of the lobby</param>
        /// <param name="steamIDLobbyDependent">The steam ID of the lobby to link</param>
        /// <returns>Returns true upon success, false if you're not the owner of both lobbies</returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetLinkedLobby(global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDLobbyDependent);
        /// <summary>
        /// Links are one-way, and each lobby holds only one link, so a new call replaces the
        /// previous one. The local user must own both lobbies.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetLinkedLobby(orig_SetLinkedLobby orig, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDLobbyDependent);
        /// <summary>
        /// A handler that rewrites steamIDLobbyDependent silently replaces whatever link was set
        /// before.
        /// </summary>
        public static event hook_SetLinkedLobby? SetLinkedLobby {
            add {
                // Two CSteamID entries, the same shape as InviteUserToLobby and SetLobbyOwner; the
                // name string is what selects this method.
                HookEndpointManager.Add<hook_SetLinkedLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLinkedLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetLinkedLobby>(typeof(global::Steamworks.SteamMatchmaking).GetMethod("SetLinkedLobby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
    }
}
