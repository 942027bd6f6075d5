#pragma warning disable CS0436
#pragma warning disable CS1591

using System;
using System.ComponentModel;
using Steamworks;
using MonoMod;
using MonoMod.RuntimeDetour;
using MonoMod.Utils;

namespace On.Steamworks {
    public static partial class NativeMethods {
        /// <summary>
        /// SetPlayedWith returns nothing, so a hook that wraps it has no result to supply; it can
        /// only forward the call, change the ID it forwards, or drop the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_SetPlayedWith(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUserPlayedWith);
        /// <summary>
        /// Strings reach native code as UTF8StringHandle values, not as managed strings, so a hook
        /// that wants a different key or value must build a new handle and keep it alive until the
        /// original returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamFriends_SetRichPresence(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
        /// <summary>
        /// The game-search calls report their outcome through the EGameSearchErrorCode_t return,
        /// not through a Boolean, so a hook that skips the original must still return some member
        /// of that enum.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_AcceptGame(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_AddGameSearchParams(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKeyToFind, global::Steamworks.InteropHelp.UTF8StringHandle pchValuesToFind);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_CancelRequestPlayersForGame(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_DeclineGame(IntPtr instancePtr);
        /// <summary>
        /// ullUniqueGameID is a bare UInt64, not a wrapper type, so a hook sees and forwards the
        /// plain number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_EndGame(IntPtr instancePtr, UInt64 ullUniqueGameID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_EndGameSearch(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_HostConfirmGameStart(IntPtr instancePtr, UInt64 ullUniqueGameID);
        /// <summary>
        /// The delegate passes the three Int32 counts as given and does not check that nPlayerMin
        /// is at most nPlayerMax. A range such as 2 and 8 arrives exactly as the caller wrote it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_RequestPlayersForGame(IntPtr instancePtr, Int32 nPlayerMin, Int32 nPlayerMax, Int32 nMaxTeamSize);
        /// <summary>
        /// The connection details come back through a raw IntPtr, with cubConnectionDetails beside
        /// it as the buffer size. The caller therefore allocates the memory and owns it. For
        /// example, a 256-byte block is passed with 256 here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_RetrieveConnectionDetails(IntPtr instancePtr, global::Steamworks.CSteamID steamIDHost, IntPtr pchConnectionDetails, Int32 cubConnectionDetails);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_SearchForGameSolo(IntPtr instancePtr, Int32 nPlayerMin, Int32 nPlayerMax);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_SearchForGameWithLobby(IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, Int32 nPlayerMin, Int32 nPlayerMax);
        /// <summary>
        /// Here the details go in as a UTF8StringHandle, but with an explicit length beside it, so
        /// a hook that changes the text must also change cubConnectionDetails to match.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_SetConnectionDetails(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchConnectionDetails, Int32 cubConnectionDetails);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_SetGameHostParams(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
        /// <summary>
        /// The result is an EPlayerResult_t enum value, passed after the game ID and the player's
        /// CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EGameSearchErrorCode_t orig_ISteamGameSearch_SubmitPlayerResult(IntPtr instancePtr, UInt64 ullUniqueGameID, global::Steamworks.CSteamID steamIDPlayer, global::Steamworks.EPlayerResult_t EPlayerResult);
        /// <summary>
        /// The game-server stats calls name the user by CSteamID before the stat or achievement
        /// name. Most of them report success through their Boolean result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServerStats_ClearUserAchievement(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName);
        /// <summary>
        /// Values come back through out parameters. C# requires a hook that skips the original to
        /// assign pbAchieved before returning.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServerStats_GetUserAchievement(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out Boolean pbAchieved);
        /// <summary>
        /// Float and integer stats need separate delegates because the out type is part of the
        /// signature. A hook for one does not match the other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServerStats_GetUserStatFloat(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out Single pData);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServerStats_GetUserStatInt32(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out Int32 pData);
        /// <summary>
        /// RequestUserStats returns a UInt64 instead of a Boolean, as StoreUserStats also does. The
        /// caller reads the result as a 64-bit value, not as a success flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt64 orig_ISteamGameServerStats_RequestUserStats(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServerStats_SetUserAchievement(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServerStats_SetUserStatFloat(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, Single fData);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServerStats_SetUserStatInt32(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, Int32 nData);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt64 orig_ISteamGameServerStats_StoreUserStats(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// The count is Single while the session length is Double, so a hook that forwards them
        /// must keep each type. For example, 3.0f and 120.0 stay float and double.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServerStats_UpdateUserAvgRateStat(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, Single flCountThisSession, Double dSessionLength);
        /// <summary>
        /// AssociateWithClan returns UInt64 like the stats request calls. BLoggedOn and BSecure
        /// return plain Boolean and take nothing but the instance pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt64 orig_ISteamGameServer_AssociateWithClan(IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServer_BLoggedOn(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServer_BSecure(IntPtr instancePtr);
        /// <summary>
        /// uScore is unsigned, so a score of -1 cast to UInt32 arrives as 4294967295.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServer_BUpdateUserData(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchPlayerName, UInt32 uScore);
        /// <summary>
        /// The ticket is passed as a Byte[] together with cbAuthTicket as a separate count. For
        /// example, a 1024-byte array holding a 240-byte ticket passes 240. The answer is an
        /// EBeginAuthSessionResult enum, not a Boolean.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EBeginAuthSessionResult orig_ISteamGameServer_BeginAuthSession(IntPtr instancePtr, Byte[] pAuthTicket, Int32 cbAuthTicket, global::Steamworks.CSteamID steamID);
        /// <summary>
        /// CancelAuthTicket takes the HAuthTicket handle type, while GetAuthSessionTicket returns a
        /// bare UInt32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_CancelAuthTicket(IntPtr instancePtr, global::Steamworks.HAuthTicket hAuthTicket);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_ClearAllKeyValues(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt64 orig_ISteamGameServer_ComputeNewPlayerCompatibility(IntPtr instancePtr, global::Steamworks.CSteamID steamIDNewPlayer);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt64 orig_ISteamGameServer_CreateUnauthenticatedUserConnection(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_EnableHeartbeats(IntPtr instancePtr, Boolean bActive);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_EndAuthSession(IntPtr instancePtr, global::Steamworks.CSteamID steamID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_ForceHeartbeat(IntPtr instancePtr);
        /// <summary>
        /// cbMaxTicket gives the room in pTicket, and pcbTicket is an out value. A hook that skips
        /// the original must assign pcbTicket, and any replacement array must be at least
        /// cbMaxTicket bytes long.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt32 orig_ISteamGameServer_GetAuthSessionTicket(IntPtr instancePtr, Byte[] pTicket, Int32 cbMaxTicket, out UInt32 pcbTicket);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_GetGameplayStats(IntPtr instancePtr);
        /// <summary>
        /// The packet goes into pOut, limited by cbMaxOut, and the address and port come back as
        /// UInt32 and UInt16 out values. For example, port 7777 fits the 16-bit range.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Int32 orig_ISteamGameServer_GetNextOutgoingPacket(IntPtr instancePtr, Byte[] pOut, Int32 cbMaxOut, out UInt32 pNetAdr, out UInt16 pPort);
        /// <summary>
        /// GetPublicIP returns the SteamIPAddress_t type itself, unlike the UInt64 results next to
        /// it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.SteamIPAddress_t orig_ISteamGameServer_GetPublicIP(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt64 orig_ISteamGameServer_GetServerReputation(IntPtr instancePtr);
        /// <summary>
        /// GetSteamID returns UInt64, not CSteamID, so a hook sees only the raw 64-bit ID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt64 orig_ISteamGameServer_GetSteamID(IntPtr instancePtr);
        /// <summary>
        /// HandleIncomingPacket is the inbound match for GetNextOutgoingPacket: the packet bytes
        /// with cbData as their count, plus the sender's UInt32 address and UInt16 port.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServer_HandleIncomingPacket(IntPtr instancePtr, Byte[] pData, Int32 cbData, UInt32 srcIP, UInt16 srcPort);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_LogOff(IntPtr instancePtr);
        /// <summary>
        /// LogOn takes a token handle and LogOnAnonymous takes none. Both return void, so no
        /// success value passes through these delegates.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_LogOn(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszToken);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_LogOnAnonymous(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServer_RequestUserGroupStatus(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.CSteamID steamIDGroup);
        /// <summary>
        /// The blob size here is UInt32, while BeginAuthSession uses Int32. The user's ID comes
        /// back through an out CSteamID, which a hook that skips the original must assign.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServer_SendUserConnectAndAuthenticate(IntPtr instancePtr, UInt32 unIPClient, Byte[] pvAuthBlob, UInt32 cubAuthBlobSize, out global::Steamworks.CSteamID pSteamIDUser);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SendUserDisconnect(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// These server setters return void and mostly take a single value, so a hook can only
        /// forward the value, alter it, or drop the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetBotPlayerCount(IntPtr instancePtr, Int32 cBotplayers);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetDedicatedServer(IntPtr instancePtr, Boolean bDedicated);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetGameData(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchGameData);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetGameDescription(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszGameDescription);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetGameTags(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchGameTags);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetHeartbeatInterval(IntPtr instancePtr, Int32 iHeartbeatInterval);
        /// <summary>
        /// SetKeyValue is the one setter here that takes two string handles. ClearAllKeyValues
        /// takes only the instance pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetKeyValue(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pKey, global::Steamworks.InteropHelp.UTF8StringHandle pValue);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetMapName(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszMapName);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetMaxPlayerCount(IntPtr instancePtr, Int32 cPlayersMax);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetModDir(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszModDir);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetPasswordProtected(IntPtr instancePtr, Boolean bPasswordProtected);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetProduct(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszProduct);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetRegion(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszRegion);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetServerName(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszServerName);
        /// <summary>
        /// The spectator port is a UInt16, which caps it at 65535.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetSpectatorPort(IntPtr instancePtr, UInt16 unSpectatorPort);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamGameServer_SetSpectatorServerName(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszSpectatorServerName);
        /// <summary>
        /// The license check pairs a CSteamID with an AppId_t and answers with the
        /// EUserHasLicenseForAppResult enum.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EUserHasLicenseForAppResult orig_ISteamGameServer_UserHasLicenseForApp(IntPtr instancePtr, global::Steamworks.CSteamID steamID, global::Steamworks.AppId_t appID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamGameServer_WasRestartRequested(IntPtr instancePtr);
        /// <summary>
        /// Most HTML-surface calls take an HHTMLBrowser handle after the instance pointer, naming
        /// the browser they act on. Init, Shutdown, CreateBrowser and SetCookie take none.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_AddHeader(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_AllowStartRequest(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, Boolean bAllowed);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_CopyToClipboard(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// CreateBrowser returns a UInt64, not an HHTMLBrowser, so a hook on it sees only the bare
        /// number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt64 orig_ISteamHTMLSurface_CreateBrowser(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchUserAgent, global::Steamworks.InteropHelp.UTF8StringHandle pchUserCSS);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_ExecuteJavascript(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchScript);
        /// <summary>
        /// The selected files arrive as a raw IntPtr instead of a string handle, so the delegate
        /// gives a hook no managed view of them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_FileLoadDialogResponse(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, IntPtr pchSelectedFiles);
        /// <summary>
        /// Find takes two Boolean flags after the search text, and the compiler will not catch them
        /// if they are swapped. A hook must forward bCurrentlyInFind and bReverse in that order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_Find(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchSearchStr, Boolean bCurrentlyInFind, Boolean bReverse);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_GetLinkAtPosition(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, Int32 x, Int32 y);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_GoBack(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_GoForward(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// Init and Shutdown take no browser handle and report through a Boolean result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTMLSurface_Init(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_JSDialogResponse(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, Boolean bResult);
        /// <summary>
        /// The character is a UInt32, not a 16-bit char, so a value such as 0x1F600, which is above
        /// 65535, fits in one argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_KeyChar(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, UInt32 cUnicodeChar, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers);
        /// <summary>
        /// KeyDown has the extra bIsSystemKey flag that KeyUp lacks, so the two need distinct
        /// delegate types despite their similar shape.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_KeyDown(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, UInt32 nNativeKeyCode, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers, Boolean bIsSystemKey);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_KeyUp(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, UInt32 nNativeKeyCode, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers);
        /// <summary>
        /// The URL and the post data travel as two separate string handles.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_LoadURL(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchURL, global::Steamworks.InteropHelp.UTF8StringHandle pchPostData);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_MouseDoubleClick(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_MouseDown(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);
        /// <summary>
        /// Mouse positions are signed Int32, while the scroll setters below take UInt32. A position
        /// can be negative, but a scroll offset cannot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_MouseMove(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, Int32 x, Int32 y);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_MouseUp(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);
        /// <summary>
        /// nDelta is signed, so one delegate carries wheel movement in both directions.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_MouseWheel(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, Int32 nDelta);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_OpenDeveloperTools(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_PasteFromClipboard(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_Reload(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_RemoveBrowser(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_SetBackgroundMode(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, Boolean bBackgroundMode);
        /// <summary>
        /// SetCookie takes four string handles of the same type, then a UInt32 expiry and two
        /// flags. A hook that reorders the handles still compiles, so forwarding must keep the
        /// exact order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_SetCookie(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchHostname, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue, global::Steamworks.InteropHelp.UTF8StringHandle pchPath, UInt32 nExpires, Boolean bSecure, Boolean bHTTPOnly);
        /// <summary>
        /// The DPI scale is a Single factor. For example, 1.5 stands for 150 percent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_SetDPIScalingFactor(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, Single flDPIScaling);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_SetHorizontalScroll(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, UInt32 nAbsolutePixelScroll);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_SetKeyFocus(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, Boolean bHasKeyFocus);
        /// <summary>
        /// The zoom is a Single, paired with an Int32 point given as nPointX and nPointY.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_SetPageScaleFactor(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, Single flZoom, Int32 nPointX, Int32 nPointY);
        /// <summary>
        /// Width and height are unsigned, so a size of zero is the smallest a caller can pass.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_SetSize(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, UInt32 unWidth, UInt32 unHeight);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_SetVerticalScroll(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, UInt32 nAbsolutePixelScroll);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTMLSurface_Shutdown(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_StopFind(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_StopLoad(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamHTMLSurface_ViewSource(IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// The HTTP creators return a bare UInt32. The calls that use the result take
        /// HTTPRequestHandle or HTTPCookieContainerHandle instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt32 orig_ISteamHTTP_CreateCookieContainer(IntPtr instancePtr, Boolean bAllowResponsesToModify);
        /// <summary>
        /// The request method is an EHTTPMethod value, and the URL arrives as a UTF-8 handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate UInt32 orig_ISteamHTTP_CreateHTTPRequest(IntPtr instancePtr, global::Steamworks.EHTTPMethod eHTTPRequestMethod, global::Steamworks.InteropHelp.UTF8StringHandle pchAbsoluteURL);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_DeferHTTPRequest(IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest);
        /// <summary>
        /// Progress comes back through an out Single, which a hook that skips the original must
        /// assign.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_GetHTTPDownloadProgressPct(IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out Single pflPercentOut);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_GetHTTPRequestWasTimedOut(IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out Boolean pbWasTimedOut);
        /// <summary>
        /// Body data is written into a caller-supplied array whose size is given separately as
        /// unBufferSize. A caller can size that array from the out value of
        /// GetHTTPResponseBodySize; for example, a 5000-byte body needs a 5000-byte array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_GetHTTPResponseBodyData(IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, Byte[] pBodyDataBuffer, UInt32 unBufferSize);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_GetHTTPResponseBodySize(IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out UInt32 unBodySize);
        /// <summary>
        /// Header lookups follow the same size-then-fetch order, keyed by the header name handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_GetHTTPResponseHeaderSize(IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchHeaderName, out UInt32 unResponseHeaderSize);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_GetHTTPResponseHeaderValue(IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchHeaderName, Byte[] pHeaderValueBuffer, UInt32 unBufferSize);
        /// <summary>
        /// The streaming variant adds cOffset ahead of the buffer. For example, reading in
        /// 4096-byte pieces passes offsets 0, 4096, 8192 and so on, with unBufferSize 4096.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_GetHTTPStreamingResponseBodyData(IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, UInt32 cOffset, Byte[] pBodyDataBuffer, UInt32 unBufferSize);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_PrioritizeHTTPRequest(IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest);
        /// <summary>
        /// ReleaseCookieContainer takes the handle type, while CreateCookieContainer hands back a
        /// bare UInt32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate Boolean orig_ISteamHTTP_ReleaseCookieContainer(IntPtr instancePtr, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
    }
}
