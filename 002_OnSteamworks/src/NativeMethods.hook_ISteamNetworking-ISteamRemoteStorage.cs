/*
 * Declares hook delegate types for Steamworks native calls in the networking, networking sockets,
 * networking utils, parental settings, parties, Remote Play and remote storage interfaces. Each
 * delegate's first parameter is a delegate of the matching orig_ type, followed by the native
 * instance pointer and that call's own arguments. A handler therefore receives the orig delegate
 * alongside the arguments and can choose whether to invoke it, change the arguments first, or
 * produce its own result. The delegates share no state and impose no call order among themselves.
 * The EditorBrowsable Never attribute on each hides them from editor completion lists but does not
 * restrict their use.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Steamworks;
using UTF8StringHandle = global::Steamworks.InteropHelp.UTF8StringHandle;
namespace On.Steamworks
{
    public static partial class NativeMethods
    {
        /// <summary>
        /// The certificate arrives as a raw pointer with a separate byte count, so a handler that
        /// reads it must stay within cbCertificate bytes. Because errMsg is an out parameter, C#
        /// requires the handler to assign it on every return path, including when it returns true.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_SetCertificate(NativeMethods.orig_ISteamNetworkingSockets_SetCertificate orig, IntPtr instancePtr, IntPtr pCertificate, int cbCertificate, out SteamNetworkingErrMsg errMsg);

        /// <summary>
        /// The name is passed as a UTF8StringHandle rather than a managed string. With a void
        /// return, a handler's only effect is through what it forwards or does itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamNetworkingSockets_SetConnectionName(NativeMethods.orig_ISteamNetworkingSockets_SetConnectionName orig, IntPtr instancePtr, HSteamNetConnection hPeer, UTF8StringHandle pszName);

        /// <summary>
        /// Both the connection and the poll group are passed as wrapper structs by value, so
        /// reassigning them inside the handler only changes what gets forwarded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_SetConnectionPollGroup(NativeMethods.orig_ISteamNetworkingSockets_SetConnectionPollGroup orig, IntPtr instancePtr, HSteamNetConnection hConn, HSteamNetPollGroup hPollGroup);

        /// <summary>
        /// nUserData is a 64-bit value passed by value. A handler may substitute a different value
        /// before forwarding it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingSockets_SetConnectionUserData(NativeMethods.orig_ISteamNetworkingSockets_SetConnectionUserData orig, IntPtr instancePtr, HSteamNetConnection hPeer, long nUserData);

        /// <summary>
        /// The size arrives as a signed int, and the result is an unmanaged pointer returned as
        /// IntPtr. Any pointer the handler returns in place of orig's reaches the caller unchecked.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_ISteamNetworkingUtils_AllocateMessage(NativeMethods.orig_ISteamNetworkingUtils_AllocateMessage orig, IntPtr instancePtr, int cbAllocateBuffer);

        /// <summary>
        /// The age limit is a float number of seconds passed by value, so a handler can tighten or
        /// loosen it before forwarding.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingUtils_CheckPingDataUpToDate(NativeMethods.orig_ISteamNetworkingUtils_CheckPingDataUpToDate orig, IntPtr instancePtr, float flMaxAgeSeconds);

        /// <summary>
        /// location is passed by ref, so any change a handler makes to it is visible to the caller.
        /// The text goes into the raw pszBuf, whose capacity is cchBufSize.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamNetworkingUtils_ConvertPingLocationToString(NativeMethods.orig_ISteamNetworkingUtils_ConvertPingLocationToString orig, IntPtr instancePtr, ref SteamNetworkPingLocation_t location, IntPtr pszBuf, int cchBufSize);

        /// <summary>
        /// Both locations are passed by ref, so a handler can read them without copying, and edits
        /// to either affect the caller's structs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingUtils_EstimatePingTimeBetweenTwoLocations(NativeMethods.orig_ISteamNetworkingUtils_EstimatePingTimeBetweenTwoLocations orig, IntPtr instancePtr, ref SteamNetworkPingLocation_t location1, ref SteamNetworkPingLocation_t location2);

        /// <summary>
        /// remoteLocation is passed by ref, as in the two-location variant. The estimate comes back
        /// as a plain int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingUtils_EstimatePingTimeFromLocalHost(NativeMethods.orig_ISteamNetworkingUtils_EstimatePingTimeFromLocalHost orig, IntPtr instancePtr, ref SteamNetworkPingLocation_t remoteLocation);

        /// <summary>
        /// Returns a result enum and also fills two out parameters plus the raw pResult buffer. A
        /// handler that skips orig must still assign pOutDataType and cbResult. scopeObj is an
        /// untyped IntPtr passed next to eScopeType.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ESteamNetworkingGetConfigValueResult hook_ISteamNetworkingUtils_GetConfigValue(NativeMethods.orig_ISteamNetworkingUtils_GetConfigValue orig, IntPtr instancePtr, ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, out ESteamNetworkingConfigDataType pOutDataType, IntPtr pResult, out ulong cbResult);

        /// <summary>
        /// Has three out parameters and one raw name pointer, and all three outs must be assigned
        /// on every path. pOutNextValue is how a caller would chain from one value to the next
        /// after starting at GetFirstConfigValue.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingUtils_GetConfigValueInfo(NativeMethods.orig_ISteamNetworkingUtils_GetConfigValueInfo orig, IntPtr instancePtr, ESteamNetworkingConfigValue eValue, IntPtr pOutName, out ESteamNetworkingConfigDataType pOutDataType, out ESteamNetworkingConfigScope pOutScope, out ESteamNetworkingConfigValue pOutNextValue);

        /// <summary>
        /// The POP id is a wrapper struct passed by value, and the ping comes back as a plain int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingUtils_GetDirectPingToPOP(NativeMethods.orig_ISteamNetworkingUtils_GetDirectPingToPOP orig, IntPtr instancePtr, SteamNetworkingPOPID popID);

        /// <summary>
        /// Takes nothing beyond the instance pointer. Its result is the starting point for walking
        /// config values through GetConfigValueInfo's pOutNextValue.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ESteamNetworkingConfigValue hook_ISteamNetworkingUtils_GetFirstConfigValue(NativeMethods.orig_ISteamNetworkingUtils_GetFirstConfigValue orig, IntPtr instancePtr);

        /// <summary>
        /// Returns a float and also writes the location through an out parameter, which the handler
        /// must assign even if it returns its own float.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float hook_ISteamNetworkingUtils_GetLocalPingLocation(NativeMethods.orig_ISteamNetworkingUtils_GetLocalPingLocation orig, IntPtr instancePtr, out SteamNetworkPingLocation_t result);

        /// <summary>
        /// The timestamp is a 64-bit signed value with no arguments other than the instance
        /// pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate long hook_ISteamNetworkingUtils_GetLocalTimestamp(NativeMethods.orig_ISteamNetworkingUtils_GetLocalTimestamp orig, IntPtr instancePtr);

        /// <summary>
        /// Returns the count as a signed int, so a handler could return a negative value that
        /// callers would receive as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingUtils_GetPOPCount(NativeMethods.orig_ISteamNetworkingUtils_GetPOPCount orig, IntPtr instancePtr);

        /// <summary>
        /// nListSz arrives as a signed int, and the list parameter is out, so it must be assigned
        /// before the handler returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingUtils_GetPOPList(NativeMethods.orig_ISteamNetworkingUtils_GetPOPList orig, IntPtr instancePtr, out SteamNetworkingPOPID list, int nListSz);

        /// <summary>
        /// The relay POP is an out parameter and must be assigned on every path, alongside the int
        /// ping result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworkingUtils_GetPingToDataCenter(NativeMethods.orig_ISteamNetworkingUtils_GetPingToDataCenter orig, IntPtr instancePtr, SteamNetworkingPOPID popID, out SteamNetworkingPOPID pViaRelayPoP);

        /// <summary>
        /// Returns an availability enum and also fills a status struct through an out parameter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ESteamNetworkingAvailability hook_ISteamNetworkingUtils_GetRelayNetworkStatus(NativeMethods.orig_ISteamNetworkingUtils_GetRelayNetworkStatus orig, IntPtr instancePtr, out SteamRelayNetworkStatus_t pDetails);

        /// <summary>
        /// The input is a UTF8StringHandle and the parsed location is an out parameter, so a
        /// handler must assign it even when it reports failure by returning false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingUtils_ParsePingLocationString(NativeMethods.orig_ISteamNetworkingUtils_ParsePingLocationString orig, IntPtr instancePtr, UTF8StringHandle pszString, out SteamNetworkPingLocation_t result);

        /// <summary>
        /// The value comes in as a raw pArg pointer with eDataType beside it. A handler that
        /// inspects the value has to read pArg according to eDataType.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingUtils_SetConfigValue(NativeMethods.orig_ISteamNetworkingUtils_SetConfigValue orig, IntPtr instancePtr, ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, ESteamNetworkingConfigDataType eDataType, IntPtr pArg);

        /// <summary>
        /// The callback arrives as a managed FSteamNetworkingSocketsDebugOutput delegate, so a
        /// handler can wrap or replace it before forwarding, together with the detail level.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamNetworkingUtils_SetDebugOutputFunction(NativeMethods.orig_ISteamNetworkingUtils_SetDebugOutputFunction orig, IntPtr instancePtr, ESteamNetworkingSocketsDebugOutputType eDetailLevel, global::Steamworks.FSteamNetworkingSocketsDebugOutput pfnFunc);

        /// <summary>
        /// Unlike ParsePingLocationString, the out result comes before the input string here.
        /// Handlers must follow this parameter order and assign pAddr on every path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingUtils_SteamNetworkingIPAddr_ParseString(NativeMethods.orig_ISteamNetworkingUtils_SteamNetworkingIPAddr_ParseString orig, IntPtr instancePtr, out global::Steamworks.SteamNetworkingIPAddr pAddr, UTF8StringHandle pszStr);

        /// <summary>
        /// addr is passed by ref, and text is written into the raw buf of cbBuf bytes, with cbBuf
        /// as uint rather than int. bWithPort is forwarded as a plain bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamNetworkingUtils_SteamNetworkingIPAddr_ToString(NativeMethods.orig_ISteamNetworkingUtils_SteamNetworkingIPAddr_ToString orig, IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIPAddr addr, IntPtr buf, uint cbBuf, bool bWithPort);

        /// <summary>
        /// Same layout as the IP address parse: out identity first, then the UTF8StringHandle
        /// input. pIdentity must be assigned even on failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworkingUtils_SteamNetworkingIdentity_ParseString(NativeMethods.orig_ISteamNetworkingUtils_SteamNetworkingIdentity_ParseString orig, IntPtr instancePtr, out global::Steamworks.SteamNetworkingIdentity pIdentity, UTF8StringHandle pszStr);

        /// <summary>
        /// identity is passed by ref, so edits reach the caller. Output goes into the raw buf,
        /// sized by the uint cbBuf.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamNetworkingUtils_SteamNetworkingIdentity_ToString(NativeMethods.orig_ISteamNetworkingUtils_SteamNetworkingIdentity_ToString orig, IntPtr instancePtr, ref global::Steamworks.SteamNetworkingIdentity identity, IntPtr buf, uint cbBuf);

        /// <summary>
        /// The remote user is a CSteamID passed by value, and the bool result is whatever the
        /// handler returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_AcceptP2PSessionWithUser(NativeMethods.orig_ISteamNetworking_AcceptP2PSessionWithUser orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote);

        /// <summary>
        /// Takes a single bool, so a handler can force relaying on or off by changing bAllow before
        /// forwarding.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_AllowP2PPacketRelay(NativeMethods.orig_ISteamNetworking_AllowP2PPacketRelay orig, IntPtr instancePtr, bool bAllow);

        /// <summary>
        /// Takes the remote user by value plus a signed int channel number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_CloseP2PChannelWithUser(NativeMethods.orig_ISteamNetworking_CloseP2PChannelWithUser orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote, int nChannel);

        /// <summary>
        /// Same shape as the accept call: one CSteamID by value and a bool result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_CloseP2PSessionWithUser(NativeMethods.orig_ISteamNetworking_CloseP2PSessionWithUser orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote);

        /// <summary>
        /// Returns a raw uint, whereas DestroySocket and the other socket calls take an
        /// SNetSocket_t, so the returned value has to be wrapped before it can be passed to them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworking_CreateConnectionSocket(NativeMethods.orig_ISteamNetworking_CreateConnectionSocket orig, IntPtr instancePtr, SteamIPAddress_t nIP, ushort nPort, int nTimeoutSec);

        /// <summary>
        /// Returns a raw uint, while DestroyListenSocket and the other listen-socket calls take
        /// SNetListenSocket_t. The IP address is a SteamIPAddress_t struct and the port is a
        /// ushort.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworking_CreateListenSocket(NativeMethods.orig_ISteamNetworking_CreateListenSocket orig, IntPtr instancePtr, int nVirtualP2PPort, SteamIPAddress_t nIP, ushort nPort, bool bAllowUseOfPacketRelay);

        /// <summary>
        /// Combines a target CSteamID, a signed virtual port, a timeout in seconds and a relay
        /// flag, and returns a raw uint handle.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamNetworking_CreateP2PConnectionSocket(NativeMethods.orig_ISteamNetworking_CreateP2PConnectionSocket orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDTarget, int nVirtualPort, int nTimeoutSec, bool bAllowUseOfPacketRelay);

        /// <summary>
        /// Takes the listen socket as its wrapper type together with a flag passed straight through
        /// to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_DestroyListenSocket(NativeMethods.orig_ISteamNetworking_DestroyListenSocket orig, IntPtr instancePtr, SNetListenSocket_t hSocket, bool bNotifyRemoteEnd);

        /// <summary>
        /// Same shape as DestroyListenSocket, but for a connection socket handle.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_DestroySocket(NativeMethods.orig_ISteamNetworking_DestroySocket orig, IntPtr instancePtr, SNetSocket_t hSocket, bool bNotifyRemoteEnd);

        /// <summary>
        /// Both the IP and the port are out parameters and must be assigned even when the handler
        /// returns false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_GetListenSocketInfo(NativeMethods.orig_ISteamNetworking_GetListenSocketInfo orig, IntPtr instancePtr, SNetListenSocket_t hListenSocket, out SteamIPAddress_t pnIP, out ushort pnPort);

        /// <summary>
        /// Returns the size as a signed int for the given socket handle.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamNetworking_GetMaxPacketSize(NativeMethods.orig_ISteamNetworking_GetMaxPacketSize orig, IntPtr instancePtr, SNetSocket_t hSocket);

        /// <summary>
        /// The session state struct is an out parameter and must be assigned on every path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_GetP2PSessionState(NativeMethods.orig_ISteamNetworking_GetP2PSessionState orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote, out P2PSessionState_t pConnectionState);

        /// <summary>
        /// Returns a connection-type enum for a socket handle passed by value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ESNetSocketConnectionType hook_ISteamNetworking_GetSocketConnectionType(NativeMethods.orig_ISteamNetworking_GetSocketConnectionType orig, IntPtr instancePtr, SNetSocket_t hSocket);

        /// <summary>
        /// Has four out parameters, all of which must be assigned before return. The status is a
        /// plain int rather than an enum.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_GetSocketInfo(NativeMethods.orig_ISteamNetworking_GetSocketInfo orig, IntPtr instancePtr, SNetSocket_t hSocket, out global::Steamworks.CSteamID pSteamIDRemote, out int peSocketStatus, out SteamIPAddress_t punIPRemote, out ushort punPortRemote);

        /// <summary>
        /// Writes both the message size and the source socket through out parameters, given a
        /// listen socket.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_IsDataAvailable(NativeMethods.orig_ISteamNetworking_IsDataAvailable orig, IntPtr instancePtr, SNetListenSocket_t hListenSocket, out uint pcubMsgSize, out SNetSocket_t phSocket);

        /// <summary>
        /// Same as IsDataAvailable but for one socket, so only the size is an out parameter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_IsDataAvailableOnSocket(NativeMethods.orig_ISteamNetworking_IsDataAvailableOnSocket orig, IntPtr instancePtr, SNetSocket_t hSocket, out uint pcubMsgSize);

        /// <summary>
        /// The out size comes before the channel argument, so handlers must keep this order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_IsP2PPacketAvailable(NativeMethods.orig_ISteamNetworking_IsP2PPacketAvailable orig, IntPtr instancePtr, out uint pcubMsgSize, int nChannel);

        /// <summary>
        /// The destination is a managed byte array, and cubDest is a separate uint, so the two can
        /// disagree. A handler that fills pubDest itself has to respect both the array length and
        /// cubDest, and it must assign both outs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_ReadP2PPacket(NativeMethods.orig_ISteamNetworking_ReadP2PPacket orig, IntPtr instancePtr, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out global::Steamworks.CSteamID psteamIDRemote, int nChannel);

        /// <summary>
        /// Like ReadP2PPacket but for a listen socket. The sender socket is returned through
        /// phSocket rather than as a CSteamID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_RetrieveData(NativeMethods.orig_ISteamNetworking_RetrieveData orig, IntPtr instancePtr, SNetListenSocket_t hListenSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out SNetSocket_t phSocket);

        /// <summary>
        /// Reads from a single socket into pubDest, and only the message size is an out parameter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_RetrieveDataFromSocket(NativeMethods.orig_ISteamNetworking_RetrieveDataFromSocket orig, IntPtr instancePtr, SNetSocket_t hSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize);

        /// <summary>
        /// The payload is a managed array, and cubData counts the bytes to send separately from the
        /// array's length. bReliable is forwarded unchanged unless the handler alters it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_SendDataOnSocket(NativeMethods.orig_ISteamNetworking_SendDataOnSocket orig, IntPtr instancePtr, SNetSocket_t hSocket, byte[] pubData, uint cubData, bool bReliable);

        /// <summary>
        /// Same payload pair as SendDataOnSocket, plus the send type enum and a signed channel
        /// number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamNetworking_SendP2PPacket(NativeMethods.orig_ISteamNetworking_SendP2PPacket orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDRemote, byte[] pubData, uint cubData, EP2PSend eP2PSendType, int nChannel);

        /// <summary>
        /// Takes an AppId_t by value and returns a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParentalSettings_BIsAppBlocked(NativeMethods.orig_ISteamParentalSettings_BIsAppBlocked orig, IntPtr instancePtr, AppId_t nAppID);

        /// <summary>
        /// Takes the same argument as BIsAppBlocked but is a separate call, so hooking one does not
        /// affect the other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParentalSettings_BIsAppInBlockList(NativeMethods.orig_ISteamParentalSettings_BIsAppInBlockList orig, IntPtr instancePtr, AppId_t nAppID);

        /// <summary>
        /// Feature counterpart of the app query, taking an EParentalFeature enum.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParentalSettings_BIsFeatureBlocked(NativeMethods.orig_ISteamParentalSettings_BIsFeatureBlocked orig, IntPtr instancePtr, EParentalFeature eFeature);

        /// <summary>
        /// Paired with BIsFeatureBlocked in the same way BIsAppInBlockList is paired with
        /// BIsAppBlocked.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParentalSettings_BIsFeatureInBlockList(NativeMethods.orig_ISteamParentalSettings_BIsFeatureInBlockList orig, IntPtr instancePtr, EParentalFeature eFeature);

        /// <summary>
        /// Takes no arguments beyond the instance pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParentalSettings_BIsParentalLockEnabled(NativeMethods.orig_ISteamParentalSettings_BIsParentalLockEnabled orig, IntPtr instancePtr);

        /// <summary>
        /// Same shape as BIsParentalLockEnabled but a distinct call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParentalSettings_BIsParentalLockLocked(NativeMethods.orig_ISteamParentalSettings_BIsParentalLockLocked orig, IntPtr instancePtr);

        /// <summary>
        /// Void, taking a beacon id and a user. It has the same signature as
        /// OnReservationCompleted, so handlers for the two calls are interchangeable by type only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamParties_CancelReservation(NativeMethods.orig_ISteamParties_CancelReservation orig, IntPtr instancePtr, PartyBeaconID_t ulBeacon, global::Steamworks.CSteamID steamIDUser);

        /// <summary>
        /// Returns a raw ulong rather than a wrapper struct.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamParties_ChangeNumOpenSlots(NativeMethods.orig_ISteamParties_ChangeNumOpenSlots orig, IntPtr instancePtr, PartyBeaconID_t ulBeacon, uint unOpenSlots);

        /// <summary>
        /// The location is passed by ref and the two strings come in as UTF8StringHandle values.
        /// The result is a raw ulong.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamParties_CreateBeacon(NativeMethods.orig_ISteamParties_CreateBeacon orig, IntPtr instancePtr, uint unOpenSlots, ref SteamPartyBeaconLocation_t pBeaconLocation, UTF8StringHandle pchConnectString, UTF8StringHandle pchMetadata);

        /// <summary>
        /// Takes the beacon as a PartyBeaconID_t by value and returns a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParties_DestroyBeacon(NativeMethods.orig_ISteamParties_DestroyBeacon orig, IntPtr instancePtr, PartyBeaconID_t ulBeacon);

        /// <summary>
        /// The location array is marked [In] and [Out], so it is marshaled in both directions.
        /// uMaxNumLocations is separate from the array's length.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParties_GetAvailableBeaconLocations(NativeMethods.orig_ISteamParties_GetAvailableBeaconLocations orig, IntPtr instancePtr, [In] [Out] SteamPartyBeaconLocation_t[] pLocationList, uint uMaxNumLocations);

        /// <summary>
        /// Takes an unsigned index and returns the beacon id as a raw ulong rather than a
        /// PartyBeaconID_t.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamParties_GetBeaconByIndex(NativeMethods.orig_ISteamParties_GetBeaconByIndex orig, IntPtr instancePtr, uint unIndex);

        /// <summary>
        /// Two out parameters must be assigned, and the metadata text goes into the raw pchMetadata
        /// buffer of cchMetadata chars.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParties_GetBeaconDetails(NativeMethods.orig_ISteamParties_GetBeaconDetails orig, IntPtr instancePtr, PartyBeaconID_t ulBeaconID, out global::Steamworks.CSteamID pSteamIDBeaconOwner, out SteamPartyBeaconLocation_t pLocation, IntPtr pchMetadata, int cchMetadata);

        /// <summary>
        /// Here the location is passed by value, unlike CreateBeacon's ref, so edits inside the
        /// handler do not reach the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParties_GetBeaconLocationData(NativeMethods.orig_ISteamParties_GetBeaconLocationData orig, IntPtr instancePtr, SteamPartyBeaconLocation_t BeaconLocation, ESteamPartyBeaconLocationData eData, IntPtr pchDataStringOut, int cchDataStringOut);

        /// <summary>
        /// Returns the count as a uint with no other arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamParties_GetNumActiveBeacons(NativeMethods.orig_ISteamParties_GetNumActiveBeacons orig, IntPtr instancePtr);

        /// <summary>
        /// The count comes through an out parameter, separate from the bool result, and must be
        /// assigned on every path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamParties_GetNumAvailableBeaconLocations(NativeMethods.orig_ISteamParties_GetNumAvailableBeaconLocations orig, IntPtr instancePtr, out uint puNumLocations);

        /// <summary>
        /// Takes a beacon id and returns a raw ulong.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamParties_JoinParty(NativeMethods.orig_ISteamParties_JoinParty orig, IntPtr instancePtr, PartyBeaconID_t ulBeaconID);

        /// <summary>
        /// Same parameter list as CancelReservation, with a void return.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamParties_OnReservationCompleted(NativeMethods.orig_ISteamParties_OnReservationCompleted orig, IntPtr instancePtr, PartyBeaconID_t ulBeacon, global::Steamworks.CSteamID steamIDUser);

        /// <summary>
        /// Width and height are out parameters and must both be assigned, even when the handler
        /// returns false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamRemotePlay_BGetSessionClientResolution(NativeMethods.orig_ISteamRemotePlay_BGetSessionClientResolution orig, IntPtr instancePtr, RemotePlaySessionID_t unSessionID, out int pnResolutionX, out int pnResolutionY);

        /// <summary>
        /// Takes one friend CSteamID by value and returns a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamRemotePlay_BSendRemotePlayTogetherInvite(NativeMethods.orig_ISteamRemotePlay_BSendRemotePlayTogetherInvite orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);

        /// <summary>
        /// Returns a form-factor enum for a session id passed by value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ESteamDeviceFormFactor hook_ISteamRemotePlay_GetSessionClientFormFactor(NativeMethods.orig_ISteamRemotePlay_GetSessionClientFormFactor orig, IntPtr instancePtr, RemotePlaySessionID_t unSessionID);

        /// <summary>
        /// The client name is returned as a raw IntPtr, not a string, so a handler substituting a
        /// name must supply a valid unmanaged pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_ISteamRemotePlay_GetSessionClientName(NativeMethods.orig_ISteamRemotePlay_GetSessionClientName orig, IntPtr instancePtr, RemotePlaySessionID_t unSessionID);

        /// <summary>
        /// Returns the session count as a uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamRemotePlay_GetSessionCount(NativeMethods.orig_ISteamRemotePlay_GetSessionCount orig, IntPtr instancePtr);

        /// <summary>
        /// Takes a signed index but returns a raw uint, while the other session calls take a
        /// RemotePlaySessionID_t.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamRemotePlay_GetSessionID(NativeMethods.orig_ISteamRemotePlay_GetSessionID orig, IntPtr instancePtr, int iSessionIndex);

        /// <summary>
        /// Returns the session's Steam ID as a raw ulong rather than a CSteamID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemotePlay_GetSessionSteamID(NativeMethods.orig_ISteamRemotePlay_GetSessionSteamID orig, IntPtr instancePtr, RemotePlaySessionID_t unSessionID);

        /// <summary>
        /// Takes the update handle wrapper and returns a raw ulong.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemoteStorage_CommitPublishedFileUpdate(NativeMethods.orig_ISteamRemoteStorage_CommitPublishedFileUpdate orig, IntPtr instancePtr, PublishedFileUpdateHandle_t updateHandle);

        /// <summary>
        /// Takes a PublishedFileId_t by value. The ulong result is unwrapped, unlike the handle
        /// that CommitPublishedFileUpdate takes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemoteStorage_CreatePublishedFileUpdateRequest(NativeMethods.orig_ISteamRemoteStorage_CreatePublishedFileUpdateRequest orig, IntPtr instancePtr, PublishedFileId_t unPublishedFileId);

        /// <summary>
        /// Same shape as CreatePublishedFileUpdateRequest: a file id in, a raw ulong out.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemoteStorage_DeletePublishedFile(NativeMethods.orig_ISteamRemoteStorage_DeletePublishedFile orig, IntPtr instancePtr, PublishedFileId_t unPublishedFileId);

        /// <summary>
        /// Takes an action enum and an unsigned start index for paging.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemoteStorage_EnumeratePublishedFilesByUserAction(NativeMethods.orig_ISteamRemoteStorage_EnumeratePublishedFilesByUserAction orig, IntPtr instancePtr, EWorkshopFileAction eAction, uint unStartIndex);

        /// <summary>
        /// Besides the paging values, the tag lists arrive as raw IntPtr values, so a handler that
        /// reads them must interpret the unmanaged memory itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemoteStorage_EnumeratePublishedWorkshopFiles(NativeMethods.orig_ISteamRemoteStorage_EnumeratePublishedWorkshopFiles orig, IntPtr instancePtr, EWorkshopEnumerationType eEnumerationType, uint unStartIndex, uint unCount, uint unDays, IntPtr pTags, IntPtr pUserTags);

        /// <summary>
        /// Takes only an unsigned start index for paging.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemoteStorage_EnumerateUserPublishedFiles(NativeMethods.orig_ISteamRemoteStorage_EnumerateUserPublishedFiles orig, IntPtr instancePtr, uint unStartIndex);

        /// <summary>
        /// Required and excluded tags are raw IntPtr values, as in EnumeratePublishedWorkshopFiles.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemoteStorage_EnumerateUserSharedWorkshopFiles(NativeMethods.orig_ISteamRemoteStorage_EnumerateUserSharedWorkshopFiles orig, IntPtr instancePtr, global::Steamworks.CSteamID steamId, uint unStartIndex, IntPtr pRequiredTags, IntPtr pExcludedTags);

        /// <summary>
        /// Same single-index shape as EnumerateUserPublishedFiles.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemoteStorage_EnumerateUserSubscribedFiles(NativeMethods.orig_ISteamRemoteStorage_EnumerateUserSubscribedFiles orig, IntPtr instancePtr, uint unStartIndex);

        /// <summary>
        /// The file name is a UTF8StringHandle, and the bool result is what callers receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamRemoteStorage_FileDelete(NativeMethods.orig_ISteamRemoteStorage_FileDelete orig, IntPtr instancePtr, UTF8StringHandle pchFile);

        /// <summary>
        /// Same single-handle shape as FileDelete.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamRemoteStorage_FileExists(NativeMethods.orig_ISteamRemoteStorage_FileExists orig, IntPtr instancePtr, UTF8StringHandle pchFile);

        /// <summary>
        /// Same single-handle shape as FileDelete and FileExists.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamRemoteStorage_FileForget(NativeMethods.orig_ISteamRemoteStorage_FileForget orig, IntPtr instancePtr, UTF8StringHandle pchFile);

        /// <summary>
        /// Same single-handle shape, returning a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamRemoteStorage_FilePersisted(NativeMethods.orig_ISteamRemoteStorage_FilePersisted orig, IntPtr instancePtr, UTF8StringHandle pchFile);

        /// <summary>
        /// The destination is a managed array with a separate signed cubDataToRead. A handler that
        /// fills pvData itself must stay within both and return the count it reports as read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamRemoteStorage_FileRead(NativeMethods.orig_ISteamRemoteStorage_FileRead orig, IntPtr instancePtr, UTF8StringHandle pchFile, byte[] pvData, int cubDataToRead);

        /// <summary>
        /// Takes an unsigned offset and length and returns a raw ulong.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamRemoteStorage_FileReadAsync(NativeMethods.orig_ISteamRemoteStorage_FileReadAsync orig, IntPtr instancePtr, UTF8StringHandle pchFile, uint nOffset, uint cubToRead);

        /// <summary>
        /// Takes the call as a SteamAPICall_t wrapper, while FileReadAsync returns a raw ulong.
        /// pvBuffer is a managed array sized separately by cubToRead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamRemoteStorage_FileReadAsyncComplete(NativeMethods.orig_ISteamRemoteStorage_FileReadAsyncComplete orig, IntPtr instancePtr, SteamAPICall_t hReadCall, byte[] pvBuffer, uint cubToRead);
    }
}
