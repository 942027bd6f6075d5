#pragma warning disable CS0108

namespace On.Steamworks
{
    public static partial class NativeMethods
    {
        /// <summary>
        /// EditorBrowsable(Never) hides this type from completion lists in editors that honour the
        /// attribute, but the type stays public and usable. The declarations are in ordinal name
        /// order, which is why this ISteamUserStats entry comes before the ISteamUser ones. The
        /// int[] score details carry both In and Out marshaling attributes, so the array is
        /// marshaled both ways. cScoreDetailsCount is a separate argument and is not derived from
        /// the array's length. The result comes back as a raw ulong, not a wrapped handle type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_UploadLeaderboardScore(orig_ISteamUserStats_UploadLeaderboardScore orig, global::System.IntPtr instancePtr, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] int[] pScoreDetails, int cScoreDetailsCount);

        /// <summary>
        /// In every interface hook, instancePtr comes right after orig and is the native interface
        /// pointer the call targets. The SteamAPI_ hooks further down have no such argument. Here
        /// the server address is a raw uint and the port a ushort, which limits it to 0 through
        /// 65535. The ushort also means a port value above that range cannot be passed through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUser_AdvertiseGame(orig_ISteamUser_AdvertiseGame orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDGameServer, uint unIPServer, ushort usPortServer);

        /// <summary>
        /// A handler that returns without invoking orig supplies this bool itself, so the wrapped
        /// call is skipped entirely for that invocation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUser_BIsBehindNAT(orig_ISteamUser_BIsBehindNAT orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// This and the next three phone and two-factor queries share one shape: orig plus
        /// instancePtr, returning bool. Any of them can be overridden by returning a constant
        /// without calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUser_BIsPhoneIdentifying(orig_ISteamUser_BIsPhoneIdentifying orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUser_BIsPhoneRequiringVerification(orig_ISteamUser_BIsPhoneRequiringVerification orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUser_BIsPhoneVerified(orig_ISteamUser_BIsPhoneVerified orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUser_BIsTwoFactorEnabled(orig_ISteamUser_BIsTwoFactorEnabled orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The logged-on query has the same shape as the ones above. Its bool result passes
        /// straight back to the caller unless the handler changes it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUser_BLoggedOn(orig_ISteamUser_BLoggedOn orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The ticket arrives as a managed byte[] together with a separate int length,
        /// cbAuthTicket. A handler that substitutes a different array should pass a length that
        /// matches it, because nothing here ties the two together. The result is the Steamworks
        /// EBeginAuthSessionResult enum, not a raw integer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EBeginAuthSessionResult hook_ISteamUser_BeginAuthSession(orig_ISteamUser_BeginAuthSession orig, global::System.IntPtr instancePtr, byte[] pAuthTicket, int cbAuthTicket, global::Steamworks.CSteamID steamID);

        /// <summary>
        /// The ticket handle is the typed HAuthTicket wrapper, whereas GetAuthSessionTicket below
        /// returns its ticket as a plain uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUser_CancelAuthTicket(orig_ISteamUser_CancelAuthTicket orig, global::System.IntPtr instancePtr, global::Steamworks.HAuthTicket hAuthTicket);

        /// <summary>
        /// nBytesWritten is an out parameter. A handler that returns without calling orig must
        /// still assign it, because C# requires every out parameter to be set before a method
        /// returns. Input and output are separate byte arrays, each with its own uint size, and the
        /// desired sample rate is passed as a plain uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EVoiceResult hook_ISteamUser_DecompressVoice(orig_ISteamUser_DecompressVoice orig, global::System.IntPtr instancePtr, byte[] pCompressed, uint cbCompressed, byte[] pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten, uint nDesiredSampleRate);

        /// <summary>
        /// This takes only the CSteamID and returns nothing. A handler that skips orig therefore
        /// leaves the caller with no sign that the call was dropped.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUser_EndAuthSession(orig_ISteamUser_EndAuthSession orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamID);

        /// <summary>
        /// The caller supplies the ticket buffer, its capacity comes in as an int, and the written
        /// length comes back through the out pcbTicket. The handle is returned as a plain uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUser_GetAuthSessionTicket(orig_ISteamUser_GetAuthSessionTicket orig, global::System.IntPtr instancePtr, byte[] pTicket, int cbMaxTicket, out uint pcbTicket);

        /// <summary>
        /// The two parameters suffixed _Deprecated are a raw IntPtr and a uint. They are passed
        /// through unmarshaled, so a handler sees only the pointer value, not any data behind it.
        /// The one out parameter, pcbCompressed, must be assigned on every return path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EVoiceResult hook_ISteamUser_GetAvailableVoice(orig_ISteamUser_GetAvailableVoice orig, global::System.IntPtr instancePtr, out uint pcbCompressed, global::System.IntPtr pcbUncompressed_Deprecated, uint nUncompressedVoiceDesiredSampleRate_Deprecated);

        /// <summary>
        /// This returns a bare ulong with no out parameters, so overriding it only means returning
        /// a different number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUser_GetDurationControl(orig_ISteamUser_GetDurationControl orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// This mirrors GetAuthSessionTicket: a byte[] buffer, an int capacity and an out uint
        /// length. It returns bool instead of a handle.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUser_GetEncryptedAppTicket(orig_ISteamUser_GetEncryptedAppTicket orig, global::System.IntPtr instancePtr, byte[] pTicket, int cbMaxTicket, out uint pcbTicket);

        /// <summary>
        /// The badge series is an int and the foil flag a bool, both passed by value, so a handler
        /// can rewrite them before forwarding to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamUser_GetGameBadgeLevel(orig_ISteamUser_GetGameBadgeLevel orig, global::System.IntPtr instancePtr, int nSeries, bool bFoil);

        /// <summary>
        /// The user handle comes back as a plain int. The SteamAPI_GetHSteamUser hook further down
        /// returns int as well, and that one has no instancePtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamUser_GetHSteamUser(orig_ISteamUser_GetHSteamUser orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUser_GetMarketEligibility(orig_ISteamUser_GetMarketEligibility orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamUser_GetPlayerSteamLevel(orig_ISteamUser_GetPlayerSteamLevel orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The Steam ID is returned as a raw ulong, not as the CSteamID struct used by the
        /// parameters of other hooks in this file.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUser_GetSteamID(orig_ISteamUser_GetSteamID orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The output buffer is a raw IntPtr with an int byte count, cubBuffer. A handler that
        /// fills it instead of calling orig has to write directly to native memory and must stay
        /// within cubBuffer bytes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUser_GetUserDataFolder(orig_ISteamUser_GetUserDataFolder orig, global::System.IntPtr instancePtr, global::System.IntPtr pchBuffer, int cubBuffer);

        /// <summary>
        /// This is the widest signature here, with eleven parameters counting orig. The compressed
        /// output is a byte[] with a uint capacity and an out byte count. The parameters suffixed
        /// _Deprecated are a bool, two raw IntPtrs and two uints. Only nBytesWritten is an out
        /// parameter, so it is the one value a skipping handler must assign.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EVoiceResult hook_ISteamUser_GetVoice(orig_ISteamUser_GetVoice orig, global::System.IntPtr instancePtr, bool bWantCompressed, byte[] pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten, bool bWantUncompressed_Deprecated, global::System.IntPtr pUncompressedDestBuffer_Deprecated, uint cbUncompressedDestBufferSize_Deprecated, global::System.IntPtr nUncompressBytesWritten_Deprecated, uint nUncompressedVoiceDesiredSampleRate_Deprecated);

        /// <summary>
        /// The optimal sample rate is a uint with no inputs beyond instancePtr, so a handler can
        /// return any value in 0 through 4294967295.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUser_GetVoiceOptimalSampleRate(orig_ISteamUser_GetVoiceOptimalSampleRate orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The auth blob buffer comes with an int capacity, and the server is described by a
        /// CSteamID, a uint address, a ushort port and a bSecure flag. The result is an int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamUser_InitiateGameConnection(orig_ISteamUser_InitiateGameConnection orig, global::System.IntPtr instancePtr, byte[] pAuthBlob, int cbMaxAuthBlob, global::Steamworks.CSteamID steamIDGameServer, uint unIPServer, ushort usPortServer, bool bSecure);

        /// <summary>
        /// The data to include is a byte[] with a separate int length, and the result is a raw
        /// ulong.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUser_RequestEncryptedAppTicket(orig_ISteamUser_RequestEncryptedAppTicket orig, global::System.IntPtr instancePtr, byte[] pDataToInclude, int cbDataToInclude);

        /// <summary>
        /// The redirect URL arrives as a UTF8StringHandle, a Steamworks interop wrapper, not a
        /// managed string. A handler reading or replacing it works with that handle type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUser_RequestStoreAuthURL(orig_ISteamUser_RequestStoreAuthURL orig, global::System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchRedirectURL);

        /// <summary>
        /// Start and stop recording take no arguments beyond instancePtr and return nothing.
        /// Skipping orig in either one simply leaves the recording state untouched by this call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUser_StartVoiceRecording(orig_ISteamUser_StartVoiceRecording orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUser_StopVoiceRecording(orig_ISteamUser_StopVoiceRecording orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// This takes the same uint address and ushort port pair as AdvertiseGame and
        /// InitiateGameConnection, but without a server CSteamID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUser_TerminateGameConnection(orig_ISteamUser_TerminateGameConnection orig, global::System.IntPtr instancePtr, uint unIPServer, ushort usPortServer);

        /// <summary>
        /// The usage event is a plain int, not an enum, so any int value passes through unchecked
        /// here. The extra info is a UTF8StringHandle.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUser_TrackAppUsageEvent(orig_ISteamUser_TrackAppUsageEvent orig, global::System.IntPtr instancePtr, global::Steamworks.CGameID gameID, int eAppUsageEvent, global::Steamworks.InteropHelp.UTF8StringHandle pchExtraInfo);

        /// <summary>
        /// The result is the EUserHasLicenseForAppResult enum, and the app is identified by the
        /// typed AppId_t wrapper instead of a bare uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EUserHasLicenseForAppResult hook_ISteamUser_UserHasLicenseForApp(orig_ISteamUser_UserHasLicenseForApp orig, global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamID, global::Steamworks.AppId_t appID);

        /// <summary>
        /// The ISteamUtils hooks begin here. They follow the same orig-then-instancePtr pattern as
        /// the ISteamUser hooks above.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_BOverlayNeedsPresent(orig_ISteamUtils_BOverlayNeedsPresent orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The file name is a UTF8StringHandle, and the call returns a raw ulong.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUtils_CheckFileSignature(orig_ISteamUtils_CheckFileSignature orig, global::System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle szFileName);

        /// <summary>
        /// The filtered output goes to a raw IntPtr buffer sized by a uint byte count. The input is
        /// a UTF8StringHandle and the int result comes back to the caller. A handler that writes
        /// the output itself must respect nByteSizeOutFilteredText.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamUtils_FilterText(orig_ISteamUtils_FilterText orig, global::System.IntPtr instancePtr, global::System.IntPtr pchOutFilteredText, uint nByteSizeOutFilteredText, global::Steamworks.InteropHelp.UTF8StringHandle pchInputMessage, bool bLegalOnly);

        /// <summary>
        /// The call handle is the typed SteamAPICall_t here, unlike the ulong returned by the
        /// Request and Upload hooks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamAPICallFailure hook_ISteamUtils_GetAPICallFailureReason(orig_ISteamUtils_GetAPICallFailureReason orig, global::System.IntPtr instancePtr, global::Steamworks.SteamAPICall_t hSteamAPICall);

        /// <summary>
        /// The callback payload is written to a raw IntPtr buffer with an int size, cubCallback,
        /// and iCallbackExpected is passed alongside it. pbFailed is an out bool, so a handler must
        /// set it on every return path, even when it returns false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_GetAPICallResult(orig_ISteamUtils_GetAPICallResult orig, global::System.IntPtr instancePtr, global::Steamworks.SteamAPICall_t hSteamAPICall, global::System.IntPtr pCallback, int cubCallback, int iCallbackExpected, out bool pbFailed);

        /// <summary>
        /// The app ID comes back as a plain uint, while other hooks take AppId_t arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUtils_GetAppID(orig_ISteamUtils_GetAppID orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// Both the address (uint) and the port (ushort) are out parameters, so a handler that does
        /// not call orig must assign both before returning.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_GetCSERIPPort(orig_ISteamUtils_GetCSERIPPort orig, global::System.IntPtr instancePtr, out uint unIP, out ushort usPort);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EUniverse hook_ISteamUtils_GetConnectedUniverse(orig_ISteamUtils_GetConnectedUniverse orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The battery value is a byte, so any result a handler returns falls within 0 through 255.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate byte hook_ISteamUtils_GetCurrentBatteryPower(orig_ISteamUtils_GetCurrentBatteryPower orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_GetEnteredGamepadTextInput(orig_ISteamUtils_GetEnteredGamepadTextInput orig, global::System.IntPtr instancePtr, global::System.IntPtr pchText, uint cchText);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUtils_GetEnteredGamepadTextLength(orig_ISteamUtils_GetEnteredGamepadTextLength orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUtils_GetIPCCallCount(orig_ISteamUtils_GetIPCCallCount orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The result is a raw IntPtr, not a managed string. A handler that replaces it must return
        /// a native pointer whose memory is still valid after the hook returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::System.IntPtr hook_ISteamUtils_GetIPCountry(orig_ISteamUtils_GetIPCountry orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The protocol argument and the result are both Steamworks enums, so a handler can switch
        /// on eProtocol to override only some cases.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamIPv6ConnectivityState hook_ISteamUtils_GetIPv6ConnectivityState(orig_ISteamUtils_GetIPv6ConnectivityState orig, global::System.IntPtr instancePtr, global::Steamworks.ESteamIPv6ConnectivityProtocol eProtocol);

        /// <summary>
        /// The destination is a managed byte[] whose size is passed separately as nDestBufferSize.
        /// The image is chosen by the int iImage.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_GetImageRGBA(orig_ISteamUtils_GetImageRGBA orig, global::System.IntPtr instancePtr, int iImage, byte[] pubDest, int nDestBufferSize);

        /// <summary>
        /// Width and height are both out uint values and must each be assigned whenever orig is not
        /// called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_GetImageSize(orig_ISteamUtils_GetImageSize orig, global::System.IntPtr instancePtr, int iImage, out uint pnWidth, out uint pnHeight);

        /// <summary>
        /// The three time queries here each return a uint with no other inputs, so they can be
        /// overridden by returning a fixed number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUtils_GetSecondsSinceAppActive(orig_ISteamUtils_GetSecondsSinceAppActive orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUtils_GetSecondsSinceComputerActive(orig_ISteamUtils_GetSecondsSinceComputerActive orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUtils_GetServerRealTime(orig_ISteamUtils_GetServerRealTime orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// Like GetIPCountry, this returns a raw IntPtr, so any substitute must be a native
        /// pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::System.IntPtr hook_ISteamUtils_GetSteamUILanguage(orig_ISteamUtils_GetSteamUILanguage orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// This returns bool and takes no arguments beyond instancePtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_InitFilterText(orig_ISteamUtils_InitFilterText orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// pbFailed is an out bool, as in GetAPICallResult, so it needs a value on every return
        /// path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_IsAPICallCompleted(orig_ISteamUtils_IsAPICallCompleted orig, global::System.IntPtr instancePtr, global::Steamworks.SteamAPICall_t hSteamAPICall, out bool pbFailed);

        /// <summary>
        /// The overlay, launcher, Big Picture, VR and headset-streaming queries from here down all
        /// take only instancePtr and return bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_IsOverlayEnabled(orig_ISteamUtils_IsOverlayEnabled orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_IsSteamChinaLauncher(orig_ISteamUtils_IsSteamChinaLauncher orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_IsSteamInBigPictureMode(orig_ISteamUtils_IsSteamInBigPictureMode orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_IsSteamRunningInVR(orig_ISteamUtils_IsSteamRunningInVR orig, global::System.IntPtr instancePtr);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_IsVRHeadsetStreamingEnabled(orig_ISteamUtils_IsVRHeadsetStreamingEnabled orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// Both insets are signed ints, so negative values can pass through to orig unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUtils_SetOverlayNotificationInset(orig_ISteamUtils_SetOverlayNotificationInset orig, global::System.IntPtr instancePtr, int nHorizontalInset, int nVerticalInset);

        /// <summary>
        /// The position is the ENotificationPosition enum, and nothing is returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUtils_SetOverlayNotificationPosition(orig_ISteamUtils_SetOverlayNotificationPosition orig, global::System.IntPtr instancePtr, global::Steamworks.ENotificationPosition eNotificationPosition);

        /// <summary>
        /// This setter has a getter, IsVRHeadsetStreamingEnabled, above. Skipping orig here leaves
        /// that getter's native value unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUtils_SetVRHeadsetStreamingEnabled(orig_ISteamUtils_SetVRHeadsetStreamingEnabled orig, global::System.IntPtr instancePtr, bool bEnabled);

        /// <summary>
        /// The argument is itself a delegate of type SteamAPIWarningMessageHook_t. A handler can
        /// forward it, substitute its own, or withhold it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUtils_SetWarningMessageHook(orig_ISteamUtils_SetWarningMessageHook orig, global::System.IntPtr instancePtr, global::Steamworks.SteamAPIWarningMessageHook_t pFunction);

        /// <summary>
        /// The description and the existing text are separate UTF8StringHandle values, and
        /// unCharMax is a uint limit. The two modes are Steamworks enums.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUtils_ShowGamepadTextInput(orig_ISteamUtils_ShowGamepadTextInput orig, global::System.IntPtr instancePtr, global::Steamworks.EGamepadTextInputMode eInputMode, global::Steamworks.EGamepadTextInputLineMode eLineInputMode, global::Steamworks.InteropHelp.UTF8StringHandle pchDescription, uint unCharMax, global::Steamworks.InteropHelp.UTF8StringHandle pchExistingText);

        /// <summary>
        /// This takes nothing beyond instancePtr and returns void.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamUtils_StartVRDashboard(orig_ISteamUtils_StartVRDashboard orig, global::System.IntPtr instancePtr);

        /// <summary>
        /// The ISteamVideo hooks start here and identify the video app with AppId_t.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamVideo_GetOPFSettings(orig_ISteamVideo_GetOPFSettings orig, global::System.IntPtr instancePtr, global::Steamworks.AppId_t unVideoAppID);

        /// <summary>
        /// pnBufferSize is passed by ref, so the handler sees the caller's value and any change it
        /// makes before or after calling orig is visible to the caller. The buffer itself is a raw
        /// IntPtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamVideo_GetOPFStringForApp(orig_ISteamVideo_GetOPFStringForApp orig, global::System.IntPtr instancePtr, global::Steamworks.AppId_t unVideoAppID, global::System.IntPtr pchBuffer, ref int pnBufferSize);

        /// <summary>
        /// This takes only the app ID and returns nothing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamVideo_GetVideoURL(orig_ISteamVideo_GetVideoURL orig, global::System.IntPtr instancePtr, global::Steamworks.AppId_t unVideoAppID);

        /// <summary>
        /// pnNumViewers is an out int that must be assigned, while the bool result is returned
        /// separately.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamVideo_IsBroadcasting(orig_ISteamVideo_IsBroadcasting orig, global::System.IntPtr instancePtr, out int pnNumViewers);

        /// <summary>
        /// The flat SteamAPI_ hooks have no instancePtr, so their parameter lists are orig followed
        /// directly by the function's own arguments. This one takes nothing else and returns an
        /// int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_SteamAPI_GetHSteamPipe(orig_SteamAPI_GetHSteamPipe orig);

        /// <summary>
        /// Unlike ISteamUser_GetHSteamUser above, this takes no interface pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_SteamAPI_GetHSteamUser(orig_SteamAPI_GetHSteamUser orig);

        /// <summary>
        /// The install path comes back as an int, not as an IntPtr or a string handle, so a handler
        /// sees only that number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_SteamAPI_GetSteamInstallPath(orig_SteamAPI_GetSteamInstallPath orig);

        /// <summary>
        /// self is passed by ref, so the handler works on the caller's
        /// ISteamNetworkingConnectionCustomSignaling value directly, not on a copy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_ISteamNetworkingConnectionCustomSignaling_Release(orig_SteamAPI_ISteamNetworkingConnectionCustomSignaling_Release orig, ref global::Steamworks.ISteamNetworkingConnectionCustomSignaling self);

        /// <summary>
        /// Both self and info are ref parameters, so changes the handler makes to either reach the
        /// caller. The message is a raw IntPtr with an int length, cbMsg.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_ISteamNetworkingConnectionCustomSignaling_SendSignal(orig_SteamAPI_ISteamNetworkingConnectionCustomSignaling_SendSignal orig, ref global::Steamworks.ISteamNetworkingConnectionCustomSignaling self, global::Steamworks.HSteamNetConnection hConn, ref global::Steamworks.SteamNetConnectionInfo_t info, global::System.IntPtr pMsg, int cbMsg);

        /// <summary>
        /// This returns a raw IntPtr. self and identityPeer are ref parameters, so the handler can
        /// modify the caller's values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::System.IntPtr hook_SteamAPI_ISteamNetworkingCustomSignalingRecvContext_OnConnectRequest(orig_SteamAPI_ISteamNetworkingCustomSignalingRecvContext_OnConnectRequest orig, ref global::Steamworks.ISteamNetworkingCustomSignalingRecvContext self, global::Steamworks.HSteamNetConnection hConn, ref global::Steamworks.SteamNetworkingIdentity identityPeer);

        /// <summary>
        /// The peer identity is ref, and the message is an IntPtr paired with an int length, cbMsg.
        /// Nothing is returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_ISteamNetworkingCustomSignalingRecvContext_SendRejectionSignal(orig_SteamAPI_ISteamNetworkingCustomSignalingRecvContext_SendRejectionSignal orig, ref global::Steamworks.ISteamNetworkingCustomSignalingRecvContext self, ref global::Steamworks.SteamNetworkingIdentity identityPeer, global::System.IntPtr pMsg, int cbMsg);

        /// <summary>
        /// Init takes no arguments and returns bool. A handler that returns a value without calling
        /// orig decides what success the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_Init(orig_SteamAPI_Init orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_IsSteamRunning(orig_SteamAPI_IsSteamRunning orig);

        /// <summary>
        /// The four ManualDispatch hooks each take an HSteamPipe, except Init, which takes nothing.
        /// GetNextCallback writes to a caller-supplied IntPtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_ManualDispatch_FreeLastCallback(orig_SteamAPI_ManualDispatch_FreeLastCallback orig, global::Steamworks.HSteamPipe hSteamPipe);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_ManualDispatch_GetNextCallback(orig_SteamAPI_ManualDispatch_GetNextCallback orig, global::Steamworks.HSteamPipe hSteamPipe, global::System.IntPtr pCallbackMsg);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_ManualDispatch_Init(orig_SteamAPI_ManualDispatch_Init orig);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_ManualDispatch_RunFrame(orig_SteamAPI_ManualDispatch_RunFrame orig, global::Steamworks.HSteamPipe hSteamPipe);

        /// <summary>
        /// The call handle is a raw ulong here, while RegisterCallback below identifies callbacks
        /// by an int. Both pass the callback object as an IntPtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_RegisterCallResult(orig_SteamAPI_RegisterCallResult orig, global::System.IntPtr pCallback, ulong hAPICall);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_RegisterCallback(orig_SteamAPI_RegisterCallback orig, global::System.IntPtr pCallback, int iCallback);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_ReleaseCurrentThreadMemory(orig_SteamAPI_ReleaseCurrentThreadMemory orig);

        /// <summary>
        /// The app is given as AppId_t, and the bool result is whatever the handler returns,
        /// whether or not orig was called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_RestartAppIfNecessary(orig_SteamAPI_RestartAppIfNecessary orig, global::Steamworks.AppId_t unOwnAppID);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_RunCallbacks(orig_SteamAPI_RunCallbacks orig);

        /// <summary>
        /// The Breakpad app ID is a plain uint, and the mini-dump comment on the next hook is a
        /// UTF8StringHandle.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SetBreakpadAppID(orig_SteamAPI_SetBreakpadAppID orig, uint unAppID);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SetMiniDumpComment(orig_SteamAPI_SetMiniDumpComment orig, global::Steamworks.InteropHelp.UTF8StringHandle pchMsg);

        /// <summary>
        /// This takes a single bool and returns nothing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SetTryCatchCallbacks(orig_SteamAPI_SetTryCatchCallbacks orig, bool bTryCatchCallbacks);

        /// <summary>
        /// Shutdown takes no arguments. A handler that skips orig prevents the wrapped shutdown for
        /// that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_Shutdown(orig_SteamAPI_Shutdown orig);

        /// <summary>
        /// The SteamNetworkingIPAddr hooks from here down all take self by ref, so setters that a
        /// handler does not forward leave the caller's struct unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIPAddr_Clear(orig_SteamAPI_SteamNetworkingIPAddr_Clear orig, ref global::Steamworks.SteamNetworkingIPAddr self);

        /// <summary>
        /// The IPv4 address is returned as a uint, matching the uint nIP taken by SetIPv4 below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_SteamAPI_SteamNetworkingIPAddr_GetIPv4(orig_SteamAPI_SteamNetworkingIPAddr_GetIPv4 orig, ref global::Steamworks.SteamNetworkingIPAddr self);

        /// <summary>
        /// Both operands are passed by ref, so the handler sees the caller's two values and could
        /// alter either before comparing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIPAddr_IsEqualTo(orig_SteamAPI_SteamNetworkingIPAddr_IsEqualTo orig, ref global::Steamworks.SteamNetworkingIPAddr self, ref global::Steamworks.SteamNetworkingIPAddr x);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIPAddr_IsIPv4(orig_SteamAPI_SteamNetworkingIPAddr_IsIPv4 orig, ref global::Steamworks.SteamNetworkingIPAddr self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIPAddr_IsIPv6AllZeros(orig_SteamAPI_SteamNetworkingIPAddr_IsIPv6AllZeros orig, ref global::Steamworks.SteamNetworkingIPAddr self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIPAddr_IsLocalHost(orig_SteamAPI_SteamNetworkingIPAddr_IsLocalHost orig, ref global::Steamworks.SteamNetworkingIPAddr self);

        /// <summary>
        /// The text to parse is a UTF8StringHandle, and the bool result is returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIPAddr_ParseString(orig_SteamAPI_SteamNetworkingIPAddr_ParseString orig, ref global::Steamworks.SteamNetworkingIPAddr self, global::Steamworks.InteropHelp.UTF8StringHandle pszStr);

        /// <summary>
        /// The address is a uint and the port a ushort, the same pair used by the ISteamUser
        /// connection hooks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIPAddr_SetIPv4(orig_SteamAPI_SteamNetworkingIPAddr_SetIPv4 orig, ref global::Steamworks.SteamNetworkingIPAddr self, uint nIP, ushort nPort);

        /// <summary>
        /// The IPv6 bytes are a byte[] with In and Out marshaling attributes, like the score
        /// details at the top of the file. The port is a ushort.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIPAddr_SetIPv6(orig_SteamAPI_SteamNetworkingIPAddr_SetIPv6 orig, ref global::Steamworks.SteamNetworkingIPAddr self, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] byte[] ipv6, ushort nPort);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIPAddr_SetIPv6LocalHost(orig_SteamAPI_SteamNetworkingIPAddr_SetIPv6LocalHost orig, ref global::Steamworks.SteamNetworkingIPAddr self, ushort nPort);

        /// <summary>
        /// The text is written to a raw IntPtr buffer of cbBuf bytes, and nothing is returned. A
        /// handler that formats the text itself must stay within cbBuf. bWithPort chooses whether
        /// the port is included.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIPAddr_ToString(orig_SteamAPI_SteamNetworkingIPAddr_ToString orig, ref global::Steamworks.SteamNetworkingIPAddr self, global::System.IntPtr buf, uint cbBuf, bool bWithPort);
    }
}
