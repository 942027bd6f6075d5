// Stands in for the game's Steam API wrapper (assembly_steamworks): the types the 002 hook files name and
// every method/constructor their events look up, with plain bodies. Generated from the hook files' lookups.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Steamworks {
    public partial struct AccountID_t {
    }
    public partial struct AppId_t {
    }
    public partial struct AudioPlayback_Status {
    }
    public partial class CCallbackBase {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CCallbackBase() { }
    }
    public partial class CCallbackBaseVTable {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CCallbackBaseVTable() { }
        public delegate int GetCallbackSizeBytesDel(IntPtr thisptr);
        public delegate void RunCBDel(IntPtr thisptr, IntPtr pvParam);
        public delegate void RunCRDel(IntPtr thisptr, IntPtr pvParam, bool bIOFailure, ulong hSteamAPICall);
    }
    public partial struct CGameID {
        /// <summary>
        /// The id passed in is dropped here; Steamworks.NET stores it as m_GameID, from which
        /// AppID, Type and ModID read their bit fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CGameID(ulong GameID) { }
        /// <summary>
        /// nAppID is dropped; Steamworks.NET puts it in the low 24 bits with the app type, so
        /// AppID() returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CGameID(AppId_t nAppID) { }
        /// <summary>
        /// Both arguments are dropped; Steamworks.NET sets the app id, the game-mod type and the
        /// mod id in the upper 32 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CGameID(AppId_t nAppID, uint nModID) { }
        /// <summary>
        /// This test and the three type tests after it return false here; Steamworks.NET compares
        /// Type(), bits 24-31 of the id, with app, game mod, shortcut and P2P file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsSteamApp() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsMod() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsShortcut() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsP2PFile() { return default; }
        /// <summary>
        /// App id 0, which Steam treats as invalid, is returned whatever a constructor or SetAppID
        /// was given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppId_t AppID() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CGameID.EGameIDType Type() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public uint ModID() { return default; }
        /// <summary>
        /// Always false here; Steamworks.NET checks validity per type, for example that an app's id
        /// is nonzero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValid() { return default; }
        /// <summary>
        /// Reset, Set and the three setters below change nothing here; Steamworks.NET writes the
        /// matching bits of m_GameID, and its Reset zeroes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reset() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set(ulong GameID) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAppID(AppId_t other) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetType(CGameID.EGameIDType other) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetModID(uint other) { }
        /// <summary>
        /// ValueType.ToString gives the type name, not the decimal id that Steamworks.NET prints.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return base.ToString(); }
        /// <summary>
        /// This falls back to ValueType's field comparison; Steamworks.NET compares the two 64-bit
        /// ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object other) { return base.Equals(other); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// Returns false even for an equal value; Steamworks.NET returns true when the ids match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(CGameID other) { return default; }
        /// <summary>
        /// Returns 0, so every pair sorts as equal; Steamworks.NET compares the ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CompareTo(CGameID other) { return default; }
        /// <summary>
        /// Only 0 is named here. Steamworks.NET defines app as 0, game mod as 1, shortcut as 2 and
        /// P2P file as 3.
        /// </summary>
        public enum EGameIDType { None = 0 }
    }
    public partial class CSteamAPIContext {
        /// <summary>
        /// Nothing is reset here; Steamworks.NET sets every stored interface pointer back to
        /// IntPtr.Zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Clear() { }
        /// <summary>
        /// Returns false without touching Steam. Steamworks.NET fetches the pipe, the user and each
        /// interface below, and returns true only if all of them are nonzero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Init() { return default; }
        /// <summary>
        /// This getter and all those below return IntPtr.Zero. Steamworks.NET returns the pointer
        /// Init stored, and when the client pointer is zero its TestIfAvailableClient tries Init
        /// again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamClient() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamUser() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamFriends() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamUtils() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamMatchmaking() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamUserStats() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamApps() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamMatchmakingServers() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamNetworking() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamRemoteStorage() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamScreenshots() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamGameSearch() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamHTTP() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamController() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamUGC() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamAppList() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamMusic() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamMusicRemote() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamHTMLSurface() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamInventory() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamVideo() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamParentalSettings() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamInput() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamParties() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamRemotePlay() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamNetworkingUtils() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamNetworkingSockets() { return default; }
    }
    public partial class CSteamGameServerAPIContext {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Clear() { }
        /// <summary>
        /// Returns false; Steamworks.NET uses GameServer's pipe and user to fetch the game-server
        /// interfaces and fails if any pointer is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Init() { return default; }
        /// <summary>
        /// These getters return IntPtr.Zero rather than the interface pointers Steamworks.NET
        /// stores during Init.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamClient() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamGameServer() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamUtils() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamNetworking() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamGameServerStats() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamHTTP() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamInventory() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamUGC() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamApps() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamNetworkingUtils() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetSteamNetworkingSockets() { return default; }
    }
    public partial struct CSteamID {
        /// <summary>
        /// Nothing changes, so m_SteamID keeps its old value. Steamworks.NET sets the account id,
        /// universe and type, using instance 0 for clan and game-server types and 1 for all others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set(AccountID_t unAccountID, EUniverse eUniverse, EAccountType eAccountType) { }
        /// <summary>
        /// Nothing changes; Steamworks.NET writes the account id, instance, universe and type into
        /// the same bit fields that the four-argument constructor fills here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InstancedSet(AccountID_t unAccountID, uint unInstance, EUniverse eUniverse, EAccountType eAccountType) { }
        /// <summary>
        /// m_SteamID is left as it is; Steamworks.NET sets it to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear() { }
        /// <summary>
        /// Neither blank-anon method changes anything. Steamworks.NET sets account id 0, instance
        /// 0, the given universe and the anonymous game-server or anonymous user type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateBlankAnonLogon(EUniverse eUniverse) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateBlankAnonUserLogon(EUniverse eUniverse) { }
        /// <summary>
        /// This test and the account-type tests below all return false. Steamworks.NET reads the
        /// type from bits 52-55, as GetEAccountType does, and some of its tests also check the
        /// account id or instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BBlankAnonAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BGameServerAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BPersistentGameServerAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BAnonGameServerAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BContentServerAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BClanAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BChatAccount() { return default; }
        /// <summary>
        /// False here; Steamworks.NET calls a chat-type id with the lobby flag set in its instance
        /// bits a lobby.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsLobby() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BIndividualAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BAnonAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BAnonUserAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BConsoleUserAccount() { return default; }
        /// <summary>
        /// m_SteamID is unchanged; Steamworks.NET masks the value to 20 bits and writes it to bits
        /// 32-51.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAccountInstance(uint other) { }
        /// <summary>
        /// Returns 0 instead of bits 32-51 of m_SteamID, even though the four-argument constructor
        /// here does fill those bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public uint GetUnAccountInstance() { return default; }
        /// <summary>
        /// False even for an id built from valid parts; Steamworks.NET checks that type and
        /// universe are in range and that the account id and instance suit the type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValid() { return default; }
        /// <summary>
        /// Returns 0 for any pair; Steamworks.NET compares m_SteamID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CompareTo(CSteamID other) { return default; }
    }
    public partial class CallbackDispatcher {
        /// <summary>
        /// The exception is dropped here; Steamworks.NET logs it, through Unity's
        /// Debug.LogException in a Unity build.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExceptionHandler(Exception e) { }
    }
    public partial struct ControllerActionSetHandle_t {
    }
    public partial struct ControllerAnalogActionHandle_t {
    }
    public partial struct ControllerDigitalActionHandle_t {
    }
    public partial struct ControllerHandle_t {
    }
    public partial struct DepotId_t {
    }
    public partial class DllCheck {
        /// <summary>
        /// Returns false, which a caller reads as a failed check; Steamworks.NET returns true
        /// unless it finds a steam_api library of the wrong version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Test() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DllCheck() { }
    }
    /// <summary>
    /// Only 0 is defined, which is Steam's invalid account type; Steam numbers its real types, such
    /// as individual, from 1.
    /// </summary>
    public enum EAccountType { None = 0 }
    public enum EActivateGameOverlayToWebPageMode { None = 0 }
    /// <summary>
    /// Only 0 is defined, which Steam calls k_EBeginAuthSessionResultOK, so the default that
    /// BeginAuthSession returns here reads as a successful start.
    /// </summary>
    public enum EBeginAuthSessionResult { None = 0 }
    public enum EChatEntryType { None = 0 }
    public enum EControllerActionOrigin { None = 0 }
    public enum EFriendFlags { None = 0 }
    public enum EFriendRelationship { None = 0 }
    /// <summary>
    /// Only 0 is defined, which is no Steam game-search code; k_EGameSearchErrorCode_OK is 1, so
    /// every SteamGameSearch call here reads as not OK.
    /// </summary>
    public enum EGameSearchErrorCode_t { None = 0 }
    public enum EGamepadTextInputLineMode { None = 0 }
    public enum EGamepadTextInputMode { None = 0 }
    public enum EHTMLKeyModifiers { None = 0 }
    public enum EHTMLMouseButton { None = 0 }
    public enum EHTTPMethod { None = 0 }
    public enum EInputActionOrigin { None = 0 }
    public enum EItemPreviewType { None = 0 }
    public enum EItemStatistic { None = 0 }
    /// <summary>
    /// Steam's 0 is the invalid update status, so GetItemUpdateProgress here never reports
    /// progress.
    /// </summary>
    public enum EItemUpdateStatus { None = 0 }
    public enum ELeaderboardDataRequest { None = 0 }
    public enum ELeaderboardDisplayType { None = 0 }
    public enum ELeaderboardSortMethod { None = 0 }
    public enum ELeaderboardUploadScoreMethod { None = 0 }
    public enum ELobbyComparison { None = 0 }
    public enum ELobbyDistanceFilter { None = 0 }
    /// <summary>
    /// Steam's 0 is the private lobby type.
    /// </summary>
    public enum ELobbyType { None = 0 }
    /// <summary>
    /// Steam's 0 is eServerResponded, which is the value a default EMatchMakingServerResponse
    /// carries.
    /// </summary>
    public enum EMatchMakingServerResponse { None = 0 }
    public enum ENotificationPosition { None = 0 }
    public enum EOverlayToStoreFlag { None = 0 }
    /// <summary>
    /// Steam's 0 is unreliable sending.
    /// </summary>
    public enum EP2PSend { None = 0 }
    public enum EParentalFeature { None = 0 }
    /// <summary>
    /// Steam's 0 is offline, so every persona state returned here reads as offline.
    /// </summary>
    public enum EPersonaState { None = 0 }
    public enum EPlayerResult_t { None = 0 }
    public enum ERemoteStoragePlatform { None = 0 }
    public enum ERemoteStoragePublishedFileVisibility { None = 0 }
    /// <summary>
    /// Steam's 0 is k_EResultNone and k_EResultOK is 1, so no EResult returned here reads as
    /// success.
    /// </summary>
    public enum EResult { None = 0 }
    public enum ESNetSocketConnectionType { None = 0 }
    /// <summary>
    /// Steam's 0 is the invalid server mode.
    /// </summary>
    public enum EServerMode { None = 0 }
    /// <summary>
    /// Steam's 0 is SteamGone and its no-failure value is -1, so GetAPICallFailureReason's default
    /// reads as a lost Steam connection.
    /// </summary>
    public enum ESteamAPICallFailure { None = 0 }
    public enum ESteamControllerPad { None = 0 }
    public enum ESteamDeviceFormFactor { None = 0 }
    public enum ESteamIPv6ConnectivityProtocol { None = 0 }
    public enum ESteamIPv6ConnectivityState { None = 0 }
    public enum ESteamInputType { None = 0 }
    /// <summary>
    /// Steam's 0 is the unknown availability; its current, working state is 100.
    /// </summary>
    public enum ESteamNetworkingAvailability { None = 0 }
    public enum ESteamNetworkingSocketsDebugOutputType { None = 0 }
    public enum ESteamPartyBeaconLocationData { None = 0 }
    public enum EUGCMatchingUGCType { None = 0 }
    public enum EUGCQuery { None = 0 }
    public enum EUGCReadAction { None = 0 }
    /// <summary>
    /// Steam's 0 is the invalid universe and its public universe is 1.
    /// </summary>
    public enum EUniverse { None = 0 }
    /// <summary>
    /// Steam's 0 means the user has the license, so UserHasLicenseForApp's default answers yes for
    /// any id and app.
    /// </summary>
    public enum EUserHasLicenseForAppResult { None = 0 }
    public enum EUserUGCList { None = 0 }
    public enum EUserUGCListSortOrder { None = 0 }
    public enum EVRScreenshotType { None = 0 }
    /// <summary>
    /// Steam's 0 is k_EVoiceResultOK, so voice calls here report success with no data.
    /// </summary>
    public enum EVoiceResult { None = 0 }
    public enum EWorkshopEnumerationType { None = 0 }
    public enum EWorkshopFileAction { None = 0 }
    public enum EWorkshopFileType { None = 0 }
    public enum EWorkshopVideoProvider { None = 0 }
    public enum EXboxOrigin { None = 0 }
    public delegate void FSteamNetworkingSocketsDebugOutput(ESteamNetworkingSocketsDebugOutputType nType, StringBuilder pszMsg);
    public partial struct FriendGameInfo_t {
    }
    public partial struct FriendsGroupID_t {
    }
    public partial class GameServer {
        /// <summary>
        /// Returns false without starting a server; Steamworks.NET initialises the Steam game
        /// server with these ports and this mode and returns true on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Init(uint unIP, ushort usSteamPort, ushort usGamePort, ushort usQueryPort, EServerMode eServerMode, string pchVersionString) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Shutdown() { }
        /// <summary>
        /// No callbacks run, so a handler made with Callback&lt;T&gt;.CreateGameServer is never
        /// called; Steamworks.NET dispatches the queued game-server callbacks here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RunCallbacks() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseCurrentThreadMemory() { }
        /// <summary>
        /// False here; Steamworks.NET reports whether the server runs in VAC-secure mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BSecure() { return default; }
        /// <summary>
        /// Returns an id whose m_SteamID is 0; Steamworks.NET returns the server's own Steam id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetSteamID() { return default; }
        /// <summary>
        /// Returns the default handle 0; Steamworks.NET returns the game-server pipe, and
        /// CSteamGameServerAPIContext.Init needs that pipe to be nonzero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamPipe GetHSteamPipe() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamUser GetHSteamUser() { return default; }
    }
    public partial struct HAuthTicket {
    }
    public partial struct HHTMLBrowser {
    }
    public partial struct HServerListRequest {
    }
    public partial struct HServerQuery {
    }
    public partial struct HSteamListenSocket {
        /// <summary>
        /// value is dropped; Steamworks.NET stores it as m_HSteamListenSocket, which ToString,
        /// Equals, GetHashCode and CompareTo then use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HSteamListenSocket(uint value) { }
        /// <summary>
        /// ValueType.ToString gives the type name, not the handle number that Steamworks.NET
        /// prints.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return base.ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object other) { return base.Equals(other); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// Returns false for any other handle, equal or not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(HSteamListenSocket other) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CompareTo(HSteamListenSocket other) { return default; }
    }
    public partial struct HSteamNetConnection {
    }
    public partial struct HSteamNetPollGroup {
    }
    public partial struct HSteamPipe {
    }
    public partial struct HSteamUser {
    }
    public partial struct HTTPCookieContainerHandle {
    }
    public partial struct HTTPRequestHandle {
    }
    public partial class ISteamMatchmakingPingResponse {
        /// <summary>
        /// Neither delegate is kept. Steamworks.NET stores them, builds a native vtable and pins it
        /// so Steam can call back, whereas here neither callback ever runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ISteamMatchmakingPingResponse(ISteamMatchmakingPingResponse.ServerResponded onServerResponded, ISteamMatchmakingPingResponse.ServerFailedToRespond onServerFailedToRespond) { }
        /// <summary>
        /// This finalizer frees nothing; Steamworks.NET frees its native vtable and the pinning
        /// handle here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ~ISteamMatchmakingPingResponse() { }
        /// <summary>
        /// ServerResponded is not called; Steamworks.NET forwards the server item to the delegate
        /// given to the constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InternalOnServerResponded(IntPtr thisptr, gameserveritem_t server) { }
        /// <summary>
        /// ServerFailedToRespond is not called; Steamworks.NET invokes the delegate given to the
        /// constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InternalOnServerFailedToRespond(IntPtr thisptr) { }
        public delegate void InternalServerFailedToRespond(IntPtr thisptr);
        public delegate void InternalServerResponded(IntPtr thisptr, gameserveritem_t server);
        public delegate void ServerFailedToRespond();
        public delegate void ServerResponded(gameserveritem_t server);
        public partial class VTable {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public VTable() { }
        }
    }
    public partial struct ISteamMatchmakingPlayersResponse {
    }
    public partial class ISteamMatchmakingRulesResponse {
        /// <summary>
        /// None of the three delegates is kept, so no rule, failure or completion is ever reported;
        /// Steamworks.NET wires all three to a native vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ISteamMatchmakingRulesResponse(ISteamMatchmakingRulesResponse.RulesResponded onRulesResponded, ISteamMatchmakingRulesResponse.RulesFailedToRespond onRulesFailedToRespond, ISteamMatchmakingRulesResponse.RulesRefreshComplete onRulesRefreshComplete) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        ~ISteamMatchmakingRulesResponse() { }
        /// <summary>
        /// Both native strings are ignored; Steamworks.NET decodes them with
        /// InteropHelp.PtrToStringUTF8 and passes them to RulesResponded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InternalOnRulesResponded(IntPtr thisptr, IntPtr pchRule, IntPtr pchValue) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InternalOnRulesFailedToRespond(IntPtr thisptr) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InternalOnRulesRefreshComplete(IntPtr thisptr) { }
        public delegate void InternalRulesFailedToRespond(IntPtr thisptr);
        public delegate void InternalRulesRefreshComplete(IntPtr thisptr);
        public delegate void InternalRulesResponded(IntPtr thisptr, IntPtr pchRule, IntPtr pchValue);
        public delegate void RulesFailedToRespond();
        public delegate void RulesRefreshComplete();
        public delegate void RulesResponded(string pchRule, string pchValue);
        public partial class VTable {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public VTable() { }
        }
    }
    public partial class ISteamMatchmakingServerListResponse {
        /// <summary>
        /// None of the three delegates is kept, so a server list requested with this object never
        /// reports servers, failures or completion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ISteamMatchmakingServerListResponse(ISteamMatchmakingServerListResponse.ServerResponded onServerResponded, ISteamMatchmakingServerListResponse.ServerFailedToRespond onServerFailedToRespond, ISteamMatchmakingServerListResponse.RefreshComplete onRefreshComplete) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        ~ISteamMatchmakingServerListResponse() { }
        /// <summary>
        /// The stored ServerResponded delegate is not called, as Steamworks.NET would call it for
        /// iServer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InternalOnServerResponded(IntPtr thisptr, HServerListRequest hRequest, int iServer) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InternalOnServerFailedToRespond(IntPtr thisptr, HServerListRequest hRequest, int iServer) { }
        /// <summary>
        /// RefreshComplete is not called, so a caller waiting for the end of a refresh waits with
        /// no end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InternalOnRefreshComplete(IntPtr thisptr, HServerListRequest hRequest, EMatchMakingServerResponse response) { }
        public delegate void InternalRefreshComplete(nint thisptr, HServerListRequest hRequest, EMatchMakingServerResponse response);
        public delegate void InternalServerFailedToRespond(nint thisptr, HServerListRequest hRequest, int iServer);
        public delegate void InternalServerResponded(nint thisptr, HServerListRequest hRequest, int iServer);
        public delegate void RefreshComplete(HServerListRequest hRequest, EMatchMakingServerResponse response);
        public delegate void ServerFailedToRespond(HServerListRequest hRequest, int iServer);
        public delegate void ServerResponded(HServerListRequest hRequest, int iServer);
        public partial class VTable {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public VTable() { }
        }
    }
    public partial struct ISteamNetworkingConnectionCustomSignaling {
    }
    public partial struct ISteamNetworkingCustomSignalingRecvContext {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntPtr OnConnectRequest(HSteamNetConnection hConn, ref SteamNetworkingIdentity identityPeer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SendRejectionSignal(ref SteamNetworkingIdentity identityPeer, IntPtr pMsg, int cbMsg) { }
    }
    public partial struct InputActionSetHandle_t {
    }
    public partial struct InputAnalogActionData_t {
    }
    public partial struct InputAnalogActionHandle_t {
    }
    public partial struct InputDigitalActionData_t {
    }
    public partial struct InputDigitalActionHandle_t {
    }
    public partial struct InputHandle_t {
    }
    public partial struct InputMotionData_t {
    }
    public partial class InteropHelp {
        /// <summary>
        /// Does nothing; Steamworks.NET throws InvalidOperationException when it is built for a
        /// platform Steam does not support.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TestIfPlatformSupported() { }
        /// <summary>
        /// Does nothing, so client calls go ahead without Steam. Steamworks.NET calls
        /// CSteamAPIContext.Init when the client pointer is zero and throws
        /// InvalidOperationException if Init fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TestIfAvailableClient() { }
        /// <summary>
        /// Also does nothing for the game server, where Steamworks.NET throws once
        /// CSteamGameServerAPIContext.Init fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TestIfAvailableGameServer() { }
        /// <summary>
        /// Returns null for every pointer; Steamworks.NET returns null only for IntPtr.Zero and
        /// otherwise decodes the UTF-8 bytes up to the terminating zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PtrToStringUTF8(IntPtr nativeUtf8) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InteropHelp() { }
        public partial class SteamParamStringArray {
            /// <summary>
            /// Nothing is copied to native memory; Steamworks.NET allocates a native array of UTF-8
            /// strings for the Steam call and frees it in the finalizer.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public SteamParamStringArray(IList<string> strings) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            ~SteamParamStringArray() { }
        }
        public partial class UTF8StringHandle {
            /// <summary>
            /// Nothing is allocated; Steamworks.NET copies str as zero-terminated UTF-8 into native
            /// memory, or keeps a null handle when str is null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UTF8StringHandle(string str) { }
            /// <summary>
            /// Returns false; Steamworks.NET frees the native copy and returns true.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool ReleaseHandle() { return default; }
        }
    }
    public partial struct LeaderboardEntry_t {
    }
    public partial class MMKVPMarshaller {
        /// <summary>
        /// Nothing is marshalled; Steamworks.NET copies each filter pair into native memory and
        /// frees it in the finalizer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MMKVPMarshaller(MatchMakingKeyValuePair_t[] filters) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        ~MMKVPMarshaller() { }
    }
    public partial struct MatchMakingKeyValuePair_t {
        /// <summary>
        /// Neither string is kept; Steamworks.NET stores the key and value for server-list filters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MatchMakingKeyValuePair_t(string strKey, string strValue) { }
    }
    public partial class NativeMethods {
        /// <summary>
        /// This ISteamUtils_ entry and all those below return defaults or do nothing, whereas in
        /// Steamworks.NET they are P/Invoke calls into the Steam library on the instancePtr
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamUtils_IsSteamChinaLauncher(IntPtr instancePtr) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamUtils_InitFilterText(IntPtr instancePtr) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ISteamUtils_FilterText(IntPtr instancePtr, IntPtr pchOutFilteredText, uint nByteSizeOutFilteredText, InteropHelp.UTF8StringHandle pchInputMessage, bool bLegalOnly) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamIPv6ConnectivityState ISteamUtils_GetIPv6ConnectivityState(IntPtr instancePtr, ESteamIPv6ConnectivityProtocol eProtocol) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ISteamVideo_GetVideoURL(IntPtr instancePtr, AppId_t unVideoAppID) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamVideo_IsBroadcasting(IntPtr instancePtr, out int pnNumViewers) { pnNumViewers = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ISteamVideo_GetOPFSettings(IntPtr instancePtr, AppId_t unVideoAppID) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamVideo_GetOPFStringForApp(IntPtr instancePtr, AppId_t unVideoAppID, IntPtr pchBuffer, ref int pnBufferSize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint ISteamUtils_GetIPCCallCount(IntPtr instancePtr) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ISteamUtils_SetWarningMessageHook(IntPtr instancePtr, SteamAPIWarningMessageHook_t pFunction) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamUtils_IsOverlayEnabled(IntPtr instancePtr) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamUtils_BOverlayNeedsPresent(IntPtr instancePtr) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ulong ISteamUtils_CheckFileSignature(IntPtr instancePtr, InteropHelp.UTF8StringHandle szFileName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamUtils_ShowGamepadTextInput(IntPtr instancePtr, EGamepadTextInputMode eInputMode, EGamepadTextInputLineMode eLineInputMode, InteropHelp.UTF8StringHandle pchDescription, uint unCharMax, InteropHelp.UTF8StringHandle pchExistingText) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint ISteamUtils_GetEnteredGamepadTextLength(IntPtr instancePtr) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamUtils_GetEnteredGamepadTextInput(IntPtr instancePtr, IntPtr pchText, uint cchText) { return default; }
        /// <summary>
        /// Returns IntPtr.Zero, which InteropHelp.PtrToStringUTF8 turns into null; Steam returns a
        /// pointer to its UI language name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr ISteamUtils_GetSteamUILanguage(IntPtr instancePtr) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamUtils_IsSteamRunningInVR(IntPtr instancePtr) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ISteamUtils_SetOverlayNotificationInset(IntPtr instancePtr, int nHorizontalInset, int nVerticalInset) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamUtils_IsSteamInBigPictureMode(IntPtr instancePtr) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ISteamUtils_StartVRDashboard(IntPtr instancePtr) { }
    }
    public partial struct P2PSessionState_t {
    }
    public partial class Packsize {
        /// <summary>
        /// Returns false, which reads as a struct-packing mismatch; Steamworks.NET compares the
        /// marshalled sizes of test structs with the sizes its platform expects and returns true
        /// when they match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Test() { return default; }
    }
    public partial struct PartyBeaconID_t {
    }
    public partial struct PublishedFileId_t {
    }
    public partial struct PublishedFileUpdateHandle_t {
    }
    public partial struct RemotePlaySessionID_t {
    }
    public partial struct SNetListenSocket_t {
    }
    public partial struct SNetSocket_t {
    }
    public partial struct ScreenshotHandle {
    }
    public partial class SteamAPI {
        /// <summary>
        /// Returns false, as if Steam were not running; Steamworks.NET starts the Steam API, then
        /// fills CSteamAPIContext, and returns true only if both succeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Init() { return default; }
        /// <summary>
        /// Nothing is shut down here; Steamworks.NET also clears CSteamAPIContext after closing the
        /// API.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Shutdown() { }
        /// <summary>
        /// Returns false, so callers keep running; Steamworks.NET returns true when the game was
        /// not started through Steam and Steam will relaunch it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RestartAppIfNecessary(AppId_t unOwnAppID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseCurrentThreadMemory() { }
        /// <summary>
        /// Nothing is dispatched, so handlers made with Callback&lt;T&gt;.Create never run;
        /// Steamworks.NET runs the pending client callbacks and call results here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RunCallbacks() { }
        /// <summary>
        /// False here; Steamworks.NET reports whether a Steam client is running.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSteamRunning() { return default; }
        /// <summary>
        /// Both handle getters return 0, Steam's invalid pipe and user; Steamworks.NET returns the
        /// handles that CSteamAPIContext.Init needs to be nonzero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamPipe GetHSteamPipe() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamUser GetHSteamUser() { return default; }
    }
    public partial struct SteamAPICall_t {
    }
    public partial struct SteamAPIWarningMessageHook_t {
    }
    public partial class SteamAppList {
        /// <summary>
        /// This method and those below report nothing: build id 0, no name or directory, and no
        /// installed apps. Steamworks.NET reads these from the Steam client.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAppBuildId(AppId_t nAppID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAppInstallDir(AppId_t nAppID, out string pchDirectory, int cchNameMax) { pchDirectory = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAppName(AppId_t nAppID, out string pchName, int cchNameMax) { pchName = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetInstalledApps(AppId_t[] pvecAppID, uint unMaxAppIDs) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetNumInstalledApps() { return default; }
    }
    public partial class SteamClient {
        /// <summary>
        /// Pipe and user calls here return handle 0, and every GetISteam method returns a zero
        /// pointer; Steamworks.NET obtains them from the Steam client.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamPipe CreateSteamPipe() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BReleaseSteamPipe(HSteamPipe hSteamPipe) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamUser ConnectToGlobalUser(HSteamPipe hSteamPipe) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamUser CreateLocalUser(out HSteamPipe phSteamPipe, EAccountType eAccountType) { phSteamPipe = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseUser(HSteamPipe hSteamPipe, HSteamUser hUser) { }
        /// <summary>
        /// Returns a zero pointer for any version string; Steamworks.NET returns the interface
        /// Steam provides for that version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamUser(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamGameServer(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLocalIPBinding(ref SteamIPAddress_t unIP, ushort usPort) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamFriends(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamUtils(HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamMatchmaking(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamMatchmakingServers(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamGenericInterface(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamUserStats(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamGameServerStats(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamApps(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamNetworking(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamRemoteStorage(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamScreenshots(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamGameSearch(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetIPCCallCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWarningMessageHook(SteamAPIWarningMessageHook_t pFunction) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BShutdownIfAllPipesClosed() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamHTTP(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamController(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamUGC(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamAppList(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamMusic(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamMusicRemote(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamHTMLSurface(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamInventory(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamVideo(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamParentalSettings(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamInput(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamParties(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint GetISteamRemotePlay(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
    }
    public partial class SteamController {
        /// <summary>
        /// Action-set and haptic calls here do nothing, and the queries report default data;
        /// Steamworks.NET forwards them to Steam's controller interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateActionSet(ControllerHandle_t controllerHandle, ControllerActionSetHandle_t actionSetHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateActionSetLayer(ControllerHandle_t controllerHandle, ControllerActionSetHandle_t actionSetLayerHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeactivateActionSetLayer(ControllerHandle_t controllerHandle, ControllerActionSetHandle_t actionSetLayerHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeactivateAllActionSetLayers(ControllerHandle_t controllerHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EControllerActionOrigin GetActionOriginFromXboxOrigin(ControllerHandle_t controllerHandle, EXboxOrigin eOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ControllerActionSetHandle_t GetActionSetHandle(string pszActionSetName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetActiveActionSetLayers(ControllerHandle_t controllerHandle, ControllerActionSetHandle_t[] handlesOut) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputAnalogActionData_t GetAnalogActionData(ControllerHandle_t controllerHandle, ControllerAnalogActionHandle_t analogActionHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ControllerAnalogActionHandle_t GetAnalogActionHandle(string pszActionName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAnalogActionOrigins(ControllerHandle_t controllerHandle, ControllerActionSetHandle_t actionSetHandle, ControllerAnalogActionHandle_t analogActionHandle, EControllerActionOrigin[] originsOut) { return default; }
        /// <summary>
        /// Returns 0 and writes no handles; Steamworks.NET fills handlesOut and returns the number
        /// of connected controllers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetConnectedControllers(ControllerHandle_t[] handlesOut) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetControllerBindingRevision(ControllerHandle_t controllerHandle, out int pMajor, out int pMinor) { pMajor = default; pMinor = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ControllerHandle_t GetControllerForGamepadIndex(int nIndex) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ControllerActionSetHandle_t GetCurrentActionSet(ControllerHandle_t controllerHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputDigitalActionData_t GetDigitalActionData(ControllerHandle_t controllerHandle, ControllerDigitalActionHandle_t digitalActionHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ControllerDigitalActionHandle_t GetDigitalActionHandle(string pszActionName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetDigitalActionOrigins(ControllerHandle_t controllerHandle, ControllerActionSetHandle_t actionSetHandle, ControllerDigitalActionHandle_t digitalActionHandle, EControllerActionOrigin[] originsOut) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetGamepadIndexForController(ControllerHandle_t ulControllerHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetGlyphForActionOrigin(EControllerActionOrigin eOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetGlyphForXboxOrigin(EXboxOrigin eOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamInputType GetInputTypeForHandle(ControllerHandle_t controllerHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputMotionData_t GetMotionData(ControllerHandle_t controllerHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStringForActionOrigin(EControllerActionOrigin eOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStringForXboxOrigin(EXboxOrigin eOrigin) { return default; }
        /// <summary>
        /// Returns false; Steamworks.NET starts the controller interface and returns true on
        /// success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Init() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RunFrame() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLEDColor(ControllerHandle_t controllerHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowBindingPanel(ControllerHandle_t controllerHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Shutdown() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopAnalogActionMomentum(ControllerHandle_t controllerHandle, ControllerAnalogActionHandle_t eAction) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EControllerActionOrigin TranslateActionOrigin(ESteamInputType eDestinationInputType, EControllerActionOrigin eSourceOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TriggerHapticPulse(ControllerHandle_t controllerHandle, ESteamControllerPad eTargetPad, ushort usDurationMicroSec) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TriggerRepeatedHapticPulse(ControllerHandle_t controllerHandle, ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TriggerVibration(ControllerHandle_t controllerHandle, ushort usLeftSpeed, ushort usRightSpeed) { }
    }
    public partial struct SteamDatagramGameCoordinatorServerLogin {
    }
    public partial struct SteamDatagramHostedAddress {
    }
    public partial struct SteamDatagramRelayAuthTicket {
    }
    public partial class SteamFriends {
        /// <summary>
        /// This overlay call and the ones below it do nothing here; Steamworks.NET asks Steam to
        /// open the requested overlay page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateGameOverlay(string pchDialog) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateGameOverlayInviteDialog(CSteamID steamIDLobby) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateGameOverlayRemotePlayTogetherInviteDialog(CSteamID steamIDLobby) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateGameOverlayToStore(AppId_t nAppID, EOverlayToStoreFlag eFlag) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateGameOverlayToUser(string pchDialog, CSteamID steamID) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateGameOverlayToWebPage(string pchURL, EActivateGameOverlayToWebPageMode eMode) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearRichPresence() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CloseClanChatWindowInSteam(CSteamID steamIDClanChat) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t DownloadClanActivityCounts(CSteamID[] psteamIDClans, int cClansToRequest) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t EnumerateFollowingList(uint unStartIndex) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetChatMemberByIndex(CSteamID steamIDClan, int iUser) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetClanActivityCounts(CSteamID steamIDClan, out int pnOnline, out int pnInGame, out int pnChatting) { pnOnline = default; pnInGame = default; pnChatting = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetClanByIndex(int iClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetClanChatMemberCount(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetClanChatMessage(CSteamID steamIDClanChat, int iMessage, out string prgchText, int cchTextMax, out EChatEntryType peChatEntryType, out CSteamID psteamidChatter) { prgchText = default; peChatEntryType = default; psteamidChatter = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetClanCount() { return default; }
        /// <summary>
        /// Returns null; Steamworks.NET returns the clan's name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClanName(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetClanOfficerByIndex(CSteamID steamIDClan, int iOfficer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetClanOfficerCount(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetClanOwner(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClanTag(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetCoplayFriend(int iCoplayFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetCoplayFriendCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetFollowerCount(CSteamID steamID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetFriendByIndex(int iFriend, EFriendFlags iFriendFlags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AppId_t GetFriendCoplayGame(CSteamID steamIDFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFriendCoplayTime(CSteamID steamIDFriend) { return default; }
        /// <summary>
        /// Reports 0 friends and GetFriendByIndex gives an id with m_SteamID 0; Steamworks.NET
        /// returns the user's friends for these flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFriendCount(EFriendFlags iFriendFlags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFriendCountFromSource(CSteamID steamIDSource) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetFriendFromSourceByIndex(CSteamID steamIDSource, int iFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetFriendGamePlayed(CSteamID steamIDFriend, out FriendGameInfo_t pFriendGameInfo) { pFriendGameInfo = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFriendMessage(CSteamID steamIDFriend, int iMessageID, out string pvData, int cubData, out EChatEntryType peChatEntryType) { pvData = default; peChatEntryType = default; return default; }
        /// <summary>
        /// Returns null; Steamworks.NET returns the name Steam knows for that friend.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFriendPersonaName(CSteamID steamIDFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFriendPersonaNameHistory(CSteamID steamIDFriend, int iPersonaName) { return default; }
        /// <summary>
        /// Returns 0, which is Steam's offline state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EPersonaState GetFriendPersonaState(CSteamID steamIDFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EFriendRelationship GetFriendRelationship(CSteamID steamIDFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFriendRichPresence(CSteamID steamIDFriend, string pchKey) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFriendRichPresenceKeyByIndex(CSteamID steamIDFriend, int iKey) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFriendRichPresenceKeyCount(CSteamID steamIDFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFriendSteamLevel(CSteamID steamIDFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFriendsGroupCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FriendsGroupID_t GetFriendsGroupIDByIndex(int iFG) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFriendsGroupName(FriendsGroupID_t friendsGroupID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFriendsGroupMembersCount(FriendsGroupID_t friendsGroupID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetFriendsGroupMembersList(FriendsGroupID_t friendsGroupID, CSteamID[] pOutSteamIDMembers, int nMembersCount) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLargeFriendAvatar(CSteamID steamIDFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetMediumFriendAvatar(CSteamID steamIDFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetNumChatsWithUnreadPriorityMessages() { return default; }
        /// <summary>
        /// Returns null rather than the user's persona name, which Steamworks.NET decodes from
        /// UTF-8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPersonaName() { return default; }
        /// <summary>
        /// Returns 0, which is Steam's offline state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EPersonaState GetPersonaState() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPlayerNickname(CSteamID steamIDPlayer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetSmallFriendAvatar(CSteamID steamIDFriend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetUserRestrictions() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasFriend(CSteamID steamIDFriend, EFriendFlags iFriendFlags) { return default; }
        /// <summary>
        /// Returns false and sends no invite; Steamworks.NET asks Steam to send it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool InviteUserToGame(CSteamID steamIDFriend, string pchConnectString) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsClanChatAdmin(CSteamID steamIDClanChat, CSteamID steamIDUser) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsClanChatWindowOpenInSteam(CSteamID steamIDClanChat) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsClanOfficialGameGroup(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsClanPublic(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t IsFollowing(CSteamID steamID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUserInSource(CSteamID steamIDUser, CSteamID steamIDSource) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t JoinClanChatRoom(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LeaveClanChatRoom(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool OpenClanChatWindowInSteam(CSteamID steamIDClanChat) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReplyToFriendMessage(CSteamID steamIDFriend, string pchMsgToSend) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestClanOfficerList(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RequestFriendRichPresence(CSteamID steamIDFriend) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RequestUserInformation(CSteamID steamIDUser, bool bRequireNameOnly) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendClanChatMessage(CSteamID steamIDClanChat, string pchText) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetInGameVoiceSpeaking(CSteamID steamIDUser, bool bSpeaking) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetListenForFriendsMessages(bool bInterceptEnabled) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SetPersonaName(string pchPersonaName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPlayedWith(CSteamID steamIDUserPlayedWith) { }
        /// <summary>
        /// Stores nothing and returns false; Steamworks.NET sets the rich-presence key and returns
        /// whether Steam accepted it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetRichPresence(string pchKey, string pchValue) { return default; }
    }
    public partial class SteamGameSearch {
        /// <summary>
        /// This call and each one below return 0, which is no Steam game-search code;
        /// k_EGameSearchErrorCode_OK is 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t AddGameSearchParams(string pchKeyToFind, string pchValuesToFind) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t SearchForGameWithLobby(CSteamID steamIDLobby, int nPlayerMin, int nPlayerMax) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t SearchForGameSolo(int nPlayerMin, int nPlayerMax) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t AcceptGame() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t DeclineGame() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t RetrieveConnectionDetails(CSteamID steamIDHost, out string pchConnectionDetails, int cubConnectionDetails) { pchConnectionDetails = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t EndGameSearch() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t SetGameHostParams(string pchKey, string pchValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t SetConnectionDetails(string pchConnectionDetails, int cubConnectionDetails) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t RequestPlayersForGame(int nPlayerMin, int nPlayerMax, int nMaxTeamSize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t HostConfirmGameStart(ulong ullUniqueGameID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t CancelRequestPlayersForGame() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t SubmitPlayerResult(ulong ullUniqueGameID, CSteamID steamIDPlayer, EPlayerResult_t EPlayerResult) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EGameSearchErrorCode_t EndGame(ulong ullUniqueGameID) { return default; }
    }
    public partial class SteamGameServer {
        /// <summary>
        /// This setter and those below send nothing; Steamworks.NET passes each value to the Steam
        /// game-server interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetProduct(string pszProduct) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGameDescription(string pszGameDescription) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetModDir(string pszModDir) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDedicatedServer(bool bDedicated) { }
        /// <summary>
        /// Neither LogOn nor LogOnAnonymous starts a logon, and no callback follows; Steamworks.NET
        /// begins an asynchronous logon whose result arrives as a callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogOn(string pszToken) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogOnAnonymous() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogOff() { }
        /// <summary>
        /// False, so the server never reads as logged on; Steamworks.NET reports Steam's logon
        /// state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BLoggedOn() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BSecure() { return default; }
        /// <summary>
        /// Returns m_SteamID 0; Steamworks.NET returns the id Steam assigned to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetSteamID() { return default; }
        /// <summary>
        /// False; Steamworks.NET reports whether Steam asked for a server restart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WasRestartRequested() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMaxPlayerCount(int cPlayersMax) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetBotPlayerCount(int cBotplayers) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetServerName(string pszServerName) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMapName(string pszMapName) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPasswordProtected(bool bPasswordProtected) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSpectatorPort(ushort unSpectatorPort) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSpectatorServerName(string pszSpectatorServerName) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearAllKeyValues() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetKeyValue(string pKey, string pValue) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGameTags(string pchGameTags) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGameData(string pchGameData) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetRegion(string pszRegion) { }
        /// <summary>
        /// Returns false with pSteamIDUser 0; Steamworks.NET hands the auth blob to Steam and
        /// returns whether Steam accepted the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendUserConnectAndAuthenticate(uint unIPClient, byte[] pvAuthBlob, uint cubAuthBlobSize, out CSteamID pSteamIDUser) { pSteamIDUser = default; return default; }
        /// <summary>
        /// Returns m_SteamID 0; Steamworks.NET returns a new id for a user with no Steam
        /// authentication.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID CreateUnauthenticatedUserConnection() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SendUserDisconnect(CSteamID steamIDUser) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BUpdateUserData(CSteamID steamIDUser, string pchPlayerName, uint uScore) { return default; }
        /// <summary>
        /// No ticket is written: pcbTicket is 0 and the handle is 0, Steam's invalid auth ticket.
        /// Steamworks.NET fills pTicket and gives its length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HAuthTicket GetAuthSessionTicket(byte[] pTicket, int cbMaxTicket, out uint pcbTicket) { pcbTicket = default; return default; }
        /// <summary>
        /// Returns 0, which is Steam's OK for starting an auth session, though the ticket is never
        /// checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EBeginAuthSessionResult BeginAuthSession(byte[] pAuthTicket, int cbAuthTicket, CSteamID steamID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EndAuthSession(CSteamID steamID) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CancelAuthTicket(HAuthTicket hAuthTicket) { }
        /// <summary>
        /// Returns 0, which Steam uses for "has license", for any id and app.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EUserHasLicenseForAppResult UserHasLicenseForApp(CSteamID steamID, AppId_t appID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RequestUserGroupStatus(CSteamID steamIDUser, CSteamID steamIDGroup) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetGameplayStats() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetServerReputation() { return default; }
        /// <summary>
        /// Returns the default address; Steamworks.NET returns the server's public IP as Steam sees
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamIPAddress_t GetPublicIP() { return default; }
        /// <summary>
        /// Returns false and reads nothing; Steamworks.NET hands the packet to Steam.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HandleIncomingPacket(byte[] pData, int cbData, uint srcIP, ushort srcPort) { return default; }
        /// <summary>
        /// Returns 0 bytes with no address; Steamworks.NET fills pOut with the next packet Steam
        /// wants sent and gives its destination.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetNextOutgoingPacket(byte[] pOut, int cbMaxOut, out uint pNetAdr, out ushort pPort) { pNetAdr = default; pPort = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnableHeartbeats(bool bActive) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetHeartbeatInterval(int iHeartbeatInterval) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ForceHeartbeat() { }
        /// <summary>
        /// This call and the one below return 0, Steam's invalid call handle, so no result callback
        /// follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t AssociateWithClan(CSteamID steamIDClan) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t ComputeNewPlayerCompatibility(CSteamID steamIDNewPlayer) { return default; }
    }
    public partial class SteamGameServerClient {
        /// <summary>
        /// These game-server client calls return handle 0 and zero pointers; Steamworks.NET obtains
        /// them from the Steam game-server client.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamPipe CreateSteamPipe() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BReleaseSteamPipe(HSteamPipe hSteamPipe) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamUser ConnectToGlobalUser(HSteamPipe hSteamPipe) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamUser CreateLocalUser(out HSteamPipe phSteamPipe, EAccountType eAccountType) { phSteamPipe = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseUser(HSteamPipe hSteamPipe, HSteamUser hUser) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamUser(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamGameServer(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLocalIPBinding(ref SteamIPAddress_t unIP, ushort usPort) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamFriends(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamUtils(HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamMatchmaking(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamMatchmakingServers(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamGenericInterface(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamUserStats(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamGameServerStats(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamApps(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamNetworking(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamRemoteStorage(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamScreenshots(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamGameSearch(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetIPCCallCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWarningMessageHook(SteamAPIWarningMessageHook_t pFunction) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BShutdownIfAllPipesClosed() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamHTTP(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamController(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamUGC(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamAppList(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamMusic(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamMusicRemote(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamHTMLSurface(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamInventory(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamVideo(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamParentalSettings(HSteamUser hSteamuser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamInput(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamParties(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GetISteamRemotePlay(HSteamUser hSteamUser, HSteamPipe hSteamPipe, string pchVersion) { return default; }
    }
    public partial class SteamGameServerHTTP {
        /// <summary>
        /// Returns handle 0, which Steam uses for an invalid request; Steamworks.NET creates a
        /// request through Steam.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HTTPRequestHandle CreateHTTPRequest(EHTTPMethod eHTTPRequestMethod, string pchAbsoluteURL) { return default; }
        /// <summary>
        /// This setter and those below keep nothing and return false; Steamworks.NET sets the value
        /// on the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestContextValue(HTTPRequestHandle hRequest, ulong ulContextValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestNetworkActivityTimeout(HTTPRequestHandle hRequest, uint unTimeoutSeconds) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestHeaderValue(HTTPRequestHandle hRequest, string pchHeaderName, string pchHeaderValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestGetOrPostParameter(HTTPRequestHandle hRequest, string pchParamName, string pchParamValue) { return default; }
        /// <summary>
        /// Returns false with call handle 0, so no HTTPRequestCompleted_t result ever arrives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendHTTPRequest(HTTPRequestHandle hRequest, out SteamAPICall_t pCallHandle) { pCallHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendHTTPRequestAndStreamResponse(HTTPRequestHandle hRequest, out SteamAPICall_t pCallHandle) { pCallHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeferHTTPRequest(HTTPRequestHandle hRequest) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool PrioritizeHTTPRequest(HTTPRequestHandle hRequest) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPResponseHeaderSize(HTTPRequestHandle hRequest, string pchHeaderName, out uint unResponseHeaderSize) { unResponseHeaderSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPResponseHeaderValue(HTTPRequestHandle hRequest, string pchHeaderName, byte[] pHeaderValueBuffer, uint unBufferSize) { return default; }
        /// <summary>
        /// False with size 0, and GetHTTPResponseBodyData copies nothing into the buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPResponseBodySize(HTTPRequestHandle hRequest, out uint unBodySize) { unBodySize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPResponseBodyData(HTTPRequestHandle hRequest, byte[] pBodyDataBuffer, uint unBufferSize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPStreamingResponseBodyData(HTTPRequestHandle hRequest, uint cOffset, byte[] pBodyDataBuffer, uint unBufferSize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReleaseHTTPRequest(HTTPRequestHandle hRequest) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPDownloadProgressPct(HTTPRequestHandle hRequest, out float pflPercentOut) { pflPercentOut = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestRawPostBody(HTTPRequestHandle hRequest, string pchContentType, byte[] pubBody, uint unBodyLen) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HTTPCookieContainerHandle CreateCookieContainer(bool bAllowResponsesToModify) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReleaseCookieContainer(HTTPCookieContainerHandle hCookieContainer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetCookie(HTTPCookieContainerHandle hCookieContainer, string pchHost, string pchUrl, string pchCookie) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestCookieContainer(HTTPRequestHandle hRequest, HTTPCookieContainerHandle hCookieContainer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestUserAgentInfo(HTTPRequestHandle hRequest, string pchUserAgentInfo) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestRequiresVerifiedCertificate(HTTPRequestHandle hRequest, bool bRequireVerifiedCertificate) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestAbsoluteTimeoutMS(HTTPRequestHandle hRequest, uint unMilliseconds) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPRequestWasTimedOut(HTTPRequestHandle hRequest, out bool pbWasTimedOut) { pbWasTimedOut = default; return default; }
    }
    public partial class SteamGameServerInventory {
        /// <summary>
        /// Returns 0, k_EResultNone in Steam, rather than k_EResultOK, which is 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EResult GetResultStatus(SteamInventoryResult_t resultHandle) { return default; }
        /// <summary>
        /// This inventory call and those below return false, default handles or 0, and keep
        /// nothing; Steamworks.NET forwards them to Steam's inventory service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetResultItems(SteamInventoryResult_t resultHandle, SteamItemDetails_t[] @pOutItemsArray, ref uint punOutItemsArraySize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetResultItemProperty(SteamInventoryResult_t resultHandle, uint unItemIndex, string pchPropertyName, out string @pchValueBuffer, ref uint punValueBufferSizeOut) { @pchValueBuffer = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetResultTimestamp(SteamInventoryResult_t resultHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckResultSteamID(SteamInventoryResult_t resultHandle, CSteamID steamIDExpected) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DestroyResult(SteamInventoryResult_t resultHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAllItems(out SteamInventoryResult_t pResultHandle) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemsByID(out SteamInventoryResult_t pResultHandle, SteamItemInstanceID_t[] @pInstanceIDs, uint unCountInstanceIDs) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SerializeResult(SteamInventoryResult_t resultHandle, byte[] @pOutBuffer, out uint punOutBufferSize) { punOutBufferSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeserializeResult(out SteamInventoryResult_t pOutResultHandle, byte[] @pBuffer, uint unBufferSize, bool bRESERVED_MUST_BE_FALSE) { pOutResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GenerateItems(out SteamInventoryResult_t pResultHandle, SteamItemDef_t[] @pArrayItemDefs, uint[] @punArrayQuantity, uint unArrayLength) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GrantPromoItems(out SteamInventoryResult_t pResultHandle) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddPromoItem(out SteamInventoryResult_t pResultHandle, SteamItemDef_t itemDef) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddPromoItems(out SteamInventoryResult_t pResultHandle, SteamItemDef_t[] @pArrayItemDefs, uint unArrayLength) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ConsumeItem(out SteamInventoryResult_t pResultHandle, SteamItemInstanceID_t itemConsume, uint unQuantity) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExchangeItems(out SteamInventoryResult_t pResultHandle, SteamItemDef_t[] @pArrayGenerate, uint[] @punArrayGenerateQuantity, uint unArrayGenerateLength, SteamItemInstanceID_t[] @pArrayDestroy, uint[] @punArrayDestroyQuantity, uint unArrayDestroyLength) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TransferItemQuantity(out SteamInventoryResult_t pResultHandle, SteamItemInstanceID_t itemIdSource, uint unQuantity, SteamItemInstanceID_t itemIdDest) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SendItemDropHeartbeat() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TriggerItemDrop(out SteamInventoryResult_t pResultHandle, SteamItemDef_t dropListDefinition) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TradeItems(out SteamInventoryResult_t pResultHandle, CSteamID steamIDTradePartner, SteamItemInstanceID_t[] @pArrayGive, uint[] @pArrayGiveQuantity, uint nArrayGiveLength, SteamItemInstanceID_t[] @pArrayGet, uint[] @pArrayGetQuantity, uint nArrayGetLength) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LoadItemDefinitions() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemDefinitionIDs(SteamItemDef_t[] @pItemDefIDs, ref uint punItemDefIDsArraySize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemDefinitionProperty(SteamItemDef_t iDefinition, string pchPropertyName, out string @pchValueBuffer, ref uint punValueBufferSizeOut) { @pchValueBuffer = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestEligiblePromoItemDefinitionsIDs(CSteamID steamID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetEligiblePromoItemDefinitionIDs(CSteamID steamID, SteamItemDef_t[] @pItemDefIDs, ref uint punItemDefIDsArraySize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t StartPurchase(SteamItemDef_t[] @pArrayItemDefs, uint[] @punArrayQuantity, uint unArrayLength) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestPrices() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetNumItemsWithPrices() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemsWithPrices(SteamItemDef_t[] @pArrayItemDefs, ulong[] @pCurrentPrices, ulong[] @pBasePrices, uint unArrayLength) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemPrice(SteamItemDef_t iDefinition, out ulong pCurrentPrice, out ulong pBasePrice) { pCurrentPrice = default; pBasePrice = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamInventoryUpdateHandle_t StartUpdateProperties() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName, string pchPropertyValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName, bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName, long nValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName, float flValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SubmitUpdateProperties(SteamInventoryUpdateHandle_t handle, out SteamInventoryResult_t pResultHandle) { pResultHandle = default; return default; }
    }
    public partial class SteamGameServerNetworking {
        /// <summary>
        /// Sends nothing and returns false; Steamworks.NET hands the data to Steam's P2P
        /// networking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendP2PPacket(CSteamID steamIDRemote, byte[] pubData, uint cubData, EP2PSend eP2PSendType, int nChannel) { return default; }
        /// <summary>
        /// False with size 0, so a loop that polls for packets ends at once and ReadP2PPacket never
        /// has data to return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsP2PPacketAvailable(out uint pcubMsgSize, int nChannel) { pcubMsgSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReadP2PPacket(byte[] pubDest, uint cubDest, out uint pcubMsgSize, out CSteamID psteamIDRemote, int nChannel) { pcubMsgSize = default; psteamIDRemote = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AcceptP2PSessionWithUser(CSteamID steamIDRemote) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CloseP2PSessionWithUser(CSteamID steamIDRemote) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CloseP2PChannelWithUser(CSteamID steamIDRemote, int nChannel) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetP2PSessionState(CSteamID steamIDRemote, out P2PSessionState_t pConnectionState) { pConnectionState = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AllowP2PPacketRelay(bool bAllow) { return default; }
        /// <summary>
        /// These socket calls return default handles and false results; Steamworks.NET creates and
        /// uses the sockets through Steam.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SNetListenSocket_t CreateListenSocket(int nVirtualP2PPort, SteamIPAddress_t nIP, ushort nPort, bool bAllowUseOfPacketRelay) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SNetSocket_t CreateP2PConnectionSocket(CSteamID steamIDTarget, int nVirtualPort, int nTimeoutSec, bool bAllowUseOfPacketRelay) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SNetSocket_t CreateConnectionSocket(SteamIPAddress_t nIP, ushort nPort, int nTimeoutSec) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DestroySocket(SNetSocket_t hSocket, bool bNotifyRemoteEnd) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DestroyListenSocket(SNetListenSocket_t hSocket, bool bNotifyRemoteEnd) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendDataOnSocket(SNetSocket_t hSocket, byte[] pubData, uint cubData, bool bReliable) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDataAvailableOnSocket(SNetSocket_t hSocket, out uint pcubMsgSize) { pcubMsgSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RetrieveDataFromSocket(SNetSocket_t hSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize) { pcubMsgSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDataAvailable(SNetListenSocket_t hListenSocket, out uint pcubMsgSize, out SNetSocket_t phSocket) { pcubMsgSize = default; phSocket = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RetrieveData(SNetListenSocket_t hListenSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out SNetSocket_t phSocket) { pcubMsgSize = default; phSocket = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetSocketInfo(SNetSocket_t hSocket, out CSteamID pSteamIDRemote, out int peSocketStatus, out SteamIPAddress_t punIPRemote, out ushort punPortRemote) { pSteamIDRemote = default; peSocketStatus = default; punIPRemote = default; punPortRemote = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetListenSocketInfo(SNetListenSocket_t hListenSocket, out SteamIPAddress_t pnIP, out ushort pnPort) { pnIP = default; pnPort = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESNetSocketConnectionType GetSocketConnectionType(SNetSocket_t hSocket) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetMaxPacketSize(SNetSocket_t hSocket) { return default; }
    }
    public partial class SteamGameServerNetworkingUtils {
        /// <summary>
        /// Returns a zero pointer; Steamworks.NET returns a Steam-allocated message with a buffer
        /// of the requested size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint AllocateMessage(int cbAllocateBuffer) { return default; }
        /// <summary>
        /// Returns 0, Steam's unknown availability, with default details.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamNetworkingAvailability GetRelayNetworkStatus(out SteamRelayNetworkStatus_t pDetails) { pDetails = default; return default; }
        /// <summary>
        /// Returns 0 with a default location; Steamworks.NET returns the age of the ping data in
        /// seconds, or -1 while none is ready.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetLocalPingLocation(out SteamNetworkPingLocation_t result) { result = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int EstimatePingTimeBetweenTwoLocations(ref SteamNetworkPingLocation_t location1, ref SteamNetworkPingLocation_t location2) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int EstimatePingTimeFromLocalHost(ref SteamNetworkPingLocation_t remoteLocation) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConvertPingLocationToString(ref SteamNetworkPingLocation_t location, out string pszBuf, int cchBufSize) { pszBuf = default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ParsePingLocationString(string pszString, out SteamNetworkPingLocation_t result) { result = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckPingDataUpToDate(float flMaxAgeSeconds) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetPingToDataCenter(SteamNetworkingPOPID popID, out SteamNetworkingPOPID pViaRelayPoP) { pViaRelayPoP = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetDirectPingToPOP(SteamNetworkingPOPID popID) { return default; }
        /// <summary>
        /// Reports no points of presence, and GetPOPList writes only a default entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetPOPCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetPOPList(out SteamNetworkingPOPID list, int nListSz) { list = default; return default; }
        /// <summary>
        /// Returns the default value instead of Steam's local clock in microseconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamNetworkingMicroseconds GetLocalTimestamp() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDebugOutputFunction(ESteamNetworkingSocketsDebugOutputType eDetailLevel, FSteamNetworkingSocketsDebugOutput pfnFunc) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetConfigValueInfo(ESteamNetworkingConfigValue eValue, nint pOutName, out ESteamNetworkingConfigDataType pOutDataType, out ESteamNetworkingConfigScope pOutScope, out ESteamNetworkingConfigValue pOutNextValue) { pOutDataType = default; pOutScope = default; pOutNextValue = default; return default; }
        /// <summary>
        /// Returns 0, Steam's invalid config value; Steamworks.NET returns the first config value,
        /// from which GetConfigValueInfo walks the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamNetworkingConfigValue GetFirstConfigValue() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SteamNetworkingIPAddr_ToString(ref SteamNetworkingIPAddr addr, out string buf, uint cbBuf, bool bWithPort) { buf = default; }
        /// <summary>
        /// Both parse calls here return false for any text and a default result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SteamNetworkingIPAddr_ParseString(out SteamNetworkingIPAddr pAddr, string pszStr) { pAddr = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SteamNetworkingIdentity_ToString(ref SteamNetworkingIdentity identity, out string buf, uint cbBuf) { buf = default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SteamNetworkingIdentity_ParseString(out SteamNetworkingIdentity pIdentity, string pszStr) { pIdentity = default; return default; }
    }
    public partial class SteamGameServerStats {
        /// <summary>
        /// Returns 0, Steam's invalid call handle, so no stats-received callback follows, though
        /// this stub's GetUserStat answers without it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestUserStats(CSteamID steamIDUser) { return default; }
        /// <summary>
        /// Reports the achievement as not achieved and returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUserAchievement(CSteamID steamIDUser, string pchName, out bool pbAchieved) { pbAchieved = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateUserAvgRateStat(CSteamID steamIDUser, string pchName, float flCountThisSession, double dSessionLength) { return default; }
        /// <summary>
        /// SetUserAchievement and ClearUserAchievement keep nothing and return false, unlike the
        /// user stats this class stores in s_stats.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetUserAchievement(CSteamID steamIDUser, string pchName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearUserAchievement(CSteamID steamIDUser, string pchName) { return default; }
        /// <summary>
        /// Stores nothing and returns call handle 0; stats set through SetUserStat stay only in
        /// s_stats.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t StoreUserStats(CSteamID steamIDUser) { return default; }
    }
    public partial class SteamGameServerUGC {
        /// <summary>
        /// This UGC call and those below return default handles, false or 0; Steamworks.NET
        /// forwards them to Steam's workshop interface for game servers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCQueryHandle_t CreateQueryUserUGCRequest(AccountID_t unAccountID, EUserUGCList eListType, EUGCMatchingUGCType eMatchingUGCType, EUserUGCListSortOrder eSortOrder, AppId_t nCreatorAppID, AppId_t nConsumerAppID, uint unPage) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCQueryHandle_t CreateQueryAllUGCRequest(EUGCQuery eQueryType, EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, AppId_t nCreatorAppID, AppId_t nConsumerAppID, uint unPage) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCQueryHandle_t CreateQueryAllUGCRequest(EUGCQuery eQueryType, EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, AppId_t nCreatorAppID, AppId_t nConsumerAppID, string pchCursor) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCQueryHandle_t CreateQueryUGCDetailsRequest(PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SendQueryUGCRequest(UGCQueryHandle_t handle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCResult(UGCQueryHandle_t handle, uint index, out SteamUGCDetails_t pDetails) { pDetails = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCPreviewURL(UGCQueryHandle_t handle, uint index, out string pchURL, uint cchURLSize) { pchURL = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCMetadata(UGCQueryHandle_t handle, uint index, out string pchMetadata, uint cchMetadatasize) { pchMetadata = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCChildren(UGCQueryHandle_t handle, uint index, PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCStatistic(UGCQueryHandle_t handle, uint index, EItemStatistic eStatType, out ulong pStatValue) { pStatValue = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetQueryUGCNumAdditionalPreviews(UGCQueryHandle_t handle, uint index) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCAdditionalPreview(UGCQueryHandle_t handle, uint index, uint previewIndex, out string pchURLOrVideoID, uint cchURLSize, out string pchOriginalFileName, uint cchOriginalFileNameSize, out EItemPreviewType pPreviewType) { pchURLOrVideoID = default; pchOriginalFileName = default; pPreviewType = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetQueryUGCNumKeyValueTags(UGCQueryHandle_t handle, uint index) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCKeyValueTag(UGCQueryHandle_t handle, uint index, string pchKey, out string pchValue, uint cchValueSize) { pchValue = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCKeyValueTag(UGCQueryHandle_t handle, uint index, uint keyValueTagIndex, out string pchKey, uint cchKeySize, out string pchValue, uint cchValueSize) { pchKey = default; pchValue = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReleaseQueryUGCRequest(UGCQueryHandle_t handle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddRequiredTag(UGCQueryHandle_t handle, string pTagName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddRequiredTagGroup(UGCQueryHandle_t handle, IList<string> pTagGroups) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddExcludedTag(UGCQueryHandle_t handle, string pTagName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnOnlyIDs(UGCQueryHandle_t handle, bool bReturnOnlyIDs) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnKeyValueTags(UGCQueryHandle_t handle, bool bReturnKeyValueTags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnLongDescription(UGCQueryHandle_t handle, bool bReturnLongDescription) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnMetadata(UGCQueryHandle_t handle, bool bReturnMetadata) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnChildren(UGCQueryHandle_t handle, bool bReturnChildren) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnAdditionalPreviews(UGCQueryHandle_t handle, bool bReturnAdditionalPreviews) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnTotalOnly(UGCQueryHandle_t handle, bool bReturnTotalOnly) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnPlaytimeStats(UGCQueryHandle_t handle, uint unDays) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLanguage(UGCQueryHandle_t handle, string pchLanguage) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetAllowCachedResponse(UGCQueryHandle_t handle, uint unMaxAgeSeconds) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetCloudFileNameFilter(UGCQueryHandle_t handle, string pMatchCloudFileName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetMatchAnyTag(UGCQueryHandle_t handle, bool bMatchAnyTag) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetSearchText(UGCQueryHandle_t handle, string pSearchText) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetRankedByTrendDays(UGCQueryHandle_t handle, uint unDays) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddRequiredKeyValueTag(UGCQueryHandle_t handle, string pKey, string pValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestUGCDetails(PublishedFileId_t nPublishedFileID, uint unMaxAgeSeconds) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t CreateItem(AppId_t nConsumerAppId, EWorkshopFileType eFileType) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCUpdateHandle_t StartItemUpdate(AppId_t nConsumerAppId, PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemTitle(UGCUpdateHandle_t handle, string pchTitle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemDescription(UGCUpdateHandle_t handle, string pchDescription) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemUpdateLanguage(UGCUpdateHandle_t handle, string pchLanguage) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemMetadata(UGCUpdateHandle_t handle, string pchMetaData) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemVisibility(UGCUpdateHandle_t handle, ERemoteStoragePublishedFileVisibility eVisibility) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemTags(UGCUpdateHandle_t updateHandle, IList<string> pTags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemContent(UGCUpdateHandle_t handle, string pszContentFolder) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemPreview(UGCUpdateHandle_t handle, string pszPreviewFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetAllowLegacyUpload(UGCUpdateHandle_t handle, bool bAllowLegacyUpload) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveAllItemKeyValueTags(UGCUpdateHandle_t handle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveItemKeyValueTags(UGCUpdateHandle_t handle, string pchKey) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddItemKeyValueTag(UGCUpdateHandle_t handle, string pchKey, string pchValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddItemPreviewFile(UGCUpdateHandle_t handle, string pszPreviewFile, EItemPreviewType type) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddItemPreviewVideo(UGCUpdateHandle_t handle, string pszVideoID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateItemPreviewFile(UGCUpdateHandle_t handle, uint index, string pszPreviewFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateItemPreviewVideo(UGCUpdateHandle_t handle, uint index, string pszVideoID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveItemPreview(UGCUpdateHandle_t handle, uint index) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SubmitItemUpdate(UGCUpdateHandle_t handle, string pchChangeNote) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EItemUpdateStatus GetItemUpdateProgress(UGCUpdateHandle_t handle, out ulong punBytesProcessed, out ulong punBytesTotal) { punBytesProcessed = default; punBytesTotal = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SetUserItemVote(PublishedFileId_t nPublishedFileID, bool bVoteUp) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetUserItemVote(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t AddItemToFavorites(AppId_t nAppId, PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RemoveItemFromFavorites(AppId_t nAppId, PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SubscribeItem(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t UnsubscribeItem(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetNumSubscribedItems() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetSubscribedItems(PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetItemState(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemInstallInfo(PublishedFileId_t nPublishedFileID, out ulong punSizeOnDisk, out string pchFolder, uint cchFolderSize, out uint punTimeStamp) { punSizeOnDisk = default; pchFolder = default; punTimeStamp = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemDownloadInfo(PublishedFileId_t nPublishedFileID, out ulong punBytesDownloaded, out ulong punBytesTotal) { punBytesDownloaded = default; punBytesTotal = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DownloadItem(PublishedFileId_t nPublishedFileID, bool bHighPriority) { return default; }
        /// <summary>
        /// False; Steamworks.NET sets up workshop downloads for the server in pszFolder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BInitWorkshopForGameServer(DepotId_t unWorkshopDepotID, string pszFolder) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SuspendDownloads(bool bSuspend) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t StartPlaytimeTracking(PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t StopPlaytimeTracking(PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t StopPlaytimeTrackingForAllItems() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t AddDependency(PublishedFileId_t nParentPublishedFileID, PublishedFileId_t nChildPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RemoveDependency(PublishedFileId_t nParentPublishedFileID, PublishedFileId_t nChildPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t AddAppDependency(PublishedFileId_t nPublishedFileID, AppId_t nAppID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RemoveAppDependency(PublishedFileId_t nPublishedFileID, AppId_t nAppID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetAppDependencies(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t DeleteItem(PublishedFileId_t nPublishedFileID) { return default; }
    }
    public partial class SteamHTMLSurface {
        /// <summary>
        /// Init returns false and the browser calls below do nothing, so no HTML_BrowserReady_t
        /// follows CreateBrowser.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Init() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Shutdown() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t CreateBrowser(string pchUserAgent, string pchUserCSS) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveBrowser(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadURL(HHTMLBrowser unBrowserHandle, string pchURL, string pchPostData) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSize(HHTMLBrowser unBrowserHandle, uint unWidth, uint unHeight) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopLoad(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Reload(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GoBack(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GoForward(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddHeader(HHTMLBrowser unBrowserHandle, string pchKey, string pchValue) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExecuteJavascript(HHTMLBrowser unBrowserHandle, string pchScript) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MouseUp(HHTMLBrowser unBrowserHandle, EHTMLMouseButton eMouseButton) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MouseDown(HHTMLBrowser unBrowserHandle, EHTMLMouseButton eMouseButton) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MouseDoubleClick(HHTMLBrowser unBrowserHandle, EHTMLMouseButton eMouseButton) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MouseMove(HHTMLBrowser unBrowserHandle, int x, int y) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MouseWheel(HHTMLBrowser unBrowserHandle, int nDelta) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void KeyDown(HHTMLBrowser unBrowserHandle, uint nNativeKeyCode, EHTMLKeyModifiers eHTMLKeyModifiers, bool bIsSystemKey) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void KeyUp(HHTMLBrowser unBrowserHandle, uint nNativeKeyCode, EHTMLKeyModifiers eHTMLKeyModifiers) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void KeyChar(HHTMLBrowser unBrowserHandle, uint cUnicodeChar, EHTMLKeyModifiers eHTMLKeyModifiers) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetHorizontalScroll(HHTMLBrowser unBrowserHandle, uint nAbsolutePixelScroll) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVerticalScroll(HHTMLBrowser unBrowserHandle, uint nAbsolutePixelScroll) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetKeyFocus(HHTMLBrowser unBrowserHandle, bool bHasKeyFocus) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ViewSource(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyToClipboard(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PasteFromClipboard(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Find(HHTMLBrowser unBrowserHandle, string pchSearchStr, bool bCurrentlyInFind, bool bReverse) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopFind(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetLinkAtPosition(HHTMLBrowser unBrowserHandle, int x, int y) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCookie(string pchHostname, string pchKey, string pchValue, string pchPath, uint nExpires, bool bSecure, bool bHTTPOnly) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPageScaleFactor(HHTMLBrowser unBrowserHandle, float flZoom, int nPointX, int nPointY) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetBackgroundMode(HHTMLBrowser unBrowserHandle, bool bBackgroundMode) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDPIScalingFactor(HHTMLBrowser unBrowserHandle, float flDPIScaling) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenDeveloperTools(HHTMLBrowser unBrowserHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AllowStartRequest(HHTMLBrowser unBrowserHandle, bool bAllowed) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void JSDialogResponse(HHTMLBrowser unBrowserHandle, bool bResult) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FileLoadDialogResponse(HHTMLBrowser unBrowserHandle, IntPtr pchSelectedFiles) { }
    }
    public partial class SteamHTTP {
        /// <summary>
        /// Returns handle 0, which Steam uses for an invalid request; Steamworks.NET creates the
        /// request through Steam.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HTTPRequestHandle CreateHTTPRequest(EHTTPMethod eHTTPRequestMethod, string pchAbsoluteURL) { return default; }
        /// <summary>
        /// This setter and those below keep nothing and return false; Steamworks.NET sets the value
        /// on the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestContextValue(HTTPRequestHandle hRequest, ulong ulContextValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestNetworkActivityTimeout(HTTPRequestHandle hRequest, uint unTimeoutSeconds) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestHeaderValue(HTTPRequestHandle hRequest, string pchHeaderName, string pchHeaderValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestGetOrPostParameter(HTTPRequestHandle hRequest, string pchParamName, string pchParamValue) { return default; }
        /// <summary>
        /// Returns false with call handle 0, so no HTTPRequestCompleted_t result ever arrives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendHTTPRequest(HTTPRequestHandle hRequest, out SteamAPICall_t pCallHandle) { pCallHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendHTTPRequestAndStreamResponse(HTTPRequestHandle hRequest, out SteamAPICall_t pCallHandle) { pCallHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeferHTTPRequest(HTTPRequestHandle hRequest) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool PrioritizeHTTPRequest(HTTPRequestHandle hRequest) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPResponseHeaderSize(HTTPRequestHandle hRequest, string pchHeaderName, out uint unResponseHeaderSize) { unResponseHeaderSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPResponseHeaderValue(HTTPRequestHandle hRequest, string pchHeaderName, byte[] pHeaderValueBuffer, uint unBufferSize) { return default; }
        /// <summary>
        /// False with size 0, and GetHTTPResponseBodyData copies nothing into the buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPResponseBodySize(HTTPRequestHandle hRequest, out uint unBodySize) { unBodySize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPResponseBodyData(HTTPRequestHandle hRequest, byte[] pBodyDataBuffer, uint unBufferSize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPStreamingResponseBodyData(HTTPRequestHandle hRequest, uint cOffset, byte[] pBodyDataBuffer, uint unBufferSize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReleaseHTTPRequest(HTTPRequestHandle hRequest) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPDownloadProgressPct(HTTPRequestHandle hRequest, out float pflPercentOut) { pflPercentOut = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestRawPostBody(HTTPRequestHandle hRequest, string pchContentType, byte[] pubBody, uint unBodyLen) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HTTPCookieContainerHandle CreateCookieContainer(bool bAllowResponsesToModify) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReleaseCookieContainer(HTTPCookieContainerHandle hCookieContainer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetCookie(HTTPCookieContainerHandle hCookieContainer, string pchHost, string pchUrl, string pchCookie) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestCookieContainer(HTTPRequestHandle hRequest, HTTPCookieContainerHandle hCookieContainer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestUserAgentInfo(HTTPRequestHandle hRequest, string pchUserAgentInfo) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestRequiresVerifiedCertificate(HTTPRequestHandle hRequest, bool bRequireVerifiedCertificate) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetHTTPRequestAbsoluteTimeoutMS(HTTPRequestHandle hRequest, uint unMilliseconds) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetHTTPRequestWasTimedOut(HTTPRequestHandle hRequest, out bool pbWasTimedOut) { pbWasTimedOut = default; return default; }
    }
    public partial struct SteamIPAddress_t {
    }
    public partial class SteamInput {
        /// <summary>
        /// Returns false; Steamworks.NET starts Steam Input and returns true on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Init() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Shutdown() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RunFrame() { }
        /// <summary>
        /// Reports 0 controllers and writes no handles; Steamworks.NET fills handlesOut and returns
        /// the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetConnectedControllers(InputHandle_t[] handlesOut) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputActionSetHandle_t GetActionSetHandle(string pszActionSetName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateActionSet(InputHandle_t inputHandle, InputActionSetHandle_t actionSetHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputActionSetHandle_t GetCurrentActionSet(InputHandle_t inputHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateActionSetLayer(InputHandle_t inputHandle, InputActionSetHandle_t actionSetLayerHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeactivateActionSetLayer(InputHandle_t inputHandle, InputActionSetHandle_t actionSetLayerHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeactivateAllActionSetLayers(InputHandle_t inputHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetActiveActionSetLayers(InputHandle_t inputHandle, InputActionSetHandle_t[] handlesOut) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputDigitalActionHandle_t GetDigitalActionHandle(string pszActionName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputDigitalActionData_t GetDigitalActionData(InputHandle_t inputHandle, InputDigitalActionHandle_t digitalActionHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetDigitalActionOrigins(InputHandle_t inputHandle, InputActionSetHandle_t actionSetHandle, InputDigitalActionHandle_t digitalActionHandle, EInputActionOrigin[] originsOut) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputAnalogActionHandle_t GetAnalogActionHandle(string pszActionName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputAnalogActionData_t GetAnalogActionData(InputHandle_t inputHandle, InputAnalogActionHandle_t analogActionHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAnalogActionOrigins(InputHandle_t inputHandle, InputActionSetHandle_t actionSetHandle, InputAnalogActionHandle_t analogActionHandle, EInputActionOrigin[] originsOut) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetGlyphForActionOrigin(EInputActionOrigin eOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStringForActionOrigin(EInputActionOrigin eOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopAnalogActionMomentum(InputHandle_t inputHandle, InputAnalogActionHandle_t eAction) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputMotionData_t GetMotionData(InputHandle_t inputHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TriggerVibration(InputHandle_t inputHandle, ushort usLeftSpeed, ushort usRightSpeed) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLEDColor(InputHandle_t inputHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TriggerHapticPulse(InputHandle_t inputHandle, ESteamControllerPad eTargetPad, ushort usDurationMicroSec) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TriggerRepeatedHapticPulse(InputHandle_t inputHandle, ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowBindingPanel(InputHandle_t inputHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamInputType GetInputTypeForHandle(InputHandle_t inputHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static InputHandle_t GetControllerForGamepadIndex(int nIndex) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetGamepadIndexForController(InputHandle_t ulinputHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStringForXboxOrigin(EXboxOrigin eOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetGlyphForXboxOrigin(EXboxOrigin eOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EInputActionOrigin GetActionOriginFromXboxOrigin(InputHandle_t inputHandle, EXboxOrigin eOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EInputActionOrigin TranslateActionOrigin(ESteamInputType eDestinationInputType, EInputActionOrigin eSourceOrigin) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetDeviceBindingRevision(InputHandle_t inputHandle, out int pMajor, out int pMinor) { pMajor = default; pMinor = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetRemotePlaySessionID(InputHandle_t inputHandle) { return default; }
    }
    public partial class SteamInventory {
        /// <summary>
        /// Returns 0, k_EResultNone in Steam, rather than k_EResultOK, which is 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EResult GetResultStatus(SteamInventoryResult_t resultHandle) { return default; }
        /// <summary>
        /// This inventory call and those below return false, default handles or 0, and keep
        /// nothing; Steamworks.NET forwards them to Steam's inventory service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetResultItems(SteamInventoryResult_t resultHandle, SteamItemDetails_t[] pOutItemsArray, ref uint punOutItemsArraySize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetResultItemProperty(SteamInventoryResult_t resultHandle, uint unItemIndex, string pchPropertyName, out string pchValueBuffer, ref uint punValueBufferSizeOut) { pchValueBuffer = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetResultTimestamp(SteamInventoryResult_t resultHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckResultSteamID(SteamInventoryResult_t resultHandle, CSteamID steamIDExpected) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DestroyResult(SteamInventoryResult_t resultHandle) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAllItems(out SteamInventoryResult_t pResultHandle) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemsByID(out SteamInventoryResult_t pResultHandle, SteamItemInstanceID_t[] pInstanceIDs, uint unCountInstanceIDs) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SerializeResult(SteamInventoryResult_t resultHandle, byte[] pOutBuffer, out uint punOutBufferSize) { punOutBufferSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeserializeResult(out SteamInventoryResult_t pOutResultHandle, byte[] pBuffer, uint unBufferSize, bool bRESERVED_MUST_BE_FALSE) { pOutResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GenerateItems(out SteamInventoryResult_t pResultHandle, SteamItemDef_t[] pArrayItemDefs, uint[] punArrayQuantity, uint unArrayLength) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GrantPromoItems(out SteamInventoryResult_t pResultHandle) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddPromoItem(out SteamInventoryResult_t pResultHandle, SteamItemDef_t itemDef) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddPromoItems(out SteamInventoryResult_t pResultHandle, SteamItemDef_t[] pArrayItemDefs, uint unArrayLength) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ConsumeItem(out SteamInventoryResult_t pResultHandle, SteamItemInstanceID_t itemConsume, uint unQuantity) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExchangeItems(out SteamInventoryResult_t pResultHandle, SteamItemDef_t[] pArrayGenerate, uint[] punArrayGenerateQuantity, uint unArrayGenerateLength, SteamItemInstanceID_t[] pArrayDestroy, uint[] punArrayDestroyQuantity, uint unArrayDestroyLength) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TransferItemQuantity(out SteamInventoryResult_t pResultHandle, SteamItemInstanceID_t itemIdSource, uint unQuantity, SteamItemInstanceID_t itemIdDest) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SendItemDropHeartbeat() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TriggerItemDrop(out SteamInventoryResult_t pResultHandle, SteamItemDef_t dropListDefinition) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TradeItems(out SteamInventoryResult_t pResultHandle, CSteamID steamIDTradePartner, SteamItemInstanceID_t[] pArrayGive, uint[] pArrayGiveQuantity, uint nArrayGiveLength, SteamItemInstanceID_t[] pArrayGet, uint[] pArrayGetQuantity, uint nArrayGetLength) { pResultHandle = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LoadItemDefinitions() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemDefinitionIDs(SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemDefinitionProperty(SteamItemDef_t iDefinition, string pchPropertyName, out string pchValueBuffer, ref uint punValueBufferSizeOut) { pchValueBuffer = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestEligiblePromoItemDefinitionsIDs(CSteamID steamID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetEligiblePromoItemDefinitionIDs(CSteamID steamID, SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t StartPurchase(SteamItemDef_t[] pArrayItemDefs, uint[] punArrayQuantity, uint unArrayLength) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestPrices() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetNumItemsWithPrices() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemsWithPrices(SteamItemDef_t[] pArrayItemDefs, ulong[] pCurrentPrices, ulong[] pBasePrices, uint unArrayLength) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemPrice(SteamItemDef_t iDefinition, out ulong pCurrentPrice, out ulong pBasePrice) { pCurrentPrice = default; pBasePrice = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamInventoryUpdateHandle_t StartUpdateProperties() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName, string pchPropertyValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName, bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName, long nValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetProperty(SteamInventoryUpdateHandle_t handle, SteamItemInstanceID_t nItemID, string pchPropertyName, float flValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SubmitUpdateProperties(SteamInventoryUpdateHandle_t handle, out SteamInventoryResult_t pResultHandle) { pResultHandle = default; return default; }
    }
    public partial struct SteamInventoryResult_t {
    }
    public partial struct SteamInventoryUpdateHandle_t {
    }
    public partial struct SteamItemDef_t {
    }
    public partial struct SteamItemDetails_t {
    }
    public partial struct SteamItemInstanceID_t {
    }
    public partial struct SteamLeaderboardEntries_t {
    }
    public partial struct SteamLeaderboard_t {
    }
    public partial class SteamMatchmaking {
        /// <summary>
        /// Reports 0 favorites, and GetFavoriteGame returns false with every out value 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFavoriteGameCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetFavoriteGame(int iGame, out AppId_t pnAppID, out uint pnIP, out ushort pnConnPort, out ushort pnQueryPort, out uint punFlags, out uint pRTime32LastPlayedOnServer) { pnAppID = default; pnIP = default; pnConnPort = default; pnQueryPort = default; punFlags = default; pRTime32LastPlayedOnServer = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddFavoriteGame(AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags, uint rTime32LastPlayedOnServer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveFavoriteGame(AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags) { return default; }
        /// <summary>
        /// Returns 0, Steam's invalid call handle, so no LobbyMatchList_t result follows and
        /// GetLobbyByIndex has no lobbies to give.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestLobbyList() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRequestLobbyListStringFilter(string pchKeyToMatch, string pchValueToMatch, ELobbyComparison eComparisonType) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRequestLobbyListNumericalFilter(string pchKeyToMatch, int nValueToMatch, ELobbyComparison eComparisonType) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRequestLobbyListNearValueFilter(string pchKeyToMatch, int nValueToBeCloseTo) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRequestLobbyListFilterSlotsAvailable(int nSlotsAvailable) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRequestLobbyListDistanceFilter(ELobbyDistanceFilter eLobbyDistanceFilter) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRequestLobbyListResultCountFilter(int cMaxResults) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRequestLobbyListCompatibleMembersFilter(CSteamID steamIDLobby) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetLobbyByIndex(int iLobby) { return default; }
        /// <summary>
        /// Returns call handle 0 and creates no lobby, so no LobbyCreated_t result follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t CreateLobby(ELobbyType eLobbyType, int cMaxMembers) { return default; }
        /// <summary>
        /// Returns call handle 0, so no LobbyEnter_t result follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t JoinLobby(CSteamID steamIDLobby) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LeaveLobby(CSteamID steamIDLobby) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool InviteUserToLobby(CSteamID steamIDLobby, CSteamID steamIDInvitee) { return default; }
        /// <summary>
        /// Reports 0 members, and GetLobbyMemberByIndex gives an id with m_SteamID 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetNumLobbyMembers(CSteamID steamIDLobby) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetLobbyMemberByIndex(CSteamID steamIDLobby, int iMember) { return default; }
        /// <summary>
        /// Returns null; Steamworks.NET returns an empty string for a key that has no value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLobbyData(CSteamID steamIDLobby, string pchKey) { return default; }
        /// <summary>
        /// Stores nothing and returns false, so a later GetLobbyData does not see the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLobbyData(CSteamID steamIDLobby, string pchKey, string pchValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLobbyDataCount(CSteamID steamIDLobby) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetLobbyDataByIndex(CSteamID steamIDLobby, int iLobbyData, out string pchKey, int cchKeyBufferSize, out string pchValue, int cchValueBufferSize) { pchKey = default; pchValue = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteLobbyData(CSteamID steamIDLobby, string pchKey) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLobbyMemberData(CSteamID steamIDLobby, CSteamID steamIDUser, string pchKey) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLobbyMemberData(CSteamID steamIDLobby, string pchKey, string pchValue) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendLobbyChatMsg(CSteamID steamIDLobby, byte[] pvMsgBody, int cubMsgBody) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLobbyChatEntry(CSteamID steamIDLobby, int iChatID, out CSteamID pSteamIDUser, byte[] pvData, int cubData, out EChatEntryType peChatEntryType) { pSteamIDUser = default; peChatEntryType = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RequestLobbyData(CSteamID steamIDLobby) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLobbyGameServer(CSteamID steamIDLobby, uint unGameServerIP, ushort unGameServerPort, CSteamID steamIDGameServer) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetLobbyGameServer(CSteamID steamIDLobby, out uint punGameServerIP, out ushort punGameServerPort, out CSteamID psteamIDGameServer) { punGameServerIP = default; punGameServerPort = default; psteamIDGameServer = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLobbyMemberLimit(CSteamID steamIDLobby, int cMaxMembers) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLobbyMemberLimit(CSteamID steamIDLobby) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLobbyType(CSteamID steamIDLobby, ELobbyType eLobbyType) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLobbyJoinable(CSteamID steamIDLobby, bool bLobbyJoinable) { return default; }
        /// <summary>
        /// Returns m_SteamID 0 for any lobby; Steamworks.NET returns the owner's id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetLobbyOwner(CSteamID steamIDLobby) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLobbyOwner(CSteamID steamIDLobby, CSteamID steamIDNewOwner) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLinkedLobby(CSteamID steamIDLobby, CSteamID steamIDLobbyDependent) { return default; }
    }
    public partial class SteamMatchmakingServers {
        /// <summary>
        /// Returns the default request handle and never calls the response object; Steamworks.NET
        /// starts a query that reports each server to pRequestServersResponse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HServerListRequest RequestInternetServerList(AppId_t iApp, MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HServerListRequest RequestLANServerList(AppId_t iApp, ISteamMatchmakingServerListResponse pRequestServersResponse) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HServerListRequest RequestFriendsServerList(AppId_t iApp, MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HServerListRequest RequestFavoritesServerList(AppId_t iApp, MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HServerListRequest RequestHistoryServerList(AppId_t iApp, MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HServerListRequest RequestSpectatorServerList(AppId_t iApp, MatchMakingKeyValuePair_t[] ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseRequest(HServerListRequest hServerListRequest) { }
        /// <summary>
        /// Returns null rather than the server item Steamworks.NET builds from the native entry for
        /// iServer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static gameserveritem_t GetServerDetails(HServerListRequest hRequest, int iServer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CancelQuery(HServerListRequest hRequest) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshQuery(HServerListRequest hRequest) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRefreshing(HServerListRequest hRequest) { return default; }
        /// <summary>
        /// Reports 0 servers for any request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetServerCount(HServerListRequest hRequest) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshServer(HServerListRequest hRequest, int iServer) { }
        /// <summary>
        /// Steam is never asked to ping, so the response object's callbacks never run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HServerQuery PingServer(uint unIP, ushort usPort, ISteamMatchmakingPingResponse pRequestServersResponse) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HServerQuery PlayerDetails(uint unIP, ushort usPort, ISteamMatchmakingPlayersResponse pRequestServersResponse) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HServerQuery ServerRules(uint unIP, ushort usPort, ISteamMatchmakingRulesResponse pRequestServersResponse) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CancelServerQuery(HServerQuery hServerQuery) { }
    }
    public partial class SteamMusic {
        /// <summary>
        /// Volume stays in this process, starting at 0; Steamworks.NET sets and reads the volume of
        /// the Steam music player.
        /// </summary>
        static float m_Volume;
        /// <summary>
        /// False; Steamworks.NET reports whether Steam Music is enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BIsEnabled() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BIsPlaying() { return default; }
        /// <summary>
        /// AudioPlayback_Status is an empty struct here, but in Steamworks.NET it is an enum whose
        /// 0 means undefined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AudioPlayback_Status GetPlaybackStatus() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Play() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Pause() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PlayPrevious() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PlayNext() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVolume(float flVolume) { m_Volume = flVolume; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetVolume() { return m_Volume; }
    }
    public partial class SteamMusicRemote {
        /// <summary>
        /// This call and each one below return false; Steamworks.NET forwards them to Steam's music
        /// remote interface and returns whether Steam accepted them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BActivationSuccess(bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BIsCurrentMusicRemote() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CurrentEntryDidChange() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CurrentEntryIsAvailable(bool bAvailable) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CurrentEntryWillChange() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeregisterSteamMusicRemote() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EnableLooped(bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EnablePlayNext(bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EnablePlayPrevious(bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EnablePlaylists(bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EnableQueue(bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EnableShuffled(bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool PlaylistDidChange() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool PlaylistWillChange() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool QueueDidChange() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool QueueWillChange() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RegisterSteamMusicRemote(string pchName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ResetPlaylistEntries() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ResetQueueEntries() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetCurrentPlaylistEntry(int nID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetCurrentQueueEntry(int nID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetDisplayName(string pchDisplayName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetPNGIcon_64x64(byte[] pvBuffer, uint cbBufferLength) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetPlaylistEntry(int nID, int nPosition, string pchEntryText) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetQueueEntry(int nID, int nPosition, string pchEntryText) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateCurrentEntryCoverArt(byte[] pvBuffer, uint cbBufferLength) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateCurrentEntryElapsedSeconds(int nValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateCurrentEntryText(string pchText) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateLooped(bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdatePlaybackStatus(AudioPlayback_Status nStatus) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateShuffled(bool bValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateVolume(float flValue) { return default; }
    }
    public partial struct SteamNetAuthenticationStatus_t {
    }
    public partial struct SteamNetConnectionInfo_t {
    }
    public partial struct SteamNetworkPingLocation_t {
    }
    public partial class SteamNetworking {
        /// <summary>
        /// Sends nothing and returns false; Steamworks.NET hands the data to Steam's P2P
        /// networking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendP2PPacket(CSteamID steamIDRemote, byte[] pubData, uint cubData, EP2PSend eP2PSendType, int nChannel) { return default; }
        /// <summary>
        /// False with size 0, so polling never finds a packet and ReadP2PPacket has nothing to
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsP2PPacketAvailable(out uint pcubMsgSize, int nChannel) { pcubMsgSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReadP2PPacket(byte[] pubDest, uint cubDest, out uint pcubMsgSize, out CSteamID psteamIDRemote, int nChannel) { pcubMsgSize = default; psteamIDRemote = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AcceptP2PSessionWithUser(CSteamID steamIDRemote) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CloseP2PSessionWithUser(CSteamID steamIDRemote) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CloseP2PChannelWithUser(CSteamID steamIDRemote, int nChannel) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetP2PSessionState(CSteamID steamIDRemote, out P2PSessionState_t pConnectionState) { pConnectionState = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AllowP2PPacketRelay(bool bAllow) { return default; }
        /// <summary>
        /// These socket calls return default handles and false results; Steamworks.NET creates and
        /// uses the sockets through Steam.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SNetListenSocket_t CreateListenSocket(int nVirtualP2PPort, SteamIPAddress_t nIP, ushort nPort, bool bAllowUseOfPacketRelay) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SNetSocket_t CreateP2PConnectionSocket(CSteamID steamIDTarget, int nVirtualPort, int nTimeoutSec, bool bAllowUseOfPacketRelay) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SNetSocket_t CreateConnectionSocket(SteamIPAddress_t nIP, ushort nPort, int nTimeoutSec) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DestroySocket(SNetSocket_t hSocket, bool bNotifyRemoteEnd) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DestroyListenSocket(SNetListenSocket_t hSocket, bool bNotifyRemoteEnd) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendDataOnSocket(SNetSocket_t hSocket, byte[] pubData, uint cubData, bool bReliable) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDataAvailableOnSocket(SNetSocket_t hSocket, out uint pcubMsgSize) { pcubMsgSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDataAvailable(SNetListenSocket_t hListenSocket, out uint pcubMsgSize, out SNetSocket_t phSocket) { pcubMsgSize = default; phSocket = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RetrieveDataFromSocket(SNetSocket_t hSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize) { pcubMsgSize = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RetrieveData(SNetListenSocket_t hListenSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out SNetSocket_t phSocket) { pcubMsgSize = default; phSocket = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetSocketInfo(SNetSocket_t hSocket, out CSteamID pSteamIDRemote, out int peSocketStatus, out SteamIPAddress_t punIPRemote, out ushort punPortRemote) { pSteamIDRemote = default; peSocketStatus = default; punIPRemote = default; punPortRemote = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetListenSocketInfo(SNetListenSocket_t hListenSocket, out SteamIPAddress_t pnIP, out ushort pnPort) { pnIP = default; pnPort = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESNetSocketConnectionType GetSocketConnectionType(SNetSocket_t hSocket) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetMaxPacketSize(SNetSocket_t hSocket) { return default; }
    }
    public partial struct SteamNetworkingConfigValue_t {
    }
    public partial struct SteamNetworkingErrMsg {
    }
    public partial struct SteamNetworkingIPAddr {
        /// <summary>
        /// Clear changes nothing; Steamworks.NET zeroes the address and port.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear() { }
        /// <summary>
        /// False even for a cleared address; Steamworks.NET returns true when all 16 address bytes
        /// are zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsIPv6AllZeros() { return default; }
        /// <summary>
        /// Both setters drop the address and port; Steamworks.NET stores an IPv4 address as an
        /// IPv4-mapped IPv6 address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIPv6(byte[] ipv6, ushort nPort) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIPv4(uint nIP, ushort nPort) { }
        /// <summary>
        /// False for every address; Steamworks.NET returns true for IPv4-mapped addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsIPv4() { return default; }
        /// <summary>
        /// Returns 0; Steamworks.NET returns the IPv4 address, or 0 when the address is not IPv4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public uint GetIPv4() { return default; }
        /// <summary>
        /// SetIPv6LocalHost keeps nothing and IsLocalHost is always false; Steamworks.NET sets and
        /// recognises the IPv6 loopback address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIPv6LocalHost(ushort nPort) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsLocalHost() { return default; }
        /// <summary>
        /// Writes null; Steamworks.NET formats the address, adding the port when bWithPort is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToString(out string buf, bool bWithPort) { buf = default; }
        /// <summary>
        /// False for any text; Steamworks.NET parses IPv4 or IPv6 text with an optional port.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ParseString(string pszStr) { return default; }
        /// <summary>
        /// False even for an equal address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(SteamNetworkingIPAddr x) { return default; }
    }
    public partial struct SteamNetworkingIdentity {
        /// <summary>
        /// Each kind of identity has its own field, and all can be set at once; a Steam identity
        /// has a single type, and each setter replaces what was there.
        /// </summary>
        CSteamID m_SteamID;
        ulong m_SteamID64;
        SteamNetworkingIPAddr m_IPAddr;
        string m_GenericString;
        /// <summary>
        /// All four fields stay as they are; Steamworks.NET resets the identity to the invalid
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear() { }
        /// <summary>
        /// False even for a new identity; Steamworks.NET reports an identity with no type as
        /// invalid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsInvalid() { return default; }
        /// <summary>
        /// Only m_SteamID is set, which GetSteamID64 does not read; in Steamworks.NET, SetSteamID
        /// and SetSteamID64 store the same 64-bit value, so either getter returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSteamID(CSteamID steamID) { m_SteamID = steamID; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSteamID GetSteamID() { return m_SteamID; }
        /// <summary>
        /// Only m_SteamID64 is set, so GetSteamID still returns whatever SetSteamID last stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSteamID64(ulong steamID) { m_SteamID64 = steamID; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ulong GetSteamID64() { return m_SteamID64; }
        /// <summary>
        /// The address is kept beside any Steam id; in Steam, setting an IP address makes it the
        /// identity's only kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIPAddr(SteamNetworkingIPAddr addr) { m_IPAddr = addr; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SteamNetworkingIPAddr GetIPAddr() { return m_IPAddr; }
        /// <summary>
        /// SetLocalHost stores nothing and IsLocalHost is always false; Steamworks.NET makes the
        /// identity the IPv6 loopback address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLocalHost() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsLocalHost() { return default; }
        /// <summary>
        /// Always true, and a string of any length is kept; Steam returns false for a string longer
        /// than its generic-string limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetGenericString(string pszString) { m_GenericString = pszString; return true; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetGenericString() { return m_GenericString; }
        /// <summary>
        /// Returns false and keeps no bytes, so GetGenericBytes gives null with length 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetGenericBytes(byte[] data, uint cbLen) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] GetGenericBytes(out int cbLen) { cbLen = default; return default; }
        /// <summary>
        /// False even for the same identity; Steamworks.NET compares type and value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(SteamNetworkingIdentity x) { return default; }
        /// <summary>
        /// Writes null; Steamworks.NET writes a typed text form that ParseString reads back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToString(out string buf) { buf = default; }
        /// <summary>
        /// False for any text, and the identity is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ParseString(string pszStr) { return default; }
    }
    public partial struct SteamNetworkingMessage_t {
    }
    public partial struct SteamNetworkingMicroseconds {
    }
    public partial struct SteamNetworkingPOPID {
    }
    public partial struct SteamNetworkingQuickConnectionStatus {
    }
    public partial class SteamNetworkingSockets {
        /// <summary>
        /// Returns handle 0, Steam's invalid listen socket, and opens nothing; Steamworks.NET opens
        /// a socket on localAddress.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamListenSocket CreateListenSocketIP(ref SteamNetworkingIPAddr localAddress, int nOptions, SteamNetworkingConfigValue_t[] pOptions) { return default; }
        /// <summary>
        /// Returns connection 0, Steam's invalid one, and starts nothing, so no
        /// SteamNetConnectionStatusChangedCallback_t follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamNetConnection ConnectByIPAddress(ref SteamNetworkingIPAddr address, int nOptions, SteamNetworkingConfigValue_t[] pOptions) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamListenSocket CreateListenSocketP2P(int nVirtualPort, int nOptions, SteamNetworkingConfigValue_t[] pOptions) { return default; }
        /// <summary>
        /// Returns connection 0, Steam's invalid one, and starts no P2P connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamNetConnection ConnectP2P(ref SteamNetworkingIdentity identityRemote, int nVirtualPort, int nOptions, SteamNetworkingConfigValue_t[] pOptions) { return default; }
        /// <summary>
        /// Returns 0 where Steam's k_EResultOK is 1, so a caller checking for OK sees a failed
        /// accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EResult AcceptConnection(HSteamNetConnection hConn) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CloseConnection(HSteamNetConnection hPeer, int nReason, string pszDebug, bool bEnableLinger) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CloseListenSocket(HSteamListenSocket hSocket) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetConnectionUserData(HSteamNetConnection hPeer, long nUserData) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long GetConnectionUserData(HSteamNetConnection hPeer) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetConnectionName(HSteamNetConnection hPeer, string pszName) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetConnectionName(HSteamNetConnection hPeer, out string pszName, int nMaxLen) { pszName = default; return default; }
        /// <summary>
        /// Returns 0, not OK, with message number 0, and nothing is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EResult SendMessageToConnection(HSteamNetConnection hConn, IntPtr pData, uint cbData, int nSendFlags, out long pOutMessageNumber) { pOutMessageNumber = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SendMessages(int nMessages, SteamNetworkingMessage_t[] pMessages, long[] pOutMessageNumberOrResult) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EResult FlushMessagesOnConnection(HSteamNetConnection hConn) { return default; }
        /// <summary>
        /// Returns 0 and fills no pointers; Steamworks.NET returns how many messages it wrote to
        /// ppOutMessages, or -1 for a bad handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ReceiveMessagesOnConnection(HSteamNetConnection hConn, IntPtr[] ppOutMessages, int nMaxMessages) { return default; }
        /// <summary>
        /// False with default info; Steamworks.NET fills in the connection's state and remote
        /// identity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetConnectionInfo(HSteamNetConnection hConn, out SteamNetConnectionInfo_t pInfo) { pInfo = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQuickConnectionStatus(HSteamNetConnection hConn, out SteamNetworkingQuickConnectionStatus pStats) { pStats = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetDetailedConnectionStatus(HSteamNetConnection hConn, out string pszBuf, int cbBuf) { pszBuf = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetListenSocketAddress(HSteamListenSocket hSocket, out SteamNetworkingIPAddr address) { address = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateSocketPair(out HSteamNetConnection pOutConnection1, out HSteamNetConnection pOutConnection2, bool bUseNetworkLoopback, ref SteamNetworkingIdentity pIdentity1, ref SteamNetworkingIdentity pIdentity2) { pOutConnection1 = default; pOutConnection2 = default; return default; }
        /// <summary>
        /// False with a default identity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetIdentity(out SteamNetworkingIdentity pIdentity) { pIdentity = default; return default; }
        /// <summary>
        /// Both return 0, Steam's unknown availability.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamNetworkingAvailability InitAuthentication() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamNetworkingAvailability GetAuthenticationStatus(out SteamNetAuthenticationStatus_t pDetails) { pDetails = default; return default; }
        /// <summary>
        /// Returns poll group 0, Steam's invalid one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamNetPollGroup CreatePollGroup() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DestroyPollGroup(HSteamNetPollGroup hPollGroup) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetConnectionPollGroup(HSteamNetConnection hConn, HSteamNetPollGroup hPollGroup) { return default; }
        /// <summary>
        /// Returns 0 messages and fills no pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ReceiveMessagesOnPollGroup(HSteamNetPollGroup hPollGroup, IntPtr[] ppOutMessages, int nMaxMessages) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReceivedRelayAuthTicket(IntPtr pvTicket, int cbTicket, out SteamDatagramRelayAuthTicket pOutParsedTicket) { pOutParsedTicket = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int FindRelayAuthTicketForServer(ref SteamNetworkingIdentity identityGameServer, int nVirtualPort, out SteamDatagramRelayAuthTicket pOutParsedTicket) { pOutParsedTicket = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamNetConnection ConnectToHostedDedicatedServer(ref SteamNetworkingIdentity identityTarget, int nVirtualPort, int nOptions, SteamNetworkingConfigValue_t[] pOptions) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ushort GetHostedDedicatedServerPort() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamNetworkingPOPID GetHostedDedicatedServerPOPID() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EResult GetHostedDedicatedServerAddress(out SteamDatagramHostedAddress pRouting) { pRouting = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamListenSocket CreateHostedDedicatedServerListenSocket(int nVirtualPort, int nOptions, SteamNetworkingConfigValue_t[] pOptions) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EResult GetGameCoordinatorServerLogin(out SteamDatagramGameCoordinatorServerLogin pLoginInfo, out int pcbSignedBlob, IntPtr pBlob) { pLoginInfo = default; pcbSignedBlob = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamNetConnection ConnectP2PCustomSignaling(out ISteamNetworkingConnectionCustomSignaling pSignaling, ref SteamNetworkingIdentity pPeerIdentity, int nOptions, SteamNetworkingConfigValue_t[] pOptions) { pSignaling = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReceivedP2PCustomSignal(IntPtr pMsg, int cbMsg, out ISteamNetworkingCustomSignalingRecvContext pContext) { pContext = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetCertificateRequest(out int pcbBlob, IntPtr pBlob, out SteamNetworkingErrMsg errMsg) { pcbBlob = default; errMsg = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetCertificate(IntPtr pCertificate, int cbCertificate, out SteamNetworkingErrMsg errMsg) { errMsg = default; return default; }
    }
    public partial class SteamNetworkingUtils {
        /// <summary>
        /// Returns a zero pointer; Steamworks.NET returns a Steam-allocated message with a buffer
        /// of the requested size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static nint AllocateMessage(int cbAllocateBuffer) { return default; }
        /// <summary>
        /// Returns 0, Steam's unknown availability, with default details.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamNetworkingAvailability GetRelayNetworkStatus(out SteamRelayNetworkStatus_t pDetails) { pDetails = default; return default; }
        /// <summary>
        /// Returns 0 with a default location; Steamworks.NET returns the age of the ping data in
        /// seconds, or -1 while none is ready.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetLocalPingLocation(out SteamNetworkPingLocation_t result) { result = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int EstimatePingTimeBetweenTwoLocations(ref SteamNetworkPingLocation_t location1, ref SteamNetworkPingLocation_t location2) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int EstimatePingTimeFromLocalHost(ref SteamNetworkPingLocation_t remoteLocation) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConvertPingLocationToString(ref SteamNetworkPingLocation_t location, out string pszBuf, int cchBufSize) { pszBuf = default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ParsePingLocationString(string pszString, out SteamNetworkPingLocation_t result) { result = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckPingDataUpToDate(float flMaxAgeSeconds) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetPingToDataCenter(SteamNetworkingPOPID popID, out SteamNetworkingPOPID pViaRelayPoP) { pViaRelayPoP = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetDirectPingToPOP(SteamNetworkingPOPID popID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetPOPCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetPOPList(out SteamNetworkingPOPID list, int nListSz) { list = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamNetworkingMicroseconds GetLocalTimestamp() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDebugOutputFunction(ESteamNetworkingSocketsDebugOutputType eDetailLevel, FSteamNetworkingSocketsDebugOutput pfnFunc) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetConfigValueInfo(ESteamNetworkingConfigValue eValue, nint pOutName, out ESteamNetworkingConfigDataType pOutDataType, out ESteamNetworkingConfigScope pOutScope, out ESteamNetworkingConfigValue pOutNextValue) { pOutDataType = default; pOutScope = default; pOutNextValue = default; return default; }
        /// <summary>
        /// Returns 0, Steam's invalid config value; Steamworks.NET returns the first config value,
        /// from which GetConfigValueInfo walks the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamNetworkingConfigValue GetFirstConfigValue() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SteamNetworkingIPAddr_ToString(ref SteamNetworkingIPAddr addr, out string buf, uint cbBuf, bool bWithPort) { buf = default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SteamNetworkingIPAddr_ParseString(out SteamNetworkingIPAddr pAddr, string pszStr) { pAddr = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SteamNetworkingIdentity_ToString(ref SteamNetworkingIdentity identity, out string buf, uint cbBuf) { buf = default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SteamNetworkingIdentity_ParseString(out SteamNetworkingIdentity pIdentity, string pszStr) { pIdentity = default; return default; }
    }
    public partial class SteamParties {
        /// <summary>
        /// Reports no beacons, and the calls below return defaults; Steamworks.NET queries Steam's
        /// party beacons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetNumActiveBeacons() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PartyBeaconID_t GetBeaconByIndex(uint unIndex) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetBeaconDetails(PartyBeaconID_t ulBeaconID, out CSteamID pSteamIDBeaconOwner, out SteamPartyBeaconLocation_t pLocation, out string pchMetadata, int cchMetadata) { pSteamIDBeaconOwner = default; pLocation = default; pchMetadata = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t JoinParty(PartyBeaconID_t ulBeaconID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetNumAvailableBeaconLocations(out uint puNumLocations) { puNumLocations = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAvailableBeaconLocations(SteamPartyBeaconLocation_t[] pLocationList, uint uMaxNumLocations) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t CreateBeacon(uint unOpenSlots, ref SteamPartyBeaconLocation_t pBeaconLocation, string pchConnectString, string pchMetadata) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OnReservationCompleted(PartyBeaconID_t ulBeacon, CSteamID steamIDUser) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CancelReservation(PartyBeaconID_t ulBeacon, CSteamID steamIDUser) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t ChangeNumOpenSlots(PartyBeaconID_t ulBeacon, uint unOpenSlots) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DestroyBeacon(PartyBeaconID_t ulBeacon) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetBeaconLocationData(SteamPartyBeaconLocation_t BeaconLocation, ESteamPartyBeaconLocationData eData, out string pchDataStringOut, int cchDataStringOut) { pchDataStringOut = default; return default; }
    }
    public partial struct SteamPartyBeaconLocation_t {
    }
    public partial struct SteamRelayNetworkStatus_t {
    }
    public partial class SteamRemoteStorage {
        /// <summary>
        /// Writes nothing and returns false; Steamworks.NET writes the file to Steam Cloud and
        /// returns true on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean FileWrite(String pchFile, Byte[] pvData, Int32 cubData) { return default; }
        /// <summary>
        /// Reads 0 bytes and leaves pvData as it was; Steamworks.NET copies up to cubDataToRead
        /// bytes of the file and returns the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 FileRead(String pchFile, Byte[] pvData, Int32 cubDataToRead) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t FileWriteAsync(String pchFile, Byte[] pvData, UInt32 cubData) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t FileReadAsync(String pchFile, UInt32 nOffset, UInt32 cubToRead) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean FileReadAsyncComplete(SteamAPICall_t hReadCall, Byte[] pvBuffer, UInt32 cubToRead) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean FileForget(String pchFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean FileDelete(String pchFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t FileShare(String pchFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean SetSyncPlatforms(String pchFile, ERemoteStoragePlatform eRemoteStoragePlatform) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCFileWriteStreamHandle_t FileWriteStreamOpen(String pchFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean FileWriteStreamWriteChunk(UGCFileWriteStreamHandle_t writeHandle, Byte[] pvData, Int32 cubData) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean FileWriteStreamClose(UGCFileWriteStreamHandle_t writeHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean FileWriteStreamCancel(UGCFileWriteStreamHandle_t writeHandle) { return default; }
        /// <summary>
        /// False for every name, even one just passed to FileWrite.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean FileExists(String pchFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean FilePersisted(String pchFile) { return default; }
        /// <summary>
        /// Returns 0 for any file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 GetFileSize(String pchFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int64 GetFileTimestamp(String pchFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ERemoteStoragePlatform GetSyncPlatforms(String pchFile) { return default; }
        /// <summary>
        /// Reports 0 files, so GetFileNameAndSize has nothing to list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 GetFileCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetFileNameAndSize(Int32 iFile, out Int32 pnFileSizeInBytes) { pnFileSizeInBytes = default; return default; }
        /// <summary>
        /// False, with both quota values 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean GetQuota(out UInt64 pnTotalBytes, out UInt64 puAvailableBytes) { pnTotalBytes = default; puAvailableBytes = default; return default; }
        /// <summary>
        /// Steam Cloud reads as off for both the account and the app.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean IsCloudEnabledForAccount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean IsCloudEnabledForApp() { return default; }
        /// <summary>
        /// Keeps nothing, so IsCloudEnabledForApp stays false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCloudEnabledForApp(Boolean bEnabled) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t UGCDownload(UGCHandle_t hContent, UInt32 unPriority) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean GetUGCDownloadProgress(UGCHandle_t hContent, out Int32 pnBytesDownloaded, out Int32 pnBytesExpected) { pnBytesDownloaded = default; pnBytesExpected = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean GetUGCDetails(UGCHandle_t hContent, out AppId_t pnAppID, out String ppchName, out Int32 pnFileSizeInBytes, out CSteamID pSteamIDOwner) { pnAppID = default; ppchName = default; pnFileSizeInBytes = default; pSteamIDOwner = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 UGCRead(UGCHandle_t hContent, Byte[] pvData, Int32 cubDataToRead, UInt32 cOffset, EUGCReadAction eAction) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 GetCachedUGCCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCHandle_t GetCachedUGCHandle(Int32 iCachedContent) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t PublishWorkshopFile(String pchFile, String pchPreviewFile, AppId_t nConsumerAppId, String pchTitle, String pchDescription, ERemoteStoragePublishedFileVisibility eVisibility, IList<String> pTags, EWorkshopFileType eWorkshopFileType) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PublishedFileUpdateHandle_t CreatePublishedFileUpdateRequest(PublishedFileId_t unPublishedFileId) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean UpdatePublishedFileFile(PublishedFileUpdateHandle_t updateHandle, String pchFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean UpdatePublishedFilePreviewFile(PublishedFileUpdateHandle_t updateHandle, String pchPreviewFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean UpdatePublishedFileTitle(PublishedFileUpdateHandle_t updateHandle, String pchTitle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean UpdatePublishedFileDescription(PublishedFileUpdateHandle_t updateHandle, String pchDescription) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean UpdatePublishedFileVisibility(PublishedFileUpdateHandle_t updateHandle, ERemoteStoragePublishedFileVisibility eVisibility) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean UpdatePublishedFileTags(PublishedFileUpdateHandle_t updateHandle, IList<String> pTags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t CommitPublishedFileUpdate(PublishedFileUpdateHandle_t updateHandle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetPublishedFileDetails(PublishedFileId_t unPublishedFileId, UInt32 unMaxSecondsOld) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t DeletePublishedFile(PublishedFileId_t unPublishedFileId) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t EnumerateUserPublishedFiles(UInt32 unStartIndex) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SubscribePublishedFile(PublishedFileId_t unPublishedFileId) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t EnumerateUserSubscribedFiles(UInt32 unStartIndex) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t UnsubscribePublishedFile(PublishedFileId_t unPublishedFileId) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean UpdatePublishedFileSetChangeDescription(PublishedFileUpdateHandle_t updateHandle, String pchChangeDescription) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetPublishedItemVoteDetails(PublishedFileId_t unPublishedFileId) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t UpdateUserPublishedItemVote(PublishedFileId_t unPublishedFileId, Boolean bVoteUp) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetUserPublishedItemVoteDetails(PublishedFileId_t unPublishedFileId) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t EnumerateUserSharedWorkshopFiles(CSteamID steamId, UInt32 unStartIndex, IList<String> pRequiredTags, IList<String> pExcludedTags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t PublishVideo(EWorkshopVideoProvider eVideoProvider, String pchVideoAccount, String pchVideoIdentifier, String pchPreviewFile, AppId_t nConsumerAppId, String pchTitle, String pchDescription, ERemoteStoragePublishedFileVisibility eVisibility, IList<String> pTags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SetUserPublishedFileAction(PublishedFileId_t unPublishedFileId, EWorkshopFileAction eAction) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t EnumeratePublishedFilesByUserAction(EWorkshopFileAction eAction, UInt32 unStartIndex) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t EnumeratePublishedWorkshopFiles(EWorkshopEnumerationType eEnumerationType, UInt32 unStartIndex, UInt32 unCount, UInt32 unDays, IList<String> pTags, IList<String> pUserTags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t UGCDownloadToLocation(UGCHandle_t hContent, String pchLocation, UInt32 unPriority) { return default; }
    }
    public partial class SteamUGC {
        /// <summary>
        /// This UGC call and those below return default handles, false or 0; Steamworks.NET
        /// forwards them to Steam's workshop interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCQueryHandle_t CreateQueryUserUGCRequest(AccountID_t unAccountID, EUserUGCList eListType, EUGCMatchingUGCType eMatchingUGCType, EUserUGCListSortOrder eSortOrder, AppId_t nCreatorAppID, AppId_t nConsumerAppID, uint unPage) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCQueryHandle_t CreateQueryAllUGCRequest(EUGCQuery eQueryType, EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, AppId_t nCreatorAppID, AppId_t nConsumerAppID, uint unPage) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCQueryHandle_t CreateQueryAllUGCRequest(EUGCQuery eQueryType, EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, AppId_t nCreatorAppID, AppId_t nConsumerAppID, string pchCursor) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCQueryHandle_t CreateQueryUGCDetailsRequest(PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SendQueryUGCRequest(UGCQueryHandle_t handle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCResult(UGCQueryHandle_t handle, uint index, out SteamUGCDetails_t pDetails) { pDetails = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCPreviewURL(UGCQueryHandle_t handle, uint index, out string pchURL, uint cchURLSize) { pchURL = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCMetadata(UGCQueryHandle_t handle, uint index, out string pchMetadata, uint cchMetadatasize) { pchMetadata = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCChildren(UGCQueryHandle_t handle, uint index, PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCStatistic(UGCQueryHandle_t handle, uint index, EItemStatistic eStatType, out ulong pStatValue) { pStatValue = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetQueryUGCNumAdditionalPreviews(UGCQueryHandle_t handle, uint index) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCAdditionalPreview(UGCQueryHandle_t handle, uint index, uint previewIndex, out string pchURLOrVideoID, uint cchURLSize, out string pchOriginalFileName, uint cchOriginalFileNameSize, out EItemPreviewType pPreviewType) { pchURLOrVideoID = default; pchOriginalFileName = default; pPreviewType = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetQueryUGCNumKeyValueTags(UGCQueryHandle_t handle, uint index) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCKeyValueTag(UGCQueryHandle_t handle, uint index, string pchKey, out string pchValue, uint cchValueSize) { pchValue = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetQueryUGCKeyValueTag(UGCQueryHandle_t handle, uint index, uint keyValueTagIndex, out string pchKey, uint cchKeySize, out string pchValue, uint cchValueSize) { pchKey = default; pchValue = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReleaseQueryUGCRequest(UGCQueryHandle_t handle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddRequiredTag(UGCQueryHandle_t handle, string pTagName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddRequiredTagGroup(UGCQueryHandle_t handle, IList<string> pTagGroups) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddExcludedTag(UGCQueryHandle_t handle, string pTagName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnOnlyIDs(UGCQueryHandle_t handle, bool bReturnOnlyIDs) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnKeyValueTags(UGCQueryHandle_t handle, bool bReturnKeyValueTags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnLongDescription(UGCQueryHandle_t handle, bool bReturnLongDescription) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnMetadata(UGCQueryHandle_t handle, bool bReturnMetadata) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnChildren(UGCQueryHandle_t handle, bool bReturnChildren) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnAdditionalPreviews(UGCQueryHandle_t handle, bool bReturnAdditionalPreviews) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnTotalOnly(UGCQueryHandle_t handle, bool bReturnTotalOnly) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetReturnPlaytimeStats(UGCQueryHandle_t handle, uint unDays) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLanguage(UGCQueryHandle_t handle, string pchLanguage) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetAllowCachedResponse(UGCQueryHandle_t handle, uint unMaxAgeSeconds) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetCloudFileNameFilter(UGCQueryHandle_t handle, string pMatchCloudFileName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetMatchAnyTag(UGCQueryHandle_t handle, bool bMatchAnyTag) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetSearchText(UGCQueryHandle_t handle, string pSearchText) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetRankedByTrendDays(UGCQueryHandle_t handle, uint unDays) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddRequiredKeyValueTag(UGCQueryHandle_t handle, string pKey, string pValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestUGCDetails(PublishedFileId_t nPublishedFileID, uint unMaxAgeSeconds) { return default; }
        /// <summary>
        /// Returns 0, Steam's invalid call handle, so no CreateItemResult_t follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t CreateItem(AppId_t nConsumerAppId, EWorkshopFileType eFileType) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UGCUpdateHandle_t StartItemUpdate(AppId_t nConsumerAppId, PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemTitle(UGCUpdateHandle_t handle, string pchTitle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemDescription(UGCUpdateHandle_t handle, string pchDescription) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemUpdateLanguage(UGCUpdateHandle_t handle, string pchLanguage) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemMetadata(UGCUpdateHandle_t handle, string pchMetaData) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemVisibility(UGCUpdateHandle_t handle, ERemoteStoragePublishedFileVisibility eVisibility) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemTags(UGCUpdateHandle_t updateHandle, IList<string> pTags) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemContent(UGCUpdateHandle_t handle, string pszContentFolder) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItemPreview(UGCUpdateHandle_t handle, string pszPreviewFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetAllowLegacyUpload(UGCUpdateHandle_t handle, bool bAllowLegacyUpload) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveAllItemKeyValueTags(UGCUpdateHandle_t handle) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveItemKeyValueTags(UGCUpdateHandle_t handle, string pchKey) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddItemKeyValueTag(UGCUpdateHandle_t handle, string pchKey, string pchValue) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddItemPreviewFile(UGCUpdateHandle_t handle, string pszPreviewFile, EItemPreviewType type) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddItemPreviewVideo(UGCUpdateHandle_t handle, string pszVideoID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateItemPreviewFile(UGCUpdateHandle_t handle, uint index, string pszPreviewFile) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateItemPreviewVideo(UGCUpdateHandle_t handle, uint index, string pszVideoID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveItemPreview(UGCUpdateHandle_t handle, uint index) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SubmitItemUpdate(UGCUpdateHandle_t handle, string pchChangeNote) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EItemUpdateStatus GetItemUpdateProgress(UGCUpdateHandle_t handle, out ulong punBytesProcessed, out ulong punBytesTotal) { punBytesProcessed = default; punBytesTotal = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SetUserItemVote(PublishedFileId_t nPublishedFileID, bool bVoteUp) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetUserItemVote(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t AddItemToFavorites(AppId_t nAppId, PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RemoveItemFromFavorites(AppId_t nAppId, PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t SubscribeItem(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t UnsubscribeItem(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetNumSubscribedItems() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetSubscribedItems(PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetItemState(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemInstallInfo(PublishedFileId_t nPublishedFileID, out ulong punSizeOnDisk, out string pchFolder, uint cchFolderSize, out uint punTimeStamp) { punSizeOnDisk = default; pchFolder = default; punTimeStamp = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetItemDownloadInfo(PublishedFileId_t nPublishedFileID, out ulong punBytesDownloaded, out ulong punBytesTotal) { punBytesDownloaded = default; punBytesTotal = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DownloadItem(PublishedFileId_t nPublishedFileID, bool bHighPriority) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BInitWorkshopForGameServer(DepotId_t unWorkshopDepotID, string pszFolder) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SuspendDownloads(bool bSuspend) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t StartPlaytimeTracking(PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t StopPlaytimeTracking(PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t StopPlaytimeTrackingForAllItems() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t AddDependency(PublishedFileId_t nParentPublishedFileID, PublishedFileId_t nChildPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RemoveDependency(PublishedFileId_t nParentPublishedFileID, PublishedFileId_t nChildPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t AddAppDependency(PublishedFileId_t nPublishedFileID, AppId_t nAppID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RemoveAppDependency(PublishedFileId_t nPublishedFileID, AppId_t nAppID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetAppDependencies(PublishedFileId_t nPublishedFileID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t DeleteItem(PublishedFileId_t nPublishedFileID) { return default; }
    }
    public partial struct SteamUGCDetails_t {
    }
    public partial class SteamUser {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AdvertiseGame(CSteamID steamIDGameServer, uint unIPServer, ushort usPortServer) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BIsBehindNAT() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BIsPhoneIdentifying() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BIsPhoneRequiringVerification() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BIsPhoneVerified() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BIsTwoFactorEnabled() { return default; }
        /// <summary>
        /// False; Steamworks.NET reports whether the user is logged on to Steam.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BLoggedOn() { return default; }
        /// <summary>
        /// Returns 0, Steam's OK result, without checking the ticket.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EBeginAuthSessionResult BeginAuthSession(byte[] pAuthTicket, int cbAuthTicket, CSteamID steamID) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CancelAuthTicket(HAuthTicket hAuthTicket) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EVoiceResult DecompressVoice(byte[] pCompressed, uint cbCompressed, byte[] pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten, uint nDesiredSampleRate) { nBytesWritten = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EndAuthSession(CSteamID steamID) { }
        /// <summary>
        /// No ticket is written: pcbTicket is 0 and the handle is 0, Steam's invalid auth ticket.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HAuthTicket GetAuthSessionTicket(byte[] pTicket, int cbMaxTicket, out uint pcbTicket) { pcbTicket = default; return default; }
        /// <summary>
        /// Returns 0, k_EVoiceResultOK in Steam, with pcbCompressed 0, so voice reads as ready but
        /// empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EVoiceResult GetAvailableVoice(out uint pcbCompressed) { pcbCompressed = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetDurationControl() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetEncryptedAppTicket(byte[] pTicket, int cbMaxTicket, out uint pcbTicket) { pcbTicket = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetGameBadgeLevel(int nSeries, bool bFoil) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HSteamUser GetHSteamUser() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetMarketEligibility() { return default; }
        /// <summary>
        /// Returns 0; Steamworks.NET returns the user's Steam level.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetPlayerSteamLevel() { return default; }
        /// <summary>
        /// Returns m_SteamID 0 instead of the logged-on user's id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSteamID GetSteamID() { return default; }
        /// <summary>
        /// False with a null folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUserDataFolder(out string pchBuffer, int cubBuffer) { pchBuffer = default; return default; }
        /// <summary>
        /// Returns 0, Steam's OK, with 0 bytes written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EVoiceResult GetVoice(bool bWantCompressed, byte[] pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten) { nBytesWritten = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetVoiceOptimalSampleRate() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InitiateGameConnection(byte[] pAuthBlob, int cbMaxAuthBlob, CSteamID steamIDGameServer, uint unIPServer, ushort usPortServer, bool bSecure) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestEncryptedAppTicket(byte[] pDataToInclude, int cbDataToInclude) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestStoreAuthURL(string pchRedirectURL) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartVoiceRecording() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopVoiceRecording() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TerminateGameConnection(uint unIPServer, ushort usPortServer) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TrackAppUsageEvent(CGameID gameID, int eAppUsageEvent, string pchExtraInfo) { }
        /// <summary>
        /// Returns 0, which Steam uses for "has license", for any id and app.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EUserHasLicenseForAppResult UserHasLicenseForApp(CSteamID steamID, AppId_t appID) { return default; }
    }
    public partial class SteamUserStats {
        /// <summary>
        /// False; Steamworks.NET asks Steam for the user's stats, whose result arrives as
        /// UserStatsReceived_t.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RequestCurrentStats() { return default; }
        /// <summary>
        /// These Get and Set stat calls keep nothing and return false, unlike SteamGameServerStats'
        /// user stats, which this stub stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetStat(string pchName, out int pData) { pData = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetStat(string pchName, out float pData) { pData = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetStat(string pchName, int nData) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetStat(string pchName, float fData) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateAvgRateStat(string pchName, float flCountThisSession, double dSessionLength) { return default; }
        /// <summary>
        /// Reports not achieved and returns false; SetAchievement and ClearAchievement keep nothing
        /// either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAchievement(string pchName, out bool pbAchieved) { pbAchieved = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetAchievement(string pchName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearAchievement(string pchName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAchievementAndUnlockTime(string pchName, out bool pbAchieved, out uint punUnlockTime) { pbAchieved = default; punUnlockTime = default; return default; }
        /// <summary>
        /// False; Steamworks.NET uploads the changed stats and achievements.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool StoreStats() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAchievementIcon(string pchName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAchievementDisplayAttribute(string pchName, string pchKey) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IndicateAchievementProgress(string pchName, uint nCurProgress, uint nMaxProgress) { return default; }
        /// <summary>
        /// Reports 0 achievements, and GetAchievementName has none to name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetNumAchievements() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAchievementName(uint iAchievement) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestUserStats(CSteamID steamIDUser) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUserStat(CSteamID steamIDUser, string pchName, out int pData) { pData = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUserStat(CSteamID steamIDUser, string pchName, out float pData) { pData = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUserAchievement(CSteamID steamIDUser, string pchName, out bool pbAchieved) { pbAchieved = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUserAchievementAndUnlockTime(CSteamID steamIDUser, string pchName, out bool pbAchieved, out uint punUnlockTime) { pbAchieved = default; punUnlockTime = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ResetAllStats(bool bAchievementsToo) { return default; }
        /// <summary>
        /// Returns 0, Steam's invalid call handle, so no LeaderboardFindResult_t follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t FindOrCreateLeaderboard(string pchLeaderboardName, ELeaderboardSortMethod eLeaderboardSortMethod, ELeaderboardDisplayType eLeaderboardDisplayType) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t FindLeaderboard(string pchLeaderboardName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLeaderboardName(SteamLeaderboard_t hSteamLeaderboard) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLeaderboardEntryCount(SteamLeaderboard_t hSteamLeaderboard) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ELeaderboardSortMethod GetLeaderboardSortMethod(SteamLeaderboard_t hSteamLeaderboard) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ELeaderboardDisplayType GetLeaderboardDisplayType(SteamLeaderboard_t hSteamLeaderboard) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t DownloadLeaderboardEntries(SteamLeaderboard_t hSteamLeaderboard, ELeaderboardDataRequest eLeaderboardDataRequest, int nRangeStart, int nRangeEnd) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t DownloadLeaderboardEntriesForUsers(SteamLeaderboard_t hSteamLeaderboard, CSteamID[] prgUsers, int cUsers) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetDownloadedLeaderboardEntry(SteamLeaderboardEntries_t hSteamLeaderboardEntries, int index, out LeaderboardEntry_t pLeaderboardEntry, int[] pDetails, int cDetailsMax) { pLeaderboardEntry = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t UploadLeaderboardScore(SteamLeaderboard_t hSteamLeaderboard, ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails, int cScoreDetailsCount) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t AttachLeaderboardUGC(SteamLeaderboard_t hSteamLeaderboard, UGCHandle_t hUGC) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t GetNumberOfCurrentPlayers() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestGlobalAchievementPercentages() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetMostAchievedAchievementInfo(out string pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved) { pchName = default; pflPercent = default; pbAchieved = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetNextMostAchievedAchievementInfo(int iIteratorPrevious, out string pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved) { pchName = default; pflPercent = default; pbAchieved = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAchievementAchievedPercent(string pchName, out float pflPercent) { pflPercent = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t RequestGlobalStats(int nHistoryDays) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetGlobalStat(string pchStatName, out long pData) { pData = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetGlobalStat(string pchStatName, out double pData) { pData = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetGlobalStatHistory(string pchStatName, long[] pData, uint cubData) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetGlobalStatHistory(string pchStatName, double[] pData, uint cubData) { return default; }
    }
    public partial class SteamUtils {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetSecondsSinceAppActive() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetSecondsSinceComputerActive() { return default; }
        /// <summary>
        /// Returns 0, Steam's invalid universe; Steamworks.NET returns the universe the client is
        /// connected to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EUniverse GetConnectedUniverse() { return default; }
        /// <summary>
        /// Returns 0 instead of Steam's server time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetServerRealTime() { return default; }
        /// <summary>
        /// Returns null instead of the two-letter country code for the user's IP.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetIPCountry() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetImageSize(int iImage, out uint pnWidth, out uint pnHeight) { pnWidth = default; pnHeight = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetImageRGBA(int iImage, byte[] pubDest, int nDestBufferSize) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetCSERIPPort(out uint unIP, out ushort usPort) { unIP = default; usPort = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte GetCurrentBatteryPower() { return default; }
        /// <summary>
        /// Returns app id 0, which Steam treats as invalid; Steamworks.NET returns the running
        /// game's app id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AppId_t GetAppID() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetOverlayNotificationPosition(ENotificationPosition eNotificationPosition) { }
        /// <summary>
        /// False with pbFailed false, so an API call never reads as completed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsAPICallCompleted(SteamAPICall_t hSteamAPICall, out bool pbFailed) { pbFailed = default; return default; }
        /// <summary>
        /// Returns 0, which Steam names SteamGone; its no-failure value is -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamAPICallFailure GetAPICallFailureReason(SteamAPICall_t hSteamAPICall) { return default; }
        /// <summary>
        /// False, and nothing is written to pCallback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAPICallResult(SteamAPICall_t hSteamAPICall, IntPtr pCallback, int cubCallback, int iCallbackExpected, out bool pbFailed) { pbFailed = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetIPCCallCount() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWarningMessageHook(SteamAPIWarningMessageHook_t pFunction) { }
        /// <summary>
        /// The overlay reads as disabled here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOverlayEnabled() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool BOverlayNeedsPresent() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SteamAPICall_t CheckFileSignature(string szFileName) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowGamepadTextInput(EGamepadTextInputMode eInputMode, EGamepadTextInputLineMode eLineInputMode, string pchDescription, uint unCharMax, string pchExistingText) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetEnteredGamepadTextLength() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetEnteredGamepadTextInput(out string pchText, uint cchText) { pchText = default; return default; }
        /// <summary>
        /// Returns null; Steamworks.NET returns the Steam client's UI language name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSteamUILanguage() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSteamRunningInVR() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetOverlayNotificationInset(int nHorizontalInset, int nVerticalInset) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSteamInBigPictureMode() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartVRDashboard() { }
        /// <summary>
        /// Returns false, and the setter below keeps nothing, though this stub's
        /// NativeMethods.ISteamUtils_SetVRHeadsetStreamingEnabled stores the flag; Steamworks.NET
        /// routes both calls through those NativeMethods entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsVRHeadsetStreamingEnabled() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVRHeadsetStreamingEnabled(bool bEnabled) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSteamChinaLauncher() { return default; }
        /// <summary>
        /// False; Steamworks.NET prepares Steam's text filter and returns true when it is ready.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool InitFilterText() { return default; }
        /// <summary>
        /// Writes null and returns 0; Steamworks.NET copies the filtered text and returns the
        /// number of characters filtered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int FilterText(out string pchOutFilteredText, uint nByteSizeOutFilteredText, string pchInputMessage, bool bLegalOnly) { pchOutFilteredText = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamIPv6ConnectivityState GetIPv6ConnectivityState(ESteamIPv6ConnectivityProtocol eProtocol) { return default; }
    }
    public partial class SteamVideo {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetVideoURL(AppId_t unVideoAppID) { }
        /// <summary>
        /// False, with 0 viewers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsBroadcasting(out int pnNumViewers) { pnNumViewers = default; return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetOPFSettings(AppId_t unVideoAppID) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetOPFStringForApp(AppId_t unVideoAppID, out string pchBuffer, ref int pnBufferSize) { pchBuffer = default; return default; }
    }
    public partial struct UGCFileWriteStreamHandle_t {
    }
    public partial struct UGCHandle_t {
    }
    public partial struct UGCQueryHandle_t {
    }
    public partial struct UGCUpdateHandle_t {
    }
    public partial class gameserveritem_t {
        /// <summary>
        /// Names are kept as whole strings here; Steamworks.NET holds them in fixed-size byte
        /// arrays, and its setters cut longer UTF-8 text to fit.
        /// </summary>
        string m_GameDir;
        string m_Map;
        string m_GameDescription;
        string m_ServerName;
        string m_GameTags;
        /// <summary>
        /// These getters return null until a value is set; Steamworks.NET decodes the stored bytes,
        /// so an unset name reads as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetGameDir() { return m_GameDir; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetGameDir(string dir) { m_GameDir = dir; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetMap() { return m_Map; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMap(string map) { m_Map = map; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetGameDescription() { return m_GameDescription; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetGameDescription(string desc) { m_GameDescription = desc; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetServerName() { return m_ServerName; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetServerName(string name) { m_ServerName = name; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetGameTags() { return m_GameTags; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetGameTags(string tags) { m_GameTags = tags; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public gameserveritem_t() { }
    }
    public partial struct servernetadr_t {
        ushort m_QueryPort;
        ushort m_ConnectionPort;
        uint m_IP;
        /// <summary>
        /// Nothing is stored, so GetIP and both port getters keep their old values; Steamworks.NET
        /// sets all three fields here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init(uint ip, ushort usQueryPort, ushort usConnectionPort) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort GetQueryPort() { return m_QueryPort; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetQueryPort(ushort usPort) { m_QueryPort = usPort; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort GetConnectionPort() { return m_ConnectionPort; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetConnectionPort(ushort usPort) { m_ConnectionPort = usPort; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public uint GetIP() { return m_IP; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIP(uint unIP) { m_IP = unIP; }
        /// <summary>
        /// Both address strings are null; Steamworks.NET formats the IP in dotted form with the
        /// port after a colon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetConnectionAddressString() { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetQueryAddressString() { return default; }
        /// <summary>
        /// Returns null; Steamworks.NET formats unIP as four dotted octets followed by the port
        /// after a colon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToString(uint unIP, ushort usPort) { return default; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object other) { return base.Equals(other); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// False even for equal addresses; Steamworks.NET compares the IP and ports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(servernetadr_t other) { return default; }
        /// <summary>
        /// Returns 0 for any pair, whereas Steamworks.NET orders the addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CompareTo(servernetadr_t other) { return default; }
    }
}
