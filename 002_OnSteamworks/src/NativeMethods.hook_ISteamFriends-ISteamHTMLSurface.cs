/*
 * Declares delegate types that give the exact shape a hook handler must have for each listed
 * native entry point of the Steamworks friends, game search, game server stats, game server and
 * HTML surface interfaces. Every delegate takes, in order, a delegate of the orig_ type with the
 * same suffix, the interface instance pointer, and then the call's own arguments, and returns that
 * call's result type. A handler matching one of these signatures can invoke the orig delegate with
 * the same or changed arguments, or return without invoking it. Nothing here registers, stores or
 * calls a handler.
 */
using System.ComponentModel;

namespace On.Steamworks
{
    public static partial class NativeMethods
    {
        /// <summary>
        /// Every delegate here carries EditorBrowsable(Never), which only hides the name from
        /// editor completion lists; it changes neither compilation against the type nor what a
        /// handler may do. GetPlayerNickname yields a raw IntPtr, not a string, so a handler that
        /// supplies its own answer must return a pointer rather than managed text.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IntPtr hook_ISteamFriends_GetPlayerNickname(orig_ISteamFriends_GetPlayerNickname orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDPlayer);
        /// <summary>
        /// The avatar result is a bare Int32, so a handler that replaces it returns a plain integer
        /// with no wrapper type to keep its meaning.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Int32 hook_ISteamFriends_GetSmallFriendAvatar(orig_ISteamFriends_GetSmallFriendAvatar orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        /// <summary>
        /// With only orig and instancePtr as parameters there is no argument to rewrite on the way
        /// in. A handler can only call orig as is, or return its own UInt32 instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt32 hook_ISteamFriends_GetUserRestrictions(orig_ISteamFriends_GetUserRestrictions orig, System.IntPtr instancePtr);
        /// <summary>
        /// iFriendFlags arrives as an EFriendFlags enum passed by value, so a handler may hand orig
        /// a different value without affecting the caller's variable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_HasFriend(orig_ISteamFriends_HasFriend orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, global::Steamworks.EFriendFlags iFriendFlags);
        /// <summary>
        /// Text arguments such as pchConnectString come in as UTF8StringHandle, not string. For
        /// orig to see different text, the handler must build another handle of that type, because
        /// a managed string will not fit the parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_InviteUserToGame(orig_ISteamFriends_InviteUserToGame orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, global::Steamworks.InteropHelp.UTF8StringHandle pchConnectString);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_IsClanChatAdmin(orig_ISteamFriends_IsClanChatAdmin orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat, global::Steamworks.CSteamID steamIDUser);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_IsClanChatWindowOpenInSteam(orig_ISteamFriends_IsClanChatWindowOpenInSteam orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_IsClanOfficialGameGroup(orig_ISteamFriends_IsClanOfficialGameGroup orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_IsClanPublic(orig_ISteamFriends_IsClanPublic orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        /// <summary>
        /// Several hooks, this one included, return a bare UInt64 rather than a typed handle. A
        /// handler that answers by itself must produce that raw number, and the compiler cannot
        /// tell a correct value from one of the wrong kind.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamFriends_IsFollowing(orig_ISteamFriends_IsFollowing orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_IsUserInSource(orig_ISteamFriends_IsUserInSource orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.CSteamID steamIDSource);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamFriends_JoinClanChatRoom(orig_ISteamFriends_JoinClanChatRoom orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_LeaveClanChatRoom(orig_ISteamFriends_LeaveClanChatRoom orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_OpenClanChatWindowInSteam(orig_ISteamFriends_OpenClanChatWindowInSteam orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_ReplyToFriendMessage(orig_ISteamFriends_ReplyToFriendMessage orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, global::Steamworks.InteropHelp.UTF8StringHandle pchMsgToSend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamFriends_RequestClanOfficerList(orig_ISteamFriends_RequestClanOfficerList orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        /// <summary>
        /// Void hooks like this one return nothing, so a handler that skips orig leaves the caller
        /// with no result that could show the call was dropped.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamFriends_RequestFriendRichPresence(orig_ISteamFriends_RequestFriendRichPresence orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_RequestUserInformation(orig_ISteamFriends_RequestUserInformation orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, System.Boolean bRequireNameOnly);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_SendClanChatMessage(orig_ISteamFriends_SendClanChatMessage orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat, global::Steamworks.InteropHelp.UTF8StringHandle pchText);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamFriends_SetInGameVoiceSpeaking(orig_ISteamFriends_SetInGameVoiceSpeaking orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, System.Boolean bSpeaking);
        /// <summary>
        /// The single Boolean is the only input, so a handler can flip it before forwarding, and
        /// that change reaches orig alone.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_SetListenForFriendsMessages(orig_ISteamFriends_SetListenForFriendsMessages orig, System.IntPtr instancePtr, System.Boolean bInterceptEnabled);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamFriends_SetPersonaName(orig_ISteamFriends_SetPersonaName orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchPersonaName);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamFriends_SetPlayedWith(orig_ISteamFriends_SetPlayedWith orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUserPlayedWith);
        /// <summary>
        /// pchKey and pchValue are separate handles, so a handler may replace either one
        /// independently before calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamFriends_SetRichPresence(orig_ISteamFriends_SetRichPresence orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
        /// <summary>
        /// All of the game search hooks from here through SubmitPlayerResult return
        /// EGameSearchErrorCode_t. A handler that does not call orig must therefore still choose a
        /// value of that enum to return.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_AcceptGame(orig_ISteamGameSearch_AcceptGame orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_AddGameSearchParams(orig_ISteamGameSearch_AddGameSearchParams orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKeyToFind, global::Steamworks.InteropHelp.UTF8StringHandle pchValuesToFind);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_CancelRequestPlayersForGame(orig_ISteamGameSearch_CancelRequestPlayersForGame orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_DeclineGame(orig_ISteamGameSearch_DeclineGame orig, System.IntPtr instancePtr);
        /// <summary>
        /// ullUniqueGameID has the same name and UInt64 type as the parameter of
        /// HostConfirmGameStart and SubmitPlayerResult. A handler that records or rewrites it in
        /// one of these hooks can match it against the others.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_EndGame(orig_ISteamGameSearch_EndGame orig, System.IntPtr instancePtr, System.UInt64 ullUniqueGameID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_EndGameSearch(orig_ISteamGameSearch_EndGameSearch orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_HostConfirmGameStart(orig_ISteamGameSearch_HostConfirmGameStart orig, System.IntPtr instancePtr, System.UInt64 ullUniqueGameID);
        /// <summary>
        /// The signature puts no bounds on the three Int32 counts. A handler receives whatever the
        /// caller passed, including negative values or a nPlayerMin larger than nPlayerMax, and any
        /// check it wants it must make itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_RequestPlayersForGame(orig_ISteamGameSearch_RequestPlayersForGame orig, System.IntPtr instancePtr, System.Int32 nPlayerMin, System.Int32 nPlayerMax, System.Int32 nMaxTeamSize);
        /// <summary>
        /// pchConnectionDetails is a raw IntPtr, unlike the UTF8StringHandle in
        /// SetConnectionDetails, and cubConnectionDetails is the only size the handler gets for
        /// that memory. The handler has no managed view of the buffer, and writing through the
        /// pointer past that count is not stopped by any type here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_RetrieveConnectionDetails(orig_ISteamGameSearch_RetrieveConnectionDetails orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDHost, System.IntPtr pchConnectionDetails, System.Int32 cubConnectionDetails);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_SearchForGameSolo(orig_ISteamGameSearch_SearchForGameSolo orig, System.IntPtr instancePtr, System.Int32 nPlayerMin, System.Int32 nPlayerMax);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_SearchForGameWithLobby(orig_ISteamGameSearch_SearchForGameWithLobby orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, System.Int32 nPlayerMin, System.Int32 nPlayerMax);
        /// <summary>
        /// Here the details arrive as a UTF8StringHandle together with an explicit Int32 length.
        /// The signature does not tie that length to the handle's contents, so a handler that swaps
        /// the handle must also pass a length that fits it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_SetConnectionDetails(orig_ISteamGameSearch_SetConnectionDetails orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchConnectionDetails, System.Int32 cubConnectionDetails);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_SetGameHostParams(orig_ISteamGameSearch_SetGameHostParams orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
        /// <summary>
        /// This is the only game search hook that takes both a game id and a player;
        /// EPlayerResult_t is an enum passed by value, so changing it affects only the forwarded
        /// call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t hook_ISteamGameSearch_SubmitPlayerResult(orig_ISteamGameSearch_SubmitPlayerResult orig, System.IntPtr instancePtr, System.UInt64 ullUniqueGameID, global::Steamworks.CSteamID steamIDPlayer, global::Steamworks.EPlayerResult_t EPlayerResult);
        /// <summary>
        /// The game server stats hooks name the player with steamIDUser and the stat or achievement
        /// with a UTF8StringHandle, so rewriting the name means supplying a new handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServerStats_ClearUserAchievement(orig_ISteamGameServerStats_ClearUserAchievement orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName);
        /// <summary>
        /// pbAchieved is an out parameter, so C# requires the handler to assign it on every path
        /// that returns normally, including paths that never call orig. Passing it on to orig as
        /// out lets orig fill it instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServerStats_GetUserAchievement(orig_ISteamGameServerStats_GetUserAchievement orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out System.Boolean pbAchieved);
        /// <summary>
        /// As with GetUserAchievement, the handler must assign pData before it returns; the Boolean
        /// result and the out value are separate, so the handler must set both.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServerStats_GetUserStatFloat(orig_ISteamGameServerStats_GetUserStatFloat orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out System.Single pData);
        /// <summary>
        /// Same out rule as the Single variant, with an Int32 that the handler must assign on every
        /// normal return path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServerStats_GetUserStatInt32(orig_ISteamGameServerStats_GetUserStatInt32 orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out System.Int32 pData);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamGameServerStats_RequestUserStats(orig_ISteamGameServerStats_RequestUserStats orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServerStats_SetUserAchievement(orig_ISteamGameServerStats_SetUserAchievement orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServerStats_SetUserStatFloat(orig_ISteamGameServerStats_SetUserStatFloat orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, System.Single fData);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServerStats_SetUserStatInt32(orig_ISteamGameServerStats_SetUserStatInt32 orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, System.Int32 nData);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamGameServerStats_StoreUserStats(orig_ISteamGameServerStats_StoreUserStats orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// flCountThisSession is a Single while dSessionLength is a Double. A handler that forwards
        /// a computed session length into the count slot would need an explicit cast and would lose
        /// precision, for example 0.1 as a double becomes roughly 0.100000001 as a float.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServerStats_UpdateUserAvgRateStat(orig_ISteamGameServerStats_UpdateUserAvgRateStat orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, System.Single flCountThisSession, System.Double dSessionLength);
        /// <summary>
        /// The game server hooks begin here. Most of them are setters that return void, and that
        /// affects how a skipped orig shows up to callers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamGameServer_AssociateWithClan(orig_ISteamGameServer_AssociateWithClan orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServer_BLoggedOn(orig_ISteamGameServer_BLoggedOn orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServer_BSecure(orig_ISteamGameServer_BSecure orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServer_BUpdateUserData(orig_ISteamGameServer_BUpdateUserData orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchPlayerName, System.UInt32 uScore);
        /// <summary>
        /// pAuthTicket is a managed byte[] paired with a separate cbAuthTicket count. The signature
        /// does not require the count to equal the array length, and the type does not rule out a
        /// null array, so a handler that reads the ticket must respect both values itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EBeginAuthSessionResult hook_ISteamGameServer_BeginAuthSession(orig_ISteamGameServer_BeginAuthSession orig, System.IntPtr instancePtr, byte[] pAuthTicket, System.Int32 cbAuthTicket, global::Steamworks.CSteamID steamID);
        /// <summary>
        /// The ticket is identified by an HAuthTicket value, not by the byte array used in
        /// BeginAuthSession, so these two hooks share no parameter type for the ticket.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_CancelAuthTicket(orig_ISteamGameServer_CancelAuthTicket orig, System.IntPtr instancePtr, global::Steamworks.HAuthTicket hAuthTicket);
        /// <summary>
        /// Takes no arguments beyond the instance, so a handler can only let the clear happen
        /// through orig or suppress it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_ClearAllKeyValues(orig_ISteamGameServer_ClearAllKeyValues orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamGameServer_ComputeNewPlayerCompatibility(orig_ISteamGameServer_ComputeNewPlayerCompatibility orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDNewPlayer);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamGameServer_CreateUnauthenticatedUserConnection(orig_ISteamGameServer_CreateUnauthenticatedUserConnection orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_EnableHeartbeats(orig_ISteamGameServer_EnableHeartbeats orig, System.IntPtr instancePtr, System.Boolean bActive);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_EndAuthSession(orig_ISteamGameServer_EndAuthSession orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_ForceHeartbeat(orig_ISteamGameServer_ForceHeartbeat orig, System.IntPtr instancePtr);
        /// <summary>
        /// Here the byte[] is an output buffer whose capacity is given by cbMaxTicket, and
        /// pcbTicket is an out UInt32 that the handler must assign on every normal return. A
        /// handler answering without orig must set it itself, for example to 0 when it writes no
        /// bytes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt32 hook_ISteamGameServer_GetAuthSessionTicket(orig_ISteamGameServer_GetAuthSessionTicket orig, System.IntPtr instancePtr, byte[] pTicket, System.Int32 cbMaxTicket, out System.UInt32 pcbTicket);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_GetGameplayStats(orig_ISteamGameServer_GetGameplayStats orig, System.IntPtr instancePtr);
        /// <summary>
        /// Both pNetAdr and pPort are out parameters, so a handler must assign each of them on
        /// every normal return, in addition to returning the Int32 result and filling pOut up to
        /// cbMaxOut.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Int32 hook_ISteamGameServer_GetNextOutgoingPacket(orig_ISteamGameServer_GetNextOutgoingPacket orig, System.IntPtr instancePtr, byte[] pOut, System.Int32 cbMaxOut, out System.UInt32 pNetAdr, out System.UInt16 pPort);
        /// <summary>
        /// The result is a SteamIPAddress_t value rather than a number, so a substitute answer has
        /// to be built as that type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.SteamIPAddress_t hook_ISteamGameServer_GetPublicIP(orig_ISteamGameServer_GetPublicIP orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamGameServer_GetServerReputation(orig_ISteamGameServer_GetServerReputation orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamGameServer_GetSteamID(orig_ISteamGameServer_GetSteamID orig, System.IntPtr instancePtr);
        /// <summary>
        /// srcIP is a packed UInt32 and srcPort a UInt16. A port above 65535 cannot be passed, and
        /// a handler that rewrites either must keep those widths. cbData, as elsewhere, is not tied
        /// to pData.Length by the signature.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServer_HandleIncomingPacket(orig_ISteamGameServer_HandleIncomingPacket orig, System.IntPtr instancePtr, byte[] pData, System.Int32 cbData, System.UInt32 srcIP, System.UInt16 srcPort);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_LogOff(orig_ISteamGameServer_LogOff orig, System.IntPtr instancePtr);
        /// <summary>
        /// LogOn takes a token handle while LogOnAnonymous on the next line takes none, so a
        /// handler that wants to affect both must be attached to each hook separately.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_LogOn(orig_ISteamGameServer_LogOn orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszToken);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_LogOnAnonymous(orig_ISteamGameServer_LogOnAnonymous orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServer_RequestUserGroupStatus(orig_ISteamGameServer_RequestUserGroupStatus orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.CSteamID steamIDGroup);
        /// <summary>
        /// cubAuthBlobSize is a UInt32 here, while the other byte counts in this file are Int32.
        /// pSteamIDUser is out, so the handler must assign it on every normal return even when it
        /// answers false without calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServer_SendUserConnectAndAuthenticate(orig_ISteamGameServer_SendUserConnectAndAuthenticate orig, System.IntPtr instancePtr, System.UInt32 unIPClient, byte[] pvAuthBlob, System.UInt32 cubAuthBlobSize, out global::Steamworks.CSteamID pSteamIDUser);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SendUserDisconnect(orig_ISteamGameServer_SendUserDisconnect orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// cBotplayers is a signed Int32 with no bound in the signature, so a negative count
        /// reaches the handler unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetBotPlayerCount(orig_ISteamGameServer_SetBotPlayerCount orig, System.IntPtr instancePtr, System.Int32 cBotplayers);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetDedicatedServer(orig_ISteamGameServer_SetDedicatedServer orig, System.IntPtr instancePtr, System.Boolean bDedicated);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetGameData(orig_ISteamGameServer_SetGameData orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchGameData);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetGameDescription(orig_ISteamGameServer_SetGameDescription orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszGameDescription);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetGameTags(orig_ISteamGameServer_SetGameTags orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchGameTags);
        /// <summary>
        /// The interval is a bare Int32 with no unit or range carried by the type, so a handler
        /// sees exactly what the caller passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetHeartbeatInterval(orig_ISteamGameServer_SetHeartbeatInterval orig, System.IntPtr instancePtr, System.Int32 iHeartbeatInterval);
        /// <summary>
        /// SetKeyValue takes key and value as separate handles, like SetRichPresence.
        /// ClearAllKeyValues is the argument-free counterpart among these hooks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetKeyValue(orig_ISteamGameServer_SetKeyValue orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pKey, global::Steamworks.InteropHelp.UTF8StringHandle pValue);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetMapName(orig_ISteamGameServer_SetMapName orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszMapName);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetMaxPlayerCount(orig_ISteamGameServer_SetMaxPlayerCount orig, System.IntPtr instancePtr, System.Int32 cPlayersMax);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetModDir(orig_ISteamGameServer_SetModDir orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszModDir);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetPasswordProtected(orig_ISteamGameServer_SetPasswordProtected orig, System.IntPtr instancePtr, System.Boolean bPasswordProtected);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetProduct(orig_ISteamGameServer_SetProduct orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszProduct);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetRegion(orig_ISteamGameServer_SetRegion orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszRegion);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetServerName(orig_ISteamGameServer_SetServerName orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszServerName);
        /// <summary>
        /// unSpectatorPort is a UInt16, so any value the handler forwards must fit in 0 to 65535.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetSpectatorPort(orig_ISteamGameServer_SetSpectatorPort orig, System.IntPtr instancePtr, System.UInt16 unSpectatorPort);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamGameServer_SetSpectatorServerName(orig_ISteamGameServer_SetSpectatorServerName orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszSpectatorServerName);
        /// <summary>
        /// appID arrives as an AppId_t value and the result is an EUserHasLicenseForAppResult, so a
        /// handler that answers on its own must return a member of that enum rather than a Boolean.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EUserHasLicenseForAppResult hook_ISteamGameServer_UserHasLicenseForApp(orig_ISteamGameServer_UserHasLicenseForApp orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamID, global::Steamworks.AppId_t appID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.Boolean hook_ISteamGameServer_WasRestartRequested(orig_ISteamGameServer_WasRestartRequested orig, System.IntPtr instancePtr);
        /// <summary>
        /// The HTML surface hooks that act on an existing browser take an HHTMLBrowser as their
        /// first argument after the instance, so a handler can filter calls by browser before
        /// deciding whether to forward them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamHTMLSurface_AddHeader(orig_ISteamHTMLSurface_AddHeader orig, System.IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamHTMLSurface_AllowStartRequest(orig_ISteamHTMLSurface_AllowStartRequest orig, System.IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, System.Boolean bAllowed);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamHTMLSurface_CopyToClipboard(orig_ISteamHTMLSurface_CopyToClipboard orig, System.IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// CreateBrowser returns a bare UInt64 while the other HTML surface hooks take an
        /// HHTMLBrowser. Nothing in these signatures converts between the two, so a handler that
        /// invents a result works with the raw number only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.UInt64 hook_ISteamHTMLSurface_CreateBrowser(orig_ISteamHTMLSurface_CreateBrowser orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchUserAgent, global::Steamworks.InteropHelp.UTF8StringHandle pchUserCSS);
        /// <summary>
        /// The script text arrives as a UTF8StringHandle, and the hook returns void. A handler that
        /// skips orig gives the caller no sign that the script did not run, and replacing the
        /// script requires a new handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamHTMLSurface_ExecuteJavascript(orig_ISteamHTMLSurface_ExecuteJavascript orig, System.IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchScript);
    }
}
