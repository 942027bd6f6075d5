/*
 * Declares, inside the partial static class NativeMethods, one public delegate type for each
 * native call signature in four groups whose names start with ISteamMatchmaking,
 * ISteamMusicRemote, ISteamMusic and ISteamNetworkingSockets. The file holds only type
 * declarations, with no fields, shared state or method bodies, so there is no call order to keep.
 * Each delegate takes a raw System.IntPtr named instancePtr ahead of its own parameters, and
 * EditorBrowsableState.Never hides each one from editor completion. Declarations appear in ordinal
 * order of name, and most parameter and return types come from the global::Steamworks namespace.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;

namespace On.Steamworks
{
    public static partial class NativeMethods
    {
		/// <summary>
		/// Steamworks types are written with global:: because this file sits in namespace
		/// On.Steamworks; there, a bare Steamworks.AppId_t would resolve through the enclosing On
		/// namespace to On.Steamworks and be looked up in the wrong place. This delegate returns
		/// int and takes the app id, an IP as uint, two ports as ushort, and flags plus a time
		/// value as uint.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamMatchmaking_AddFavoriteGame(System.IntPtr instancePtr, global::Steamworks.AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags, uint rTime32LastPlayedOnServer);
		/// <summary>
		/// The AddRequestLobbyList filter delegates, from here through ResultCountFilter and
		/// StringFilter, all return void, so their shape carries no success signal back; of the
		/// lobby-list calls, only RequestLobbyList returns a value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_AddRequestLobbyListCompatibleMembersFilter(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_AddRequestLobbyListDistanceFilter(System.IntPtr instancePtr, global::Steamworks.ELobbyDistanceFilter eLobbyDistanceFilter);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_AddRequestLobbyListFilterSlotsAvailable(System.IntPtr instancePtr, int nSlotsAvailable);
		/// <summary>
		/// Key and value strings cross as Steamworks.InteropHelp.UTF8StringHandle rather than
		/// string, so any conversion from a managed string happens before the delegate is invoked,
		/// not inside its signature.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_AddRequestLobbyListNearValueFilter(System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKeyToMatch, int nValueToBeCloseTo);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_AddRequestLobbyListNumericalFilter(System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKeyToMatch, int nValueToMatch, global::Steamworks.ELobbyComparison eComparisonType);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_AddRequestLobbyListResultCountFilter(System.IntPtr instancePtr, int cMaxResults);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_AddRequestLobbyListStringFilter(System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKeyToMatch, global::Steamworks.InteropHelp.UTF8StringHandle pchValueToMatch, global::Steamworks.ELobbyComparison eComparisonType);
		/// <summary>
		/// Returns a plain ulong, while the other lobby delegates take the lobby as a CSteamID
		/// struct, so the same id crosses this file as two different types. The delegate takes
		/// three arguments: the pointer, eLobbyType and cMaxMembers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamMatchmaking_CreateLobby(System.IntPtr instancePtr, global::Steamworks.ELobbyType eLobbyType, int cMaxMembers);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_DeleteLobbyData(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
		/// <summary>
		/// Six out parameters follow the index. C# requires any method bound to this delegate to
		/// assign all six on every return path, including paths that return false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_GetFavoriteGame(System.IntPtr instancePtr, int iGame, out global::Steamworks.AppId_t pnAppID, out uint pnIP, out ushort pnConnPort, out ushort pnQueryPort, out uint punFlags, out uint pRTime32LastPlayedOnServer);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamMatchmaking_GetFavoriteGameCount(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamMatchmaking_GetLobbyByIndex(System.IntPtr instancePtr, int iLobby);
		/// <summary>
		/// The byte[] buffer and its int length cubData are passed as separate arguments, so
		/// nothing in the signature ties cubData to pvData.Length. The sender and the entry type
		/// come back through out parameters alongside the int result.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamMatchmaking_GetLobbyChatEntry(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, int iChatID, out global::Steamworks.CSteamID pSteamIDUser, byte[] pvData, int cubData, out global::Steamworks.EChatEntryType peChatEntryType);
		/// <summary>
		/// Lobby data comes back as a raw System.IntPtr, not a string, so reading the text at that
		/// address is left to whoever receives the pointer. GetLobbyMemberData below has the same
		/// shape.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IntPtr orig_ISteamMatchmaking_GetLobbyData(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
		/// <summary>
		/// Key and value go into two raw IntPtr buffers supplied by the caller, each with its own
		/// size argument, so the delegate itself carries no ownership or length checks for either
		/// buffer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_GetLobbyDataByIndex(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, int iLobbyData, System.IntPtr pchKey, int cchKeyBufferSize, System.IntPtr pchValue, int cchValueBufferSize);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamMatchmaking_GetLobbyDataCount(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
		/// <summary>
		/// Reports the server IP as uint, the port as ushort and the server id as CSteamID through
		/// out parameters. These match the input types that SetLobbyGameServer accepts, so values
		/// read here can be passed straight back.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_GetLobbyGameServer(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, out uint punGameServerIP, out ushort punGameServerPort, out global::Steamworks.CSteamID psteamIDGameServer);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamMatchmaking_GetLobbyMemberByIndex(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, int iMember);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IntPtr orig_ISteamMatchmaking_GetLobbyMemberData(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamMatchmaking_GetLobbyMemberLimit(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamMatchmaking_GetLobbyOwner(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamMatchmaking_GetNumLobbyMembers(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_InviteUserToLobby(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDInvitee);
		/// <summary>
		/// Like CreateLobby and RequestLobbyList, this returns a bare ulong, while LeaveLobby on
		/// the next line takes the lobby as a CSteamID.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamMatchmaking_JoinLobby(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_LeaveLobby(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_RemoveFavoriteGame(System.IntPtr instancePtr, global::Steamworks.AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_RequestLobbyData(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamMatchmaking_RequestLobbyList(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_SendLobbyChatMsg(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, byte[] pvMsgBody, int cubMsgBody);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_SetLinkedLobby(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDLobbyDependent);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_SetLobbyData(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
		/// <summary>
		/// Uses the same uint IP and ushort port types as AddFavoriteGame and GetLobbyGameServer,
		/// and returns void, unlike most lobby setters here, which return bool.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_SetLobbyGameServer(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, uint unGameServerIP, ushort unGameServerPort, global::Steamworks.CSteamID steamIDGameServer);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_SetLobbyJoinable(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, bool bLobbyJoinable);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMatchmaking_SetLobbyMemberData(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_SetLobbyMemberLimit(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, int cMaxMembers);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_SetLobbyOwner(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDNewOwner);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMatchmaking_SetLobbyType(System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.ELobbyType eLobbyType);
		/// <summary>
		/// Every ISteamMusicRemote delegate, from here through UpdateVolume, returns bool. This
		/// group comes before ISteamMusic because sorting is ordinal: in ISteamMusicRemote_ the
		/// character after ISteamMusic is R (0x52), which sorts before the underscore (0x5F) that
		/// follows ISteamMusic in ISteamMusic_.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_BActivationSuccess(System.IntPtr instancePtr, bool bValue);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_BIsCurrentMusicRemote(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_CurrentEntryDidChange(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_CurrentEntryIsAvailable(System.IntPtr instancePtr, bool bAvailable);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_CurrentEntryWillChange(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_DeregisterSteamMusicRemote(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_EnableLooped(System.IntPtr instancePtr, bool bValue);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_EnablePlayNext(System.IntPtr instancePtr, bool bValue);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_EnablePlayPrevious(System.IntPtr instancePtr, bool bValue);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_EnablePlaylists(System.IntPtr instancePtr, bool bValue);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_EnableQueue(System.IntPtr instancePtr, bool bValue);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_EnableShuffled(System.IntPtr instancePtr, bool bValue);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_PlaylistDidChange(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_PlaylistWillChange(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_QueueDidChange(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_QueueWillChange(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_RegisterSteamMusicRemote(System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_ResetPlaylistEntries(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_ResetQueueEntries(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_SetCurrentPlaylistEntry(System.IntPtr instancePtr, int nID);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_SetCurrentQueueEntry(System.IntPtr instancePtr, int nID);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_SetDisplayName(System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchDisplayName);
		/// <summary>
		/// The image length is a uint, unlike the int cubData used by the matchmaking chat
		/// delegates. A length taken from an array's int Length property therefore needs a cast,
		/// for example (uint)buffer.Length, where 4096 becomes 4096u. UpdateCurrentEntryCoverArt
		/// has the same pair.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_SetPNGIcon_64x64(System.IntPtr instancePtr, byte[] pvBuffer, uint cbBufferLength);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_SetPlaylistEntry(System.IntPtr instancePtr, int nID, int nPosition, global::Steamworks.InteropHelp.UTF8StringHandle pchEntryText);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_SetQueueEntry(System.IntPtr instancePtr, int nID, int nPosition, global::Steamworks.InteropHelp.UTF8StringHandle pchEntryText);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_UpdateCurrentEntryCoverArt(System.IntPtr instancePtr, byte[] pvBuffer, uint cbBufferLength);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_UpdateCurrentEntryElapsedSeconds(System.IntPtr instancePtr, int nValue);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_UpdateCurrentEntryText(System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchText);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_UpdateLooped(System.IntPtr instancePtr, bool bValue);
		/// <summary>
		/// Takes the same AudioPlayback_Status enum that ISteamMusic_GetPlaybackStatus returns, so
		/// a status read from one side can be handed to the other without conversion.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_UpdatePlaybackStatus(System.IntPtr instancePtr, global::Steamworks.AudioPlayback_Status nStatus);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_UpdateShuffled(System.IntPtr instancePtr, bool bValue);
		/// <summary>
		/// Volume crosses as a float, the same type used by ISteamMusic_GetVolume and
		/// ISteamMusic_SetVolume; no range is enforced by any of these signatures.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusicRemote_UpdateVolume(System.IntPtr instancePtr, float flValue);
		/// <summary>
		/// The ISteamMusic group mixes bool, enum, float and void returns. Pause, Play, PlayNext
		/// and PlayPrevious take only instancePtr and return nothing, so they report no outcome
		/// through the delegate.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusic_BIsEnabled(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamMusic_BIsPlaying(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.AudioPlayback_Status orig_ISteamMusic_GetPlaybackStatus(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate float orig_ISteamMusic_GetVolume(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMusic_Pause(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMusic_Play(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMusic_PlayNext(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMusic_PlayPrevious(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamMusic_SetVolume(System.IntPtr instancePtr, float flVolume);
		/// <summary>
		/// Takes the connection as an HSteamNetConnection struct and returns an EResult, not a
		/// bool. FlushMessagesOnConnection and SendMessageToConnection also return EResult.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EResult orig_ISteamNetworkingSockets_AcceptConnection(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn);
		/// <summary>
		/// Besides the connection, takes an int reason, a debug string as UTF8StringHandle and a
		/// bEnableLinger flag, and returns bool.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_CloseConnection(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hPeer, int nReason, global::Steamworks.InteropHelp.UTF8StringHandle pszDebug, bool bEnableLinger);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_CloseListenSocket(System.IntPtr instancePtr, global::Steamworks.HSteamListenSocket hSocket);
		/// <summary>
		/// The address is passed by ref, so the callee works on the caller's own variable and can
		/// change it. The result is a uint, although AcceptConnection and the other calls take
		/// connections as HSteamNetConnection. The options array goes with a separate nOptions
		/// count and is marked [In, Out], so under interop marshaling its contents travel in both
		/// directions.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamNetworkingSockets_ConnectByIPAddress(System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIPAddr address, int nOptions, [In, Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamNetworkingSockets_ConnectP2P(System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIdentity identityRemote, int nVirtualPort, int nOptions, [In, Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
		/// <summary>
		/// The custom signaling object is an out parameter placed before the peer identity, so a
		/// bound method must assign it on every return path. The identity is passed by ref, as in
		/// ConnectP2P and ConnectToHostedDedicatedServer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamNetworkingSockets_ConnectP2PCustomSignaling(System.IntPtr instancePtr, out global::Steamworks.ISteamNetworkingConnectionCustomSignaling pSignaling, ref global::Steamworks.SteamNetworkingIdentity pPeerIdentity, int nOptions, [In, Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamNetworkingSockets_ConnectToHostedDedicatedServer(System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIdentity identityTarget, int nVirtualPort, int nOptions, [In, Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
		/// <summary>
		/// The three listen-socket creators return uint, while CloseListenSocket and
		/// GetListenSocketAddress take the socket as an HSteamListenSocket struct. They share the
		/// nOptions plus [In, Out] options-array pair used by the connect delegates.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamNetworkingSockets_CreateHostedDedicatedServerListenSocket(System.IntPtr instancePtr, int nVirtualPort, int nOptions, [In, Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamNetworkingSockets_CreateListenSocketIP(System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIPAddr localAddress, int nOptions, [In, Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamNetworkingSockets_CreateListenSocketP2P(System.IntPtr instancePtr, int nVirtualPort, int nOptions, [In, Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
		/// <summary>
		/// Returns the new poll group as a uint, while DestroyPollGroup and
		/// ReceiveMessagesOnPollGroup take it as HSteamNetPollGroup.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamNetworkingSockets_CreatePollGroup(System.IntPtr instancePtr);
		/// <summary>
		/// Two connection handles come back as out parameters, and two identities go in by ref
		/// between them and after the bUseNetworkLoopback flag. A bound method must assign both
		/// handles on every return path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_CreateSocketPair(System.IntPtr instancePtr, out global::Steamworks.HSteamNetConnection pOutConnection1, out global::Steamworks.HSteamNetConnection pOutConnection2, bool bUseNetworkLoopback, ref global::Steamworks.SteamNetworkingIdentity pIdentity1, ref global::Steamworks.SteamNetworkingIdentity pIdentity2);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_DestroyPollGroup(System.IntPtr instancePtr, global::Steamworks.HSteamNetPollGroup hPollGroup);
		/// <summary>
		/// Returns an int and fills the parsed ticket through an out struct. The server identity is
		/// passed by ref, together with an int virtual port.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamNetworkingSockets_FindRelayAuthTicketForServer(System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIdentity identityGameServer, int nVirtualPort, out global::Steamworks.SteamDatagramRelayAuthTicket pOutParsedTicket);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EResult orig_ISteamNetworkingSockets_FlushMessagesOnConnection(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.ESteamNetworkingAvailability orig_ISteamNetworkingSockets_GetAuthenticationStatus(System.IntPtr instancePtr, out global::Steamworks.SteamNetAuthenticationStatus_t pDetails);
		/// <summary>
		/// The blob size comes back through out int pcbBlob, while the blob itself goes to a raw
		/// IntPtr buffer. Errors come back through an out SteamNetworkingErrMsg, which a bound
		/// method must also assign.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_GetCertificateRequest(System.IntPtr instancePtr, out int pcbBlob, System.IntPtr pBlob, out global::Steamworks.SteamNetworkingErrMsg errMsg);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_GetConnectionInfo(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, out global::Steamworks.SteamNetConnectionInfo_t pInfo);
		/// <summary>
		/// The name is written into a caller-supplied IntPtr buffer whose capacity is passed as
		/// nMaxLen. GetDetailedConnectionStatus below uses the same buffer-plus-size pattern but
		/// returns an int.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_GetConnectionName(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hPeer, System.IntPtr pszName, int nMaxLen);
		/// <summary>
		/// Returns the per-connection user data as a long, the widest integer return type in this
		/// file.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate long orig_ISteamNetworkingSockets_GetConnectionUserData(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hPeer);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamNetworkingSockets_GetDetailedConnectionStatus(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, System.IntPtr pszBuf, int cbBuf);
		/// <summary>
		/// Combines an out login struct, an out int blob size and a raw IntPtr blob buffer, and
		/// returns an EResult rather than a bool.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EResult orig_ISteamNetworkingSockets_GetGameCoordinatorServerLogin(System.IntPtr instancePtr, out global::Steamworks.SteamDatagramGameCoordinatorServerLogin pLoginInfo, out int pcbSignedBlob, System.IntPtr pBlob);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EResult orig_ISteamNetworkingSockets_GetHostedDedicatedServerAddress(System.IntPtr instancePtr, out global::Steamworks.SteamDatagramHostedAddress pRouting);
		/// <summary>
		/// The POP id comes back as a uint, and the port on the next line as a ushort, the same
		/// width as the port parameters in the matchmaking delegates.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamNetworkingSockets_GetHostedDedicatedServerPOPID(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate ushort orig_ISteamNetworkingSockets_GetHostedDedicatedServerPort(System.IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_GetIdentity(System.IntPtr instancePtr, out global::Steamworks.SteamNetworkingIdentity pIdentity);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_GetListenSocketAddress(System.IntPtr instancePtr, global::Steamworks.HSteamListenSocket hSocket, out global::Steamworks.SteamNetworkingIPAddr address);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_GetQuickConnectionStatus(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, out global::Steamworks.SteamNetworkingQuickConnectionStatus pStats);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.ESteamNetworkingAvailability orig_ISteamNetworkingSockets_InitAuthentication(System.IntPtr instancePtr);
		/// <summary>
		/// Message pointers go into a caller-allocated IntPtr[] marked [In, Out], and the
		/// nMaxMessages cap travels separately from the array's Length. ReceiveMessagesOnPollGroup
		/// has the same shape but takes a poll group instead of a connection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamNetworkingSockets_ReceiveMessagesOnConnection(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, [In, Out] System.IntPtr[] ppOutMessages, int nMaxMessages);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamNetworkingSockets_ReceiveMessagesOnPollGroup(System.IntPtr instancePtr, global::Steamworks.HSteamNetPollGroup hPollGroup, [In, Out] System.IntPtr[] ppOutMessages, int nMaxMessages);
		/// <summary>
		/// The signal arrives as a raw IntPtr with an int length, and the receive context comes
		/// back through an out parameter that a bound method must assign.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_ReceivedP2PCustomSignal(System.IntPtr instancePtr, System.IntPtr pMsg, int cbMsg, out global::Steamworks.ISteamNetworkingCustomSignalingRecvContext pContext);
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_ReceivedRelayAuthTicket(System.IntPtr instancePtr, System.IntPtr pvTicket, int cbTicket, out global::Steamworks.SteamDatagramRelayAuthTicket pOutParsedTicket);
		/// <summary>
		/// The data length is a uint, while nSendFlags is an int. The message number comes back
		/// through an out long, separate from the EResult return value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EResult orig_ISteamNetworkingSockets_SendMessageToConnection(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, System.IntPtr pData, uint cbData, int nSendFlags, out long pOutMessageNumber);
		/// <summary>
		/// Takes an int message count plus two parallel [In, Out] arrays, one of messages and one
		/// of long results. Nothing in the signature ties nMessages to either array's Length, and
		/// the method returns void, so results come back only through the second array.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamNetworkingSockets_SendMessages(System.IntPtr instancePtr, int nMessages, [In, Out] global::Steamworks.SteamNetworkingMessage_t[] pMessages, [In, Out] long[] pOutMessageNumberOrResult);
		/// <summary>
		/// The certificate is passed as a raw IntPtr with an int length, and error text returns
		/// through an out SteamNetworkingErrMsg, the same error shape as GetCertificateRequest.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamNetworkingSockets_SetCertificate(System.IntPtr instancePtr, System.IntPtr pCertificate, int cbCertificate, out global::Steamworks.SteamNetworkingErrMsg errMsg);
		/// <summary>
		/// The connection is passed as hPeer, as in GetConnectionName and GetConnectionUserData,
		/// and the name crosses as a UTF8StringHandle. The delegate returns void, so it reports no
		/// outcome.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamNetworkingSockets_SetConnectionName(System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hPeer, global::Steamworks.InteropHelp.UTF8StringHandle pszName);
	}
}
