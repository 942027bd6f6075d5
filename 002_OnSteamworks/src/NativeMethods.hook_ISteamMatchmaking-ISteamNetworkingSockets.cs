/*
 * Declares, inside the static partial NativeMethods class, a delegate type for each of a run of
 * Steamworks calls on ISteamMatchmaking, ISteamMusicRemote, ISteamMusic and
 * ISteamNetworkingSockets, listed in ordinal order of their names. Every delegate takes a matching
 * orig_ delegate as its first parameter and an IntPtr instancePtr as its second, followed by the
 * call-specific arguments. A method with one of these signatures therefore receives the original
 * call as a value, and can invoke it, skip it, or wrap it with its own logic. Every delegate
 * carries EditorBrowsable(Never), which hides it from IDE completion lists. Warning CS0108, about
 * a member hiding an inherited member without new, is switched off for these declarations and
 * restored after the namespace closes. The file holds no state and no executable statements.
 */
#pragma warning disable CS0108
namespace On.Steamworks
{
    public static partial class NativeMethods
    {
        /// <summary>
        /// All the delegates below follow the same pattern. A handler that wants the underlying
        /// behaviour invokes orig. A handler that returns without invoking orig decides the result
        /// entirely by itself, in this case the int count. Changing a parameter value inside the
        /// handler changes only what the handler later passes on. The caller's own variables are
        /// unaffected unless a parameter is declared ref or out.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamMatchmaking_GetNumLobbyMembers(orig_ISteamMatchmaking_GetNumLobbyMembers orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_InviteUserToLobby(orig_ISteamMatchmaking_InviteUserToLobby orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDInvitee);
        /// <summary>
        /// Unlike the bool and void matchmaking hooks around it, this one yields a raw ulong. A
        /// handler that skips orig must produce that 64-bit value itself. RequestLobbyList below
        /// has the same return type and the same requirement.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamMatchmaking_JoinLobby(orig_ISteamMatchmaking_JoinLobby orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// With a void return, skipping orig leaves the caller with no result to inspect. The only
        /// difference the caller can observe is whatever orig would have done. SetLobbyGameServer
        /// and SetLobbyMemberData below behave the same way.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamMatchmaking_LeaveLobby(orig_ISteamMatchmaking_LeaveLobby orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// The address arrives as unsigned primitives rather than as a struct: uint nIP, two ushort
        /// ports and uint unFlags. ushort limits each port to 0 through 65535. A handler that
        /// computes a port as an int must therefore cast it, and an out-of-range value such as
        /// 70000 would wrap in an unchecked context.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_RemoveFavoriteGame(orig_ISteamMatchmaking_RemoveFavoriteGame orig, global::System.IntPtr instancePtr, global::Steamworks.AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_RequestLobbyData(orig_ISteamMatchmaking_RequestLobbyData orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// The handler sees nothing but orig and the instance pointer. It cannot inspect or alter
        /// any request parameters through this signature.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamMatchmaking_RequestLobbyList(orig_ISteamMatchmaking_RequestLobbyList orig, global::System.IntPtr instancePtr);
        /// <summary>
        /// The message body and its length are separate arguments. Nothing in the signature ties
        /// cubMsgBody to pvMsgBody.Length, and the array type permits null. A handler that
        /// substitutes a different array has to pass a count that matches it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_SendLobbyChatMsg(orig_ISteamMatchmaking_SendLobbyChatMsg orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, byte[] pvMsgBody, int cubMsgBody);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_SetLinkedLobby(orig_ISteamMatchmaking_SetLinkedLobby orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDLobbyDependent);
        /// <summary>
        /// Key and value arrive as InteropHelp.UTF8StringHandle objects, not as string. A handler
        /// that wants to inspect or replace the text works with handles, not managed strings.
        /// SetLobbyMemberData below takes the same key and value pair but returns void instead of
        /// bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_SetLobbyData(orig_ISteamMatchmaking_SetLobbyData orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
        /// <summary>
        /// Server address, port and server CSteamID travel as four independent arguments after the
        /// lobby id. A handler can rewrite any one of them without touching the others, for example
        /// changing only unGameServerPort.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamMatchmaking_SetLobbyGameServer(orig_ISteamMatchmaking_SetLobbyGameServer orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, uint unGameServerIP, ushort unGameServerPort, global::Steamworks.CSteamID steamIDGameServer);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_SetLobbyJoinable(orig_ISteamMatchmaking_SetLobbyJoinable orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, bool bLobbyJoinable);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamMatchmaking_SetLobbyMemberData(orig_ISteamMatchmaking_SetLobbyMemberData orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
        /// <summary>
        /// cMaxMembers is a signed int, so the values 0, negative numbers and int.MaxValue can all
        /// be passed. The delegate enforces no range, so any limit check belongs either to the
        /// handler or to whatever orig does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_SetLobbyMemberLimit(orig_ISteamMatchmaking_SetLobbyMemberLimit orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, int cMaxMembers);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_SetLobbyOwner(orig_ISteamMatchmaking_SetLobbyOwner orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDNewOwner);
        /// <summary>
        /// An enum parameter can hold values outside its declared members after a cast, for example
        /// (ELobbyType)99. The delegate does not reject such values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMatchmaking_SetLobbyType(orig_ISteamMatchmaking_SetLobbyType orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.ELobbyType eLobbyType);
        /// <summary>
        /// From here through UpdateVolume, every ISteamMusicRemote hook returns bool. A handler
        /// that skips orig must therefore pick the bool the caller will receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_BActivationSuccess(orig_ISteamMusicRemote_BActivationSuccess orig, global::System.IntPtr instancePtr, bool bValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_BIsCurrentMusicRemote(orig_ISteamMusicRemote_BIsCurrentMusicRemote orig, global::System.IntPtr instancePtr);
        /// <summary>
        /// CurrentEntryDidChange, CurrentEntryWillChange, PlaylistDidChange, PlaylistWillChange,
        /// QueueDidChange and QueueWillChange, along with others below, share the parameter list
        /// (orig, instancePtr). Each still declares a different orig type, so the delegates are
        /// distinct types. One lambda can be converted to any of them, but a delegate instance of
        /// one type cannot be assigned to a variable of another without being wrapped.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_CurrentEntryDidChange(orig_ISteamMusicRemote_CurrentEntryDidChange orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_CurrentEntryIsAvailable(orig_ISteamMusicRemote_CurrentEntryIsAvailable orig, global::System.IntPtr instancePtr, bool bAvailable);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_CurrentEntryWillChange(orig_ISteamMusicRemote_CurrentEntryWillChange orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_DeregisterSteamMusicRemote(orig_ISteamMusicRemote_DeregisterSteamMusicRemote orig, global::System.IntPtr instancePtr);
        /// <summary>
        /// EnableLooped, EnablePlayNext, EnablePlayPrevious, EnablePlaylists, EnableQueue and
        /// EnableShuffled each take a single bool bValue. A handler sees the requested flag before
        /// deciding whether to invoke orig and what to return. UpdateLooped and UpdateShuffled
        /// further down use the same shape.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_EnableLooped(orig_ISteamMusicRemote_EnableLooped orig, global::System.IntPtr instancePtr, bool bValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_EnablePlayNext(orig_ISteamMusicRemote_EnablePlayNext orig, global::System.IntPtr instancePtr, bool bValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_EnablePlayPrevious(orig_ISteamMusicRemote_EnablePlayPrevious orig, global::System.IntPtr instancePtr, bool bValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_EnablePlaylists(orig_ISteamMusicRemote_EnablePlaylists orig, global::System.IntPtr instancePtr, bool bValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_EnableQueue(orig_ISteamMusicRemote_EnableQueue orig, global::System.IntPtr instancePtr, bool bValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_EnableShuffled(orig_ISteamMusicRemote_EnableShuffled orig, global::System.IntPtr instancePtr, bool bValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_PlaylistDidChange(orig_ISteamMusicRemote_PlaylistDidChange orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_PlaylistWillChange(orig_ISteamMusicRemote_PlaylistWillChange orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_QueueDidChange(orig_ISteamMusicRemote_QueueDidChange orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_QueueWillChange(orig_ISteamMusicRemote_QueueWillChange orig, global::System.IntPtr instancePtr);
        /// <summary>
        /// The name arrives as a UTF8StringHandle, as do the display name, entry text and current
        /// entry text further down. Handlers read or replace these as handles rather than as
        /// managed strings.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_RegisterSteamMusicRemote(orig_ISteamMusicRemote_RegisterSteamMusicRemote orig, global::System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_ResetPlaylistEntries(orig_ISteamMusicRemote_ResetPlaylistEntries orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_ResetQueueEntries(orig_ISteamMusicRemote_ResetQueueEntries orig, global::System.IntPtr instancePtr);
        /// <summary>
        /// nID is a plain signed int with no range checked here. SetCurrentQueueEntry below is
        /// identical in shape, and a lambda written for one converts to the other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_SetCurrentPlaylistEntry(orig_ISteamMusicRemote_SetCurrentPlaylistEntry orig, global::System.IntPtr instancePtr, int nID);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_SetCurrentQueueEntry(orig_ISteamMusicRemote_SetCurrentQueueEntry orig, global::System.IntPtr instancePtr, int nID);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_SetDisplayName(orig_ISteamMusicRemote_SetDisplayName orig, global::System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchDisplayName);
        /// <summary>
        /// The buffer length is a uint, unlike the int count in SendLobbyChatMsg. A count taken
        /// from an array's int Length needs a cast before it can be passed. The delegate does not
        /// compare cbBufferLength with pvBuffer.Length. UpdateCurrentEntryCoverArt below takes the
        /// same pair.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_SetPNGIcon_64x64(orig_ISteamMusicRemote_SetPNGIcon_64x64 orig, global::System.IntPtr instancePtr, byte[] pvBuffer, uint cbBufferLength);
        /// <summary>
        /// Three values arrive separately here: the int nID, the int nPosition and the
        /// UTF8StringHandle text. SetQueueEntry below has exactly the same parameter list after
        /// orig, but it is a separate delegate type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_SetPlaylistEntry(orig_ISteamMusicRemote_SetPlaylistEntry orig, global::System.IntPtr instancePtr, int nID, int nPosition, global::Steamworks.InteropHelp.UTF8StringHandle pchEntryText);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_SetQueueEntry(orig_ISteamMusicRemote_SetQueueEntry orig, global::System.IntPtr instancePtr, int nID, int nPosition, global::Steamworks.InteropHelp.UTF8StringHandle pchEntryText);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_UpdateCurrentEntryCoverArt(orig_ISteamMusicRemote_UpdateCurrentEntryCoverArt orig, global::System.IntPtr instancePtr, byte[] pvBuffer, uint cbBufferLength);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_UpdateCurrentEntryElapsedSeconds(orig_ISteamMusicRemote_UpdateCurrentEntryElapsedSeconds orig, global::System.IntPtr instancePtr, int nValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_UpdateCurrentEntryText(orig_ISteamMusicRemote_UpdateCurrentEntryText orig, global::System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchText);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_UpdateLooped(orig_ISteamMusicRemote_UpdateLooped orig, global::System.IntPtr instancePtr, bool bValue);
        /// <summary>
        /// The status is an AudioPlayback_Status enum value. That is the same type
        /// ISteamMusic_GetPlaybackStatus returns below. A handler can pass values outside the
        /// enum's named members, since the enum is not validated.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_UpdatePlaybackStatus(orig_ISteamMusicRemote_UpdatePlaybackStatus orig, global::System.IntPtr instancePtr, global::Steamworks.AudioPlayback_Status nStatus);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_UpdateShuffled(orig_ISteamMusicRemote_UpdateShuffled orig, global::System.IntPtr instancePtr, bool bValue);
        /// <summary>
        /// A float parameter accepts NaN and both infinities as well as ordinary values. Nothing
        /// here clamps flValue. ISteamMusic_SetVolume below is likewise unclamped, and
        /// ISteamMusic_GetVolume returns a float.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusicRemote_UpdateVolume(orig_ISteamMusicRemote_UpdateVolume orig, global::System.IntPtr instancePtr, float flValue);
        /// <summary>
        /// The ISteamMusic hooks fall into two groups. BIsEnabled, BIsPlaying, GetPlaybackStatus
        /// and GetVolume return values and take nothing beyond orig and instancePtr. Pause, Play,
        /// PlayNext, PlayPrevious and SetVolume return void. For the void group, a handler that
        /// skips orig leaves nothing in a return value for the caller to check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusic_BIsEnabled(orig_ISteamMusic_BIsEnabled orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamMusic_BIsPlaying(orig_ISteamMusic_BIsPlaying orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.AudioPlayback_Status hook_ISteamMusic_GetPlaybackStatus(orig_ISteamMusic_GetPlaybackStatus orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float hook_ISteamMusic_GetVolume(orig_ISteamMusic_GetVolume orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamMusic_Pause(orig_ISteamMusic_Pause orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamMusic_Play(orig_ISteamMusic_Play orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamMusic_PlayNext(orig_ISteamMusic_PlayNext orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamMusic_PlayPrevious(orig_ISteamMusic_PlayPrevious orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamMusic_SetVolume(orig_ISteamMusic_SetVolume orig, global::System.IntPtr instancePtr, float flVolume);
        /// <summary>
        /// From here to the end, the ISteamNetworkingSockets hooks return EResult, bool, int, long,
        /// uint, ushort, ESteamNetworkingAvailability or void. Connections, listen sockets and poll
        /// groups are passed as the separate types HSteamNetConnection, HSteamListenSocket and
        /// HSteamNetPollGroup. Several creation calls, however, return a bare uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_ISteamNetworkingSockets_AcceptConnection(orig_ISteamNetworkingSockets_AcceptConnection orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn);
        /// <summary>
        /// Four arguments follow the pointer in order: the connection, an int reason, a
        /// UTF8StringHandle debug text and a bool for lingering. A handler can alter any of them
        /// independently before deciding whether to invoke orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_CloseConnection(orig_ISteamNetworkingSockets_CloseConnection orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hPeer, int nReason, global::Steamworks.InteropHelp.UTF8StringHandle pszDebug, bool bEnableLinger);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_CloseListenSocket(orig_ISteamNetworkingSockets_CloseListenSocket orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamListenSocket hSocket);
        /// <summary>
        /// address is passed by ref. The handler works on the caller's own variable, so assigning
        /// to it changes what the caller holds after the call. The In and Out attributes on
        /// pOptions matter only when interop marshals the array. Between managed handlers the array
        /// is a reference anyway, so element writes are visible to the caller. nOptions is not
        /// checked against pOptions.Length.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworkingSockets_ConnectByIPAddress(orig_ISteamNetworkingSockets_ConnectByIPAddress orig, global::System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIPAddr address, int nOptions, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// The shape matches ConnectByIPAddress, except that the target is a ref
        /// SteamNetworkingIdentity and an int nVirtualPort is added. ConnectToHostedDedicatedServer
        /// below has exactly this parameter list under a different delegate type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworkingSockets_ConnectP2P(orig_ISteamNetworkingSockets_ConnectP2P orig, global::System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIdentity identityRemote, int nVirtualPort, int nOptions, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// pSignaling is an out parameter. Every normal return path of the handler must assign it,
        /// either by passing it to orig or by assigning it directly. Inside the handler it cannot
        /// be read before that assignment. pPeerIdentity is ref, so the caller sees any change the
        /// handler makes to it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworkingSockets_ConnectP2PCustomSignaling(orig_ISteamNetworkingSockets_ConnectP2PCustomSignaling orig, global::System.IntPtr instancePtr, out global::Steamworks.ISteamNetworkingConnectionCustomSignaling pSignaling, ref global::Steamworks.SteamNetworkingIdentity pPeerIdentity, int nOptions, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworkingSockets_ConnectToHostedDedicatedServer(orig_ISteamNetworkingSockets_ConnectToHostedDedicatedServer orig, global::System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIdentity identityTarget, int nVirtualPort, int nOptions, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// CreateHostedDedicatedServerListenSocket and CreateListenSocketP2P below share the
        /// parameter list nVirtualPort, nOptions and pOptions, and both return uint. They remain
        /// distinct delegate types because their orig types differ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworkingSockets_CreateHostedDedicatedServerListenSocket(orig_ISteamNetworkingSockets_CreateHostedDedicatedServerListenSocket orig, global::System.IntPtr instancePtr, int nVirtualPort, int nOptions, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworkingSockets_CreateListenSocketIP(orig_ISteamNetworkingSockets_CreateListenSocketIP orig, global::System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIPAddr localAddress, int nOptions, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworkingSockets_CreateListenSocketP2P(orig_ISteamNetworkingSockets_CreateListenSocketP2P orig, global::System.IntPtr instancePtr, int nVirtualPort, int nOptions, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// There are no arguments beyond orig and instancePtr, so a handler that skips orig must
        /// supply the entire uint result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworkingSockets_CreatePollGroup(orig_ISteamNetworkingSockets_CreatePollGroup orig, global::System.IntPtr instancePtr);
        /// <summary>
        /// Argument order here is two out connections, then the bool, then two ref identities.
        /// Positional calls must follow that sequence. Both out values need assignment on every
        /// normal return, including a path that returns false. The ref identities may be changed in
        /// place, and the caller sees those changes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_CreateSocketPair(orig_ISteamNetworkingSockets_CreateSocketPair orig, global::System.IntPtr instancePtr, out global::Steamworks.HSteamNetConnection pOutConnection1, out global::Steamworks.HSteamNetConnection pOutConnection2, bool bUseNetworkLoopback, ref global::Steamworks.SteamNetworkingIdentity pIdentity1, ref global::Steamworks.SteamNetworkingIdentity pIdentity2);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_DestroyPollGroup(orig_ISteamNetworkingSockets_DestroyPollGroup orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetPollGroup hPollGroup);
        /// <summary>
        /// The int result and the out pOutParsedTicket are separate outputs. A handler that skips
        /// orig must set both. identityGameServer is ref, so the handler can change the caller's
        /// identity value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingSockets_FindRelayAuthTicketForServer(orig_ISteamNetworkingSockets_FindRelayAuthTicketForServer orig, global::System.IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIdentity identityGameServer, int nVirtualPort, out global::Steamworks.SteamDatagramRelayAuthTicket pOutParsedTicket);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_ISteamNetworkingSockets_FlushMessagesOnConnection(orig_ISteamNetworkingSockets_FlushMessagesOnConnection orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability hook_ISteamNetworkingSockets_GetAuthenticationStatus(orig_ISteamNetworkingSockets_GetAuthenticationStatus orig, global::System.IntPtr instancePtr, out global::Steamworks.SteamNetAuthenticationStatus_t pDetails);
        /// <summary>
        /// pcbBlob and errMsg are out parameters. C# treats them as unassigned on entry, so the
        /// handler cannot read any incoming size from pcbBlob. pBlob is a raw IntPtr whose buffer
        /// size this signature does not state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_GetCertificateRequest(orig_ISteamNetworkingSockets_GetCertificateRequest orig, global::System.IntPtr instancePtr, out int pcbBlob, global::System.IntPtr pBlob, out global::Steamworks.SteamNetworkingErrMsg errMsg);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_GetConnectionInfo(orig_ISteamNetworkingSockets_GetConnectionInfo orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, out global::Steamworks.SteamNetConnectionInfo_t pInfo);
        /// <summary>
        /// pszName is a raw pointer to memory supplied by the caller, and nMaxLen is its capacity.
        /// The delegate validates neither. A handler writing through the pointer has only nMaxLen
        /// as its bound.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_GetConnectionName(orig_ISteamNetworkingSockets_GetConnectionName orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hPeer, global::System.IntPtr pszName, int nMaxLen);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate long hook_ISteamNetworkingSockets_GetConnectionUserData(orig_ISteamNetworkingSockets_GetConnectionUserData orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hPeer);
        /// <summary>
        /// This uses the same pointer-plus-capacity pattern as GetConnectionName, with cbBuf as the
        /// capacity. The result here, however, is an int rather than a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingSockets_GetDetailedConnectionStatus(orig_ISteamNetworkingSockets_GetDetailedConnectionStatus orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, global::System.IntPtr pszBuf, int cbBuf);
        /// <summary>
        /// There are two out parameters, pLoginInfo and pcbSignedBlob, and both must be assigned on
        /// every normal return. They are followed by the raw IntPtr pBlob, whose size this
        /// signature does not state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_ISteamNetworkingSockets_GetGameCoordinatorServerLogin(orig_ISteamNetworkingSockets_GetGameCoordinatorServerLogin orig, global::System.IntPtr instancePtr, out global::Steamworks.SteamDatagramGameCoordinatorServerLogin pLoginInfo, out int pcbSignedBlob, global::System.IntPtr pBlob);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_ISteamNetworkingSockets_GetHostedDedicatedServerAddress(orig_ISteamNetworkingSockets_GetHostedDedicatedServerAddress orig, global::System.IntPtr instancePtr, out global::Steamworks.SteamDatagramHostedAddress pRouting);
        /// <summary>
        /// Both this hook and GetHostedDedicatedServerPort below take no arguments beyond orig and
        /// instancePtr. This one returns a uint; the next returns a ushort, whose range is 0
        /// through 65535.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworkingSockets_GetHostedDedicatedServerPOPID(orig_ISteamNetworkingSockets_GetHostedDedicatedServerPOPID orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ushort hook_ISteamNetworkingSockets_GetHostedDedicatedServerPort(orig_ISteamNetworkingSockets_GetHostedDedicatedServerPort orig, global::System.IntPtr instancePtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_GetIdentity(orig_ISteamNetworkingSockets_GetIdentity orig, global::System.IntPtr instancePtr, out global::Steamworks.SteamNetworkingIdentity pIdentity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_GetListenSocketAddress(orig_ISteamNetworkingSockets_GetListenSocketAddress orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamListenSocket hSocket, out global::Steamworks.SteamNetworkingIPAddr address);
        /// <summary>
        /// pStats is out, so a handler that returns without calling orig must fill the struct
        /// itself, for example with default.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_GetQuickConnectionStatus(orig_ISteamNetworkingSockets_GetQuickConnectionStatus orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, out global::Steamworks.SteamNetworkingQuickConnectionStatus pStats);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability hook_ISteamNetworkingSockets_InitAuthentication(orig_ISteamNetworkingSockets_InitAuthentication orig, global::System.IntPtr instancePtr);
        /// <summary>
        /// ppOutMessages is an array of raw pointers marked In and Out. nMaxMessages is a separate
        /// int that the signature does not tie to the array's length. ReceiveMessagesOnPollGroup
        /// below has the same shape except that it takes an HSteamNetPollGroup instead of a
        /// connection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingSockets_ReceiveMessagesOnConnection(orig_ISteamNetworkingSockets_ReceiveMessagesOnConnection orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::System.IntPtr[] ppOutMessages, int nMaxMessages);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingSockets_ReceiveMessagesOnPollGroup(orig_ISteamNetworkingSockets_ReceiveMessagesOnPollGroup orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetPollGroup hPollGroup, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::System.IntPtr[] ppOutMessages, int nMaxMessages);
        /// <summary>
        /// The incoming message is a raw IntPtr with its length in cbMsg. The out pContext must be
        /// assigned on every normal return. ReceivedRelayAuthTicket below follows the same pointer,
        /// length and out pattern with a ticket struct.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_ReceivedP2PCustomSignal(orig_ISteamNetworkingSockets_ReceivedP2PCustomSignal orig, global::System.IntPtr instancePtr, global::System.IntPtr pMsg, int cbMsg, out global::Steamworks.ISteamNetworkingCustomSignalingRecvContext pContext);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_ReceivedRelayAuthTicket(orig_ISteamNetworkingSockets_ReceivedRelayAuthTicket orig, global::System.IntPtr instancePtr, global::System.IntPtr pvTicket, int cbTicket, out global::Steamworks.SteamDatagramRelayAuthTicket pOutParsedTicket);
        /// <summary>
        /// Data is a raw pointer with a uint length. Send flags are a plain int that is not
        /// validated here. pOutMessageNumber is out, so the handler must set it even when it
        /// returns an error EResult without calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_ISteamNetworkingSockets_SendMessageToConnection(orig_ISteamNetworkingSockets_SendMessageToConnection orig, global::System.IntPtr instancePtr, global::Steamworks.HSteamNetConnection hConn, global::System.IntPtr pData, uint cbData, int nSendFlags, out long pOutMessageNumber);
        /// <summary>
        /// The return type is void, so the two In and Out arrays, pMessages and
        /// pOutMessageNumberOrResult, are the only channel through which this signature lets a
        /// handler pass values back. Neither array's length is tied to nMessages.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamNetworkingSockets_SendMessages(orig_ISteamNetworkingSockets_SendMessages orig, global::System.IntPtr instancePtr, int nMessages, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] global::Steamworks.SteamNetworkingMessage_t[] pMessages, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] long[] pOutMessageNumberOrResult);
    }
}
#pragma warning restore CS0108
