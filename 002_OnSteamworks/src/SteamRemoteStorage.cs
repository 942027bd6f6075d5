/*
 * Lets callers wrap static methods of global::Steamworks.SteamRemoteStorage by subscribing
 * handlers to same-named static events. Every add and remove accessor first resolves its target
 * method through GetTargetMethod, using a name and an exact parameter-type list. It then hands
 * that method and the handler to MonoMod's HookEndpointManager, which holds all registration
 * state; this class keeps none of its own. Each hook_ delegate takes an orig_ delegate first and
 * then the target's own arguments, so a handler decides whether, how and with what arguments the
 * original runs. The orig_ delegates repeat each target's signature exactly, out parameters
 * included.
 */
namespace On.Steamworks{
    /// <summary>
    /// Static because every target is a static method and no event here has a backing field. The
    /// events cannot be raised or inspected from inside or outside the class; += and -= only reach
    /// the custom accessors, and the list of attached handlers lives in HookEndpointManager.
    /// </summary>
    public static class SteamRemoteStorage{
        /// <summary>
        /// Resolves one target with Type.GetMethod, searching public and non-public static members,
        /// with a null binder and null modifiers. Only a method whose parameter types equal the
        /// given array element for element, in the same order, is returned. An empty params array,
        /// as passed by the parameterless events, selects only a zero-argument overload. The lookup
        /// is repeated on every add and remove; nothing is cached between calls.
        /// </summary>
        private static System.Reflection.MethodBase GetTargetMethod(System.String name, params System.Type[] parameterTypes){
            // Exact matching means no conversion is tried: giving typeof(int) where the target
            // declares uint, or int where it declares out int, returns null rather than a close
            // match.
            return typeof(global::Steamworks.SteamRemoteStorage).GetMethod(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, parameterTypes, null);
        }
        /// <summary>
        /// Hooks FileWrite(string, byte[], int). The add and remove accessors must build identical
        /// type lists. If they differ, remove resolves another method or null, and the handler
        /// attached by add stays in place.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileWrite FileWrite{
            // HookEndpointManager.Add attaches value to the resolved method. Later calls to
            // FileWrite enter the handler, which receives an orig_FileWrite leading to the
            // original body or to the next attached handler.
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileWrite>(GetTargetMethod("FileWrite", typeof(string), typeof(byte[]), typeof(int)), value); }
            // Removal is matched by delegate equality, so pass the same stored delegate or the
            // same method group that was added. A second lambda with an identical body is a
            // different delegate, and the earlier hook would stay attached.
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileWrite>(GetTargetMethod("FileWrite", typeof(string), typeof(byte[]), typeof(int)), value); }
        }
        /// <summary>
        /// Has the same parameter shape as FileWrite, (string, byte[], int), so only the name
        /// string picks the target. The handler's Int32 return value is what callers of FileRead
        /// receive.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileRead FileRead{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileRead>(GetTargetMethod("FileRead", typeof(string), typeof(byte[]), typeof(int)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileRead>(GetTargetMethod("FileRead", typeof(string), typeof(byte[]), typeof(int)), value); }
        }
        /// <summary>
        /// The length parameter is typeof(uint) here, unlike FileWrite's int. Listing int would
        /// make the lookup find nothing, because GetMethod does not convert parameter types.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileWriteAsync FileWriteAsync{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileWriteAsync>(GetTargetMethod("FileWriteAsync", typeof(string), typeof(byte[]), typeof(uint)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileWriteAsync>(GetTargetMethod("FileWriteAsync", typeof(string), typeof(byte[]), typeof(uint)), value); }
        }
        /// <summary>
        /// Matches (string, uint, uint) in that order, the same order as hook_FileReadAsync's
        /// pchFile, nOffset and cubToRead. Swapping the two uints would still match, since both are
        /// the same type, so the order of arguments passed to orig has to be kept right by hand.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileReadAsync FileReadAsync{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileReadAsync>(GetTargetMethod("FileReadAsync", typeof(string), typeof(uint), typeof(uint)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileReadAsync>(GetTargetMethod("FileReadAsync", typeof(string), typeof(uint), typeof(uint)), value); }
        }
        /// <summary>
        /// The first parameter has the same SteamAPICall_t type that FileReadAsync returns. A
        /// handler on both events can therefore compare the value it saw returned there with the
        /// hReadCall passed here.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileReadAsyncComplete FileReadAsyncComplete{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileReadAsyncComplete>(GetTargetMethod("FileReadAsyncComplete", typeof(global::Steamworks.SteamAPICall_t), typeof(byte[]), typeof(uint)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileReadAsyncComplete>(GetTargetMethod("FileReadAsyncComplete", typeof(global::Steamworks.SteamAPICall_t), typeof(byte[]), typeof(uint)), value); }
        }
        /// <summary>
        /// The only parameter is typeof(string), so this lookup ignores any FileForget overload
        /// that takes more arguments.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileForget FileForget{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileForget>(GetTargetMethod("FileForget", typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileForget>(GetTargetMethod("FileForget", typeof(string)), value); }
        }
        /// <summary>
        /// Has the same one-string shape as FileForget, FileExists and FilePersisted. GetMethod
        /// returns null if the name string is spelled differently from the target's name, so each
        /// of these events depends on its literal matching exactly.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileDelete FileDelete{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileDelete>(GetTargetMethod("FileDelete", typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileDelete>(GetTargetMethod("FileDelete", typeof(string)), value); }
        }
        /// <summary>
        /// Takes one string, like its neighbours, but returns SteamAPICall_t rather than bool. A
        /// handler that skips orig must still produce a SteamAPICall_t value for the caller.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileShare FileShare{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileShare>(GetTargetMethod("FileShare", typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileShare>(GetTargetMethod("FileShare", typeof(string)), value); }
        }
        /// <summary>
        /// The second entry is the ERemoteStoragePlatform enum type itself. Reflection compares the
        /// declared enum type, so its underlying integer type would not match.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_SetSyncPlatforms SetSyncPlatforms{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetSyncPlatforms>(GetTargetMethod("SetSyncPlatforms", typeof(string), typeof(global::Steamworks.ERemoteStoragePlatform)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetSyncPlatforms>(GetTargetMethod("SetSyncPlatforms", typeof(string), typeof(global::Steamworks.ERemoteStoragePlatform)), value); }
        }
        /// <summary>
        /// Returns the UGCFileWriteStreamHandle_t that the WriteChunk, Close and Cancel events
        /// below take as their first argument. Handlers across these four events can follow one
        /// stream by comparing that value.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileWriteStreamOpen FileWriteStreamOpen{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileWriteStreamOpen>(GetTargetMethod("FileWriteStreamOpen", typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileWriteStreamOpen>(GetTargetMethod("FileWriteStreamOpen", typeof(string)), value); }
        }
        /// <summary>
        /// Matches (UGCFileWriteStreamHandle_t, byte[], int). The handler gets the caller's own
        /// array reference, so anything it writes into pvData before calling orig is seen by orig
        /// and also by the caller afterwards.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileWriteStreamWriteChunk FileWriteStreamWriteChunk{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileWriteStreamWriteChunk>(GetTargetMethod("FileWriteStreamWriteChunk", typeof(global::Steamworks.UGCFileWriteStreamHandle_t), typeof(byte[]), typeof(int)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileWriteStreamWriteChunk>(GetTargetMethod("FileWriteStreamWriteChunk", typeof(global::Steamworks.UGCFileWriteStreamHandle_t), typeof(byte[]), typeof(int)), value); }
        }
        /// <summary>
        /// Takes only the stream handle. FileWriteStreamCancel has an identical parameter list, so
        /// the name string alone separates the two lookups.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileWriteStreamClose FileWriteStreamClose{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileWriteStreamClose>(GetTargetMethod("FileWriteStreamClose", typeof(global::Steamworks.UGCFileWriteStreamHandle_t)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileWriteStreamClose>(GetTargetMethod("FileWriteStreamClose", typeof(global::Steamworks.UGCFileWriteStreamHandle_t)), value); }
        }
        /// <summary>
        /// Uses the same single-handle lookup as FileWriteStreamClose. Hook both events to observe
        /// every handle from FileWriteStreamOpen that reaches either of them.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileWriteStreamCancel FileWriteStreamCancel{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileWriteStreamCancel>(GetTargetMethod("FileWriteStreamCancel", typeof(global::Steamworks.UGCFileWriteStreamHandle_t)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileWriteStreamCancel>(GetTargetMethod("FileWriteStreamCancel", typeof(global::Steamworks.UGCFileWriteStreamHandle_t)), value); }
        }
        /// <summary>
        /// A Boolean query on one file name. Whatever the handler returns is what callers of
        /// FileExists see, whether or not orig was called.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FileExists FileExists{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FileExists>(GetTargetMethod("FileExists", typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FileExists>(GetTargetMethod("FileExists", typeof(string)), value); }
        }
        /// <summary>
        /// Another one-string Boolean query, resolved in the same way as FileExists but under its
        /// own name.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_FilePersisted FilePersisted{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FilePersisted>(GetTargetMethod("FilePersisted", typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FilePersisted>(GetTargetMethod("FilePersisted", typeof(string)), value); }
        }
        /// <summary>
        /// The handler returns the Int32 the caller sees. For example, it can call orig, get 1024
        /// and return it unchanged, or return 0 instead without the caller being able to tell.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetFileSize GetFileSize{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetFileSize>(GetTargetMethod("GetFileSize", typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetFileSize>(GetTargetMethod("GetFileSize", typeof(string)), value); }
        }
        /// <summary>
        /// One string in and an Int64 out, per hook_GetFileTimestamp. The wider return type is part
        /// of the delegate and is not checked by the lookup, which compares parameters only.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetFileTimestamp GetFileTimestamp{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetFileTimestamp>(GetTargetMethod("GetFileTimestamp", typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetFileTimestamp>(GetTargetMethod("GetFileTimestamp", typeof(string)), value); }
        }
        /// <summary>
        /// The read-side counterpart of SetSyncPlatforms. It takes just the file name and returns
        /// the ERemoteStoragePlatform enum.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetSyncPlatforms GetSyncPlatforms{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSyncPlatforms>(GetTargetMethod("GetSyncPlatforms", typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSyncPlatforms>(GetTargetMethod("GetSyncPlatforms", typeof(string)), value); }
        }
        /// <summary>
        /// No types are passed, so params yields an empty array and only a parameterless
        /// GetFileCount matches.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetFileCount GetFileCount{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetFileCount>(GetTargetMethod("GetFileCount"), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetFileCount>(GetTargetMethod("GetFileCount"), value); }
        }
        /// <summary>
        /// typeof(int).MakeByRefType() stands for the out int. Reflection sees the target as
        /// (Int32, Int32&amp;), and a plain typeof(int) in the second position would find no
        /// method.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetFileNameAndSize GetFileNameAndSize{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetFileNameAndSize>(GetTargetMethod("GetFileNameAndSize", typeof(int), typeof(int).MakeByRefType()), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetFileNameAndSize>(GetTargetMethod("GetFileNameAndSize", typeof(int), typeof(int).MakeByRefType()), value); }
        }
        /// <summary>
        /// Both parameters are out ulong, so the list is [UInt64&amp;, UInt64&amp;]. There are no
        /// by-value entries in this lookup.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetQuota GetQuota{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQuota>(GetTargetMethod("GetQuota", typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType()), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQuota>(GetTargetMethod("GetQuota", typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType()), value); }
        }
        /// <summary>
        /// A parameterless lookup, like GetFileCount. Any overload that takes arguments is not
        /// selected.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_IsCloudEnabledForAccount IsCloudEnabledForAccount{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsCloudEnabledForAccount>(GetTargetMethod("IsCloudEnabledForAccount"), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsCloudEnabledForAccount>(GetTargetMethod("IsCloudEnabledForAccount"), value); }
        }
        /// <summary>
        /// Also parameterless. Only its name separates it from IsCloudEnabledForAccount.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_IsCloudEnabledForApp IsCloudEnabledForApp{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsCloudEnabledForApp>(GetTargetMethod("IsCloudEnabledForApp"), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsCloudEnabledForApp>(GetTargetMethod("IsCloudEnabledForApp"), value); }
        }
        /// <summary>
        /// typeof(bool) matches the single Boolean argument. Because the target returns nothing, a
        /// handler that never calls orig means the target's body does not run at all for that call.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_SetCloudEnabledForApp SetCloudEnabledForApp{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetCloudEnabledForApp>(GetTargetMethod("SetCloudEnabledForApp", typeof(bool)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetCloudEnabledForApp>(GetTargetMethod("SetCloudEnabledForApp", typeof(bool)), value); }
        }
        /// <summary>
        /// Matches (UGCHandle_t, uint) with the handle value type first and unPriority second, the
        /// same leading pair that UGCDownloadToLocation has around its extra string.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UGCDownload UGCDownload{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UGCDownload>(GetTargetMethod("UGCDownload", typeof(global::Steamworks.UGCHandle_t), typeof(uint)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UGCDownload>(GetTargetMethod("UGCDownload", typeof(global::Steamworks.UGCHandle_t), typeof(uint)), value); }
        }
        /// <summary>
        /// Takes one by-value handle and two out ints, so the list is [UGCHandle_t, Int32&amp;,
        /// Int32&amp;]. Dropping either MakeByRefType makes the lookup return null.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetUGCDownloadProgress GetUGCDownloadProgress{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetUGCDownloadProgress>(GetTargetMethod("GetUGCDownloadProgress", typeof(global::Steamworks.UGCHandle_t), typeof(int).MakeByRefType(), typeof(int).MakeByRefType()), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetUGCDownloadProgress>(GetTargetMethod("GetUGCDownloadProgress", typeof(global::Steamworks.UGCHandle_t), typeof(int).MakeByRefType(), typeof(int).MakeByRefType()), value); }
        }
        /// <summary>
        /// Has four out parameters of mixed types, including an out string and an out CSteamID.
        /// Each one needs MakeByRefType, giving [UGCHandle_t, AppId_t&amp;, String&amp;,
        /// Int32&amp;, CSteamID&amp;].
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetUGCDetails GetUGCDetails{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetUGCDetails>(GetTargetMethod("GetUGCDetails", typeof(global::Steamworks.UGCHandle_t), typeof(global::Steamworks.AppId_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType()), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetUGCDetails>(GetTargetMethod("GetUGCDetails", typeof(global::Steamworks.UGCHandle_t), typeof(global::Steamworks.AppId_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType()), value); }
        }
        /// <summary>
        /// A five-parameter lookup matched by position: handle, byte[], int, uint, then
        /// EUGCReadAction. The int and the uint cannot be swapped, because their types differ and
        /// the match would fail.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UGCRead UGCRead{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UGCRead>(GetTargetMethod("UGCRead", typeof(global::Steamworks.UGCHandle_t), typeof(byte[]), typeof(int), typeof(uint), typeof(global::Steamworks.EUGCReadAction)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UGCRead>(GetTargetMethod("UGCRead", typeof(global::Steamworks.UGCHandle_t), typeof(byte[]), typeof(int), typeof(uint), typeof(global::Steamworks.EUGCReadAction)), value); }
        }
        /// <summary>
        /// A parameterless lookup that returns an Int32, handled the same way as GetFileCount.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetCachedUGCCount GetCachedUGCCount{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetCachedUGCCount>(GetTargetMethod("GetCachedUGCCount"), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetCachedUGCCount>(GetTargetMethod("GetCachedUGCCount"), value); }
        }
        /// <summary>
        /// Takes one int, named iCachedContent in the delegates. The handler's returned UGCHandle_t
        /// replaces what the caller receives.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetCachedUGCHandle GetCachedUGCHandle{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetCachedUGCHandle>(GetTargetMethod("GetCachedUGCHandle", typeof(int)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetCachedUGCHandle>(GetTargetMethod("GetCachedUGCHandle", typeof(int)), value); }
        }
        /// <summary>
        /// Has eight parameters. The tags are matched as the interface type IList&lt;string&gt;, so
        /// the lookup would not find a target that declared List&lt;string&gt; or string[] there.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_PublishWorkshopFile PublishWorkshopFile{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PublishWorkshopFile>(GetTargetMethod("PublishWorkshopFile", typeof(string), typeof(string), typeof(global::Steamworks.AppId_t), typeof(string), typeof(string), typeof(global::Steamworks.ERemoteStoragePublishedFileVisibility), typeof(System.Collections.Generic.IList<string>), typeof(global::Steamworks.EWorkshopFileType)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PublishWorkshopFile>(GetTargetMethod("PublishWorkshopFile", typeof(string), typeof(string), typeof(global::Steamworks.AppId_t), typeof(string), typeof(string), typeof(global::Steamworks.ERemoteStoragePublishedFileVisibility), typeof(System.Collections.Generic.IList<string>), typeof(global::Steamworks.EWorkshopFileType)), value); }
        }
        /// <summary>
        /// Returns a PublishedFileUpdateHandle_t. Every UpdatePublishedFile… event and
        /// CommitPublishedFileUpdate below take a value of that type first, so handlers can track
        /// one update across them by that value.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_CreatePublishedFileUpdateRequest CreatePublishedFileUpdateRequest{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreatePublishedFileUpdateRequest>(GetTargetMethod("CreatePublishedFileUpdateRequest", typeof(global::Steamworks.PublishedFileId_t)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreatePublishedFileUpdateRequest>(GetTargetMethod("CreatePublishedFileUpdateRequest", typeof(global::Steamworks.PublishedFileId_t)), value); }
        }
        /// <summary>
        /// Matches (PublishedFileUpdateHandle_t, string). The preview-file, title, description and
        /// change-description events share this exact shape, so only their name strings tell them
        /// apart.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UpdatePublishedFileFile UpdatePublishedFileFile{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdatePublishedFileFile>(GetTargetMethod("UpdatePublishedFileFile", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdatePublishedFileFile>(GetTargetMethod("UpdatePublishedFileFile", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
        }
        /// <summary>
        /// Has the same handle-plus-string lookup as UpdatePublishedFileFile, under its own name.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UpdatePublishedFilePreviewFile UpdatePublishedFilePreviewFile{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdatePublishedFilePreviewFile>(GetTargetMethod("UpdatePublishedFilePreviewFile", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdatePublishedFilePreviewFile>(GetTargetMethod("UpdatePublishedFilePreviewFile", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
        }
        /// <summary>
        /// Also handle plus string. The string is named pchTitle in the delegates, and the name
        /// plays no part in the lookup.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UpdatePublishedFileTitle UpdatePublishedFileTitle{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdatePublishedFileTitle>(GetTargetMethod("UpdatePublishedFileTitle", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdatePublishedFileTitle>(GetTargetMethod("UpdatePublishedFileTitle", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
        }
        /// <summary>
        /// Also handle plus string. The string is named pchDescription in the delegates.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UpdatePublishedFileDescription UpdatePublishedFileDescription{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdatePublishedFileDescription>(GetTargetMethod("UpdatePublishedFileDescription", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdatePublishedFileDescription>(GetTargetMethod("UpdatePublishedFileDescription", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
        }
        /// <summary>
        /// The second parameter is the ERemoteStoragePublishedFileVisibility enum, the same type
        /// PublishWorkshopFile and PublishVideo take.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UpdatePublishedFileVisibility UpdatePublishedFileVisibility{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdatePublishedFileVisibility>(GetTargetMethod("UpdatePublishedFileVisibility", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(global::Steamworks.ERemoteStoragePublishedFileVisibility)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdatePublishedFileVisibility>(GetTargetMethod("UpdatePublishedFileVisibility", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(global::Steamworks.ERemoteStoragePublishedFileVisibility)), value); }
        }
        /// <summary>
        /// The tags are matched as IList&lt;string&gt;, as in PublishWorkshopFile. The handler
        /// receives the caller's list reference, not a copy made here.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UpdatePublishedFileTags UpdatePublishedFileTags{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdatePublishedFileTags>(GetTargetMethod("UpdatePublishedFileTags", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(System.Collections.Generic.IList<string>)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdatePublishedFileTags>(GetTargetMethod("UpdatePublishedFileTags", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(System.Collections.Generic.IList<string>)), value); }
        }
        /// <summary>
        /// Takes only the update handle and returns SteamAPICall_t. A handler that skips orig must
        /// supply the SteamAPICall_t value the caller gets back.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_CommitPublishedFileUpdate CommitPublishedFileUpdate{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CommitPublishedFileUpdate>(GetTargetMethod("CommitPublishedFileUpdate", typeof(global::Steamworks.PublishedFileUpdateHandle_t)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CommitPublishedFileUpdate>(GetTargetMethod("CommitPublishedFileUpdate", typeof(global::Steamworks.PublishedFileUpdateHandle_t)), value); }
        }
        /// <summary>
        /// Matches (PublishedFileId_t, uint), with the uint named unMaxSecondsOld in the delegates.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetPublishedFileDetails GetPublishedFileDetails{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPublishedFileDetails>(GetTargetMethod("GetPublishedFileDetails", typeof(global::Steamworks.PublishedFileId_t), typeof(uint)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPublishedFileDetails>(GetTargetMethod("GetPublishedFileDetails", typeof(global::Steamworks.PublishedFileId_t), typeof(uint)), value); }
        }
        /// <summary>
        /// Takes a single PublishedFileId_t. Subscribe, Unsubscribe and both vote-details events
        /// use the same lookup shape under other names.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_DeletePublishedFile DeletePublishedFile{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DeletePublishedFile>(GetTargetMethod("DeletePublishedFile", typeof(global::Steamworks.PublishedFileId_t)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DeletePublishedFile>(GetTargetMethod("DeletePublishedFile", typeof(global::Steamworks.PublishedFileId_t)), value); }
        }
        /// <summary>
        /// Takes a single uint named unStartIndex, the same shape as EnumerateUserSubscribedFiles.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_EnumerateUserPublishedFiles EnumerateUserPublishedFiles{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnumerateUserPublishedFiles>(GetTargetMethod("EnumerateUserPublishedFiles", typeof(uint)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnumerateUserPublishedFiles>(GetTargetMethod("EnumerateUserPublishedFiles", typeof(uint)), value); }
        }
        /// <summary>
        /// Has the single PublishedFileId_t shape shared with DeletePublishedFile.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_SubscribePublishedFile SubscribePublishedFile{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SubscribePublishedFile>(GetTargetMethod("SubscribePublishedFile", typeof(global::Steamworks.PublishedFileId_t)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SubscribePublishedFile>(GetTargetMethod("SubscribePublishedFile", typeof(global::Steamworks.PublishedFileId_t)), value); }
        }
        /// <summary>
        /// Takes one uint start index. Only the name separates it from EnumerateUserPublishedFiles.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_EnumerateUserSubscribedFiles EnumerateUserSubscribedFiles{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnumerateUserSubscribedFiles>(GetTargetMethod("EnumerateUserSubscribedFiles", typeof(uint)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnumerateUserSubscribedFiles>(GetTargetMethod("EnumerateUserSubscribedFiles", typeof(uint)), value); }
        }
        /// <summary>
        /// Has the single PublishedFileId_t shape, and returns SteamAPICall_t like
        /// SubscribePublishedFile.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UnsubscribePublishedFile UnsubscribePublishedFile{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UnsubscribePublishedFile>(GetTargetMethod("UnsubscribePublishedFile", typeof(global::Steamworks.PublishedFileId_t)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UnsubscribePublishedFile>(GetTargetMethod("UnsubscribePublishedFile", typeof(global::Steamworks.PublishedFileId_t)), value); }
        }
        /// <summary>
        /// Has the handle-plus-string shape of the other update events, with the string named
        /// pchChangeDescription.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UpdatePublishedFileSetChangeDescription UpdatePublishedFileSetChangeDescription{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdatePublishedFileSetChangeDescription>(GetTargetMethod("UpdatePublishedFileSetChangeDescription", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdatePublishedFileSetChangeDescription>(GetTargetMethod("UpdatePublishedFileSetChangeDescription", typeof(global::Steamworks.PublishedFileUpdateHandle_t), typeof(string)), value); }
        }
        /// <summary>
        /// Takes one PublishedFileId_t. Its name must not be confused with
        /// GetUserPublishedItemVoteDetails, which has the same parameters and a longer name.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetPublishedItemVoteDetails GetPublishedItemVoteDetails{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPublishedItemVoteDetails>(GetTargetMethod("GetPublishedItemVoteDetails", typeof(global::Steamworks.PublishedFileId_t)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPublishedItemVoteDetails>(GetTargetMethod("GetPublishedItemVoteDetails", typeof(global::Steamworks.PublishedFileId_t)), value); }
        }
        /// <summary>
        /// Matches (PublishedFileId_t, bool). The bool is named bVoteUp in the delegates.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UpdateUserPublishedItemVote UpdateUserPublishedItemVote{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdateUserPublishedItemVote>(GetTargetMethod("UpdateUserPublishedItemVote", typeof(global::Steamworks.PublishedFileId_t), typeof(bool)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdateUserPublishedItemVote>(GetTargetMethod("UpdateUserPublishedItemVote", typeof(global::Steamworks.PublishedFileId_t), typeof(bool)), value); }
        }
        /// <summary>
        /// Has the same single-id lookup as GetPublishedItemVoteDetails. The "User" in the name
        /// string is the only difference.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_GetUserPublishedItemVoteDetails GetUserPublishedItemVoteDetails{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetUserPublishedItemVoteDetails>(GetTargetMethod("GetUserPublishedItemVoteDetails", typeof(global::Steamworks.PublishedFileId_t)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetUserPublishedItemVoteDetails>(GetTargetMethod("GetUserPublishedItemVoteDetails", typeof(global::Steamworks.PublishedFileId_t)), value); }
        }
        /// <summary>
        /// Takes a CSteamID, a uint start index, then two IList&lt;string&gt; parameters. Both
        /// lists are matched as the interface type, and their order, pRequiredTags then
        /// pExcludedTags, is fixed by the target.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_EnumerateUserSharedWorkshopFiles EnumerateUserSharedWorkshopFiles{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnumerateUserSharedWorkshopFiles>(GetTargetMethod("EnumerateUserSharedWorkshopFiles", typeof(global::Steamworks.CSteamID), typeof(uint), typeof(System.Collections.Generic.IList<string>), typeof(System.Collections.Generic.IList<string>)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnumerateUserSharedWorkshopFiles>(GetTargetMethod("EnumerateUserSharedWorkshopFiles", typeof(global::Steamworks.CSteamID), typeof(uint), typeof(System.Collections.Generic.IList<string>), typeof(System.Collections.Generic.IList<string>)), value); }
        }
        /// <summary>
        /// The longest lookup here, with nine parameters. It starts with EWorkshopVideoProvider and
        /// three strings, and AppId_t sits fifth, so a misordered entry anywhere makes the lookup
        /// find no method.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_PublishVideo PublishVideo{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PublishVideo>(GetTargetMethod("PublishVideo", typeof(global::Steamworks.EWorkshopVideoProvider), typeof(string), typeof(string), typeof(string), typeof(global::Steamworks.AppId_t), typeof(string), typeof(string), typeof(global::Steamworks.ERemoteStoragePublishedFileVisibility), typeof(System.Collections.Generic.IList<string>)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PublishVideo>(GetTargetMethod("PublishVideo", typeof(global::Steamworks.EWorkshopVideoProvider), typeof(string), typeof(string), typeof(string), typeof(global::Steamworks.AppId_t), typeof(string), typeof(string), typeof(global::Steamworks.ERemoteStoragePublishedFileVisibility), typeof(System.Collections.Generic.IList<string>)), value); }
        }
        /// <summary>
        /// Matches (PublishedFileId_t, EWorkshopFileAction). EnumeratePublishedFilesByUserAction
        /// takes the same enum first.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_SetUserPublishedFileAction SetUserPublishedFileAction{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetUserPublishedFileAction>(GetTargetMethod("SetUserPublishedFileAction", typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.EWorkshopFileAction)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetUserPublishedFileAction>(GetTargetMethod("SetUserPublishedFileAction", typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.EWorkshopFileAction)), value); }
        }
        /// <summary>
        /// Matches (EWorkshopFileAction, uint), with the enum first and the start index second.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_EnumeratePublishedFilesByUserAction EnumeratePublishedFilesByUserAction{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnumeratePublishedFilesByUserAction>(GetTargetMethod("EnumeratePublishedFilesByUserAction", typeof(global::Steamworks.EWorkshopFileAction), typeof(uint)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnumeratePublishedFilesByUserAction>(GetTargetMethod("EnumeratePublishedFilesByUserAction", typeof(global::Steamworks.EWorkshopFileAction), typeof(uint)), value); }
        }
        /// <summary>
        /// Takes an enum, three uints in the order unStartIndex, unCount, unDays, then two
        /// IList&lt;string&gt;. The three uints share one type, so lookup cannot catch swapped
        /// arguments passed to orig.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_EnumeratePublishedWorkshopFiles EnumeratePublishedWorkshopFiles{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnumeratePublishedWorkshopFiles>(GetTargetMethod("EnumeratePublishedWorkshopFiles", typeof(global::Steamworks.EWorkshopEnumerationType), typeof(uint), typeof(uint), typeof(uint), typeof(System.Collections.Generic.IList<string>), typeof(System.Collections.Generic.IList<string>)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnumeratePublishedWorkshopFiles>(GetTargetMethod("EnumeratePublishedWorkshopFiles", typeof(global::Steamworks.EWorkshopEnumerationType), typeof(uint), typeof(uint), typeof(uint), typeof(System.Collections.Generic.IList<string>), typeof(System.Collections.Generic.IList<string>)), value); }
        }
        /// <summary>
        /// Matches (UGCHandle_t, string, uint): UGCDownload's pair with a location string inserted
        /// between them.
        /// </summary>
        public static event On.Steamworks.SteamRemoteStorage.hook_UGCDownloadToLocation UGCDownloadToLocation{
            add{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UGCDownloadToLocation>(GetTargetMethod("UGCDownloadToLocation", typeof(global::Steamworks.UGCHandle_t), typeof(string), typeof(uint)), value); }
            remove{ MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UGCDownloadToLocation>(GetTargetMethod("UGCDownloadToLocation", typeof(global::Steamworks.UGCHandle_t), typeof(string), typeof(uint)), value); }
        }
        /// <summary>
        /// EditorBrowsable(Never) hides these delegate types from editor completion; they stay
        /// public and usable. A FileWrite handler gets orig first and then the target's arguments.
        /// Calling orig(pchFile, pvData, cubData) runs the original, and the returned bool is what
        /// FileWrite's caller sees. A handler may also change the arguments or skip the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_FileWrite(On.Steamworks.SteamRemoteStorage.orig_FileWrite orig, System.String pchFile, System.Byte[] pvData, System.Int32 cubData);
        /// <summary>
        /// pvData is the caller's array. Anything orig or the handler writes into it is visible to
        /// the caller after return, because the array is passed by reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 hook_FileRead(On.Steamworks.SteamRemoteStorage.orig_FileRead orig, System.String pchFile, System.Byte[] pvData, System.Int32 cubDataToRead);
        /// <summary>
        /// cubData is UInt32 here, matching the uint used in the FileWriteAsync lookup. A handler
        /// passing an int value to orig needs an explicit cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_FileWriteAsync(On.Steamworks.SteamRemoteStorage.orig_FileWriteAsync orig, System.String pchFile, System.Byte[] pvData, System.UInt32 cubData);
        /// <summary>
        /// The handler returns the SteamAPICall_t the caller receives. Returning orig's value
        /// unchanged keeps the caller paired with the call orig made.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_FileReadAsync(On.Steamworks.SteamRemoteStorage.orig_FileReadAsync orig, System.String pchFile, System.UInt32 nOffset, System.UInt32 cubToRead);
        /// <summary>
        /// hReadCall is compared with nothing here. Any pairing with an earlier FileReadAsync
        /// result is up to the handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_FileReadAsyncComplete(On.Steamworks.SteamRemoteStorage.orig_FileReadAsyncComplete orig, global::Steamworks.SteamAPICall_t hReadCall, System.Byte[] pvBuffer, System.UInt32 cubToRead);
        /// <summary>
        /// Takes a single string, forwarded to orig as given or replaced by the handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_FileForget(On.Steamworks.SteamRemoteStorage.orig_FileForget orig, System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_FileDelete(On.Steamworks.SteamRemoteStorage.orig_FileDelete orig, System.String pchFile);
        /// <summary>
        /// Returns SteamAPICall_t instead of bool, unlike the neighbouring one-string handlers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_FileShare(On.Steamworks.SteamRemoteStorage.orig_FileShare orig, System.String pchFile);
        /// <summary>
        /// The enum argument reaches orig only if the handler forwards it. The handler may pass a
        /// different ERemoteStoragePlatform value instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_SetSyncPlatforms(On.Steamworks.SteamRemoteStorage.orig_SetSyncPlatforms orig, System.String pchFile, global::Steamworks.ERemoteStoragePlatform eRemoteStoragePlatform);
        /// <summary>
        /// The UGCFileWriteStreamHandle_t returned here is the value that later WriteChunk, Close
        /// and Cancel handlers receive as writeHandle.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.UGCFileWriteStreamHandle_t hook_FileWriteStreamOpen(On.Steamworks.SteamRemoteStorage.orig_FileWriteStreamOpen orig, System.String pchFile);
        /// <summary>
        /// The handler sees each chunk's array and count before orig does, and may forward, alter
        /// or drop them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_FileWriteStreamWriteChunk(On.Steamworks.SteamRemoteStorage.orig_FileWriteStreamWriteChunk orig, global::Steamworks.UGCFileWriteStreamHandle_t writeHandle, System.Byte[] pvData, System.Int32 cubData);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_FileWriteStreamClose(On.Steamworks.SteamRemoteStorage.orig_FileWriteStreamClose orig, global::Steamworks.UGCFileWriteStreamHandle_t writeHandle);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_FileWriteStreamCancel(On.Steamworks.SteamRemoteStorage.orig_FileWriteStreamCancel orig, global::Steamworks.UGCFileWriteStreamHandle_t writeHandle);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_FileExists(On.Steamworks.SteamRemoteStorage.orig_FileExists orig, System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_FilePersisted(On.Steamworks.SteamRemoteStorage.orig_FilePersisted orig, System.String pchFile);
        /// <summary>
        /// The return value replaces the size the caller sees. For example, orig returning 1024 and
        /// the handler returning 0 gives the caller 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 hook_GetFileSize(On.Steamworks.SteamRemoteStorage.orig_GetFileSize orig, System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int64 hook_GetFileTimestamp(On.Steamworks.SteamRemoteStorage.orig_GetFileTimestamp orig, System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ERemoteStoragePlatform hook_GetSyncPlatforms(On.Steamworks.SteamRemoteStorage.orig_GetSyncPlatforms orig, System.String pchFile);
        /// <summary>
        /// The handler takes only orig, because the target has no parameters. Calling orig() yields
        /// the original Int32.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 hook_GetFileCount(On.Steamworks.SteamRemoteStorage.orig_GetFileCount orig);
        /// <summary>
        /// C# requires pnFileSizeInBytes to be assigned on every return path. Calling orig(iFile,
        /// out pnFileSizeInBytes) does that. A handler that skips orig must set the value itself,
        /// for example to 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.String hook_GetFileNameAndSize(On.Steamworks.SteamRemoteStorage.orig_GetFileNameAndSize orig, System.Int32 iFile, out System.Int32 pnFileSizeInBytes);
        /// <summary>
        /// Both out values must be assigned before the handler returns, either through orig(out
        /// pnTotalBytes, out puAvailableBytes) or directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_GetQuota(On.Steamworks.SteamRemoteStorage.orig_GetQuota orig, out System.UInt64 pnTotalBytes, out System.UInt64 puAvailableBytes);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_IsCloudEnabledForAccount(On.Steamworks.SteamRemoteStorage.orig_IsCloudEnabledForAccount orig);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_IsCloudEnabledForApp(On.Steamworks.SteamRemoteStorage.orig_IsCloudEnabledForApp orig);
        /// <summary>
        /// Returns void, so the handler has no value to hand back. Its only effect on the call is
        /// whether and with what bEnabled it invokes orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetCloudEnabledForApp(On.Steamworks.SteamRemoteStorage.orig_SetCloudEnabledForApp orig, System.Boolean bEnabled);
        /// <summary>
        /// unPriority is a UInt32 passed through or replaced by the handler, alongside the content
        /// handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_UGCDownload(On.Steamworks.SteamRemoteStorage.orig_UGCDownload orig, global::Steamworks.UGCHandle_t hContent, System.UInt32 unPriority);
        /// <summary>
        /// Both out ints must be assigned on every path. Forwarding them into orig's out parameters
        /// is the usual way to do that.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_GetUGCDownloadProgress(On.Steamworks.SteamRemoteStorage.orig_GetUGCDownloadProgress orig, global::Steamworks.UGCHandle_t hContent, out System.Int32 pnBytesDownloaded, out System.Int32 pnBytesExpected);
        /// <summary>
        /// All four outs, including the string ppchName, must be definitely assigned before return.
        /// A handler that skips orig has to invent every one of them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_GetUGCDetails(On.Steamworks.SteamRemoteStorage.orig_GetUGCDetails orig, global::Steamworks.UGCHandle_t hContent, out global::Steamworks.AppId_t pnAppID, out System.String ppchName, out System.Int32 pnFileSizeInBytes, out global::Steamworks.CSteamID pSteamIDOwner);
        /// <summary>
        /// Five arguments in the same order as the lookup. The handler can shift cOffset or shrink
        /// cubDataToRead before forwarding, and its Int32 return replaces orig's.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 hook_UGCRead(On.Steamworks.SteamRemoteStorage.orig_UGCRead orig, global::Steamworks.UGCHandle_t hContent, System.Byte[] pvData, System.Int32 cubDataToRead, System.UInt32 cOffset, global::Steamworks.EUGCReadAction eAction);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 hook_GetCachedUGCCount(On.Steamworks.SteamRemoteStorage.orig_GetCachedUGCCount orig);
        /// <summary>
        /// The iCachedContent index passes through the handler, which returns the UGCHandle_t the
        /// caller receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.UGCHandle_t hook_GetCachedUGCHandle(On.Steamworks.SteamRemoteStorage.orig_GetCachedUGCHandle orig, System.Int32 iCachedContent);
        /// <summary>
        /// pTags is the caller's list reference. A handler that changes it before calling orig also
        /// changes the list the caller holds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_PublishWorkshopFile(On.Steamworks.SteamRemoteStorage.orig_PublishWorkshopFile orig, System.String pchFile, System.String pchPreviewFile, global::Steamworks.AppId_t nConsumerAppId, System.String pchTitle, System.String pchDescription, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility, System.Collections.Generic.IList<System.String> pTags, global::Steamworks.EWorkshopFileType eWorkshopFileType);
        /// <summary>
        /// The returned PublishedFileUpdateHandle_t is the value later update handlers receive as
        /// updateHandle.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.PublishedFileUpdateHandle_t hook_CreatePublishedFileUpdateRequest(On.Steamworks.SteamRemoteStorage.orig_CreatePublishedFileUpdateRequest orig, global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_UpdatePublishedFileFile(On.Steamworks.SteamRemoteStorage.orig_UpdatePublishedFileFile orig, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_UpdatePublishedFilePreviewFile(On.Steamworks.SteamRemoteStorage.orig_UpdatePublishedFilePreviewFile orig, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchPreviewFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_UpdatePublishedFileTitle(On.Steamworks.SteamRemoteStorage.orig_UpdatePublishedFileTitle orig, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchTitle);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_UpdatePublishedFileDescription(On.Steamworks.SteamRemoteStorage.orig_UpdatePublishedFileDescription orig, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchDescription);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_UpdatePublishedFileVisibility(On.Steamworks.SteamRemoteStorage.orig_UpdatePublishedFileVisibility orig, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility);
        /// <summary>
        /// pTags is passed by reference as an IList&lt;string&gt;, the same as in
        /// hook_PublishWorkshopFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_UpdatePublishedFileTags(On.Steamworks.SteamRemoteStorage.orig_UpdatePublishedFileTags orig, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.Collections.Generic.IList<System.String> pTags);
        /// <summary>
        /// The SteamAPICall_t returned here is what the caller receives for the commit, whether it
        /// came from orig or from the handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_CommitPublishedFileUpdate(On.Steamworks.SteamRemoteStorage.orig_CommitPublishedFileUpdate orig, global::Steamworks.PublishedFileUpdateHandle_t updateHandle);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_GetPublishedFileDetails(On.Steamworks.SteamRemoteStorage.orig_GetPublishedFileDetails orig, global::Steamworks.PublishedFileId_t unPublishedFileId, System.UInt32 unMaxSecondsOld);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_DeletePublishedFile(On.Steamworks.SteamRemoteStorage.orig_DeletePublishedFile orig, global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_EnumerateUserPublishedFiles(On.Steamworks.SteamRemoteStorage.orig_EnumerateUserPublishedFiles orig, System.UInt32 unStartIndex);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_SubscribePublishedFile(On.Steamworks.SteamRemoteStorage.orig_SubscribePublishedFile orig, global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_EnumerateUserSubscribedFiles(On.Steamworks.SteamRemoteStorage.orig_EnumerateUserSubscribedFiles orig, System.UInt32 unStartIndex);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_UnsubscribePublishedFile(On.Steamworks.SteamRemoteStorage.orig_UnsubscribePublishedFile orig, global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean hook_UpdatePublishedFileSetChangeDescription(On.Steamworks.SteamRemoteStorage.orig_UpdatePublishedFileSetChangeDescription orig, global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchChangeDescription);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_GetPublishedItemVoteDetails(On.Steamworks.SteamRemoteStorage.orig_GetPublishedItemVoteDetails orig, global::Steamworks.PublishedFileId_t unPublishedFileId);
        /// <summary>
        /// bVoteUp can be flipped by the handler before forwarding. orig sees only what the handler
        /// passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_UpdateUserPublishedItemVote(On.Steamworks.SteamRemoteStorage.orig_UpdateUserPublishedItemVote orig, global::Steamworks.PublishedFileId_t unPublishedFileId, System.Boolean bVoteUp);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_GetUserPublishedItemVoteDetails(On.Steamworks.SteamRemoteStorage.orig_GetUserPublishedItemVoteDetails orig, global::Steamworks.PublishedFileId_t unPublishedFileId);
        /// <summary>
        /// Both tag lists arrive as references. Required tags come first and excluded tags second,
        /// the same order as the lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_EnumerateUserSharedWorkshopFiles(On.Steamworks.SteamRemoteStorage.orig_EnumerateUserSharedWorkshopFiles orig, global::Steamworks.CSteamID steamId, System.UInt32 unStartIndex, System.Collections.Generic.IList<System.String> pRequiredTags, System.Collections.Generic.IList<System.String> pExcludedTags);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_PublishVideo(On.Steamworks.SteamRemoteStorage.orig_PublishVideo orig, global::Steamworks.EWorkshopVideoProvider eVideoProvider, System.String pchVideoAccount, System.String pchVideoIdentifier, System.String pchPreviewFile, global::Steamworks.AppId_t nConsumerAppId, System.String pchTitle, System.String pchDescription, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility, System.Collections.Generic.IList<System.String> pTags);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_SetUserPublishedFileAction(On.Steamworks.SteamRemoteStorage.orig_SetUserPublishedFileAction orig, global::Steamworks.PublishedFileId_t unPublishedFileId, global::Steamworks.EWorkshopFileAction eAction);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_EnumeratePublishedFilesByUserAction(On.Steamworks.SteamRemoteStorage.orig_EnumeratePublishedFilesByUserAction orig, global::Steamworks.EWorkshopFileAction eAction, System.UInt32 unStartIndex);
        /// <summary>
        /// Three UInt32 values of the same type are passed in sequence. The order unStartIndex,
        /// unCount, unDays must be kept when calling orig, because the compiler cannot catch a
        /// swap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_EnumeratePublishedWorkshopFiles(On.Steamworks.SteamRemoteStorage.orig_EnumeratePublishedWorkshopFiles orig, global::Steamworks.EWorkshopEnumerationType eEnumerationType, System.UInt32 unStartIndex, System.UInt32 unCount, System.UInt32 unDays, System.Collections.Generic.IList<System.String> pTags, System.Collections.Generic.IList<System.String> pUserTags);
        /// <summary>
        /// The last hook shape: a handle, a location string and a UInt32 priority, returning
        /// SteamAPICall_t.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_UGCDownloadToLocation(On.Steamworks.SteamRemoteStorage.orig_UGCDownloadToLocation orig, global::Steamworks.UGCHandle_t hContent, System.String pchLocation, System.UInt32 unPriority);
        /// <summary>
        /// Has FileWrite's own signature with no leading delegate. The instance a handler receives
        /// is its only route to the original behaviour or to the next handler, and invoking it is
        /// how the call continues.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_FileWrite(System.String pchFile, System.Byte[] pvData, System.Int32 cubData);
        /// <summary>
        /// Returns the Int32 from the original or from the next handler in line. The calling
        /// handler may pass it on or discard it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 orig_FileRead(System.String pchFile, System.Byte[] pvData, System.Int32 cubDataToRead);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_FileWriteAsync(System.String pchFile, System.Byte[] pvData, System.UInt32 cubData);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_FileReadAsync(System.String pchFile, System.UInt32 nOffset, System.UInt32 cubToRead);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_FileReadAsyncComplete(global::Steamworks.SteamAPICall_t hReadCall, System.Byte[] pvBuffer, System.UInt32 cubToRead);
        /// <summary>
        /// Takes only the file name. Each call runs the rest of the chain once, so invoking it
        /// twice runs the original twice.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_FileForget(System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_FileDelete(System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_FileShare(System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_SetSyncPlatforms(System.String pchFile, global::Steamworks.ERemoteStoragePlatform eRemoteStoragePlatform);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.UGCFileWriteStreamHandle_t orig_FileWriteStreamOpen(System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_FileWriteStreamWriteChunk(global::Steamworks.UGCFileWriteStreamHandle_t writeHandle, System.Byte[] pvData, System.Int32 cubData);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_FileWriteStreamClose(global::Steamworks.UGCFileWriteStreamHandle_t writeHandle);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_FileWriteStreamCancel(global::Steamworks.UGCFileWriteStreamHandle_t writeHandle);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_FileExists(System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_FilePersisted(System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 orig_GetFileSize(System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int64 orig_GetFileTimestamp(System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ERemoteStoragePlatform orig_GetSyncPlatforms(System.String pchFile);
        /// <summary>
        /// Takes no arguments, matching the parameterless lookup for GetFileCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 orig_GetFileCount();
        /// <summary>
        /// Keeps the out int. The caller must supply a variable, which orig assigns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.String orig_GetFileNameAndSize(System.Int32 iFile, out System.Int32 pnFileSizeInBytes);
        /// <summary>
        /// Both outs carry through to the original, so passing a handler's own out parameters here
        /// assigns them in one step.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_GetQuota(out System.UInt64 pnTotalBytes, out System.UInt64 puAvailableBytes);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_IsCloudEnabledForAccount();
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_IsCloudEnabledForApp();
        /// <summary>
        /// Returns void, so calling it gives the handler no result to check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetCloudEnabledForApp(System.Boolean bEnabled);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_UGCDownload(global::Steamworks.UGCHandle_t hContent, System.UInt32 unPriority);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_GetUGCDownloadProgress(global::Steamworks.UGCHandle_t hContent, out System.Int32 pnBytesDownloaded, out System.Int32 pnBytesExpected);
        /// <summary>
        /// All four outs are mirrored. Calling it with the handler's own out parameters satisfies
        /// the definite-assignment rule for each one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_GetUGCDetails(global::Steamworks.UGCHandle_t hContent, out global::Steamworks.AppId_t pnAppID, out System.String ppchName, out System.Int32 pnFileSizeInBytes, out global::Steamworks.CSteamID pSteamIDOwner);
        /// <summary>
        /// The argument order is handle, array, Int32, UInt32, then action. The Int32 and UInt32
        /// differ in type, so swapping them fails to compile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 orig_UGCRead(global::Steamworks.UGCHandle_t hContent, System.Byte[] pvData, System.Int32 cubDataToRead, System.UInt32 cOffset, global::Steamworks.EUGCReadAction eAction);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Int32 orig_GetCachedUGCCount();
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.UGCHandle_t orig_GetCachedUGCHandle(System.Int32 iCachedContent);
        /// <summary>
        /// Takes the eight parameters in the target's order, including the IList&lt;string&gt; tags
        /// and the EWorkshopFileType at the end.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_PublishWorkshopFile(System.String pchFile, System.String pchPreviewFile, global::Steamworks.AppId_t nConsumerAppId, System.String pchTitle, System.String pchDescription, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility, System.Collections.Generic.IList<System.String> pTags, global::Steamworks.EWorkshopFileType eWorkshopFileType);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.PublishedFileUpdateHandle_t orig_CreatePublishedFileUpdateRequest(global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_UpdatePublishedFileFile(global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_UpdatePublishedFilePreviewFile(global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchPreviewFile);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_UpdatePublishedFileTitle(global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchTitle);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_UpdatePublishedFileDescription(global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchDescription);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_UpdatePublishedFileVisibility(global::Steamworks.PublishedFileUpdateHandle_t updateHandle, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_UpdatePublishedFileTags(global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.Collections.Generic.IList<System.String> pTags);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_CommitPublishedFileUpdate(global::Steamworks.PublishedFileUpdateHandle_t updateHandle);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_GetPublishedFileDetails(global::Steamworks.PublishedFileId_t unPublishedFileId, System.UInt32 unMaxSecondsOld);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_DeletePublishedFile(global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_EnumerateUserPublishedFiles(System.UInt32 unStartIndex);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_SubscribePublishedFile(global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_EnumerateUserSubscribedFiles(System.UInt32 unStartIndex);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_UnsubscribePublishedFile(global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate System.Boolean orig_UpdatePublishedFileSetChangeDescription(global::Steamworks.PublishedFileUpdateHandle_t updateHandle, System.String pchChangeDescription);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_GetPublishedItemVoteDetails(global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_UpdateUserPublishedItemVote(global::Steamworks.PublishedFileId_t unPublishedFileId, System.Boolean bVoteUp);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_GetUserPublishedItemVoteDetails(global::Steamworks.PublishedFileId_t unPublishedFileId);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_EnumerateUserSharedWorkshopFiles(global::Steamworks.CSteamID steamId, System.UInt32 unStartIndex, System.Collections.Generic.IList<System.String> pRequiredTags, System.Collections.Generic.IList<System.String> pExcludedTags);
        /// <summary>
        /// Takes the nine parameters of PublishVideo. The AppId_t sits between the preview-file
        /// string and the title string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_PublishVideo(global::Steamworks.EWorkshopVideoProvider eVideoProvider, System.String pchVideoAccount, System.String pchVideoIdentifier, System.String pchPreviewFile, global::Steamworks.AppId_t nConsumerAppId, System.String pchTitle, System.String pchDescription, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility, System.Collections.Generic.IList<System.String> pTags);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_SetUserPublishedFileAction(global::Steamworks.PublishedFileId_t unPublishedFileId, global::Steamworks.EWorkshopFileAction eAction);
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_EnumeratePublishedFilesByUserAction(global::Steamworks.EWorkshopFileAction eAction, System.UInt32 unStartIndex);
        /// <summary>
        /// Takes three UInt32 values in a row. The compiler accepts any order, so arguments must
        /// follow unStartIndex, unCount, unDays.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_EnumeratePublishedWorkshopFiles(global::Steamworks.EWorkshopEnumerationType eEnumerationType, System.UInt32 unStartIndex, System.UInt32 unCount, System.UInt32 unDays, System.Collections.Generic.IList<System.String> pTags, System.Collections.Generic.IList<System.String> pUserTags);
        /// <summary>
        /// Has UGCDownloadToLocation's signature: handle, location string, then UInt32 priority.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_UGCDownloadToLocation(global::Steamworks.UGCHandle_t hContent, System.String pchLocation, System.UInt32 unPriority);
    }
}
