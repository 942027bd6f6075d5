/*
 * Declares delegate types whose names and parameter lists follow Steamworks interface functions
 * for networking sockets, networking utils, the older networking API, parental settings, parties,
 * Remote Play and remote storage. Each delegate takes an IntPtr instancePtr first, followed by the
 * function's own arguments, so one instance can be called with the same values as the function it
 * describes. The class is static and partial, so these types join the other NativeMethods
 * declarations; nothing here holds state or needs calls in a set order. Each delegate is marked
 * EditorBrowsable(Never), which hides it from IDE completion lists but leaves it usable from code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Steamworks;
using UTF8StringHandle = global::Steamworks.InteropHelp.UTF8StringHandle;
namespace On.Steamworks
{
    public static partial class NativeMethods
    {
        /// <summary>
        /// Both handles are Steamworks struct types passed by value rather than raw integers, so a
        /// numeric handle must be wrapped in HSteamNetConnection or HSteamNetPollGroup before the
        /// call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworkingSockets_SetConnectionPollGroup(IntPtr instancePtr, HSteamNetConnection hConn, HSteamNetPollGroup hPollGroup);
        /// <summary>
        /// nUserData is a signed 64-bit value, so any unsigned tag stored here is reinterpreted by
        /// its bit pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworkingSockets_SetConnectionUserData(IntPtr instancePtr, HSteamNetConnection hPeer, Int64 nUserData);
        /// <summary>
        /// The allocated message comes back as a bare IntPtr; no managed object is built, so the
        /// caller must map or read that memory itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate IntPtr orig_ISteamNetworkingUtils_AllocateMessage(IntPtr instancePtr, Int32 cbAllocateBuffer);
        /// <summary>
        /// flMaxAgeSeconds is a Single number of seconds, for example 60f for one minute.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworkingUtils_CheckPingDataUpToDate(IntPtr instancePtr, Single flMaxAgeSeconds);
        /// <summary>
        /// location is passed by ref, so the callee receives its address. pszBuf is unmanaged
        /// memory the caller owns and sizes with cchBufSize, for example a block from
        /// Marshal.AllocHGlobal(512) paired with 512; the text must be decoded from that block
        /// afterwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamNetworkingUtils_ConvertPingLocationToString(IntPtr instancePtr, ref SteamNetworkPingLocation_t location, IntPtr pszBuf, Int32 cchBufSize);
        /// <summary>
        /// Both locations are passed by ref, so the structs are handed over by address rather than
        /// as by-value parameters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamNetworkingUtils_EstimatePingTimeBetweenTwoLocations(IntPtr instancePtr, ref SteamNetworkPingLocation_t location1, ref SteamNetworkPingLocation_t location2);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamNetworkingUtils_EstimatePingTimeFromLocalHost(IntPtr instancePtr, ref SteamNetworkPingLocation_t remoteLocation);
        /// <summary>
        /// pOutDataType and cbResult are out only, so their incoming values are ignored; pResult
        /// points at caller-owned memory, and the returned enum reports how the lookup went.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ESteamNetworkingGetConfigValueResult orig_ISteamNetworkingUtils_GetConfigValue(IntPtr instancePtr, ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, out ESteamNetworkingConfigDataType pOutDataType, IntPtr pResult, out UInt64 cbResult);
        /// <summary>
        /// pOutNextValue has the same enum type as eValue, so its result can be passed straight
        /// back in as the next eValue; pOutName is a raw pointer the caller must decode.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworkingUtils_GetConfigValueInfo(IntPtr instancePtr, ESteamNetworkingConfigValue eValue, IntPtr pOutName, out ESteamNetworkingConfigDataType pOutDataType, out ESteamNetworkingConfigScope pOutScope, out ESteamNetworkingConfigValue pOutNextValue);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamNetworkingUtils_GetDirectPingToPOP(IntPtr instancePtr, SteamNetworkingPOPID popID);
        /// <summary>
        /// The returned ESteamNetworkingConfigValue can serve as the first eValue for
        /// GetConfigValueInfo above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ESteamNetworkingConfigValue orig_ISteamNetworkingUtils_GetFirstConfigValue(IntPtr instancePtr);
        /// <summary>
        /// Two results come back: a Single as the return value and the ping location through the
        /// out struct.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Single orig_ISteamNetworkingUtils_GetLocalPingLocation(IntPtr instancePtr, out SteamNetworkPingLocation_t result);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int64 orig_ISteamNetworkingUtils_GetLocalTimestamp(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamNetworkingUtils_GetPOPCount(IntPtr instancePtr);
        /// <summary>
        /// list is declared as one out SteamNetworkingPOPID, with nListSz passed as a separate
        /// Int32 count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamNetworkingUtils_GetPOPList(IntPtr instancePtr, out SteamNetworkingPOPID list, Int32 nListSz);
        /// <summary>
        /// Besides the Int32 result, pViaRelayPoP is written with a second POP ID through its out
        /// parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamNetworkingUtils_GetPingToDataCenter(IntPtr instancePtr, SteamNetworkingPOPID popID, out SteamNetworkingPOPID pViaRelayPoP);
        /// <summary>
        /// The availability enum is the return value, while the detailed status struct is filled
        /// through pDetails.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ESteamNetworkingAvailability orig_ISteamNetworkingUtils_GetRelayNetworkStatus(IntPtr instancePtr, out SteamRelayNetworkStatus_t pDetails);
        /// <summary>
        /// pszString must already be wrapped in a UTF8StringHandle, the InteropHelp type aliased at
        /// the top; the parsed location comes back through the out parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworkingUtils_ParsePingLocationString(IntPtr instancePtr, UTF8StringHandle pszString, out SteamNetworkPingLocation_t result);
        /// <summary>
        /// scopeObj and pArg are untyped pointers; the signature itself does not tie pArg's size or
        /// layout to eDataType, so the caller has to keep the two consistent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworkingUtils_SetConfigValue(IntPtr instancePtr, ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, ESteamNetworkingConfigDataType eDataType, IntPtr pArg);
        /// <summary>
        /// pfnFunc is a managed delegate handed across; if native code stores it for later calls,
        /// the managed delegate must stay referenced, because the runtime does not keep a marshaled
        /// delegate alive past the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamNetworkingUtils_SetDebugOutputFunction(IntPtr instancePtr, ESteamNetworkingSocketsDebugOutputType eDetailLevel, global::Steamworks.FSteamNetworkingSocketsDebugOutput pfnFunc);
        /// <summary>
        /// The out address comes before the input string here, the reverse of
        /// ParsePingLocationString, so positional calls must follow this order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworkingUtils_SteamNetworkingIPAddr_ParseString(IntPtr instancePtr, out global::Steamworks.SteamNetworkingIPAddr pAddr, UTF8StringHandle pszStr);
        /// <summary>
        /// cbBuf is a UInt32 size, unlike the Int32 cchBufSize used elsewhere; bWithPort chooses
        /// whether the port is included in the text.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamNetworkingUtils_SteamNetworkingIPAddr_ToString(IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIPAddr addr, IntPtr buf, UInt32 cbBuf, bool bWithPort);
        /// <summary>
        /// As with the IP address parser, the out identity comes before the input string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworkingUtils_SteamNetworkingIdentity_ParseString(IntPtr instancePtr, out global::Steamworks.SteamNetworkingIdentity pIdentity, UTF8StringHandle pszStr);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamNetworkingUtils_SteamNetworkingIdentity_ToString(IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIdentity identity, IntPtr buf, UInt32 cbBuf);
        /// <summary>
        /// CSteamID is passed by value, so the remote user is copied into the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_AcceptP2PSessionWithUser(IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_AllowP2PPacketRelay(IntPtr instancePtr, bool bAllow);
        /// <summary>
        /// nChannel is a signed Int32, matching the channel argument used by the packet methods
        /// further down.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_CloseP2PChannelWithUser(IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote, Int32 nChannel);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_CloseP2PSessionWithUser(IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote);
        /// <summary>
        /// The new socket comes back as a raw UInt32, while DestroySocket and the other socket
        /// methods take SNetSocket_t, so the value needs wrapping before reuse.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate UInt32 orig_ISteamNetworking_CreateConnectionSocket(IntPtr instancePtr, SteamIPAddress_t nIP, UInt16 nPort, Int32 nTimeoutSec);
        /// <summary>
        /// The listen socket also comes back as UInt32, while DestroyListenSocket and
        /// GetListenSocketInfo take SNetListenSocket_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate UInt32 orig_ISteamNetworking_CreateListenSocket(IntPtr instancePtr, Int32 nVirtualP2PPort, SteamIPAddress_t nIP, UInt16 nPort, bool bAllowUseOfPacketRelay);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate UInt32 orig_ISteamNetworking_CreateP2PConnectionSocket(IntPtr instancePtr, global::Steamworks.CSteamID steamIDTarget, Int32 nVirtualPort, Int32 nTimeoutSec, bool bAllowUseOfPacketRelay);
        /// <summary>
        /// bNotifyRemoteEnd is a plain bool flag passed along with the handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_DestroyListenSocket(IntPtr instancePtr, SNetListenSocket_t hSocket, bool bNotifyRemoteEnd);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_DestroySocket(IntPtr instancePtr, SNetSocket_t hSocket, bool bNotifyRemoteEnd);
        /// <summary>
        /// IP and port are both out only and filled for the given listen socket.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_GetListenSocketInfo(IntPtr instancePtr, SNetListenSocket_t hListenSocket, out SteamIPAddress_t pnIP, out UInt16 pnPort);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamNetworking_GetMaxPacketSize(IntPtr instancePtr, SNetSocket_t hSocket);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_GetP2PSessionState(IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote, out P2PSessionState_t pConnectionState);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ESNetSocketConnectionType orig_ISteamNetworking_GetSocketConnectionType(IntPtr instancePtr, SNetSocket_t hSocket);
        /// <summary>
        /// peSocketStatus is a raw Int32 rather than an enum, so callers compare it against numeric
        /// status values themselves.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_GetSocketInfo(IntPtr instancePtr, SNetSocket_t hSocket, out global::Steamworks.CSteamID pSteamIDRemote, out Int32 peSocketStatus, out SteamIPAddress_t punIPRemote, out UInt16 punPortRemote);
        /// <summary>
        /// Two results arrive through out parameters: the pending message size and which connected
        /// socket under the listen socket holds it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_IsDataAvailable(IntPtr instancePtr, SNetListenSocket_t hListenSocket, out UInt32 pcubMsgSize, out SNetSocket_t phSocket);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_IsDataAvailableOnSocket(IntPtr instancePtr, SNetSocket_t hSocket, out UInt32 pcubMsgSize);
        /// <summary>
        /// pcubMsgSize precedes nChannel. The reported size can size the buffer for ReadP2PPacket:
        /// for a reported 256 bytes, allocate byte[256] and pass 256 as cubDest.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_IsP2PPacketAvailable(IntPtr instancePtr, out UInt32 pcubMsgSize, Int32 nChannel);
        /// <summary>
        /// pubDest and cubDest are independent arguments; nothing here checks that cubDest does not
        /// exceed pubDest.Length. Sender and actual size come back through the out parameters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_ReadP2PPacket(IntPtr instancePtr, Byte[] pubDest, UInt32 cubDest, out UInt32 pcubMsgSize, out global::Steamworks.CSteamID psteamIDRemote, Int32 nChannel);
        /// <summary>
        /// Like IsDataAvailable, it reports the socket through phSocket, but also copies the
        /// payload into pubDest.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_RetrieveData(IntPtr instancePtr, SNetListenSocket_t hListenSocket, Byte[] pubDest, UInt32 cubDest, out UInt32 pcubMsgSize, out SNetSocket_t phSocket);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_RetrieveDataFromSocket(IntPtr instancePtr, SNetSocket_t hSocket, Byte[] pubDest, UInt32 cubDest, out UInt32 pcubMsgSize);
        /// <summary>
        /// cubData is passed separately from pubData's length, so the count, not the array, decides
        /// how many bytes are offered; bReliable is a plain flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_SendDataOnSocket(IntPtr instancePtr, SNetSocket_t hSocket, Byte[] pubData, UInt32 cubData, bool bReliable);
        /// <summary>
        /// Same array and count pairing as SendDataOnSocket, plus a send type enum and a channel
        /// number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamNetworking_SendP2PPacket(IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote, Byte[] pubData, UInt32 cubData, EP2PSend eP2PSendType, Int32 nChannel);
        /// <summary>
        /// Each parental settings delegate takes only the instance and at most one argument, and
        /// returns a bool answer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParentalSettings_BIsAppBlocked(IntPtr instancePtr, AppId_t nAppID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParentalSettings_BIsAppInBlockList(IntPtr instancePtr, AppId_t nAppID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParentalSettings_BIsFeatureBlocked(IntPtr instancePtr, EParentalFeature eFeature);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParentalSettings_BIsFeatureInBlockList(IntPtr instancePtr, EParentalFeature eFeature);
        /// <summary>
        /// These two checks take no argument besides instancePtr.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParentalSettings_BIsParentalLockEnabled(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParentalSettings_BIsParentalLockLocked(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamParties_CancelReservation(IntPtr instancePtr, PartyBeaconID_t ulBeacon, global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// The result is a raw ulong rather than a handle struct.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamParties_ChangeNumOpenSlots(IntPtr instancePtr, PartyBeaconID_t ulBeacon, UInt32 unOpenSlots);
        /// <summary>
        /// pBeaconLocation goes by ref, while the connect string and metadata travel as
        /// UTF8StringHandle wrappers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamParties_CreateBeacon(IntPtr instancePtr, UInt32 unOpenSlots, ref SteamPartyBeaconLocation_t pBeaconLocation, UTF8StringHandle pchConnectString, UTF8StringHandle pchMetadata);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParties_DestroyBeacon(IntPtr instancePtr, PartyBeaconID_t ulBeacon);
        /// <summary>
        /// The [In, Out] array is copied to the callee and back, so entries written by the callee
        /// are visible afterwards; uMaxNumLocations is passed separately from the array length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParties_GetAvailableBeaconLocations(IntPtr instancePtr, [In, Out] SteamPartyBeaconLocation_t[] pLocationList, UInt32 uMaxNumLocations);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamParties_GetBeaconByIndex(IntPtr instancePtr, UInt32 unIndex);
        /// <summary>
        /// Owner and location come back through out parameters, while metadata is written into
        /// caller-owned memory at pchMetadata, sized by cchMetadata.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParties_GetBeaconDetails(IntPtr instancePtr, PartyBeaconID_t ulBeaconID, out global::Steamworks.CSteamID pSteamIDBeaconOwner, out SteamPartyBeaconLocation_t pLocation, IntPtr pchMetadata, Int32 cchMetadata);
        /// <summary>
        /// BeaconLocation is passed by value here, unlike CreateBeacon, which takes the same struct
        /// type by ref.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParties_GetBeaconLocationData(IntPtr instancePtr, SteamPartyBeaconLocation_t BeaconLocation, ESteamPartyBeaconLocationData eData, IntPtr pchDataStringOut, Int32 cchDataStringOut);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate UInt32 orig_ISteamParties_GetNumActiveBeacons(IntPtr instancePtr);
        /// <summary>
        /// The count arrives through the out parameter; the bool return is separate from it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamParties_GetNumAvailableBeaconLocations(IntPtr instancePtr, out UInt32 puNumLocations);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamParties_JoinParty(IntPtr instancePtr, PartyBeaconID_t ulBeaconID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamParties_OnReservationCompleted(IntPtr instancePtr, PartyBeaconID_t ulBeacon, global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// Both resolution axes come back as out Int32 values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemotePlay_BGetSessionClientResolution(IntPtr instancePtr, RemotePlaySessionID_t unSessionID, out Int32 pnResolutionX, out Int32 pnResolutionY);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemotePlay_BSendRemotePlayTogetherInvite(IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ESteamDeviceFormFactor orig_ISteamRemotePlay_GetSessionClientFormFactor(IntPtr instancePtr, RemotePlaySessionID_t unSessionID);
        /// <summary>
        /// The client name is returned as a bare pointer; the caller must decode the string itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate IntPtr orig_ISteamRemotePlay_GetSessionClientName(IntPtr instancePtr, RemotePlaySessionID_t unSessionID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate UInt32 orig_ISteamRemotePlay_GetSessionCount(IntPtr instancePtr);
        /// <summary>
        /// The session ID comes back as UInt32 while the other Remote Play delegates take
        /// RemotePlaySessionID_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate UInt32 orig_ISteamRemotePlay_GetSessionID(IntPtr instancePtr, Int32 iSessionIndex);
        /// <summary>
        /// The Steam ID is returned as a raw ulong rather than a CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemotePlay_GetSessionSteamID(IntPtr instancePtr, RemotePlaySessionID_t unSessionID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_CommitPublishedFileUpdate(IntPtr instancePtr, PublishedFileUpdateHandle_t updateHandle);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_CreatePublishedFileUpdateRequest(IntPtr instancePtr, PublishedFileId_t unPublishedFileId);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_DeletePublishedFile(IntPtr instancePtr, PublishedFileId_t unPublishedFileId);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_EnumeratePublishedFilesByUserAction(IntPtr instancePtr, EWorkshopFileAction eAction, UInt32 unStartIndex);
        /// <summary>
        /// pTags and pUserTags are raw pointers that the caller must prepare.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_EnumeratePublishedWorkshopFiles(IntPtr instancePtr, EWorkshopEnumerationType eEnumerationType, UInt32 unStartIndex, UInt32 unCount, UInt32 unDays, IntPtr pTags, IntPtr pUserTags);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_EnumerateUserPublishedFiles(IntPtr instancePtr, UInt32 unStartIndex);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_EnumerateUserSharedWorkshopFiles(IntPtr instancePtr, global::Steamworks.CSteamID steamId, UInt32 unStartIndex, IntPtr pRequiredTags, IntPtr pExcludedTags);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_EnumerateUserSubscribedFiles(IntPtr instancePtr, UInt32 unStartIndex);
        /// <summary>
        /// The four file checks that start here each take a file name as UTF8StringHandle and
        /// return a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_FileDelete(IntPtr instancePtr, UTF8StringHandle pchFile);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_FileExists(IntPtr instancePtr, UTF8StringHandle pchFile);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_FileForget(IntPtr instancePtr, UTF8StringHandle pchFile);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_FilePersisted(IntPtr instancePtr, UTF8StringHandle pchFile);
        /// <summary>
        /// cubDataToRead is an Int32 count passed separately from pvData's length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamRemoteStorage_FileRead(IntPtr instancePtr, UTF8StringHandle pchFile, Byte[] pvData, Int32 cubDataToRead);
        /// <summary>
        /// nOffset and cubToRead are UInt32 values, for example offset 0 and 4096 to request the
        /// first 4096 bytes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_FileReadAsync(IntPtr instancePtr, UTF8StringHandle pchFile, UInt32 nOffset, UInt32 cubToRead);
        /// <summary>
        /// hReadCall is typed SteamAPICall_t, while FileReadAsync returns a raw ulong.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_FileReadAsyncComplete(IntPtr instancePtr, SteamAPICall_t hReadCall, Byte[] pvBuffer, UInt32 cubToRead);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_FileShare(IntPtr instancePtr, UTF8StringHandle pchFile);
        /// <summary>
        /// The synchronous write takes an Int32 byte count, whereas FileWriteAsync below takes
        /// UInt32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_FileWrite(IntPtr instancePtr, UTF8StringHandle pchFile, Byte[] pvData, Int32 cubData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_FileWriteAsync(IntPtr instancePtr, UTF8StringHandle pchFile, Byte[] pvData, UInt32 cubData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_FileWriteStreamCancel(IntPtr instancePtr, UGCFileWriteStreamHandle_t writeHandle);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_FileWriteStreamClose(IntPtr instancePtr, UGCFileWriteStreamHandle_t writeHandle);
        /// <summary>
        /// Opening returns a raw ulong, while the chunk, close and cancel delegates take
        /// UGCFileWriteStreamHandle_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_FileWriteStreamOpen(IntPtr instancePtr, UTF8StringHandle pchFile);
        /// <summary>
        /// cubData is an Int32 count independent of pvData's length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_FileWriteStreamWriteChunk(IntPtr instancePtr, UGCFileWriteStreamHandle_t writeHandle, Byte[] pvData, Int32 cubData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamRemoteStorage_GetCachedUGCCount(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_GetCachedUGCHandle(IntPtr instancePtr, Int32 iCachedContent);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamRemoteStorage_GetFileCount(IntPtr instancePtr);
        /// <summary>
        /// The name is returned as a raw pointer, and the size arrives through the out Int32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate IntPtr orig_ISteamRemoteStorage_GetFileNameAndSize(IntPtr instancePtr, Int32 iFile, out Int32 pnFileSizeInBytes);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int32 orig_ISteamRemoteStorage_GetFileSize(IntPtr instancePtr, UTF8StringHandle pchFile);
        /// <summary>
        /// The timestamp comes back as a signed 64-bit value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate Int64 orig_ISteamRemoteStorage_GetFileTimestamp(IntPtr instancePtr, UTF8StringHandle pchFile);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_GetPublishedFileDetails(IntPtr instancePtr, PublishedFileId_t unPublishedFileId, UInt32 unMaxSecondsOld);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_GetPublishedItemVoteDetails(IntPtr instancePtr, PublishedFileId_t unPublishedFileId);
        /// <summary>
        /// Total and available bytes are both out UInt64 values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_GetQuota(IntPtr instancePtr, out UInt64 pnTotalBytes, out UInt64 puAvailableBytes);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ERemoteStoragePlatform orig_ISteamRemoteStorage_GetSyncPlatforms(IntPtr instancePtr, UTF8StringHandle pchFile);
        /// <summary>
        /// ppchName receives a pointer rather than a string; the other details arrive as typed out
        /// values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_GetUGCDetails(IntPtr instancePtr, UGCHandle_t hContent, out AppId_t pnAppID, out IntPtr ppchName, out Int32 pnFileSizeInBytes, out global::Steamworks.CSteamID pSteamIDOwner);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_GetUGCDownloadProgress(IntPtr instancePtr, UGCHandle_t hContent, out Int32 pnBytesDownloaded, out Int32 pnBytesExpected);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_GetUserPublishedItemVoteDetails(IntPtr instancePtr, PublishedFileId_t unPublishedFileId);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_IsCloudEnabledForAccount(IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamRemoteStorage_IsCloudEnabledForApp(IntPtr instancePtr);
        /// <summary>
        /// Text fields travel as UTF8StringHandle values, and pTags is a raw pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_PublishVideo(IntPtr instancePtr, EWorkshopVideoProvider eVideoProvider, UTF8StringHandle pchVideoAccount, UTF8StringHandle pchVideoIdentifier, UTF8StringHandle pchPreviewFile, AppId_t nConsumerAppId, UTF8StringHandle pchTitle, UTF8StringHandle pchDescription, ERemoteStoragePublishedFileVisibility eVisibility, IntPtr pTags);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamRemoteStorage_PublishWorkshopFile(IntPtr instancePtr, UTF8StringHandle pchFile, UTF8StringHandle pchPreviewFile, AppId_t nConsumerAppId, UTF8StringHandle pchTitle, UTF8StringHandle pchDescription, ERemoteStoragePublishedFileVisibility eVisibility, IntPtr pTags, EWorkshopFileType eWorkshopFileType);
        /// <summary>
        /// This setter returns nothing, so no result is reported back through this signature.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamRemoteStorage_SetCloudEnabledForApp(IntPtr instancePtr, bool bEnabled);
    }
}
