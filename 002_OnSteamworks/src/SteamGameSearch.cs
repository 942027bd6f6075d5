/*
 * Lets other code intercept the static game search calls of global::Steamworks.SteamGameSearch by
 * subscribing handlers to the same-named events here. Each event's add accessor finds the target
 * method by reflection, using its name, static binding flags and exact parameter types. It then
 * passes that MethodInfo and the handler to HookEndpointManager.Add, and the remove accessor
 * repeats the same lookup for HookEndpointManager.Remove. Handlers use hook_ delegate types, which
 * receive an orig_ delegate first and then the target's own arguments. This class holds no fields;
 * each subscription or removal does a fresh reflection lookup.
 */
using MonoMod;
using On;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using MonoMod.Utils;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
namespace On.Steamworks{
    /// <summary>
    /// Holds one event per intercepted method, plus a matching orig_/hook_ delegate pair for each.
    /// Members are static because the target methods are static and the accessors reach them
    /// through BindingFlags.Static.
    /// </summary>
    public static class SteamGameSearch
    {
        /// <summary>
        /// Subscribing installs the handler around AddGameSearchParams(string, string);
        /// unsubscribing needs the same delegate instance for Remove to find what Add registered.
        /// </summary>
        public static event SteamGameSearch.hook_AddGameSearchParams AddGameSearchParams
        {
            add
            {
                // BindingFlags includes both Public and NonPublic so the lookup still succeeds
                // whatever the target's access level. The Type array picks the overload whose
                // parameters are exactly (string, string).
                HookEndpointManager.Add<SteamGameSearch.hook_AddGameSearchParams>(typeof(global::Steamworks.SteamGameSearch).GetMethod("AddGameSearchParams", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(string),
                    typeof(string)
                }, null), value);
            }
            remove
            {
                // The reflection lookup is identical to the add accessor's, so both calls name the
                // same MethodInfo; any change to the parameter list must be made in both places.
                HookEndpointManager.Remove<SteamGameSearch.hook_AddGameSearchParams>(typeof(global::Steamworks.SteamGameSearch).GetMethod("AddGameSearchParams", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(string),
                    typeof(string)
                }, null), value);
            }
        }

        /// <summary>
        /// Intercepts SearchForGameWithLobby, whose signature is (CSteamID, int, int); the array
        /// below must keep that order for GetMethod to match.
        /// </summary>
        public static event SteamGameSearch.hook_SearchForGameWithLobby SearchForGameWithLobby
        {
            add
            {
                // CSteamID is written with global:: as well, because it is a parameter type of the
                // real method and must resolve to the Steamworks struct.
                HookEndpointManager.Add<SteamGameSearch.hook_SearchForGameWithLobby>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SearchForGameWithLobby", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(global::Steamworks.CSteamID),
                    typeof(int),
                    typeof(int)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_SearchForGameWithLobby>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SearchForGameWithLobby", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(global::Steamworks.CSteamID),
                    typeof(int),
                    typeof(int)
                }, null), value);
            }
        }

        /// <summary>
        /// Intercepts SearchForGameSolo(int, int), the two-argument form without a lobby id.
        /// </summary>
        public static event SteamGameSearch.hook_SearchForGameSolo SearchForGameSolo
        {
            add
            {
                // The two int entries pin the overload by arity and type, so a variant with other
                // parameters would not be picked up here.
                HookEndpointManager.Add<SteamGameSearch.hook_SearchForGameSolo>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SearchForGameSolo", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int),
                    typeof(int)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_SearchForGameSolo>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SearchForGameSolo", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int),
                    typeof(int)
                }, null), value);
            }
        }

        /// <summary>
        /// Intercepts the parameterless AcceptGame; its hook delegate gets only the orig delegate.
        /// </summary>
        public static event SteamGameSearch.hook_AcceptGame AcceptGame
        {
            add
            {
                // new Type[0] asks GetMethod for the overload with no parameters. It is a distinct
                // request from passing null for the types, which GetMethod does not accept in this
                // overload.
                HookEndpointManager.Add<SteamGameSearch.hook_AcceptGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("AcceptGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_AcceptGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("AcceptGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// Intercepts the parameterless DeclineGame, looked up the same way as AcceptGame.
        /// </summary>
        public static event SteamGameSearch.hook_DeclineGame DeclineGame
        {
            add
            {
                HookEndpointManager.Add<SteamGameSearch.hook_DeclineGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("DeclineGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_DeclineGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("DeclineGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// Intercepts RetrieveConnectionDetails, whose middle parameter is an out string, so the
        /// handler must assign pchConnectionDetails before returning.
        /// </summary>
        public static event SteamGameSearch.hook_RetrieveConnectionDetails RetrieveConnectionDetails
        {
            add
            {
                // MakeByRefType gives string&, the reflected type of an out or ref string
                // parameter; a plain typeof(string) would not match the target and the lookup
                // would find nothing.
                HookEndpointManager.Add<SteamGameSearch.hook_RetrieveConnectionDetails>(typeof(global::Steamworks.SteamGameSearch).GetMethod("RetrieveConnectionDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(global::Steamworks.CSteamID),
                    typeof(string).MakeByRefType(),
                    typeof(int)
                }, null), value);
            }
            remove
            {
                // The by-ref type must be repeated here too, or the lookup during removal would
                // not match the one used when adding.
                HookEndpointManager.Remove<SteamGameSearch.hook_RetrieveConnectionDetails>(typeof(global::Steamworks.SteamGameSearch).GetMethod("RetrieveConnectionDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(global::Steamworks.CSteamID),
                    typeof(string).MakeByRefType(),
                    typeof(int)
                }, null), value);
            }
        }

        /// <summary>
        /// Intercepts the parameterless EndGameSearch.
        /// </summary>
        public static event SteamGameSearch.hook_EndGameSearch EndGameSearch
        {
            add
            {
                HookEndpointManager.Add<SteamGameSearch.hook_EndGameSearch>(typeof(global::Steamworks.SteamGameSearch).GetMethod("EndGameSearch", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_EndGameSearch>(typeof(global::Steamworks.SteamGameSearch).GetMethod("EndGameSearch", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// Intercepts SetGameHostParams(string, string). It has the same parameter types as
        /// AddGameSearchParams, so only the method name tells the two lookups apart.
        /// </summary>
        public static event SteamGameSearch.hook_SetGameHostParams SetGameHostParams
        {
            add
            {
                HookEndpointManager.Add<SteamGameSearch.hook_SetGameHostParams>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SetGameHostParams", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(string),
                    typeof(string)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_SetGameHostParams>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SetGameHostParams", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(string),
                    typeof(string)
                }, null), value);
            }
        }

        /// <summary>
        /// Intercepts SetConnectionDetails(string, int); the int follows the string, and the Type
        /// array keeps that order.
        /// </summary>
        public static event SteamGameSearch.hook_SetConnectionDetails SetConnectionDetails
        {
            add
            {
                HookEndpointManager.Add<SteamGameSearch.hook_SetConnectionDetails>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SetConnectionDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(string),
                    typeof(int)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_SetConnectionDetails>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SetConnectionDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(string),
                    typeof(int)
                }, null), value);
            }
        }

        /// <summary>
        /// Intercepts RequestPlayersForGame with three int parameters; all three entries are needed
        /// for the exact-signature match.
        /// </summary>
        public static event SteamGameSearch.hook_RequestPlayersForGame RequestPlayersForGame
        {
            add
            {
                HookEndpointManager.Add<SteamGameSearch.hook_RequestPlayersForGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("RequestPlayersForGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int),
                    typeof(int),
                    typeof(int)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_RequestPlayersForGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("RequestPlayersForGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int),
                    typeof(int),
                    typeof(int)
                }, null), value);
            }
        }

        /// <summary>
        /// Intercepts HostConfirmGameStart, which takes one ulong; ulong is matched exactly, so a
        /// long overload would not be chosen.
        /// </summary>
        public static event SteamGameSearch.hook_HostConfirmGameStart HostConfirmGameStart
        {
            add
            {
                HookEndpointManager.Add<SteamGameSearch.hook_HostConfirmGameStart>(typeof(global::Steamworks.SteamGameSearch).GetMethod("HostConfirmGameStart", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(ulong)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_HostConfirmGameStart>(typeof(global::Steamworks.SteamGameSearch).GetMethod("HostConfirmGameStart", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(ulong)
                }, null), value);
            }
        }

        /// <summary>
        /// Intercepts the parameterless CancelRequestPlayersForGame.
        /// </summary>
        public static event SteamGameSearch.hook_CancelRequestPlayersForGame CancelRequestPlayersForGame
        {
            add
            {
                HookEndpointManager.Add<SteamGameSearch.hook_CancelRequestPlayersForGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("CancelRequestPlayersForGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_CancelRequestPlayersForGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("CancelRequestPlayersForGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// Intercepts SubmitPlayerResult(ulong, CSteamID, EPlayerResult_t); the enum type must be
        /// the Steamworks one for the match.
        /// </summary>
        public static event SteamGameSearch.hook_SubmitPlayerResult SubmitPlayerResult
        {
            add
            {
                HookEndpointManager.Add<SteamGameSearch.hook_SubmitPlayerResult>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SubmitPlayerResult", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(ulong),
                    typeof(global::Steamworks.CSteamID),
                    typeof(global::Steamworks.EPlayerResult_t)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_SubmitPlayerResult>(typeof(global::Steamworks.SteamGameSearch).GetMethod("SubmitPlayerResult", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(ulong),
                    typeof(global::Steamworks.CSteamID),
                    typeof(global::Steamworks.EPlayerResult_t)
                }, null), value);
            }
        }

        /// <summary>
        /// Intercepts EndGame(ulong), which differs from EndGameSearch in having a parameter and a
        /// different name.
        /// </summary>
        public static event SteamGameSearch.hook_EndGame EndGame
        {
            add
            {
                HookEndpointManager.Add<SteamGameSearch.hook_EndGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("EndGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(ulong)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<SteamGameSearch.hook_EndGame>(typeof(global::Steamworks.SteamGameSearch).GetMethod("EndGame", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(ulong)
                }, null), value);
            }
        }

        /// <summary>
        /// The orig_ delegates mirror each target's signature and return type,
        /// EGameSearchErrorCode_t. A handler calls the one it receives to run the intercepted
        /// method. EditorBrowsable(Never) only hides these types from editor completion lists and
        /// has no runtime effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_AddGameSearchParams(string pchKeyToFind, string pchValuesToFind);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_SearchForGameWithLobby(global::Steamworks.CSteamID steamIDLobby, int nPlayerMin, int nPlayerMax);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_SearchForGameSolo(int nPlayerMin, int nPlayerMax);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_AcceptGame();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_DeclineGame();

        /// <summary>
        /// The out parameter here means an orig_RetrieveConnectionDetails call returns the string
        /// through the handler's own variable, which the handler can pass on or replace.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_RetrieveConnectionDetails(global::Steamworks.CSteamID steamIDHost, out string pchConnectionDetails, int cubConnectionDetails);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_EndGameSearch();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_SetGameHostParams(string pchKey, string pchValue);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_SetConnectionDetails(string pchConnectionDetails, int cubConnectionDetails);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_RequestPlayersForGame(int nPlayerMin, int nPlayerMax, int nMaxTeamSize);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_HostConfirmGameStart(ulong ullUniqueGameID);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_CancelRequestPlayersForGame();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_SubmitPlayerResult(ulong ullUniqueGameID, global::Steamworks.CSteamID steamIDPlayer, global::Steamworks.EPlayerResult_t EPlayerResult);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t orig_EndGame(ulong ullUniqueGameID);

        /// <summary>
        /// Each hook_ delegate is an orig_ delegate followed by the target's parameters in the same
        /// order, returning the same code. A handler can call orig with the original or altered
        /// arguments, or skip it and return its own code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_AddGameSearchParams(SteamGameSearch.orig_AddGameSearchParams orig, string pchKeyToFind, string pchValuesToFind);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_SearchForGameWithLobby(SteamGameSearch.orig_SearchForGameWithLobby orig, global::Steamworks.CSteamID steamIDLobby, int nPlayerMin, int nPlayerMax);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_SearchForGameSolo(SteamGameSearch.orig_SearchForGameSolo orig, int nPlayerMin, int nPlayerMax);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_AcceptGame(SteamGameSearch.orig_AcceptGame orig);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_DeclineGame(SteamGameSearch.orig_DeclineGame orig);

        /// <summary>
        /// Because pchConnectionDetails is out here as well, the compiler requires the handler to
        /// assign it on every return path, for example by passing it straight through to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_RetrieveConnectionDetails(SteamGameSearch.orig_RetrieveConnectionDetails orig, global::Steamworks.CSteamID steamIDHost, out string pchConnectionDetails, int cubConnectionDetails);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_EndGameSearch(SteamGameSearch.orig_EndGameSearch orig);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_SetGameHostParams(SteamGameSearch.orig_SetGameHostParams orig, string pchKey, string pchValue);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_SetConnectionDetails(SteamGameSearch.orig_SetConnectionDetails orig, string pchConnectionDetails, int cubConnectionDetails);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_RequestPlayersForGame(SteamGameSearch.orig_RequestPlayersForGame orig, int nPlayerMin, int nPlayerMax, int nMaxTeamSize);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_HostConfirmGameStart(SteamGameSearch.orig_HostConfirmGameStart orig, ulong ullUniqueGameID);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_CancelRequestPlayersForGame(SteamGameSearch.orig_CancelRequestPlayersForGame orig);

        /// <summary>
        /// The handler sees the game id, player id and result value before the real call, and may
        /// pass altered values to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_SubmitPlayerResult(SteamGameSearch.orig_SubmitPlayerResult orig, ulong ullUniqueGameID, global::Steamworks.CSteamID steamIDPlayer, global::Steamworks.EPlayerResult_t EPlayerResult);

        /// <summary>
        /// The last hook delegate follows the same shape: orig first, then the single ulong game
        /// id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EGameSearchErrorCode_t hook_EndGame(SteamGameSearch.orig_EndGame orig, ulong ullUniqueGameID);
    }
}
