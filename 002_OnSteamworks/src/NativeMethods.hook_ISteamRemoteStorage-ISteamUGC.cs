/*
 * Declares hook delegate types for native Steamworks entry points of the remote storage, UGC and
 * screenshot interfaces, one type per function, inside a partial NativeMethods class. Every type
 * has the same shape: first a delegate of the matching orig_ type, then the native instance
 * pointer, then that function's arguments in raw interop form (IntPtr buffers, ulong results,
 * handle structs and UTF8StringHandle strings). A handler written against one of these types
 * receives the orig delegate and decides whether to invoke it, with which arguments, and what to
 * return to the caller. No state is kept here; the declarations only fix the signatures that
 * handlers must match.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace On.Steamworks
{
    public static partial class NativeMethods
    {
        /// <summary>
        /// EditorBrowsable(Never) hides these types from IntelliSense, but they stay public and
        /// usable. instancePtr names the interface instance the call targets, so forwarding it to
        /// orig unchanged keeps the call on that same instance. FileShare returns a raw ulong call
        /// handle rather than a typed struct. A handler that skips orig must still return a value
        /// the caller will treat as that handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_FileShare(orig_ISteamRemoteStorage_FileShare orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile);
        /// <summary>
        /// cubData is passed separately from pvData, so it can differ from pvData.Length. A handler
        /// that swaps or trims the buffer must keep the two consistent before forwarding, because
        /// the count decides how many bytes are taken from the array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_FileWrite(orig_ISteamRemoteStorage_FileWrite orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile, byte[] pvData, int cubData);
        /// <summary>
        /// This is the same data pair as FileWrite, but the count is uint here. A handler that
        /// forwards between the two must cast explicitly; a negative int reinterpreted as uint
        /// becomes a very large count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_FileWriteAsync(orig_ISteamRemoteStorage_FileWriteAsync orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile, byte[] pvData, uint cubData);
        /// <summary>
        /// Open returns the stream handle as a raw ulong, and the chunk, close and cancel hooks
        /// below receive it back as UGCFileWriteStreamHandle_t. A handler that fabricates this
        /// value instead of calling orig must also intercept the three follow-up calls for it,
        /// because orig never issued that handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_FileWriteStreamOpen(orig_ISteamRemoteStorage_FileWriteStreamOpen orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile);
        /// <summary>
        /// Every chunk is tied to a handle opened above. As with FileWrite, cubData is the byte
        /// count to take and is not checked against the array length here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_FileWriteStreamWriteChunk(orig_ISteamRemoteStorage_FileWriteStreamWriteChunk orig, IntPtr instancePtr, global::Steamworks.UGCFileWriteStreamHandle_t writeHandle, byte[] pvData, int cubData);
        /// <summary>
        /// Close and Cancel both end a stream handle, so a handler that tracks open streams should
        /// drop its entry on either call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_FileWriteStreamClose(orig_ISteamRemoteStorage_FileWriteStreamClose orig, IntPtr instancePtr, global::Steamworks.UGCFileWriteStreamHandle_t writeHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_FileWriteStreamCancel(orig_ISteamRemoteStorage_FileWriteStreamCancel orig, IntPtr instancePtr, global::Steamworks.UGCFileWriteStreamHandle_t writeHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int hook_ISteamRemoteStorage_GetFileSize(orig_ISteamRemoteStorage_GetFileSize orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate long hook_ISteamRemoteStorage_GetFileTimestamp(orig_ISteamRemoteStorage_GetFileTimestamp orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.ERemoteStoragePlatform hook_ISteamRemoteStorage_GetSyncPlatforms(orig_ISteamRemoteStorage_GetSyncPlatforms orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_SetSyncPlatforms(orig_ISteamRemoteStorage_SetSyncPlatforms orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile, global::Steamworks.ERemoteStoragePlatform eRemoteStoragePlatform);
        /// <summary>
        /// The count returned here sets the valid iFile range, 0 through count minus 1, for
        /// GetFileNameAndSize. A handler that hides or adds files must adjust both hooks together,
        /// or indexes will not line up. For example, a count lowered from 5 to 4 must also remap
        /// indexes 0..3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int hook_ISteamRemoteStorage_GetFileCount(orig_ISteamRemoteStorage_GetFileCount orig, IntPtr instancePtr);
        /// <summary>
        /// The name comes back as a raw IntPtr to a native string, not as a managed string. A
        /// handler that returns its own pointer must keep that memory valid after it returns. The
        /// size out-parameter must be assigned on every path, either by calling orig or directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate IntPtr hook_ISteamRemoteStorage_GetFileNameAndSize(orig_ISteamRemoteStorage_GetFileNameAndSize orig, IntPtr instancePtr, int iFile, out int pnFileSizeInBytes);
        /// <summary>
        /// C# requires both out-parameters to be assigned before the handler returns, even when it
        /// returns false without calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_GetQuota(orig_ISteamRemoteStorage_GetQuota orig, IntPtr instancePtr, out ulong pnTotalBytes, out ulong puAvailableBytes);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_IsCloudEnabledForAccount(orig_ISteamRemoteStorage_IsCloudEnabledForAccount orig, IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_IsCloudEnabledForApp(orig_ISteamRemoteStorage_IsCloudEnabledForApp orig, IntPtr instancePtr);
        /// <summary>
        /// There is no return value. A handler that does not invoke orig simply leaves the setting
        /// unchanged, and the caller gets no signal.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamRemoteStorage_SetCloudEnabledForApp(orig_ISteamRemoteStorage_SetCloudEnabledForApp orig, IntPtr instancePtr, bool bEnabled);
        /// <summary>
        /// The returned ulong is the async call handle. unPriority is passed through as-is, with no
        /// range applied at this level.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_UGCDownload(orig_ISteamRemoteStorage_UGCDownload orig, IntPtr instancePtr, global::Steamworks.UGCHandle_t hContent, uint unPriority);
        /// <summary>
        /// The two counts come back as out ints. A handler computing progress from them must guard
        /// against pnBytesExpected being zero before dividing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_GetUGCDownloadProgress(orig_ISteamRemoteStorage_GetUGCDownloadProgress orig, IntPtr instancePtr, global::Steamworks.UGCHandle_t hContent, out int pnBytesDownloaded, out int pnBytesExpected);
        /// <summary>
        /// All four out-parameters must be assigned on every return path. ppchName is a raw pointer
        /// to native text, with the same lifetime concern as the name pointer in
        /// GetFileNameAndSize.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_GetUGCDetails(orig_ISteamRemoteStorage_GetUGCDetails orig, IntPtr instancePtr, global::Steamworks.UGCHandle_t hContent, out global::Steamworks.AppId_t pnAppID, out IntPtr ppchName, out int pnFileSizeInBytes, out global::Steamworks.CSteamID pSteamIDOwner);
        /// <summary>
        /// pvData is the destination buffer, and cubDataToRead caps how much may be placed in it.
        /// The int result is the amount read. cOffset is unsigned, so an offset cannot be negative.
        /// A handler filling the buffer itself should write no more than min(cubDataToRead,
        /// pvData.Length) bytes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int hook_ISteamRemoteStorage_UGCRead(orig_ISteamRemoteStorage_UGCRead orig, IntPtr instancePtr, global::Steamworks.UGCHandle_t hContent, byte[] pvData, int cubDataToRead, uint cOffset, global::Steamworks.EUGCReadAction eAction);
        /// <summary>
        /// As with GetFileCount, this count bounds the iCachedContent index accepted by
        /// GetCachedUGCHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int hook_ISteamRemoteStorage_GetCachedUGCCount(orig_ISteamRemoteStorage_GetCachedUGCCount orig, IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_GetCachedUGCHandle(orig_ISteamRemoteStorage_GetCachedUGCHandle orig, IntPtr instancePtr, int iCachedContent);
        /// <summary>
        /// Tags arrive as a raw IntPtr to a native structure, not as a managed list. To read or
        /// replace them, a handler must marshal that memory itself. Each text argument is a
        /// separate UTF8StringHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_PublishWorkshopFile(orig_ISteamRemoteStorage_PublishWorkshopFile orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile, global::Steamworks.InteropHelp.UTF8StringHandle pchPreviewFile, global::Steamworks.AppId_t nConsumerAppId, global::Steamworks.InteropHelp.UTF8StringHandle pchTitle, global::Steamworks.InteropHelp.UTF8StringHandle pchDescription, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility, IntPtr pTags, global::Steamworks.EWorkshopFileType eWorkshopFileType);
        /// <summary>
        /// This hook and the UpdatePublishedFile* hooks after it all act on one
        /// PublishedFileUpdateHandle_t. A handler that filters by item must map from the update
        /// handle, since no file id is passed here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_UpdatePublishedFileFile(orig_ISteamRemoteStorage_UpdatePublishedFileFile orig, IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchFile);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_UpdatePublishedFilePreviewFile(orig_ISteamRemoteStorage_UpdatePublishedFilePreviewFile orig, IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchPreviewFile);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_UpdatePublishedFileTitle(orig_ISteamRemoteStorage_UpdatePublishedFileTitle orig, IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchTitle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_UpdatePublishedFileDescription(orig_ISteamRemoteStorage_UpdatePublishedFileDescription orig, IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchDescription);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_UpdatePublishedFileVisibility(orig_ISteamRemoteStorage_UpdatePublishedFileVisibility orig, IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility);
        /// <summary>
        /// Like the tags in PublishWorkshopFile, pTags is an unmarshalled native pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_UpdatePublishedFileTags(orig_ISteamRemoteStorage_UpdatePublishedFileTags orig, IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, IntPtr pTags);
        /// <summary>
        /// unMaxSecondsOld is forwarded untouched and is not interpreted by these types.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_GetPublishedFileDetails(orig_ISteamRemoteStorage_GetPublishedFileDetails orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId, uint unMaxSecondsOld);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_SubscribePublishedFile(orig_ISteamRemoteStorage_SubscribePublishedFile orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_UnsubscribePublishedFile(orig_ISteamRemoteStorage_UnsubscribePublishedFile orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamRemoteStorage_UpdatePublishedFileSetChangeDescription(orig_ISteamRemoteStorage_UpdatePublishedFileSetChangeDescription orig, IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchChangeDescription);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_GetPublishedItemVoteDetails(orig_ISteamRemoteStorage_GetPublishedItemVoteDetails orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId);
        /// <summary>
        /// The vote direction is a single bool, so flipping bVoteUp before forwarding reverses the
        /// vote.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_UpdateUserPublishedItemVote(orig_ISteamRemoteStorage_UpdateUserPublishedItemVote orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId, bool bVoteUp);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_GetUserPublishedItemVoteDetails(orig_ISteamRemoteStorage_GetUserPublishedItemVoteDetails orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId);
        /// <summary>
        /// This hook has the longest argument list in the group. When forwarding, the order must be
        /// kept exactly, because several adjacent parameters share the UTF8StringHandle type and
        /// swapping them still compiles.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_PublishVideo(orig_ISteamRemoteStorage_PublishVideo orig, IntPtr instancePtr, global::Steamworks.EWorkshopVideoProvider eVideoProvider, global::Steamworks.InteropHelp.UTF8StringHandle pchVideoAccount, global::Steamworks.InteropHelp.UTF8StringHandle pchVideoIdentifier, global::Steamworks.InteropHelp.UTF8StringHandle pchPreviewFile, global::Steamworks.AppId_t nConsumerAppId, global::Steamworks.InteropHelp.UTF8StringHandle pchTitle, global::Steamworks.InteropHelp.UTF8StringHandle pchDescription, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility, IntPtr pTags);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_SetUserPublishedFileAction(orig_ISteamRemoteStorage_SetUserPublishedFileAction orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId, global::Steamworks.EWorkshopFileAction eAction);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamRemoteStorage_UGCDownloadToLocation(orig_ISteamRemoteStorage_UGCDownloadToLocation orig, IntPtr instancePtr, global::Steamworks.UGCHandle_t hContent, global::Steamworks.InteropHelp.UTF8StringHandle pchLocation, uint unPriority);
        /// <summary>
        /// The query-creation hooks return the query handle as a raw ulong. The result, filter and
        /// tag hooks below receive it as UGCQueryHandle_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_CreateQueryUserUGCRequest(orig_ISteamUGC_CreateQueryUserUGCRequest orig, IntPtr instancePtr, global::Steamworks.AccountID_t unAccountID, global::Steamworks.EUserUGCList eListType, global::Steamworks.EUGCMatchingUGCType eMatchingUGCType, global::Steamworks.EUserUGCListSortOrder eSortOrder, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, uint unPage);
        /// <summary>
        /// The two CreateQueryAllUGC variants differ only in their last argument: a page number
        /// here, a cursor string in the next one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_CreateQueryAllUGCRequestPage(orig_ISteamUGC_CreateQueryAllUGCRequestPage orig, IntPtr instancePtr, global::Steamworks.EUGCQuery eQueryType, global::Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, uint unPage);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_CreateQueryAllUGCRequestCursor(orig_ISteamUGC_CreateQueryAllUGCRequestCursor orig, IntPtr instancePtr, global::Steamworks.EUGCQuery eQueryType, global::Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, global::Steamworks.InteropHelp.UTF8StringHandle pchCursor);
        /// <summary>
        /// The id array is marked [In, Out], so contents the handler changes are seen by orig and
        /// by the caller. unNumPublishedFileIDs is passed separately and should not exceed the
        /// array length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_CreateQueryUGCDetailsRequest(orig_ISteamUGC_CreateQueryUGCDetailsRequest orig, IntPtr instancePtr, [In, Out] global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
        /// <summary>
        /// index selects one result within the query handle. pDetails is an out struct that must be
        /// assigned even when the handler returns false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_GetQueryUGCResult(orig_ISteamUGC_GetQueryUGCResult orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, out global::Steamworks.SteamUGCDetails_t pDetails);
        /// <summary>
        /// pchURL is a caller-owned native buffer of cchURLSize bytes. A handler writing into it
        /// directly must stay within that size and leave room for a terminator.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_GetQueryUGCPreviewURL(orig_ISteamUGC_GetQueryUGCPreviewURL orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, IntPtr pchURL, uint cchURLSize);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_GetQueryUGCMetadata(orig_ISteamUGC_GetQueryUGCMetadata orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, IntPtr pchMetadata, uint cchMetadatasize);
        /// <summary>
        /// cMaxEntries bounds how many ids may be written into the [In, Out] array. A handler
        /// adding children should write at most min(cMaxEntries, array length).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_GetQueryUGCChildren(orig_ISteamUGC_GetQueryUGCChildren orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, [In, Out] global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
        /// <summary>
        /// This count sets the valid previewIndex range for GetQueryUGCAdditionalPreview. If a
        /// handler changes one, it must change the other to match.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate uint hook_ISteamUGC_GetQueryUGCNumAdditionalPreviews(orig_ISteamUGC_GetQueryUGCNumAdditionalPreviews orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index);
        /// <summary>
        /// There are two separate caller buffers, each with its own size, plus an out preview type
        /// that must be assigned on every path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_GetQueryUGCAdditionalPreview(orig_ISteamUGC_GetQueryUGCAdditionalPreview orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, uint previewIndex, IntPtr pchURLOrVideoID, uint cchURLSize, IntPtr pchOriginalFileName, uint cchOriginalFileNameSize, out global::Steamworks.EItemPreviewType pPreviewType);
        /// <summary>
        /// This count bounds keyValueTagIndex in GetQueryUGCKeyValueTag, in the same way as the
        /// preview count and preview index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate uint hook_ISteamUGC_GetQueryUGCNumKeyValueTags(orig_ISteamUGC_GetQueryUGCNumKeyValueTags orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_GetQueryUGCKeyValueTag(orig_ISteamUGC_GetQueryUGCKeyValueTag orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, uint keyValueTagIndex, IntPtr pchKey, uint cchKeySize, IntPtr pchValue, uint cchValueSize);
        /// <summary>
        /// The key comes in as a UTF8StringHandle, but the value goes out through a raw buffer of
        /// cchValueSize bytes. The direction of each parameter differs even though the two look
        /// similar.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_GetQueryFirstUGCKeyValueTag(orig_ISteamUGC_GetQueryFirstUGCKeyValueTag orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, IntPtr pchValue, uint cchValueSize);
        /// <summary>
        /// The AddRequiredTag, AddRequiredTagGroup, AddExcludedTag and AddRequiredKeyValueTag hooks
        /// all attach filters to one query handle. A handler that blocks one of them changes the
        /// results later read for that handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_AddRequiredTag(orig_ISteamUGC_AddRequiredTag orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pTagName);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_AddRequiredTagGroup(orig_ISteamUGC_AddRequiredTagGroup orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, IntPtr pTagGroups);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_AddExcludedTag(orig_ISteamUGC_AddExcludedTag orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pTagName);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_AddRequiredKeyValueTag(orig_ISteamUGC_AddRequiredKeyValueTag orig, IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pKey, global::Steamworks.InteropHelp.UTF8StringHandle pValue);
        /// <summary>
        /// The new item arrives only through the returned async call handle; no item id is returned
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_CreateItem(orig_ISteamUGC_CreateItem orig, IntPtr instancePtr, global::Steamworks.AppId_t nConsumerAppId, global::Steamworks.EWorkshopFileType eFileType);
        /// <summary>
        /// These item-editing hooks take UGCUpdateHandle_t, a different handle type from the query
        /// handle used above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_AddItemKeyValueTag(orig_ISteamUGC_AddItemKeyValueTag orig, IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_AddItemPreviewFile(orig_ISteamUGC_AddItemPreviewFile orig, IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pszPreviewFile, global::Steamworks.EItemPreviewType type);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_AddItemPreviewVideo(orig_ISteamUGC_AddItemPreviewVideo orig, IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pszVideoID);
        /// <summary>
        /// The status is returned as an enum and the byte counts through two out ulongs. A progress
        /// fraction needs a zero check on punBytesTotal.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EItemUpdateStatus hook_ISteamUGC_GetItemUpdateProgress(orig_ISteamUGC_GetItemUpdateProgress orig, IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, out ulong punBytesProcessed, out ulong punBytesTotal);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_AddItemToFavorites(orig_ISteamUGC_AddItemToFavorites orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppId, global::Steamworks.PublishedFileId_t nPublishedFileID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate uint hook_ISteamUGC_GetNumSubscribedItems(orig_ISteamUGC_GetNumSubscribedItems orig, IntPtr instancePtr);
        /// <summary>
        /// The state comes back as a bare uint rather than a typed enum, so a handler that alters
        /// it must combine or clear bits itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate uint hook_ISteamUGC_GetItemState(orig_ISteamUGC_GetItemState orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// pchFolder is a caller buffer of cchFolderSize bytes. The size and timestamp
        /// out-parameters must be set even when the handler returns false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_GetItemInstallInfo(orig_ISteamUGC_GetItemInstallInfo orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, out ulong punSizeOnDisk, IntPtr pchFolder, uint cchFolderSize, out uint punTimeStamp);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_GetItemDownloadInfo(orig_ISteamUGC_GetItemDownloadInfo orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, out ulong punBytesDownloaded, out ulong punBytesTotal);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_DownloadItem(orig_ISteamUGC_DownloadItem orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, bool bHighPriority);
        /// <summary>
        /// The depot id and folder are forwarded together. Changing pszFolder redirects where orig
        /// is told to place workshop content.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamUGC_BInitWorkshopForGameServer(orig_ISteamUGC_BInitWorkshopForGameServer orig, IntPtr instancePtr, global::Steamworks.DepotId_t unWorkshopDepotID, global::Steamworks.InteropHelp.UTF8StringHandle pszFolder);
        /// <summary>
        /// Both dependency hooks return async call handles; the parent and child ids must be kept
        /// in the declared order, since they have the same type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_AddDependency(orig_ISteamUGC_AddDependency orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t nParentPublishedFileID, global::Steamworks.PublishedFileId_t nChildPublishedFileID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_AddAppDependency(orig_ISteamUGC_AddAppDependency orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, global::Steamworks.AppId_t nAppID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_GetAppDependencies(orig_ISteamUGC_GetAppDependencies orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong hook_ISteamUGC_DeleteItem(orig_ISteamUGC_DeleteItem orig, IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// The image data and its byte count are separate, so cubRGB should match nWidth, nHeight
        /// and the pixel format. For 24-bit RGB, 4 by 2 pixels is 4*2*3 = 24 bytes. The uint result
        /// is the screenshot handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate uint hook_ISteamScreenshots_WriteScreenshot(orig_ISteamScreenshots_WriteScreenshot orig, IntPtr instancePtr, byte[] pubRGB, uint cubRGB, int nWidth, int nHeight);
        /// <summary>
        /// Like WriteScreenshot, this hook returns the new screenshot as a raw uint. SetLocation,
        /// TagUser and TagPublishedFile later receive it back as ScreenshotHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate uint hook_ISteamScreenshots_AddScreenshotToLibrary(orig_ISteamScreenshots_AddScreenshotToLibrary orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFilename, global::Steamworks.InteropHelp.UTF8StringHandle pchThumbnailFilename, int nWidth, int nHeight);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamScreenshots_TriggerScreenshot(orig_ISteamScreenshots_TriggerScreenshot orig, IntPtr instancePtr);
        /// <summary>
        /// HookScreenshots sets a flag that IsScreenshotsHooked reports. A handler that alters one
        /// should alter the other so the two stay consistent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ISteamScreenshots_HookScreenshots(orig_ISteamScreenshots_HookScreenshots orig, IntPtr instancePtr, bool bHook);
        /// <summary>
        /// SetLocation, TagUser and TagPublishedFile each take a handle produced by one of the add
        /// or write hooks. A handler that fabricated that handle must intercept these calls too,
        /// because orig never issued it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamScreenshots_SetLocation(orig_ISteamScreenshots_SetLocation orig, IntPtr instancePtr, global::Steamworks.ScreenshotHandle hScreenshot, global::Steamworks.InteropHelp.UTF8StringHandle pchLocation);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamScreenshots_TagUser(orig_ISteamScreenshots_TagUser orig, IntPtr instancePtr, global::Steamworks.ScreenshotHandle hScreenshot, global::Steamworks.CSteamID steamID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamScreenshots_TagPublishedFile(orig_ISteamScreenshots_TagPublishedFile orig, IntPtr instancePtr, global::Steamworks.ScreenshotHandle hScreenshot, global::Steamworks.PublishedFileId_t unPublishedFileID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_ISteamScreenshots_IsScreenshotsHooked(orig_ISteamScreenshots_IsScreenshotsHooked orig, IntPtr instancePtr);
        /// <summary>
        /// This hook returns the same raw uint screenshot handle as the other add hooks. It takes
        /// two file names that are kept as separate UTF8StringHandle arguments.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate uint hook_ISteamScreenshots_AddVRScreenshotToLibrary(orig_ISteamScreenshots_AddVRScreenshotToLibrary orig, IntPtr instancePtr, global::Steamworks.EVRScreenshotType eType, global::Steamworks.InteropHelp.UTF8StringHandle pchFilename, global::Steamworks.InteropHelp.UTF8StringHandle pchVRFilename);
    }
}
