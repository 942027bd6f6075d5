/*
 * Lets code intercept the static methods of Steamworks.SteamMatchmakingServers by subscribing
 * handlers to static events with the same names. Each method has an orig_ delegate matching its
 * own signature and a hook_ delegate that takes that orig_ first, followed by the same arguments.
 * Adding a handler finds the target by reflection from its name and exact parameter types, then
 * passes it with the handler to MonoMod's HookEndpointManager.Add. Removing repeats that lookup
 * and calls Remove, so a handler stays in effect until the same delegate is unsubscribed from the
 * same event.
 */
#pragma warning disable CS0067
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // Calling a obsolete thingy
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;

namespace On.Steamworks {
    /// <summary>
    /// Holds no fields of its own. Every registration is handed to HookEndpointManager with the
    /// reflected method and the handler, so subscriptions made from different places all go through
    /// that one manager.
    /// </summary>
    public static class SteamMatchmakingServers {
        /// <summary>
        /// Has exactly the target's parameters and return type. A handler receives an instance of
        /// this and calls it, with whatever arguments it chooses, to run the original behaviour.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest orig_RequestInternetServerList(global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        /// <summary>
        /// Handler shape: orig first, then the original arguments in their original order. Whatever
        /// the handler returns is what the caller of the hooked method receives, so a handler that
        /// never calls orig must produce an HServerListRequest on its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest hook_RequestInternetServerList(orig_RequestInternetServerList orig, global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        /// <summary>
        /// The event has no backing field, so it can only be added to or removed from. Adding
        /// installs the hook right away and removing takes it out again.
        /// </summary>
        public static event hook_RequestInternetServerList RequestInternetServerList {
            add {
                // With a null binder and this type array, GetMethod matches only a static method,
                // public or not, whose parameters are exactly AppId_t,
                // MatchMakingKeyValuePair_t[], uint and ISteamMatchmakingServerListResponse in
                // that order. If there is no such method it returns null, and that null is passed
                // straight to Add.
                HookEndpointManager.Add<hook_RequestInternetServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestInternetServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
            remove {
                // Repeats the lookup from add instead of keeping the MethodInfo, so both accessors
                // must use identical names and type lists. Remove has to receive the same delegate
                // that was added, or it will not find the registration.
                HookEndpointManager.Remove<hook_RequestInternetServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestInternetServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
        }
        /// <summary>
        /// This request takes no filter array and no count, so its lookups below list only two
        /// parameter types. Copying the four-type list used by the other requests would match
        /// nothing here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest orig_RequestLANServerList(global::Steamworks.AppId_t iApp, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        /// <summary>
        /// The orig parameter has its own delegate type, so a handler method written for the
        /// internet request cannot be subscribed here even though the other arguments overlap.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest hook_RequestLANServerList(orig_RequestLANServerList orig, global::Steamworks.AppId_t iApp, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        public static event hook_RequestLANServerList RequestLANServerList {
            add {
                // Only AppId_t and ISteamMatchmakingServerListResponse, in that order, go into the
                // signature match.
                HookEndpointManager.Add<hook_RequestLANServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestLANServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RequestLANServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestLANServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
        }
        /// <summary>
        /// Same parameters and order as the internet request. orig receives the filter array and
        /// the uint count exactly as the handler passes them, so a handler that replaces the array
        /// can adjust nFilters in the same call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest orig_RequestFriendsServerList(global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        /// <summary>
        /// Handler for the friends request. Its orig type differs from the internet and favorites
        /// ones, so each event needs a handler written against its own delegate types.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest hook_RequestFriendsServerList(orig_RequestFriendsServerList orig, global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        public static event hook_RequestFriendsServerList RequestFriendsServerList {
            add {
                // The type list here must stay identical to the one in remove below, or removal
                // will look up a different method than the one that was hooked.
                HookEndpointManager.Add<hook_RequestFriendsServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestFriendsServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RequestFriendsServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestFriendsServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
        }
        /// <summary>
        /// Favorites uses the same four-parameter signature, but its orig_ delegate is a separate
        /// type. One handler method cannot serve several of these events unless each subscription
        /// has its own method of the matching type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest orig_RequestFavoritesServerList(global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest hook_RequestFavoritesServerList(orig_RequestFavoritesServerList orig, global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        public static event hook_RequestFavoritesServerList RequestFavoritesServerList {
            add {
                // The lookup is redone through reflection on every add and remove, and nothing is
                // cached in this class.
                HookEndpointManager.Add<hook_RequestFavoritesServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestFavoritesServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RequestFavoritesServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestFavoritesServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
        }
        /// <summary>
        /// History has the same signature as the other filtered requests, and the same return-value
        /// rule applies: the handler's result becomes the caller's HServerListRequest.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest orig_RequestHistoryServerList(global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest hook_RequestHistoryServerList(orig_RequestHistoryServerList orig, global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        public static event hook_RequestHistoryServerList RequestHistoryServerList {
            add {
                // An exact type match is needed here as well. The array type
                // MatchMakingKeyValuePair_t[] has to be written as an array, because the element
                // type alone would not match.
                HookEndpointManager.Add<hook_RequestHistoryServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestHistoryServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RequestHistoryServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestHistoryServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
        }
        /// <summary>
        /// The spectator request follows the same four-argument pattern as the internet, friends,
        /// favorites and history requests.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest orig_RequestSpectatorServerList(global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerListRequest hook_RequestSpectatorServerList(orig_RequestSpectatorServerList orig, global::Steamworks.AppId_t iApp, global::Steamworks.MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, global::Steamworks.ISteamMatchmakingServerListResponse pRequestServersResponse);
        public static event hook_RequestSpectatorServerList RequestSpectatorServerList {
            add {
                // Name and parameter types must both match. A method with this name but a
                // different parameter list is not selected.
                HookEndpointManager.Add<hook_RequestSpectatorServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestSpectatorServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
            remove {
                // Pass the same delegate instance that was given to add, because a newly made
                // delegate for a different method will not match the registration.
                HookEndpointManager.Remove<hook_RequestSpectatorServerList>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RequestSpectatorServerList", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.MatchMakingKeyValuePair_t[]), typeof(uint), typeof(global::Steamworks.ISteamMatchmakingServerListResponse)}, null), value);
            }
        }
        /// <summary>
        /// Returns nothing. If a handler does not call orig, the original body simply does not run
        /// for that handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ReleaseRequest(global::Steamworks.HServerListRequest hServerListRequest);
        /// <summary>
        /// The handler receives the HServerListRequest value and can pass a different one to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ReleaseRequest(orig_ReleaseRequest orig, global::Steamworks.HServerListRequest hServerListRequest);
        public static event hook_ReleaseRequest ReleaseRequest {
            add {
                // Matches the single-parameter static ReleaseRequest taking an HServerListRequest.
                HookEndpointManager.Add<hook_ReleaseRequest>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("ReleaseRequest", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ReleaseRequest>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("ReleaseRequest", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
        }
        /// <summary>
        /// Returns a gameserveritem_t. The int index reaches orig unchanged unless the handler
        /// alters it, and no range check is made on it in this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.gameserveritem_t orig_GetServerDetails(global::Steamworks.HServerListRequest hRequest, int iServer);
        /// <summary>
        /// A handler can return orig's result as it is, or build and return a different
        /// gameserveritem_t, which is then what the caller sees.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.gameserveritem_t hook_GetServerDetails(orig_GetServerDetails orig, global::Steamworks.HServerListRequest hRequest, int iServer);
        public static event hook_GetServerDetails GetServerDetails {
            add {
                // Both parameter types, HServerListRequest and int, must match in this order for
                // the lookup to find the method.
                HookEndpointManager.Add<hook_GetServerDetails>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("GetServerDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest), typeof(int)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetServerDetails>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("GetServerDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest), typeof(int)}, null), value);
            }
        }
        /// <summary>
        /// Void, like ReleaseRequest, and takes only the request handle. Skipping orig in a handler
        /// means the original cancel body does not run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_CancelQuery(global::Steamworks.HServerListRequest hRequest);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_CancelQuery(orig_CancelQuery orig, global::Steamworks.HServerListRequest hRequest);
        public static event hook_CancelQuery CancelQuery {
            add {
                // Same single-type lookup as ReleaseRequest and RefreshQuery. Only the method name
                // separates these three.
                HookEndpointManager.Add<hook_CancelQuery>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("CancelQuery", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_CancelQuery>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("CancelQuery", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
        }
        /// <summary>
        /// Void, taking the request handle. A handler can run its own code before or after calling
        /// orig, or leave orig out.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_RefreshQuery(global::Steamworks.HServerListRequest hRequest);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_RefreshQuery(orig_RefreshQuery orig, global::Steamworks.HServerListRequest hRequest);
        public static event hook_RefreshQuery RefreshQuery {
            add {
                // The name string alone decides which of the three single-handle void methods gets
                // hooked, so it must be spelled exactly.
                HookEndpointManager.Add<hook_RefreshQuery>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RefreshQuery", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RefreshQuery>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RefreshQuery", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
        }
        /// <summary>
        /// Returns bool. A handler can override the answer, for example returning false no matter
        /// what orig reports, and callers then get false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_IsRefreshing(global::Steamworks.HServerListRequest hRequest);
        /// <summary>
        /// Handler for IsRefreshing. It receives orig and the handle, and must return a bool itself
        /// whether or not it calls orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_IsRefreshing(orig_IsRefreshing orig, global::Steamworks.HServerListRequest hRequest);
        public static event hook_IsRefreshing IsRefreshing {
            add {
                HookEndpointManager.Add<hook_IsRefreshing>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("IsRefreshing", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_IsRefreshing>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("IsRefreshing", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
        }
        /// <summary>
        /// Returns int, and the handler decides the final value. For example, if orig returns 12
        /// and the handler returns orig(hRequest) - 2, callers see 10.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_GetServerCount(global::Steamworks.HServerListRequest hRequest);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int hook_GetServerCount(orig_GetServerCount orig, global::Steamworks.HServerListRequest hRequest);
        public static event hook_GetServerCount GetServerCount {
            add {
                // Matches the static GetServerCount that takes one HServerListRequest.
                HookEndpointManager.Add<hook_GetServerCount>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("GetServerCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetServerCount>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("GetServerCount", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest)}, null), value);
            }
        }
        /// <summary>
        /// Takes a handle and an int index but returns nothing, so a handler can change the
        /// arguments passed to orig but has no result to replace.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_RefreshServer(global::Steamworks.HServerListRequest hRequest, int iServer);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_RefreshServer(orig_RefreshServer orig, global::Steamworks.HServerListRequest hRequest, int iServer);
        public static event hook_RefreshServer RefreshServer {
            add {
                // HServerListRequest and int must appear in this order. This is the same parameter
                // pattern as GetServerDetails, and only the name tells the two apart.
                HookEndpointManager.Add<hook_RefreshServer>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RefreshServer", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest), typeof(int)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RefreshServer>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("RefreshServer", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerListRequest), typeof(int)}, null), value);
            }
        }
        /// <summary>
        /// The address is a uint and the port a ushort, so a port above 65535 cannot be passed.
        /// Unlike the list requests, the callback here is an ISteamMatchmakingPingResponse and the
        /// result is an HServerQuery.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerQuery orig_PingServer(uint unIP, ushort usPort, global::Steamworks.ISteamMatchmakingPingResponse pRequestServersResponse);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerQuery hook_PingServer(orig_PingServer orig, uint unIP, ushort usPort, global::Steamworks.ISteamMatchmakingPingResponse pRequestServersResponse);
        public static event hook_PingServer PingServer {
            add {
                // The third type is ISteamMatchmakingPingResponse. Using the players or rules
                // response type would select a different method, or none at all.
                HookEndpointManager.Add<hook_PingServer>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("PingServer", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(uint), typeof(ushort), typeof(global::Steamworks.ISteamMatchmakingPingResponse)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_PingServer>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("PingServer", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(uint), typeof(ushort), typeof(global::Steamworks.ISteamMatchmakingPingResponse)}, null), value);
            }
        }
        /// <summary>
        /// Has the same uint, ushort and callback layout as PingServer, but the callback type is
        /// ISteamMatchmakingPlayersResponse. Whatever HServerQuery the handler returns is handed to
        /// the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerQuery orig_PlayerDetails(uint unIP, ushort usPort, global::Steamworks.ISteamMatchmakingPlayersResponse pRequestServersResponse);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerQuery hook_PlayerDetails(orig_PlayerDetails orig, uint unIP, ushort usPort, global::Steamworks.ISteamMatchmakingPlayersResponse pRequestServersResponse);
        public static event hook_PlayerDetails PlayerDetails {
            add {
                // Only the third parameter type separates this lookup from those for PingServer
                // and ServerRules.
                HookEndpointManager.Add<hook_PlayerDetails>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("PlayerDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(uint), typeof(ushort), typeof(global::Steamworks.ISteamMatchmakingPlayersResponse)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_PlayerDetails>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("PlayerDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(uint), typeof(ushort), typeof(global::Steamworks.ISteamMatchmakingPlayersResponse)}, null), value);
            }
        }
        /// <summary>
        /// The third parameter is ISteamMatchmakingRulesResponse, and the result is an
        /// HServerQuery, the same return type as PingServer and PlayerDetails.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerQuery orig_ServerRules(uint unIP, ushort usPort, global::Steamworks.ISteamMatchmakingRulesResponse pRequestServersResponse);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.HServerQuery hook_ServerRules(orig_ServerRules orig, uint unIP, ushort usPort, global::Steamworks.ISteamMatchmakingRulesResponse pRequestServersResponse);
        public static event hook_ServerRules ServerRules {
            add {
                // uint, ushort and ISteamMatchmakingRulesResponse in this order decide the match.
                HookEndpointManager.Add<hook_ServerRules>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("ServerRules", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(uint), typeof(ushort), typeof(global::Steamworks.ISteamMatchmakingRulesResponse)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ServerRules>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("ServerRules", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(uint), typeof(ushort), typeof(global::Steamworks.ISteamMatchmakingRulesResponse)}, null), value);
            }
        }
        /// <summary>
        /// Takes an HServerQuery rather than an HServerListRequest, so this is the void method to
        /// hook for handles returned by PingServer, PlayerDetails or ServerRules.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_CancelServerQuery(global::Steamworks.HServerQuery hServerQuery);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_CancelServerQuery(orig_CancelServerQuery orig, global::Steamworks.HServerQuery hServerQuery);
        public static event hook_CancelServerQuery CancelServerQuery {
            add {
                // The parameter type must be HServerQuery. Using HServerListRequest here would not
                // match this method.
                HookEndpointManager.Add<hook_CancelServerQuery>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("CancelServerQuery", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerQuery)}, null), value);
            }
            remove {
                // Removing an event with no matching registration depends on
                // HookEndpointManager.Remove, since this accessor makes no check of its own first.
                HookEndpointManager.Remove<hook_CancelServerQuery>(typeof(global::Steamworks.SteamMatchmakingServers).GetMethod("CancelServerQuery", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.HServerQuery)}, null), value);
            }
        }
    }
}
