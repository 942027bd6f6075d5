/*
 * Declares delegate types nested in the static partial class NativeMethods. Each one describes the
 * call shape of a single Steamworks entry point from the remote storage, screenshots, UGC and user
 * stats groups. Every delegate takes the interface instance as an IntPtr first, then that entry
 * point's arguments, typed with handles, IDs and enums from the Steamworks namespace. Nothing here
 * executes, so there is no shared state and no required call order; any method or lambda with a
 * matching signature can be bound to one of these types. The EditorBrowsable(Never) marks only
 * hide them from editor completion lists and do not change what compiles.
 */
using System;
using System.Runtime.InteropServices;
using Steamworks;
using System.ComponentModel;

namespace On.Steamworks
{
	public static partial class NativeMethods
	{
			/// <summary>
			/// The file name comes in as an InteropHelp.UTF8StringHandle rather than a plain
			/// string. Every string passed into these declarations is handled the same way, while
			/// strings coming back out use IntPtr buffers instead.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamRemoteStorage_SetSyncPlatforms( IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFile, global::Steamworks.ERemoteStoragePlatform eRemoteStoragePlatform );
			/// <summary>
			/// Several entry points here return a bare ulong instead of a typed Steamworks struct.
			/// A caller that wants a typed value has to wrap it, because the signature offers no
			/// help with that.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamRemoteStorage_SetUserPublishedFileAction( IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId, global::Steamworks.EWorkshopFileAction eAction );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamRemoteStorage_SubscribePublishedFile( IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId );
			/// <summary>
			/// unPriority is a plain uint, so the signature accepts any value, including zero, and
			/// enforces no range.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamRemoteStorage_UGCDownload( IntPtr instancePtr, global::Steamworks.UGCHandle_t hContent, uint unPriority );
			/// <summary>
			/// Same shape as UGCDownload, with a destination string placed between the content
			/// handle and the priority.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamRemoteStorage_UGCDownloadToLocation( IntPtr instancePtr, global::Steamworks.UGCHandle_t hContent, global::Steamworks.InteropHelp.UTF8StringHandle pchLocation, uint unPriority );
			/// <summary>
			/// pvData is a managed byte[] that a bound method can write into. cubDataToRead and
			/// cOffset travel separately, and nothing in the signature ties them to pvData.Length,
			/// so keeping them consistent is up to the caller. The int result is the only value
			/// that reports back.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate int orig_ISteamRemoteStorage_UGCRead( IntPtr instancePtr, global::Steamworks.UGCHandle_t hContent, byte[] pvData, int cubDataToRead, uint cOffset, global::Steamworks.EUGCReadAction eAction );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamRemoteStorage_UnsubscribePublishedFile( IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId );
			/// <summary>
			/// Every UpdatePublishedFile* delegate takes a PublishedFileUpdateHandle_t as its first
			/// real argument and returns bool. They differ only in the value being set.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamRemoteStorage_UpdatePublishedFileDescription( IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchDescription );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamRemoteStorage_UpdatePublishedFileFile( IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchFile );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamRemoteStorage_UpdatePublishedFilePreviewFile( IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchPreviewFile );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamRemoteStorage_UpdatePublishedFileSetChangeDescription( IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchChangeDescription );
			/// <summary>
			/// Tags arrive as a raw IntPtr rather than a string array. The delegate neither
			/// allocates nor frees what it points to, so that memory's layout and lifetime are
			/// settled entirely outside this declaration.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamRemoteStorage_UpdatePublishedFileTags( IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, IntPtr pTags );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamRemoteStorage_UpdatePublishedFileTitle( IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchTitle );
			/// <summary>
			/// Visibility uses ERemoteStoragePublishedFileVisibility, the same enum that
			/// SetItemVisibility takes further down for the UGC update handle.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamRemoteStorage_UpdatePublishedFileVisibility( IntPtr instancePtr, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility );
			/// <summary>
			/// bVoteUp is a single bool, so this signature can express only two vote choices and
			/// has no way to clear a vote.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamRemoteStorage_UpdateUserPublishedItemVote( IntPtr instancePtr, global::Steamworks.PublishedFileId_t unPublishedFileId, bool bVoteUp );
			/// <summary>
			/// AddScreenshotToLibrary and WriteScreenshot return a raw uint, while SetLocation,
			/// TagPublishedFile and TagUser take a ScreenshotHandle. Turning one into the other is
			/// left to the code that uses these delegates. Width and height are signed ints here.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate uint orig_ISteamScreenshots_AddScreenshotToLibrary( IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchFilename, global::Steamworks.InteropHelp.UTF8StringHandle pchThumbnailFilename, int nWidth, int nHeight );
			/// <summary>
			/// The screenshot type comes before both file names, unlike AddScreenshotToLibrary,
			/// where the file names come first.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate uint orig_ISteamScreenshots_AddVRScreenshotToLibrary( IntPtr instancePtr, global::Steamworks.EVRScreenshotType eType, global::Steamworks.InteropHelp.UTF8StringHandle pchFilename, global::Steamworks.InteropHelp.UTF8StringHandle pchVRFilename );
			/// <summary>
			/// HookScreenshots and TriggerScreenshot return void, so a bound method reports nothing
			/// back. IsScreenshotsHooked is the bool query that reads the state this setter takes.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_ISteamScreenshots_HookScreenshots( IntPtr instancePtr, bool bHook );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamScreenshots_IsScreenshotsHooked( IntPtr instancePtr );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamScreenshots_SetLocation( IntPtr instancePtr, global::Steamworks.ScreenshotHandle hScreenshot, global::Steamworks.InteropHelp.UTF8StringHandle pchLocation );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamScreenshots_TagPublishedFile( IntPtr instancePtr, global::Steamworks.ScreenshotHandle hScreenshot, global::Steamworks.PublishedFileId_t unPublishedFileID );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamScreenshots_TagUser( IntPtr instancePtr, global::Steamworks.ScreenshotHandle hScreenshot, global::Steamworks.CSteamID steamID );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_ISteamScreenshots_TriggerScreenshot( IntPtr instancePtr );
			/// <summary>
			/// pubRGB and its byte count cubRGB are separate arguments, so the signature does not
			/// check the count against the array length. For example, a 4-by-4 image with 3 bytes
			/// per pixel would need 48 bytes, but any cubRGB value compiles.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate uint orig_ISteamScreenshots_WriteScreenshot( IntPtr instancePtr, byte[] pubRGB, uint cubRGB, int nWidth, int nHeight );
			/// <summary>
			/// Dependency calls return ulong. AddAppDependency takes the file ID first and the
			/// AppId_t second, while AddItemToFavorites and RemoveItemFromFavorites take the
			/// AppId_t first.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_AddAppDependency( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, global::Steamworks.AppId_t nAppID );
			/// <summary>
			/// Parent and child are both PublishedFileId_t, so passing them in swapped order still
			/// compiles. The same holds for RemoveDependency.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_AddDependency( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nParentPublishedFileID, global::Steamworks.PublishedFileId_t nChildPublishedFileID );
			/// <summary>
			/// Query-building calls take a UGCQueryHandle_t and item edits take a
			/// UGCUpdateHandle_t. These are different types, so the signatures keep the two kinds
			/// of handle apart at compile time.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_AddExcludedTag( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pTagName );
			/// <summary>
			/// Key and value are both UTF8StringHandle, so swapping them compiles without
			/// complaint. Only the parameter order tells them apart.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_AddItemKeyValueTag( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_AddItemPreviewFile( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pszPreviewFile, global::Steamworks.EItemPreviewType type );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_AddItemPreviewVideo( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pszVideoID );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_AddItemToFavorites( IntPtr instancePtr, global::Steamworks.AppId_t nAppId, global::Steamworks.PublishedFileId_t nPublishedFileID );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_AddRequiredKeyValueTag( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pKey, global::Steamworks.InteropHelp.UTF8StringHandle pValue );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_AddRequiredTag( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pTagName );
			/// <summary>
			/// Tag groups arrive as a raw IntPtr, like the tag pointers in UpdatePublishedFileTags
			/// and SetItemTags, with no count argument beside it.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_AddRequiredTagGroup( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, IntPtr pTagGroups );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_BInitWorkshopForGameServer( IntPtr instancePtr, global::Steamworks.DepotId_t unWorkshopDepotID, global::Steamworks.InteropHelp.UTF8StringHandle pszFolder );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_CreateItem( IntPtr instancePtr, global::Steamworks.AppId_t nConsumerAppId, global::Steamworks.EWorkshopFileType eFileType );
			/// <summary>
			/// The cursor and page variants share the same leading query type, matching type and
			/// two AppId_t arguments. They differ only in the last argument: a cursor string here,
			/// a uint page number in the next declaration.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_CreateQueryAllUGCRequestCursor( IntPtr instancePtr, global::Steamworks.EUGCQuery eQueryType, global::Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, global::Steamworks.InteropHelp.UTF8StringHandle pchCursor );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_CreateQueryAllUGCRequestPage( IntPtr instancePtr, global::Steamworks.EUGCQuery eQueryType, global::Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, uint unPage );
			/// <summary>
			/// The ID array and unNumPublishedFileIDs travel separately, so an array of 5 IDs with
			/// a count of 3 is expressible. In a direct managed invocation, [In,Out] changes
			/// nothing because arrays are references either way; it only matters when the delegate
			/// is marshaled across a native boundary.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_CreateQueryUGCDetailsRequest( IntPtr instancePtr, [In,Out] global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs );
			/// <summary>
			/// Every argument after the account ID is an enum, an app ID or a page number. The
			/// three enums have distinct types, so they cannot be passed in the wrong slot.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_CreateQueryUserUGCRequest( IntPtr instancePtr, global::Steamworks.AccountID_t unAccountID, global::Steamworks.EUserUGCList eListType, global::Steamworks.EUGCMatchingUGCType eMatchingUGCType, global::Steamworks.EUserUGCListSortOrder eSortOrder, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, uint unPage );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_DeleteItem( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_DownloadItem( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, bool bHighPriority );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_GetAppDependencies( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID );
			/// <summary>
			/// Both byte counts are out parameters. C# requires any bound method to assign them
			/// before returning normally, even when it returns false.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetItemDownloadInfo( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, out ulong punBytesDownloaded, out ulong punBytesTotal );
			/// <summary>
			/// The folder path is written into caller memory at pchFolder, and cchFolderSize
			/// follows it to give that buffer's capacity. The size on disk and the uint timestamp
			/// come back through out parameters instead.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetItemInstallInfo( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, out ulong punSizeOnDisk, IntPtr pchFolder, uint cchFolderSize, out uint punTimeStamp );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate uint orig_ISteamUGC_GetItemState( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID );
			/// <summary>
			/// This is the only declaration here whose return type is a Steamworks enum. The byte
			/// counts come back through out parameters, as in GetItemDownloadInfo.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate global::Steamworks.EItemUpdateStatus orig_ISteamUGC_GetItemUpdateProgress( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, out ulong punBytesProcessed, out ulong punBytesTotal );
			/// <summary>
			/// Takes no arguments beyond the instance and returns a uint count. The array handed to
			/// GetSubscribedItems is sized by its caller, not by this delegate.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate uint orig_ISteamUGC_GetNumSubscribedItems( IntPtr instancePtr );
			/// <summary>
			/// The key is passed in as a UTF8StringHandle, and only the value is written out to an
			/// IntPtr buffer followed by its size. GetQueryUGCKeyValueTag differs: it selects an
			/// entry by keyValueTagIndex and writes both key and value to buffers.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetQueryFirstUGCKeyValueTag( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, IntPtr pchValue, uint cchValueSize );
			/// <summary>
			/// Two output buffers each carry their own size argument immediately after them. The
			/// preview type comes back through an out enum parameter.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetQueryUGCAdditionalPreview( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, uint previewIndex, IntPtr pchURLOrVideoID, uint cchURLSize, IntPtr pchOriginalFileName, uint cchOriginalFileNameSize, out global::Steamworks.EItemPreviewType pPreviewType );
			/// <summary>
			/// The children array is passed [In,Out] with cMaxEntries beside it. The bool result is
			/// the only other value that reports back.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetQueryUGCChildren( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, [In,Out] global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetQueryUGCKeyValueTag( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, uint keyValueTagIndex, IntPtr pchKey, uint cchKeySize, IntPtr pchValue, uint cchValueSize );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetQueryUGCMetadata( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, IntPtr pchMetadata, uint cchMetadatasize );
			/// <summary>
			/// The per-result counters return uint, and every index and previewIndex argument in
			/// these query delegates is a uint, so a negative index cannot be expressed.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate uint orig_ISteamUGC_GetQueryUGCNumAdditionalPreviews( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate uint orig_ISteamUGC_GetQueryUGCNumKeyValueTags( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetQueryUGCPreviewURL( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, IntPtr pchURL, uint cchURLSize );
			/// <summary>
			/// SteamUGCDetails_t comes back as an out struct, so any bound method has to assign all
			/// of it before returning normally.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetQueryUGCResult( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, out global::Steamworks.SteamUGCDetails_t pDetails );
			/// <summary>
			/// The statistic is chosen by the EItemStatistic argument, and its value comes back as
			/// an out ulong next to the bool result.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_GetQueryUGCStatistic( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint index, global::Steamworks.EItemStatistic eStatType, out ulong pStatValue );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate uint orig_ISteamUGC_GetSubscribedItems( IntPtr instancePtr, [In,Out] global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_GetUserItemVote( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID );
			/// <summary>
			/// Takes only the query handle and returns bool. No other argument goes with the
			/// release.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_ReleaseQueryUGCRequest( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle );
			/// <summary>
			/// The two removal variants differ only in scope: this one has no key, while
			/// RemoveItemKeyValueTags takes a key string.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_RemoveAllItemKeyValueTags( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_RemoveAppDependency( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, global::Steamworks.AppId_t nAppID );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_RemoveDependency( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nParentPublishedFileID, global::Steamworks.PublishedFileId_t nChildPublishedFileID );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_RemoveItemFromFavorites( IntPtr instancePtr, global::Steamworks.AppId_t nAppId, global::Steamworks.PublishedFileId_t nPublishedFileID );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_RemoveItemKeyValueTags( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchKey );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_RemoveItemPreview( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, uint index );
			/// <summary>
			/// unMaxAgeSeconds is a uint, the same as in SetAllowCachedResponse, so zero is the
			/// smallest value the signature can express.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_RequestUGCDetails( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, uint unMaxAgeSeconds );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_SendQueryUGCRequest( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle );
			/// <summary>
			/// Most query setters from here to SetSearchText take a bool or a string. This one,
			/// SetRankedByTrendDays and SetReturnPlaytimeStats take a uint instead.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetAllowCachedResponse( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint unMaxAgeSeconds );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetAllowLegacyUpload( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, bool bAllowLegacyUpload );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetCloudFileNameFilter( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pMatchCloudFileName );
			/// <summary>
			/// The item setters below all pair a UGCUpdateHandle_t with one value and return bool,
			/// mirroring the UpdatePublishedFile* group above.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetItemContent( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pszContentFolder );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetItemDescription( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchDescription );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetItemMetadata( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchMetaData );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetItemPreview( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pszPreviewFile );
			/// <summary>
			/// The handle parameter is named updateHandle here, unlike the handle in its sibling
			/// setters. A caller using named arguments has to spell it differently. The tags
			/// themselves come in as a raw IntPtr.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetItemTags( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t updateHandle, IntPtr pTags );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetItemTitle( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchTitle );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetItemUpdateLanguage( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchLanguage );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetItemVisibility( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetLanguage( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchLanguage );
			/// <summary>
			/// The SetReturn* and SetMatchAnyTag delegates share one shape: a query handle plus a
			/// single bool flag.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetMatchAnyTag( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, bool bMatchAnyTag );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetRankedByTrendDays( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint unDays );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetReturnAdditionalPreviews( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, bool bReturnAdditionalPreviews );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetReturnChildren( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, bool bReturnChildren );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetReturnKeyValueTags( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, bool bReturnKeyValueTags );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetReturnLongDescription( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, bool bReturnLongDescription );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetReturnMetadata( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, bool bReturnMetadata );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetReturnOnlyIDs( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, bool bReturnOnlyIDs );
			/// <summary>
			/// Takes a uint day count rather than the bool that the neighboring SetReturn*
			/// delegates take, so true and false cannot be passed here.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetReturnPlaytimeStats( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, uint unDays );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetReturnTotalOnly( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, bool bReturnTotalOnly );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_SetSearchText( IntPtr instancePtr, global::Steamworks.UGCQueryHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pSearchText );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_SetUserItemVote( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID, bool bVoteUp );
			/// <summary>
			/// Returns a ulong, while the item setters and SubmitItemUpdate take a
			/// UGCUpdateHandle_t. Turning this result into an update handle is left to the caller.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_StartItemUpdate( IntPtr instancePtr, global::Steamworks.AppId_t nConsumerAppId, global::Steamworks.PublishedFileId_t nPublishedFileID );
			/// <summary>
			/// The start and stop variants share the same array-plus-count shape, and the count is
			/// not tied to the array length. StopPlaytimeTrackingForAllItems drops both arguments.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_StartPlaytimeTracking( IntPtr instancePtr, [In,Out] global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_StopPlaytimeTracking( IntPtr instancePtr, [In,Out] global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_StopPlaytimeTrackingForAllItems( IntPtr instancePtr );
			/// <summary>
			/// Ends an edit sequence by taking the update handle plus a change note string, and
			/// returns a ulong.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_SubmitItemUpdate( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.InteropHelp.UTF8StringHandle pchChangeNote );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_SubscribeItem( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID );
			/// <summary>
			/// Returns void, so a bound method has no way to report whether the suspend or resume
			/// took effect.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_ISteamUGC_SuspendDownloads( IntPtr instancePtr, bool bSuspend );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUGC_UnsubscribeItem( IntPtr instancePtr, global::Steamworks.PublishedFileId_t nPublishedFileID );
			/// <summary>
			/// The preview to replace is chosen by a uint index, as in RemoveItemPreview. The file
			/// and video variants differ only in the meaning of the string.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_UpdateItemPreviewFile( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, uint index, global::Steamworks.InteropHelp.UTF8StringHandle pszPreviewFile );
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUGC_UpdateItemPreviewVideo( IntPtr instancePtr, global::Steamworks.UGCUpdateHandle_t handle, uint index, global::Steamworks.InteropHelp.UTF8StringHandle pszVideoID );
			/// <summary>
			/// Joins two handle types in one call: a SteamLeaderboard_t and a UGCHandle_t, the same
			/// content handle type that UGCDownload and UGCRead take.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate ulong orig_ISteamUserStats_AttachLeaderboardUGC( IntPtr instancePtr, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.UGCHandle_t hUGC );
			/// <summary>
			/// Takes the achievement name as a UTF8StringHandle and returns bool. No other argument
			/// goes with it.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ISteamUserStats_ClearAchievement( IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchName );
	}
}
