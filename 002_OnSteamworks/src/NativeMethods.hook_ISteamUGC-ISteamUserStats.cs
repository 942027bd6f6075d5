/*
 * Declares handler signatures for intercepting native Steamworks calls on the workshop content
 * interface (ISteamUGC) and the user statistics interface (ISteamUserStats). Each delegate takes,
 * in order, the orig_ delegate for the same call, the native interface pointer, and then that
 * call's own arguments with their marshaling attributes. It returns exactly what the call returns.
 * A handler of one of these shapes sits between caller and native function: it can read or change
 * the arguments, choose whether and when to invoke orig, and pass on or replace the result. The
 * class is static and partial and declares only types here, so any state lives in the handlers
 * themselves.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using Steamworks;
using InteropHelp = Steamworks.InteropHelp;

namespace On.Steamworks
{
    public static partial class NativeMethods
    {
        /// <summary>
        /// EditorBrowsableState.Never only hides these delegates from IDE completion lists; they
        /// stay public and usable by name. pStatValue is an out parameter, so a handler that never
        /// calls orig must still assign it on every path before returning, or it will not compile.
        /// The bool result travels back alongside that value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_GetQueryUGCStatistic(orig_ISteamUGC_GetQueryUGCStatistic orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, uint index, EItemStatistic eStatType, out ulong pStatValue);
        /// <summary>
        /// pvecPublishedFileID is marked [In, Out], so interop copies the array to native memory
        /// before the call and back into the same managed array afterwards. A handler that swaps in
        /// its own array must keep cMaxEntries no larger than that array's length, for example a
        /// 10-element array with cMaxEntries 10. The uint result is a count of entries rather than
        /// a handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUGC_GetSubscribedItems(orig_ISteamUGC_GetSubscribedItems orig, System.IntPtr instancePtr, [In, Out] PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
        /// <summary>
        /// Like every ulong-returning delegate here, this returns the raw 64-bit call handle value
        /// instead of a typed wrapper. A handler that fabricates a result therefore works with a
        /// bare number that the caller will treat as such a handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_GetUserItemVote(orig_ISteamUGC_GetUserItemVote orig, System.IntPtr instancePtr, PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// In the Steamworks query flow, a UGCQueryHandle_t is configured with the Set* calls
        /// below, sent with SendQueryUGCRequest, read with calls such as GetQueryUGCStatistic, and
        /// released here. A handler that does not pass this call on keeps orig from ever seeing the
        /// release.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_ReleaseQueryUGCRequest(orig_ISteamUGC_ReleaseQueryUGCRequest orig, System.IntPtr instancePtr, UGCQueryHandle_t handle);
        /// <summary>
        /// Update calls take UGCUpdateHandle_t and query calls take UGCQueryHandle_t. These are
        /// distinct structs, so a handler cannot pass one kind where the other is expected without
        /// an explicit conversion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_RemoveAllItemKeyValueTags(orig_ISteamUGC_RemoveAllItemKeyValueTags orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle);
        /// <summary>
        /// The published file id comes before the app id here, while RemoveItemFromFavorites below
        /// takes them the other way round. A handler that forwards arguments to orig must keep each
        /// call's own order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_RemoveAppDependency(orig_ISteamUGC_RemoveAppDependency orig, System.IntPtr instancePtr, PublishedFileId_t nPublishedFileID, AppId_t nAppID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_RemoveDependency(orig_ISteamUGC_RemoveDependency orig, System.IntPtr instancePtr, PublishedFileId_t nParentPublishedFileID, PublishedFileId_t nChildPublishedFileID);
        /// <summary>
        /// The app id comes first and the file id second, the reverse of RemoveAppDependency above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_RemoveItemFromFavorites(orig_ISteamUGC_RemoveItemFromFavorites orig, System.IntPtr instancePtr, AppId_t nAppId, PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// The key reaches the handler already converted to a UTF8StringHandle. To forward
        /// different text, a handler must build a new handle rather than pass a managed string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_RemoveItemKeyValueTags(orig_ISteamUGC_RemoveItemKeyValueTags orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_RemoveItemPreview(orig_ISteamUGC_RemoveItemPreview orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, uint index);
        /// <summary>
        /// unMaxAgeSeconds has the same name and type as in SetAllowCachedResponse. The value
        /// reaches orig untouched unless a handler rewrites it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_RequestUGCDetails(orig_ISteamUGC_RequestUGCDetails orig, System.IntPtr instancePtr, PublishedFileId_t nPublishedFileID, uint unMaxAgeSeconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_SendQueryUGCRequest(orig_ISteamUGC_SendQueryUGCRequest orig, System.IntPtr instancePtr, UGCQueryHandle_t handle);
        /// <summary>
        /// This is a query-side setter, since it takes UGCQueryHandle_t, despite sharing a
        /// parameter name with RequestUGCDetails above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetAllowCachedResponse(orig_ISteamUGC_SetAllowCachedResponse orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, uint unMaxAgeSeconds);
        /// <summary>
        /// This and the other item setters act on an update handle obtained from StartItemUpdate.
        /// Their effect is only sent to Steam when SubmitItemUpdate runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetAllowLegacyUpload(orig_ISteamUGC_SetAllowLegacyUpload orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, bool bAllowLegacyUpload);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetCloudFileNameFilter(orig_ISteamUGC_SetCloudFileNameFilter orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pMatchCloudFileName);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetItemContent(orig_ISteamUGC_SetItemContent orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pszContentFolder);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetItemDescription(orig_ISteamUGC_SetItemDescription orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchDescription);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetItemMetadata(orig_ISteamUGC_SetItemMetadata orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchMetaData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetItemPreview(orig_ISteamUGC_SetItemPreview orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pszPreviewFile);
        /// <summary>
        /// Unlike the other setters, the tags arrive as a raw pointer rather than a string handle.
        /// A handler that reads or replaces them has to work with unmanaged memory laid out by the
        /// caller, and the parameter is named updateHandle here instead of handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetItemTags(orig_ISteamUGC_SetItemTags orig, System.IntPtr instancePtr, UGCUpdateHandle_t updateHandle, System.IntPtr pTags);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetItemTitle(orig_ISteamUGC_SetItemTitle orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchTitle);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetItemUpdateLanguage(orig_ISteamUGC_SetItemUpdateLanguage orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchLanguage);
        /// <summary>
        /// The visibility arrives as the ERemoteStoragePublishedFileVisibility enum. A handler may
        /// forward any value of that type, including one outside its named members.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetItemVisibility(orig_ISteamUGC_SetItemVisibility orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, ERemoteStoragePublishedFileVisibility eVisibility);
        /// <summary>
        /// This language setter takes a query handle, while SetItemUpdateLanguage above takes an
        /// update handle; the two share a parameter name but feed different flows.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetLanguage(orig_ISteamUGC_SetLanguage orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchLanguage);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetMatchAnyTag(orig_ISteamUGC_SetMatchAnyTag orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, bool bMatchAnyTag);
        /// <summary>
        /// unDays is unsigned, so a handler cannot express a negative span here. The same holds for
        /// SetReturnPlaytimeStats below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetRankedByTrendDays(orig_ISteamUGC_SetRankedByTrendDays orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, uint unDays);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetReturnAdditionalPreviews(orig_ISteamUGC_SetReturnAdditionalPreviews orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, bool bReturnAdditionalPreviews);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetReturnChildren(orig_ISteamUGC_SetReturnChildren orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, bool bReturnChildren);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetReturnKeyValueTags(orig_ISteamUGC_SetReturnKeyValueTags orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, bool bReturnKeyValueTags);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetReturnLongDescription(orig_ISteamUGC_SetReturnLongDescription orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, bool bReturnLongDescription);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetReturnMetadata(orig_ISteamUGC_SetReturnMetadata orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, bool bReturnMetadata);
        /// <summary>
        /// Each SetReturn* flag changes what a later send of the same query handle brings back. A
        /// handler that alters one flag changes the data every later read on that handle sees.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetReturnOnlyIDs(orig_ISteamUGC_SetReturnOnlyIDs orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, bool bReturnOnlyIDs);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetReturnPlaytimeStats(orig_ISteamUGC_SetReturnPlaytimeStats orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, uint unDays);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetReturnTotalOnly(orig_ISteamUGC_SetReturnTotalOnly orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, bool bReturnTotalOnly);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_SetSearchText(orig_ISteamUGC_SetSearchText orig, System.IntPtr instancePtr, UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pSearchText);
        /// <summary>
        /// bVoteUp is a plain bool, so the delegate can express only an up or a down vote. The
        /// ulong result is a call handle, not the new vote state.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_SetUserItemVote(orig_ISteamUGC_SetUserItemVote orig, System.IntPtr instancePtr, PublishedFileId_t nPublishedFileID, bool bVoteUp);
        /// <summary>
        /// The ulong returned here carries the update handle value that the Set* item calls take as
        /// UGCUpdateHandle_t and that SubmitItemUpdate finishes. A handler that returns a different
        /// number redirects every one of those later calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_StartItemUpdate(orig_ISteamUGC_StartItemUpdate orig, System.IntPtr instancePtr, AppId_t nConsumerAppId, PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// The [In, Out] array is copied to native memory and back, with unNumPublishedFileIDs as
        /// the separate count. A handler replacing the array should keep that count within the new
        /// array's length; the same applies to StopPlaytimeTracking.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_StartPlaytimeTracking(orig_ISteamUGC_StartPlaytimeTracking orig, System.IntPtr instancePtr, [In, Out] PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_StopPlaytimeTracking(orig_ISteamUGC_StopPlaytimeTracking orig, System.IntPtr instancePtr, [In, Out] PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
        /// <summary>
        /// This call takes no arguments beyond the interface pointer, so a handler can only pass it
        /// on, drop it, or replace its ulong result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_StopPlaytimeTrackingForAllItems(orig_ISteamUGC_StopPlaytimeTrackingForAllItems orig, System.IntPtr instancePtr);
        /// <summary>
        /// This closes the StartItemUpdate sequence. The change note is a UTF-8 handle like the
        /// other text arguments, and the ulong result is a call handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_SubmitItemUpdate(orig_ISteamUGC_SubmitItemUpdate orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchChangeNote);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_SubscribeItem(orig_ISteamUGC_SubscribeItem orig, System.IntPtr instancePtr, PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// There is no result here. A handler that skips orig turns the call into a silent no-op,
        /// and the caller has no return value that could reveal it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamUGC_SuspendDownloads(orig_ISteamUGC_SuspendDownloads orig, System.IntPtr instancePtr, bool bSuspend);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUGC_UnsubscribeItem(orig_ISteamUGC_UnsubscribeItem orig, System.IntPtr instancePtr, PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// index selects an existing preview slot on the item being updated. UpdateItemPreviewVideo
        /// below uses the same index with a video id string instead of a file path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_UpdateItemPreviewFile(orig_ISteamUGC_UpdateItemPreviewFile orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, uint index, global::Steamworks.InteropHelp.UTF8StringHandle pszPreviewFile);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUGC_UpdateItemPreviewVideo(orig_ISteamUGC_UpdateItemPreviewVideo orig, System.IntPtr instancePtr, UGCUpdateHandle_t handle, uint index, global::Steamworks.InteropHelp.UTF8StringHandle pszVideoID);
        /// <summary>
        /// This is the first ISteamUserStats delegate. It pairs a leaderboard handle with a UGC
        /// handle and returns a ulong call handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_AttachLeaderboardUGC(orig_ISteamUserStats_AttachLeaderboardUGC orig, System.IntPtr instancePtr, SteamLeaderboard_t hSteamLeaderboard, UGCHandle_t hUGC);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_ClearAchievement(orig_ISteamUserStats_ClearAchievement orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName);
        /// <summary>
        /// nRangeStart and nRangeEnd are signed ints, and their meaning depends on
        /// eLeaderboardDataRequest. A handler that rewrites the range should rewrite the request
        /// kind consistently with it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_DownloadLeaderboardEntries(orig_ISteamUserStats_DownloadLeaderboardEntries orig, System.IntPtr instancePtr, SteamLeaderboard_t hSteamLeaderboard, ELeaderboardDataRequest eLeaderboardDataRequest, int nRangeStart, int nRangeEnd);
        /// <summary>
        /// prgUsers is an [In, Out] CSteamID array with its count passed as a signed int. A handler
        /// must keep cUsers in step with any array it substitutes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_DownloadLeaderboardEntriesForUsers(orig_ISteamUserStats_DownloadLeaderboardEntriesForUsers orig, System.IntPtr instancePtr, SteamLeaderboard_t hSteamLeaderboard, [In, Out] global::Steamworks.CSteamID[] prgUsers, int cUsers);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_FindLeaderboard(orig_ISteamUserStats_FindLeaderboard orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchLeaderboardName);
        /// <summary>
        /// This differs from FindLeaderboard only by adding a sort method and a display type, which
        /// matter only when a new leaderboard is created.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_FindOrCreateLeaderboard(orig_ISteamUserStats_FindOrCreateLeaderboard orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchLeaderboardName, ELeaderboardSortMethod eLeaderboardSortMethod, ELeaderboardDisplayType eLeaderboardDisplayType);
        /// <summary>
        /// pbAchieved must be assigned on every handler path. The bool result and the out value are
        /// two separate answers that a handler may set independently.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetAchievement(orig_ISteamUserStats_GetAchievement orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out bool pbAchieved);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetAchievementAchievedPercent(orig_ISteamUserStats_GetAchievementAchievedPercent orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out float pflPercent);
        /// <summary>
        /// Both outs, pbAchieved and punUnlockTime, must be assigned before the handler returns,
        /// even when it reports failure through the bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetAchievementAndUnlockTime(orig_ISteamUserStats_GetAchievementAndUnlockTime orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out bool pbAchieved, out uint punUnlockTime);
        /// <summary>
        /// The result is an unmanaged pointer to text, not a managed string. If a handler returns
        /// its own pointer, that memory must stay valid after the handler returns, because the
        /// caller reads from it afterwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_ISteamUserStats_GetAchievementDisplayAttribute(orig_ISteamUserStats_GetAchievementDisplayAttribute orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
        /// <summary>
        /// The icon comes back as an int rather than image data; a handler can only pass it on or
        /// substitute another int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamUserStats_GetAchievementIcon(orig_ISteamUserStats_GetAchievementIcon orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName);
        /// <summary>
        /// The uint index selects an achievement by position, pairing with the count that
        /// GetNumAchievements returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_ISteamUserStats_GetAchievementName(orig_ISteamUserStats_GetAchievementName orig, System.IntPtr instancePtr, uint iAchievement);
        /// <summary>
        /// This combines an out struct with an [In, Out] int array bounded by cDetailsMax.
        /// pLeaderboardEntry must be assigned on every path, and the array is copied back to the
        /// caller after the handler returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetDownloadedLeaderboardEntry(orig_ISteamUserStats_GetDownloadedLeaderboardEntry orig, System.IntPtr instancePtr, SteamLeaderboardEntries_t hSteamLeaderboardEntries, int index, out LeaderboardEntry_t pLeaderboardEntry, [In, Out] int[] pDetails, int cDetailsMax);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetGlobalStatDouble(orig_ISteamUserStats_GetGlobalStatDouble orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchStatName, out double pData);
        /// <summary>
        /// cubData travels separately from the [In, Out] array, so a handler that swaps in a
        /// different array must keep the two consistent. The same holds for the Int64 variant
        /// below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamUserStats_GetGlobalStatHistoryDouble(orig_ISteamUserStats_GetGlobalStatHistoryDouble orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchStatName, [In, Out] double[] pData, uint cubData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamUserStats_GetGlobalStatHistoryInt64(orig_ISteamUserStats_GetGlobalStatHistoryInt64 orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchStatName, [In, Out] long[] pData, uint cubData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetGlobalStatInt64(orig_ISteamUserStats_GetGlobalStatInt64 orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchStatName, out long pData);
        /// <summary>
        /// The leaderboard's display type comes back as an enum. A handler can return any value of
        /// that enum type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ELeaderboardDisplayType hook_ISteamUserStats_GetLeaderboardDisplayType(orig_ISteamUserStats_GetLeaderboardDisplayType orig, System.IntPtr instancePtr, SteamLeaderboard_t hSteamLeaderboard);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamUserStats_GetLeaderboardEntryCount(orig_ISteamUserStats_GetLeaderboardEntryCount orig, System.IntPtr instancePtr, SteamLeaderboard_t hSteamLeaderboard);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate System.IntPtr hook_ISteamUserStats_GetLeaderboardName(orig_ISteamUserStats_GetLeaderboardName orig, System.IntPtr instancePtr, SteamLeaderboard_t hSteamLeaderboard);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ELeaderboardSortMethod hook_ISteamUserStats_GetLeaderboardSortMethod(orig_ISteamUserStats_GetLeaderboardSortMethod orig, System.IntPtr instancePtr, SteamLeaderboard_t hSteamLeaderboard);
        /// <summary>
        /// The name comes back through a caller-owned buffer, pchName, of unNameBufLen bytes, not
        /// as a returned string. The int result is the kind of value that
        /// GetNextMostAchievedAchievementInfo takes as iIteratorPrevious.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamUserStats_GetMostAchievedAchievementInfo(orig_ISteamUserStats_GetMostAchievedAchievementInfo orig, System.IntPtr instancePtr, System.IntPtr pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved);
        /// <summary>
        /// This continues the walk begun by GetMostAchievedAchievementInfo. A handler that returns
        /// altered iterator values changes which entry the caller's next call asks for.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamUserStats_GetNextMostAchievedAchievementInfo(orig_ISteamUserStats_GetNextMostAchievedAchievementInfo orig, System.IntPtr instancePtr, int iIteratorPrevious, System.IntPtr pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_ISteamUserStats_GetNumAchievements(orig_ISteamUserStats_GetNumAchievements orig, System.IntPtr instancePtr);
        /// <summary>
        /// Unlike GetNumAchievements, which returns a uint directly, this returns a ulong call
        /// handle, so the player count is not in the return value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_GetNumberOfCurrentPlayers(orig_ISteamUserStats_GetNumberOfCurrentPlayers orig, System.IntPtr instancePtr);
        /// <summary>
        /// The Float and Int32 stat getters are separate calls with separate out types. A handler
        /// must assign pData with the matching type on every path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetStatFloat(orig_ISteamUserStats_GetStatFloat orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out float pData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetStatInt32(orig_ISteamUserStats_GetStatInt32 orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out int pData);
        /// <summary>
        /// The per-user variants insert a CSteamID before the name but otherwise match the
        /// current-user getters above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetUserAchievement(orig_ISteamUserStats_GetUserAchievement orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out bool pbAchieved);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetUserAchievementAndUnlockTime(orig_ISteamUserStats_GetUserAchievementAndUnlockTime orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out bool pbAchieved, out uint punUnlockTime);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetUserStatFloat(orig_ISteamUserStats_GetUserStatFloat orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out float pData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_GetUserStatInt32(orig_ISteamUserStats_GetUserStatInt32 orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchName, out int pData);
        /// <summary>
        /// The progress values reach orig as two unsigned numbers, for example 3 and 10 for three
        /// of ten steps. The delegate does not check that nCurProgress is no greater than
        /// nMaxProgress.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_IndicateAchievementProgress(orig_ISteamUserStats_IndicateAchievementProgress orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, uint nCurProgress, uint nMaxProgress);
        /// <summary>
        /// This request returns a bool, while the other Request* calls here return ulong call
        /// handles.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_RequestCurrentStats(orig_ISteamUserStats_RequestCurrentStats orig, System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_RequestGlobalAchievementPercentages(orig_ISteamUserStats_RequestGlobalAchievementPercentages orig, System.IntPtr instancePtr);
        /// <summary>
        /// nHistoryDays is a signed int. It sets how much history the GetGlobalStatHistory* calls
        /// above can later read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_RequestGlobalStats(orig_ISteamUserStats_RequestGlobalStats orig, System.IntPtr instancePtr, int nHistoryDays);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamUserStats_RequestUserStats(orig_ISteamUserStats_RequestUserStats orig, System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// bAchievementsToo decides whether achievements are cleared along with the stats. A
        /// handler that flips it changes how much gets reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_ResetAllStats(orig_ISteamUserStats_ResetAllStats orig, System.IntPtr instancePtr, bool bAchievementsToo);
        /// <summary>
        /// SetAchievement and the SetStat* calls below change values on the client side; StoreStats
        /// is the separate call that sends them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_SetAchievement(orig_ISteamUserStats_SetAchievement orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_SetStatFloat(orig_ISteamUserStats_SetStatFloat orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, float fData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_SetStatInt32(orig_ISteamUserStats_SetStatInt32 orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, int nData);
        /// <summary>
        /// This takes no arguments. A handler that skips orig keeps every earlier Set* change from
        /// being sent by this call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_StoreStats(orig_ISteamUserStats_StoreStats orig, System.IntPtr instancePtr);
        /// <summary>
        /// The count and the session length reach orig as two separate numbers, a float and a
        /// double, for example 30 and 600.0. This delegate performs no division of its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamUserStats_UpdateAvgRateStat(orig_ISteamUserStats_UpdateAvgRateStat orig, System.IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName, float flCountThisSession, double dSessionLength);
    }
}
