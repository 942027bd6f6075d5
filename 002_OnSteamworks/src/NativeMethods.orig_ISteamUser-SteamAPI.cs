/*
 * Declares one delegate type per native Steam entry point, covering the ISteamUserStats,
 * ISteamUser, ISteamUtils and ISteamVideo interfaces and the flat SteamAPI functions, so each
 * signature has a named managed shape. Interface entries take the native interface pointer as an
 * extra first argument, instancePtr. The SteamAPI entries take no instance, or a ref to a
 * signaling struct instead. The types hold no state and run no code; behavior comes only from
 * whatever method a delegate instance wraps. Several shapes chain together: call handles returned
 * as ulong, auth tickets, image handles and iterator indexes produced by one delegate feed
 * parameters of another.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace On.Steamworks {
	public static partial class NativeMethods {
		/// <summary>
		/// EditorBrowsable(Never) hides these types from IntelliSense listings only; they stay
		/// public and callable, so changing a signature still breaks any code that uses it. The
		/// ulong returned here is a raw asynchronous call handle, the same width as the hAPICall
		/// accepted by SteamAPI_RegisterCallResult below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUserStats_DownloadLeaderboardEntries(IntPtr instancePtr, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.ELeaderboardDataRequest eLeaderboardDataRequest, int nRangeStart, int nRangeEnd);

		/// <summary>
		/// [In, Out] makes the marshaller copy prgUsers both ways only when the call crosses into
		/// native code; a plain managed invocation just passes the array reference. cUsers should
		/// not exceed prgUsers.Length.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUserStats_DownloadLeaderboardEntriesForUsers(IntPtr instancePtr, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, [In, Out] global::Steamworks.CSteamID[] prgUsers, int cUsers);

		/// <summary>
		/// The name arrives as a UTF8StringHandle, a UTF-8 copy held in unmanaged memory, which
		/// must stay undisposed until the call returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUserStats_FindLeaderboard(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchLeaderboardName);

		/// <summary>
		/// Same ulong call-handle result as FindLeaderboard; the sort method and display type only
		/// matter when the board does not exist yet and gets created.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUserStats_FindOrCreateLeaderboard(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchLeaderboardName, global::Steamworks.ELeaderboardSortMethod eLeaderboardSortMethod, global::Steamworks.ELeaderboardDisplayType eLeaderboardDisplayType);

		/// <summary>
		/// Like the other bool-returning getters here, the out value is meaningful only when the
		/// result is true.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetAchievement(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out bool pbAchieved);

		/// <summary>
		/// The percentage comes from global data, so RequestGlobalAchievementPercentages must have
		/// completed before this returns anything useful.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetAchievementAchievedPercent(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out float pflPercent);

		/// <summary>
		/// punUnlockTime is in seconds since the Unix epoch and carries no meaning while pbAchieved
		/// is false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetAchievementAndUnlockTime(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out bool pbAchieved, out uint punUnlockTime);

		/// <summary>
		/// The IntPtr points at a native UTF-8 string owned by the Steam side; callers copy it into
		/// a managed string rather than free it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_ISteamUserStats_GetAchievementDisplayAttribute(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);

		/// <summary>
		/// The int is an image handle that feeds the iImage parameter of GetImageSize and
		/// GetImageRGBA further down.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUserStats_GetAchievementIcon(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName);

		/// <summary>
		/// iAchievement is an index from 0 to GetNumAchievements() minus one; with 12 achievements
		/// the valid range is 0 through 11.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_ISteamUserStats_GetAchievementName(IntPtr instancePtr, uint iAchievement);

		/// <summary>
		/// index selects a row within the set that a finished DownloadLeaderboardEntries call
		/// produced. pDetails receives at most cDetailsMax ints, so the array must hold at least
		/// that many.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetDownloadedLeaderboardEntry(IntPtr instancePtr, global::Steamworks.SteamLeaderboardEntries_t hSteamLeaderboardEntries, int index, out global::Steamworks.LeaderboardEntry_t pLeaderboardEntry, [In, Out] int[] pDetails, int cDetailsMax);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetGlobalStatDouble(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchStatName, out double pData);

		/// <summary>
		/// cubData is a byte count, not an element count: 7 days of doubles gives 7 × 8 = 56. The
		/// int result is the number of elements actually filled.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUserStats_GetGlobalStatHistoryDouble(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchStatName, [In, Out] double[] pData, uint cubData);

		/// <summary>
		/// Each long also takes 8 bytes, so a 30-entry history needs cubData of 240.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUserStats_GetGlobalStatHistoryInt64(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchStatName, [In, Out] long[] pData, uint cubData);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetGlobalStatInt64(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchStatName, out long pData);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.ELeaderboardDisplayType orig_ISteamUserStats_GetLeaderboardDisplayType(IntPtr instancePtr, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUserStats_GetLeaderboardEntryCount(IntPtr instancePtr, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);

		/// <summary>
		/// Returns a native string pointer like the other IntPtr-returning name getters, so the
		/// caller converts and copies it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_ISteamUserStats_GetLeaderboardName(IntPtr instancePtr, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.ELeaderboardSortMethod orig_ISteamUserStats_GetLeaderboardSortMethod(IntPtr instancePtr, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);

		/// <summary>
		/// pchName is a caller-allocated unmanaged buffer of unNameBufLen bytes that receives the
		/// name. The int result is an iterator that starts the chain continued by
		/// GetNextMostAchievedAchievementInfo.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUserStats_GetMostAchievedAchievementInfo(IntPtr instancePtr, IntPtr pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved);

		/// <summary>
		/// iIteratorPrevious takes the int returned by the previous call in the chain, so walking
		/// achievements in order threads each result into the next call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUserStats_GetNextMostAchievedAchievementInfo(IntPtr instancePtr, int iIteratorPrevious, IntPtr pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved);

		/// <summary>
		/// The count here bounds the iAchievement index accepted by GetAchievementName.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint orig_ISteamUserStats_GetNumAchievements(IntPtr instancePtr);

		/// <summary>
		/// Returns a call handle rather than the player count; the number arrives later through the
		/// call result.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUserStats_GetNumberOfCurrentPlayers(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetStatFloat(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out float pData);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetStatInt32(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out int pData);

		/// <summary>
		/// Reading another user's achievement needs a completed RequestUserStats call for the same
		/// CSteamID first.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetUserAchievement(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out bool pbAchieved);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetUserAchievementAndUnlockTime(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out bool pbAchieved, out uint punUnlockTime);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetUserStatFloat(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out float pData);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_GetUserStatInt32(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out int pData);

		/// <summary>
		/// Progress is a ratio of the two uints, for example 3 of 10 passed as nCurProgress 3 and
		/// nMaxProgress 10.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_IndicateAchievementProgress(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, uint nCurProgress, uint nMaxProgress);

		/// <summary>
		/// Returns a bool directly, unlike RequestUserStats, which returns a ulong call handle to
		/// wait on.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_RequestCurrentStats(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUserStats_RequestGlobalAchievementPercentages(IntPtr instancePtr);

		/// <summary>
		/// nHistoryDays sets how much history the GetGlobalStatHistory delegates can later fill;
		/// asking for 7 days allows up to 7 entries.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUserStats_RequestGlobalStats(IntPtr instancePtr, int nHistoryDays);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUserStats_RequestUserStats(IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser);

		/// <summary>
		/// bAchievementsToo decides whether achievements are cleared along with the stats.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_ResetAllStats(IntPtr instancePtr, bool bAchievementsToo);

		/// <summary>
		/// The setters change values only on the local side; StoreStats must follow for the change
		/// to be uploaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_SetAchievement(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_SetStatFloat(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, float fData);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_SetStatInt32(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, int nData);

		/// <summary>
		/// Sends the values changed by SetAchievement, SetStatFloat and SetStatInt32.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_StoreStats(IntPtr instancePtr);

		/// <summary>
		/// flCountThisSession and dSessionLength together form a rate; for example, 5 events over a
		/// 100-second session gives 0.05 per second.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUserStats_UpdateAvgRateStat(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, float flCountThisSession, double dSessionLength);

		/// <summary>
		/// pScoreDetails carries cScoreDetailsCount extra ints alongside nScore, and the ulong
		/// result is a call handle like the other leaderboard requests.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUserStats_UploadLeaderboardScore(IntPtr instancePtr, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, [In, Out] int[] pScoreDetails, int cScoreDetailsCount);

		/// <summary>
		/// The server address is a uint IPv4 value and a ushort port, the same pair used by
		/// InitiateGameConnection and TerminateGameConnection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUser_AdvertiseGame(IntPtr instancePtr, global::Steamworks.CSteamID steamIDGameServer, uint unIPServer, ushort usPortServer);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUser_BIsBehindNAT(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUser_BIsPhoneIdentifying(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUser_BIsPhoneRequiringVerification(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUser_BIsPhoneVerified(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUser_BIsTwoFactorEnabled(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUser_BLoggedOn(IntPtr instancePtr);

		/// <summary>
		/// cbAuthTicket gives the valid length of pAuthTicket. A session begun for a steamID is
		/// closed by EndAuthSession with the same ID.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.EBeginAuthSessionResult orig_ISteamUser_BeginAuthSession(IntPtr instancePtr, byte[] pAuthTicket, int cbAuthTicket, global::Steamworks.CSteamID steamID);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUser_CancelAuthTicket(IntPtr instancePtr, global::Steamworks.HAuthTicket hAuthTicket);

		/// <summary>
		/// nBytesWritten reports how much of pDestBuffer was filled, up to cbDestBufferSize;
		/// nDesiredSampleRate sets the rate of the decompressed output.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.EVoiceResult orig_ISteamUser_DecompressVoice(IntPtr instancePtr, byte[] pCompressed, uint cbCompressed, byte[] pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten, uint nDesiredSampleRate);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUser_EndAuthSession(IntPtr instancePtr, global::Steamworks.CSteamID steamID);

		/// <summary>
		/// The uint result is the ticket handle later passed to CancelAuthTicket as HAuthTicket.
		/// pcbTicket reports the real ticket length, which is at most cbMaxTicket.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint orig_ISteamUser_GetAuthSessionTicket(IntPtr instancePtr, byte[] pTicket, int cbMaxTicket, out uint pcbTicket);

		/// <summary>
		/// The _Deprecated parameters are typed IntPtr so they can be passed as raw pointers
		/// without a managed buffer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.EVoiceResult orig_ISteamUser_GetAvailableVoice(IntPtr instancePtr, out uint pcbCompressed, IntPtr pcbUncompressed_Deprecated, uint nUncompressedVoiceDesiredSampleRate_Deprecated);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUser_GetDurationControl(IntPtr instancePtr);

		/// <summary>
		/// Reads the ticket produced by a completed RequestEncryptedAppTicket call; pcbTicket gives
		/// the bytes written into pTicket.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUser_GetEncryptedAppTicket(IntPtr instancePtr, byte[] pTicket, int cbMaxTicket, out uint pcbTicket);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUser_GetGameBadgeLevel(IntPtr instancePtr, int nSeries, bool bFoil);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUser_GetHSteamUser(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUser_GetMarketEligibility(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUser_GetPlayerSteamLevel(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUser_GetSteamID(IntPtr instancePtr);

		/// <summary>
		/// pchBuffer is a caller-allocated unmanaged buffer of cubBuffer bytes that receives the
		/// folder path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUser_GetUserDataFolder(IntPtr instancePtr, IntPtr pchBuffer, int cubBuffer);

		/// <summary>
		/// Only the compressed path uses managed arrays; the deprecated uncompressed outputs stay
		/// raw IntPtr values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.EVoiceResult orig_ISteamUser_GetVoice(IntPtr instancePtr, bool bWantCompressed, byte[] pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten, bool bWantUncompressed_Deprecated, IntPtr pUncompressedDestBuffer_Deprecated, uint cbUncompressedDestBufferSize_Deprecated, IntPtr nUncompressBytesWritten_Deprecated, uint nUncompressedVoiceDesiredSampleRate_Deprecated);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint orig_ISteamUser_GetVoiceOptimalSampleRate(IntPtr instancePtr);

		/// <summary>
		/// The int result is the number of bytes written into pAuthBlob, which has room for
		/// cbMaxAuthBlob. The same IP and port are later given to TerminateGameConnection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUser_InitiateGameConnection(IntPtr instancePtr, byte[] pAuthBlob, int cbMaxAuthBlob, global::Steamworks.CSteamID steamIDGameServer, uint unIPServer, ushort usPortServer, bool bSecure);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUser_RequestEncryptedAppTicket(IntPtr instancePtr, byte[] pDataToInclude, int cbDataToInclude);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUser_RequestStoreAuthURL(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchRedirectURL);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUser_StartVoiceRecording(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUser_StopVoiceRecording(IntPtr instancePtr);

		/// <summary>
		/// Takes the IP and port used when InitiateGameConnection opened the connection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUser_TerminateGameConnection(IntPtr instancePtr, uint unIPServer, ushort usPortServer);

		/// <summary>
		/// eAppUsageEvent is a plain int rather than an enum type, so any value passes through
		/// unchecked on the managed side.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUser_TrackAppUsageEvent(IntPtr instancePtr, global::Steamworks.CGameID gameID, int eAppUsageEvent, global::Steamworks.InteropHelp.UTF8StringHandle pchExtraInfo);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.EUserHasLicenseForAppResult orig_ISteamUser_UserHasLicenseForApp(IntPtr instancePtr, global::Steamworks.CSteamID steamID, global::Steamworks.AppId_t appID);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_BOverlayNeedsPresent(IntPtr instancePtr);

		/// <summary>
		/// Returns a call handle; the signature check result arrives through the call-result
		/// mechanism.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamUtils_CheckFileSignature(IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle szFileName);

		/// <summary>
		/// InitFilterText must have succeeded first. The filtered output goes into an unmanaged
		/// buffer of nByteSizeOutFilteredText bytes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_ISteamUtils_FilterText(IntPtr instancePtr, IntPtr pchOutFilteredText, uint nByteSizeOutFilteredText, global::Steamworks.InteropHelp.UTF8StringHandle pchInputMessage, bool bLegalOnly);

		/// <summary>
		/// Takes the SteamAPICall_t wrapper where the request delegates above return a raw ulong,
		/// so callers convert the value between the two.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.ESteamAPICallFailure orig_ISteamUtils_GetAPICallFailureReason(IntPtr instancePtr, global::Steamworks.SteamAPICall_t hSteamAPICall);

		/// <summary>
		/// pCallback is an unmanaged buffer of cubCallback bytes and iCallbackExpected names the
		/// expected callback type. This is used once IsAPICallCompleted reports completion, and
		/// pbFailed says whether the call failed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_GetAPICallResult(IntPtr instancePtr, global::Steamworks.SteamAPICall_t hSteamAPICall, IntPtr pCallback, int cubCallback, int iCallbackExpected, out bool pbFailed);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint orig_ISteamUtils_GetAppID(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_GetCSERIPPort(IntPtr instancePtr, out uint unIP, out ushort usPort);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.EUniverse orig_ISteamUtils_GetConnectedUniverse(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate byte orig_ISteamUtils_GetCurrentBatteryPower(IntPtr instancePtr);

		/// <summary>
		/// cchText should come from GetEnteredGamepadTextLength, after ShowGamepadTextInput has
		/// produced input.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_GetEnteredGamepadTextInput(IntPtr instancePtr, IntPtr pchText, uint cchText);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint orig_ISteamUtils_GetEnteredGamepadTextLength(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint orig_ISteamUtils_GetIPCCallCount(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_ISteamUtils_GetIPCountry(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate global::Steamworks.ESteamIPv6ConnectivityState orig_ISteamUtils_GetIPv6ConnectivityState(IntPtr instancePtr, global::Steamworks.ESteamIPv6ConnectivityProtocol eProtocol);

		/// <summary>
		/// nDestBufferSize must cover four bytes per pixel from GetImageSize; a 32 by 32 image
		/// needs 32 × 32 × 4 = 4096 bytes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_GetImageRGBA(IntPtr instancePtr, int iImage, byte[] pubDest, int nDestBufferSize);

		/// <summary>
		/// Width and height come back in pixels and size the buffer for GetImageRGBA.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_GetImageSize(IntPtr instancePtr, int iImage, out uint pnWidth, out uint pnHeight);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint orig_ISteamUtils_GetSecondsSinceAppActive(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint orig_ISteamUtils_GetSecondsSinceComputerActive(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint orig_ISteamUtils_GetServerRealTime(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_ISteamUtils_GetSteamUILanguage(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_InitFilterText(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_IsAPICallCompleted(IntPtr instancePtr, global::Steamworks.SteamAPICall_t hSteamAPICall, out bool pbFailed);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_IsOverlayEnabled(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_IsSteamChinaLauncher(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_IsSteamInBigPictureMode(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_IsSteamRunningInVR(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_IsVRHeadsetStreamingEnabled(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUtils_SetOverlayNotificationInset(IntPtr instancePtr, int nHorizontalInset, int nVerticalInset);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUtils_SetOverlayNotificationPosition(IntPtr instancePtr, global::Steamworks.ENotificationPosition eNotificationPosition);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUtils_SetVRHeadsetStreamingEnabled(IntPtr instancePtr, bool bEnabled);

		/// <summary>
		/// If this delegate is marshaled to native code, the caller must keep it referenced for as
		/// long as native code may call it, because a collected delegate leaves a dead function
		/// pointer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUtils_SetWarningMessageHook(IntPtr instancePtr, global::Steamworks.SteamAPIWarningMessageHook_t pFunction);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamUtils_ShowGamepadTextInput(IntPtr instancePtr, global::Steamworks.EGamepadTextInputMode eInputMode, global::Steamworks.EGamepadTextInputLineMode eLineInputMode, global::Steamworks.InteropHelp.UTF8StringHandle pchDescription, uint unCharMax, global::Steamworks.InteropHelp.UTF8StringHandle pchExistingText);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamUtils_StartVRDashboard(IntPtr instancePtr);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamVideo_GetOPFSettings(IntPtr instancePtr, global::Steamworks.AppId_t unVideoAppID);

		/// <summary>
		/// pnBufferSize is ref so the buffer size goes in and the needed or written size comes
		/// back. GetOPFSettings must have fetched the data first.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamVideo_GetOPFStringForApp(IntPtr instancePtr, global::Steamworks.AppId_t unVideoAppID, IntPtr pchBuffer, ref int pnBufferSize);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ISteamVideo_GetVideoURL(IntPtr instancePtr, global::Steamworks.AppId_t unVideoAppID);

		/// <summary>
		/// pnNumViewers is meaningful only while the bool result is true.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_ISteamVideo_IsBroadcasting(IntPtr instancePtr, out int pnNumViewers);

		/// <summary>
		/// Returns the pipe as a plain int, while the ManualDispatch delegates take the HSteamPipe
		/// wrapper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_SteamAPI_GetHSteamPipe();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_SteamAPI_GetHSteamUser();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int orig_SteamAPI_GetSteamInstallPath();

		/// <summary>
		/// These signaling delegates take the struct by ref as self in place of an instancePtr.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SteamAPI_ISteamNetworkingConnectionCustomSignaling_Release(ref global::Steamworks.ISteamNetworkingConnectionCustomSignaling self);

		/// <summary>
		/// pMsg points at cbMsg bytes of signal payload, and info is passed by ref rather than
		/// copied.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_SteamAPI_ISteamNetworkingConnectionCustomSignaling_SendSignal(ref global::Steamworks.ISteamNetworkingConnectionCustomSignaling self, global::Steamworks.HSteamNetConnection hConn, ref global::Steamworks.SteamNetConnectionInfo_t info, IntPtr pMsg, int cbMsg);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_SteamAPI_ISteamNetworkingCustomSignalingRecvContext_OnConnectRequest(ref global::Steamworks.ISteamNetworkingCustomSignalingRecvContext self, global::Steamworks.HSteamNetConnection hConn, ref global::Steamworks.SteamNetworkingIdentity identityPeer);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SteamAPI_ISteamNetworkingCustomSignalingRecvContext_SendRejectionSignal(ref global::Steamworks.ISteamNetworkingCustomSignalingRecvContext self, ref global::Steamworks.SteamNetworkingIdentity identityPeer, IntPtr pMsg, int cbMsg);

		/// <summary>
		/// Returns whether initialization succeeded; the interface delegates above need a live API
		/// behind them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_SteamAPI_Init();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_SteamAPI_IsSteamRunning();

		/// <summary>
		/// FreeLastCallback releases the message fetched by GetNextCallback and belongs after each
		/// handled message.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SteamAPI_ManualDispatch_FreeLastCallback(global::Steamworks.HSteamPipe hSteamPipe);

		/// <summary>
		/// pCallbackMsg points at caller memory that receives the next message; false means none is
		/// queued.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_SteamAPI_ManualDispatch_GetNextCallback(global::Steamworks.HSteamPipe hSteamPipe, IntPtr pCallbackMsg);

		/// <summary>
		/// ManualDispatch_Init comes before any RunFrame, and RunFrame comes before the
		/// GetNextCallback and FreeLastCallback loop on each frame.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SteamAPI_ManualDispatch_Init();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SteamAPI_ManualDispatch_RunFrame(global::Steamworks.HSteamPipe hSteamPipe);

		/// <summary>
		/// hAPICall is the raw ulong form returned by the request delegates, tying a pending call
		/// to the callback object at pCallback.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SteamAPI_RegisterCallResult(IntPtr pCallback, ulong hAPICall);

		/// <summary>
		/// iCallback identifies the callback type that the object at pCallback should receive.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SteamAPI_RegisterCallback(IntPtr pCallback, int iCallback);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SteamAPI_ReleaseCurrentThreadMemory();

		/// <summary>
		/// The AppId_t passed here is the application's own ID; a true result means the process
		/// should exit and let Steam relaunch it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_SteamAPI_RestartAppIfNecessary(global::Steamworks.AppId_t unOwnAppID);
	}
}
