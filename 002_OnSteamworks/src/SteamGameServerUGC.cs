/*
 * Lets handlers intercept each static method of Steamworks.SteamGameServerUGC through a static
 * event on a class of the same name. Each target gets two delegate types: orig_X has the target's
 * own signature, and hook_X takes an orig_X first, then the same parameters and return type. A
 * handler can therefore inspect or change arguments, call orig to go on toward the target, and
 * inspect or replace the result. Subscribing or unsubscribing finds the target by reflection,
 * using its name and exact parameter types, and passes it with the handler to MonoMod's
 * HookEndpointManager.
 */
using System;

namespace On.Steamworks {
/// <summary>
/// Static and stateless: every member is either a delegate type or an event whose accessors forward
/// to HookEndpointManager. A handler registered here therefore applies process-wide, to every
/// caller of the matching Steamworks method, not to one instance. Inside namespace On.Steamworks, a
/// bare Steamworks.X would resolve to On.Steamworks.X, so each reference to the real API is written
/// with global:: to reach the actual Steamworks types.
/// </summary>
public static class SteamGameServerUGC {
    /// <summary>
    /// Matches the target's seven parameters in order. A handler receives an instance of this type,
    /// and invoking it continues the call toward CreateQueryUserUGCRequest, returning the
    /// UGCQueryHandle_t that the query setters, getters, SendQueryUGCRequest and
    /// ReleaseQueryUGCRequest below all take. EditorBrowsable(Never) only hides the type from
    /// editor completion lists; code can still name and use it normally.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCQueryHandle_t orig_CreateQueryUserUGCRequest(global::Steamworks.AccountID_t unAccountID, global::Steamworks.EUserUGCList eListType, global::Steamworks.EUGCMatchingUGCType eMatchingUGCType, global::Steamworks.EUserUGCListSortOrder eSortOrder, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, uint unPage);
    /// <summary>
    /// Handler shape: orig first, then the same seven arguments. A handler that never invokes orig
    /// must still return a UGCQueryHandle_t, and whatever it returns is the handle the caller holds
    /// from then on.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCQueryHandle_t hook_CreateQueryUserUGCRequest(orig_CreateQueryUserUGCRequest orig, global::Steamworks.AccountID_t unAccountID, global::Steamworks.EUserUGCList eListType, global::Steamworks.EUGCMatchingUGCType eMatchingUGCType, global::Steamworks.EUserUGCListSortOrder eSortOrder, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, uint unPage);
    /// <summary>
    /// Using += installs the handler on the target. Using -= must pass the same delegate instance
    /// to take it off again, so keep a reference to the handler rather than writing the lambda a
    /// second time.
    /// </summary>
    public static event hook_CreateQueryUserUGCRequest CreateQueryUserUGCRequest {
        // GetMethod with an explicit Type[] requires all seven parameter types to match in order.
        // The two AppId_t entries are creator then consumer, as in the orig signature. If no
        // static method matches, GetMethod returns null rather than throwing.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateQueryUserUGCRequest>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateQueryUserUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AccountID_t), typeof(global::Steamworks.EUserUGCList), typeof(global::Steamworks.EUGCMatchingUGCType), typeof(global::Steamworks.EUserUGCListSortOrder), typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.AppId_t), typeof(uint) }, null), value); }
        // Repeats the add accessor's reflection lookup so that removal targets the same
        // MethodBase. Any change to the Type[] in one accessor must be copied to the other, or
        // removal will look for a different method.
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateQueryUserUGCRequest>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateQueryUserUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AccountID_t), typeof(global::Steamworks.EUserUGCList), typeof(global::Steamworks.EUGCMatchingUGCType), typeof(global::Steamworks.EUserUGCListSortOrder), typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.AppId_t), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// One of two CreateQueryAllUGCRequest overloads. The delegate and event names carry the
    /// parameter list as a suffix because the bare name would clash. This overload ends in a uint
    /// page number.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCQueryHandle_t orig_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint(global::Steamworks.EUGCQuery eQueryType, global::Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, uint unPage);
    /// <summary>
    /// The parameter name eMatchingeMatchingUGCTypeFileType is kept exactly as declared. Binding
    /// uses only position and type, so renaming it here would not change which method is hooked.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCQueryHandle_t hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint(orig_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint orig, global::Steamworks.EUGCQuery eQueryType, global::Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, uint unPage);
    /// <summary>
    /// Subscribing here intercepts only the page-number overload. A call that passes a string
    /// cursor goes to the _string event below and never reaches handlers attached to this one.
    /// </summary>
    public static event hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint {
        // The explicit Type[] is what tells the overloads apart: GetMethod by name alone would
        // throw AmbiguousMatchException, because two static CreateQueryAllUGCRequest methods
        // exist. Here the fifth entry, typeof(uint), selects the paging form.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateQueryAllUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.EUGCQuery), typeof(global::Steamworks.EUGCMatchingUGCType), typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.AppId_t), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateQueryAllUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.EUGCQuery), typeof(global::Steamworks.EUGCMatchingUGCType), typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.AppId_t), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Same first four parameters as the uint overload, but it ends in a string cursor.
    /// Cursor-based paging therefore has its own, separate chain of handlers on this delegate pair.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCQueryHandle_t orig_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string(global::Steamworks.EUGCQuery eQueryType, global::Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, string pchCursor);
    /// <summary>
    /// pchCursor reaches the handler as a plain string reference. The handler decides what to pass
    /// to orig, whether the caller's string, another string or null, and nothing in this class
    /// inspects or checks it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCQueryHandle_t hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string(orig_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string orig, global::Steamworks.EUGCQuery eQueryType, global::Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, global::Steamworks.AppId_t nCreatorAppID, global::Steamworks.AppId_t nConsumerAppID, string pchCursor);
    public static event hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string {
        // Differs from the uint overload's lookup only in its fifth type, typeof(string). For a
        // call like CreateQueryAllUGCRequest(q, m, a, b, "c"), both methods share the name, but
        // only this Type[] matches the string form.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateQueryAllUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.EUGCQuery), typeof(global::Steamworks.EUGCMatchingUGCType), typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.AppId_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateQueryAllUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.EUGCQuery), typeof(global::Steamworks.EUGCMatchingUGCType), typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.AppId_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Takes an array of file ids plus a separate count. Nothing here derives the count from the
    /// array's Length, so a handler that swaps in a different array has to supply a count that fits
    /// it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCQueryHandle_t orig_CreateQueryUGCDetailsRequest(global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
    /// <summary>
    /// The array is a reference type, so orig receives the very array object the handler passes.
    /// Changing an element before calling orig also changes it in the caller's own array.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCQueryHandle_t hook_CreateQueryUGCDetailsRequest(orig_CreateQueryUGCDetailsRequest orig, global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
    public static event hook_CreateQueryUGCDetailsRequest CreateQueryUGCDetailsRequest {
        // typeof(PublishedFileId_t[]) is an array type, distinct from PublishedFileId_t itself.
        // The lookup therefore matches only a method declared with an array parameter, not one
        // that takes a single id.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateQueryUGCDetailsRequest>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateQueryUGCDetailsRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateQueryUGCDetailsRequest>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateQueryUGCDetailsRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Takes a UGCQueryHandle_t of the kind the CreateQuery targets above return, and returns a
    /// SteamAPICall_t. Hooking both lets a handler link a created handle to the call that sends it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_SendQueryUGCRequest(global::Steamworks.UGCQueryHandle_t handle);
    /// <summary>
    /// A handler that skips orig returns a SteamAPICall_t of its own choosing, and the caller gets
    /// that value in place of any from Steamworks.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_SendQueryUGCRequest(orig_SendQueryUGCRequest orig, global::Steamworks.UGCQueryHandle_t handle);
    public static event hook_SendQueryUGCRequest SendQueryUGCRequest {
        // Single-entry Type[]: the lookup matches only a static SendQueryUGCRequest that takes
        // exactly one UGCQueryHandle_t and nothing else.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SendQueryUGCRequest>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SendQueryUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SendQueryUGCRequest>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SendQueryUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t) }, null), value); }
    }
    /// <summary>
    /// pDetails is an out parameter, so orig writes a SteamUGCDetails_t into the handler's
    /// variable. The handler can read that value after orig returns and overwrite it before
    /// returning itself.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetQueryUGCResult(global::Steamworks.UGCQueryHandle_t handle, uint index, out global::Steamworks.SteamUGCDetails_t pDetails);
    /// <summary>
    /// C# requires every out parameter to be assigned before a method returns. A handler that skips
    /// orig must still assign pDetails, for example to default(SteamUGCDetails_t), or it will not
    /// compile.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetQueryUGCResult(orig_GetQueryUGCResult orig, global::Steamworks.UGCQueryHandle_t handle, uint index, out global::Steamworks.SteamUGCDetails_t pDetails);
    public static event hook_GetQueryUGCResult GetQueryUGCResult {
        // Reflection treats an out parameter as a by-reference type, so
        // typeof(SteamUGCDetails_t).MakeByRefType(), shown as SteamUGCDetails_t&, is needed. With
        // plain typeof(SteamUGCDetails_t), the lookup would find no method.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCResult>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCResult", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(global::Steamworks.SteamUGCDetails_t).MakeByRefType() }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCResult>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCResult", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(global::Steamworks.SteamUGCDetails_t).MakeByRefType() }, null), value); }
    }
    /// <summary>
    /// Returns the URL through an out string, while cchURLSize comes in by value. A handler sees
    /// the size it was called with and may pass a different size on to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetQueryUGCPreviewURL(global::Steamworks.UGCQueryHandle_t handle, uint index, out string pchURL, uint cchURLSize);
    /// <summary>
    /// pchURL sits third, between the result index and the size, and the hook's parameters after
    /// orig keep exactly that order.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetQueryUGCPreviewURL(orig_GetQueryUGCPreviewURL orig, global::Steamworks.UGCQueryHandle_t handle, uint index, out string pchURL, uint cchURLSize);
    public static event hook_GetQueryUGCPreviewURL GetQueryUGCPreviewURL {
        // Worked match: the Type[] reads {UGCQueryHandle_t, uint, string&, uint}, and only a
        // method with exactly that shape binds. Moving MakeByRefType to the last entry would match
        // nothing.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCPreviewURL>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCPreviewURL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCPreviewURL>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCPreviewURL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Same shape as the preview-URL pair: a handle and result index in, one out string, one size.
    /// The lowercase s in cchMetadatasize is the parameter name as declared and has no effect on
    /// binding.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetQueryUGCMetadata(global::Steamworks.UGCQueryHandle_t handle, uint index, out string pchMetadata, uint cchMetadatasize);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetQueryUGCMetadata(orig_GetQueryUGCMetadata orig, global::Steamworks.UGCQueryHandle_t handle, uint index, out string pchMetadata, uint cchMetadatasize);
    /// <summary>
    /// Handlers here see every metadata read made through SteamGameServerUGC, not only the reads
    /// made by the code that subscribed.
    /// </summary>
    public static event hook_GetQueryUGCMetadata GetQueryUGCMetadata {
        // Uses the same Type[] as the preview-URL lookup, so only the name string tells the two
        // apart. A misspelled name makes GetMethod return null; it cannot bind the other method.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCMetadata>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCMetadata>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// pvecPublishedFileID is a plain array parameter, not out. Arrays are reference types, so any
    /// elements orig writes into it are visible to the handler once orig returns, and to the caller
    /// through the same array.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetQueryUGCChildren(global::Steamworks.UGCQueryHandle_t handle, uint index, global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
    /// <summary>
    /// cMaxEntries travels separately from the array. A handler can forward a different value from
    /// the one the caller gave, and nothing here compares it with the array's Length.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetQueryUGCChildren(orig_GetQueryUGCChildren orig, global::Steamworks.UGCQueryHandle_t handle, uint index, global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
    public static event hook_GetQueryUGCChildren GetQueryUGCChildren {
        // The array is matched as typeof(PublishedFileId_t[]) without MakeByRefType, because it is
        // passed by value as a reference. This differs from the out parameters elsewhere in this
        // class.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCChildren>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCChildren", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCChildren>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCChildren", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// eStatType picks the statistic, and its value comes back through out ulong. A handler can
    /// report a different number by assigning pStatValue after calling orig, or instead of calling
    /// it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetQueryUGCStatistic(global::Steamworks.UGCQueryHandle_t handle, uint index, global::Steamworks.EItemStatistic eStatType, out ulong pStatValue);
    /// <summary>
    /// If a handler calls orig, it must pass its own out variable, for example orig(handle, index,
    /// eStatType, out pStatValue). The handler's pStatValue then holds orig's result, which it can
    /// change before returning.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetQueryUGCStatistic(orig_GetQueryUGCStatistic orig, global::Steamworks.UGCQueryHandle_t handle, uint index, global::Steamworks.EItemStatistic eStatType, out ulong pStatValue);
    public static event hook_GetQueryUGCStatistic GetQueryUGCStatistic {
        // typeof(ulong).MakeByRefType() matches out ulong. The EItemStatistic enum is matched by
        // its own enum type, not by its underlying integer type.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCStatistic>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCStatistic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(global::Steamworks.EItemStatistic), typeof(ulong).MakeByRefType() }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCStatistic>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCStatistic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(global::Steamworks.EItemStatistic), typeof(ulong).MakeByRefType() }, null), value); }
    }
    /// <summary>
    /// Returns a uint count of additional previews for one result index. A handler that returns 0
    /// where orig would give 3 reports no additional previews to the caller.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint orig_GetQueryUGCNumAdditionalPreviews(global::Steamworks.UGCQueryHandle_t handle, uint index);
    /// <summary>
    /// The result is unsigned, so a handler cannot signal an error with a negative number. Any
    /// replacement value must be 0 or a real count.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint hook_GetQueryUGCNumAdditionalPreviews(orig_GetQueryUGCNumAdditionalPreviews orig, global::Steamworks.UGCQueryHandle_t handle, uint index);
    public static event hook_GetQueryUGCNumAdditionalPreviews GetQueryUGCNumAdditionalPreviews {
        // Type[] {UGCQueryHandle_t, uint}: the handle and the result index, both by value, with no
        // out parameters.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCNumAdditionalPreviews>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCNumAdditionalPreviews", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCNumAdditionalPreviews>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCNumAdditionalPreviews", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Eight parameters with three outs: the URL or video id string, the original file name string,
    /// and the EItemPreviewType. Each out string is followed by the size that belongs to it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetQueryUGCAdditionalPreview(global::Steamworks.UGCQueryHandle_t handle, uint index, uint previewIndex, out string pchURLOrVideoID, uint cchURLSize, out string pchOriginalFileName, uint cchOriginalFileNameSize, out global::Steamworks.EItemPreviewType pPreviewType);
    /// <summary>
    /// A handler that answers without orig must assign all three outs, pchURLOrVideoID,
    /// pchOriginalFileName and pPreviewType, before returning, or it will not compile.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetQueryUGCAdditionalPreview(orig_GetQueryUGCAdditionalPreview orig, global::Steamworks.UGCQueryHandle_t handle, uint index, uint previewIndex, out string pchURLOrVideoID, uint cchURLSize, out string pchOriginalFileName, uint cchOriginalFileNameSize, out global::Steamworks.EItemPreviewType pPreviewType);
    public static event hook_GetQueryUGCAdditionalPreview GetQueryUGCAdditionalPreview {
        // Worked match: {UGCQueryHandle_t, uint, uint, string&, uint, string&, uint,
        // EItemPreviewType&}. Three entries use MakeByRefType, one per out parameter, and the two
        // leading uints are the result index and the preview index.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCAdditionalPreview>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCAdditionalPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(global::Steamworks.EItemPreviewType).MakeByRefType() }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCAdditionalPreview>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCAdditionalPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(global::Steamworks.EItemPreviewType).MakeByRefType() }, null), value); }
    }
    /// <summary>
    /// Returns a uint count of key-value tags for one result index. This count, like the indexes
    /// the by-index GetQueryUGCKeyValueTag overload below takes, is handled only as a plain uint
    /// here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint orig_GetQueryUGCNumKeyValueTags(global::Steamworks.UGCQueryHandle_t handle, uint index);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint hook_GetQueryUGCNumKeyValueTags(orig_GetQueryUGCNumKeyValueTags orig, global::Steamworks.UGCQueryHandle_t handle, uint index);
    public static event hook_GetQueryUGCNumKeyValueTags GetQueryUGCNumKeyValueTags {
        // Uses the same Type[] as GetQueryUGCNumAdditionalPreviews, so only the name string
        // selects this method.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCNumKeyValueTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCNumKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCNumKeyValueTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCNumKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// First of two GetQueryUGCKeyValueTag overloads. It looks up a tag by a key string from the
    /// caller and returns only the value, through an out string. In the suffix, refString stands
    /// for that out string.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint(global::Steamworks.UGCQueryHandle_t handle, uint index, string pchKey, out string pchValue, uint cchValueSize);
    /// <summary>
    /// pchKey is passed by value. A handler can redirect the lookup by passing a different key to
    /// orig, while the caller's own key variable stays unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint(orig_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint orig, global::Steamworks.UGCQueryHandle_t handle, uint index, string pchKey, out string pchValue, uint cchValueSize);
    public static event hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint {
        // Five types, with string then string& in third and fourth place. The other overload has
        // uint in third place, so the two Type[] arrays can never match the same method.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string), typeof(string).MakeByRefType(), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string), typeof(string).MakeByRefType(), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Second overload: addresses the tag by keyValueTagIndex and returns both key and value
    /// through out strings, each followed by its size.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint(global::Steamworks.UGCQueryHandle_t handle, uint index, uint keyValueTagIndex, out string pchKey, uint cchKeySize, out string pchValue, uint cchValueSize);
    /// <summary>
    /// There are two out strings, so a handler that skips orig must assign both pchKey and pchValue
    /// before returning.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint(orig_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint orig, global::Steamworks.UGCQueryHandle_t handle, uint index, uint keyValueTagIndex, out string pchKey, uint cchKeySize, out string pchValue, uint cchValueSize);
    public static event hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint {
        // Worked match: {UGCQueryHandle_t, uint, uint, string&, uint, string&, uint}. The third
        // entry, uint, is what separates this from the by-key overload, whose third entry is
        // string.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetQueryUGCKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Takes the same UGCQueryHandle_t that the CreateQuery targets return. Hooking both creation
    /// and release lets a handler track each handle value from start to end.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_ReleaseQueryUGCRequest(global::Steamworks.UGCQueryHandle_t handle);
    /// <summary>
    /// A handler that does not call orig keeps the release from reaching Steamworks for that
    /// handle, yet still returns a bool of its own to the caller.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_ReleaseQueryUGCRequest(orig_ReleaseQueryUGCRequest orig, global::Steamworks.UGCQueryHandle_t handle);
    public static event hook_ReleaseQueryUGCRequest ReleaseQueryUGCRequest {
        // Type[] {UGCQueryHandle_t}, the same single-handle shape as SendQueryUGCRequest; only the
        // name string tells the two lookups apart.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ReleaseQueryUGCRequest>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("ReleaseQueryUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ReleaseQueryUGCRequest>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("ReleaseQueryUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t) }, null), value); }
    }
    /// <summary>
    /// Query filter setter that takes a UGCQueryHandle_t of the CreateQuery kind and one tag
    /// string, and returns bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_AddRequiredTag(global::Steamworks.UGCQueryHandle_t handle, string pTagName);
    /// <summary>
    /// pTagName is forwarded exactly as the handler passes it. For example, orig(handle,
    /// pTagName.ToLowerInvariant()) would change the tag the target sees, though that call throws
    /// if the caller passed null.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_AddRequiredTag(orig_AddRequiredTag orig, global::Steamworks.UGCQueryHandle_t handle, string pTagName);
    public static event hook_AddRequiredTag AddRequiredTag {
        // Type[] {UGCQueryHandle_t, string}. AddExcludedTag, SetLanguage, SetCloudFileNameFilter
        // and SetSearchText have exactly this shape and differ only by name.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddRequiredTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddRequiredTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddRequiredTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddRequiredTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Takes its tags as IList&lt;string&gt;. The list is passed as a reference, so a handler that
    /// adds or removes entries before calling orig also changes the list the caller still holds.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_AddRequiredTagGroup(global::Steamworks.UGCQueryHandle_t handle, System.Collections.Generic.IList<string> pTagGroups);
    /// <summary>
    /// If a handler wants to alter the tags without touching the caller's list, it has to build a
    /// new list and pass that to orig instead of editing pTagGroups.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_AddRequiredTagGroup(orig_AddRequiredTagGroup orig, global::Steamworks.UGCQueryHandle_t handle, System.Collections.Generic.IList<string> pTagGroups);
    public static event hook_AddRequiredTagGroup AddRequiredTagGroup {
        // The parameter is matched by the closed generic interface IList<string>. A method
        // declared with List<string> or string[] would not match this lookup.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddRequiredTagGroup>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddRequiredTagGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(System.Collections.Generic.IList<string>) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddRequiredTagGroup>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddRequiredTagGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(System.Collections.Generic.IList<string>) }, null), value); }
    }
    /// <summary>
    /// Same shape as AddRequiredTag, and told apart only by name, so a handler attached to one
    /// never runs for calls to the other.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_AddExcludedTag(global::Steamworks.UGCQueryHandle_t handle, string pTagName);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_AddExcludedTag(orig_AddExcludedTag orig, global::Steamworks.UGCQueryHandle_t handle, string pTagName);
    public static event hook_AddExcludedTag AddExcludedTag {
        // Same Type[] as AddRequiredTag's lookup; the name string "AddExcludedTag" is all that
        // binds this event.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddExcludedTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddExcludedTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddExcludedTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddExcludedTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// First of seven SetReturn toggles: SetReturnOnlyIDs, SetReturnKeyValueTags,
    /// SetReturnLongDescription, SetReturnMetadata, SetReturnChildren, SetReturnAdditionalPreviews
    /// and SetReturnTotalOnly. Each takes (UGCQueryHandle_t, bool) and returns bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetReturnOnlyIDs(global::Steamworks.UGCQueryHandle_t handle, bool bReturnOnlyIDs);
    /// <summary>
    /// A handler can force the flag by calling orig with a constant instead of bReturnOnlyIDs, for
    /// example orig(handle, false), whatever the caller asked for.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetReturnOnlyIDs(orig_SetReturnOnlyIDs orig, global::Steamworks.UGCQueryHandle_t handle, bool bReturnOnlyIDs);
    public static event hook_SetReturnOnlyIDs SetReturnOnlyIDs {
        // Type[] {UGCQueryHandle_t, bool}. With seven toggles of the same shape, the method name
        // string is the only thing that ties this event to SetReturnOnlyIDs.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetReturnOnlyIDs>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnOnlyIDs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetReturnOnlyIDs>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnOnlyIDs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Takes the same UGCQueryHandle_t type as GetQueryUGCNumKeyValueTags and both
    /// GetQueryUGCKeyValueTag overloads. Handlers can match handle values across those hooks to tie
    /// this toggle to later tag reads.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetReturnKeyValueTags(global::Steamworks.UGCQueryHandle_t handle, bool bReturnKeyValueTags);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetReturnKeyValueTags(orig_SetReturnKeyValueTags orig, global::Steamworks.UGCQueryHandle_t handle, bool bReturnKeyValueTags);
    /// <summary>
    /// Attaching here affects only SetReturnKeyValueTags; the tag-reading methods above keep their
    /// own separate events.
    /// </summary>
    public static event hook_SetReturnKeyValueTags SetReturnKeyValueTags {
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetReturnKeyValueTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetReturnKeyValueTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// The bool is forwarded exactly as the handler passes it to orig. The caller sees the
    /// handler's own bool result, whatever orig returned.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetReturnLongDescription(global::Steamworks.UGCQueryHandle_t handle, bool bReturnLongDescription);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetReturnLongDescription(orig_SetReturnLongDescription orig, global::Steamworks.UGCQueryHandle_t handle, bool bReturnLongDescription);
    public static event hook_SetReturnLongDescription SetReturnLongDescription {
        // Same Type[] as the other SetReturn toggles; the name "SetReturnLongDescription" alone
        // selects the target.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetReturnLongDescription>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnLongDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetReturnLongDescription>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnLongDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Uses the same handle type as GetQueryUGCMetadata above, so one set of handlers can watch
    /// both this toggle and the metadata reads for the same handle value.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetReturnMetadata(global::Steamworks.UGCQueryHandle_t handle, bool bReturnMetadata);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetReturnMetadata(orig_SetReturnMetadata orig, global::Steamworks.UGCQueryHandle_t handle, bool bReturnMetadata);
    public static event hook_SetReturnMetadata SetReturnMetadata {
        // Type[] {UGCQueryHandle_t, bool}, matched by name "SetReturnMetadata".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetReturnMetadata>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetReturnMetadata>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Uses the same handle type as GetQueryUGCChildren. A handler comparing handle values across
    /// the two hooks can link this toggle to later child reads.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetReturnChildren(global::Steamworks.UGCQueryHandle_t handle, bool bReturnChildren);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetReturnChildren(orig_SetReturnChildren orig, global::Steamworks.UGCQueryHandle_t handle, bool bReturnChildren);
    public static event hook_SetReturnChildren SetReturnChildren {
        // Lookup by "SetReturnChildren" with the shared (UGCQueryHandle_t, bool) shape.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetReturnChildren>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnChildren", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetReturnChildren>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnChildren", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Uses the same handle type as GetQueryUGCNumAdditionalPreviews and
    /// GetQueryUGCAdditionalPreview, so handlers on all three can be matched by handle value.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetReturnAdditionalPreviews(global::Steamworks.UGCQueryHandle_t handle, bool bReturnAdditionalPreviews);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetReturnAdditionalPreviews(orig_SetReturnAdditionalPreviews orig, global::Steamworks.UGCQueryHandle_t handle, bool bReturnAdditionalPreviews);
    public static event hook_SetReturnAdditionalPreviews SetReturnAdditionalPreviews {
        // Lookup by "SetReturnAdditionalPreviews" with the shared (UGCQueryHandle_t, bool) shape.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetReturnAdditionalPreviews>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnAdditionalPreviews", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetReturnAdditionalPreviews>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnAdditionalPreviews", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Last of the seven SetReturn toggles. As with the others, returning without calling orig
    /// leaves the target unreached for that call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetReturnTotalOnly(global::Steamworks.UGCQueryHandle_t handle, bool bReturnTotalOnly);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetReturnTotalOnly(orig_SetReturnTotalOnly orig, global::Steamworks.UGCQueryHandle_t handle, bool bReturnTotalOnly);
    public static event hook_SetReturnTotalOnly SetReturnTotalOnly {
        // Lookup by "SetReturnTotalOnly" with the shared (UGCQueryHandle_t, bool) shape.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetReturnTotalOnly>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnTotalOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetReturnTotalOnly>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnTotalOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Unlike the bool toggles, takes a uint day count. A handler may forward a different count
    /// than the caller gave, and since the type is unsigned, no negative value can arrive.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetReturnPlaytimeStats(global::Steamworks.UGCQueryHandle_t handle, uint unDays);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetReturnPlaytimeStats(orig_SetReturnPlaytimeStats orig, global::Steamworks.UGCQueryHandle_t handle, uint unDays);
    public static event hook_SetReturnPlaytimeStats SetReturnPlaytimeStats {
        // Type[] {UGCQueryHandle_t, uint}. SetAllowCachedResponse and SetRankedByTrendDays share
        // it, so the name is what keeps the three apart.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetReturnPlaytimeStats>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnPlaytimeStats", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetReturnPlaytimeStats>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetReturnPlaytimeStats", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Takes a language string for a query handle. The update-side SetItemUpdateLanguage below
    /// takes a UGCUpdateHandle_t instead, so the two can never bind to each other's target.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetLanguage(global::Steamworks.UGCQueryHandle_t handle, string pchLanguage);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetLanguage(orig_SetLanguage orig, global::Steamworks.UGCQueryHandle_t handle, string pchLanguage);
    public static event hook_SetLanguage SetLanguage {
        // Type[] {UGCQueryHandle_t, string}, matched by name "SetLanguage".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetLanguage>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetLanguage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetLanguage>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetLanguage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// unMaxAgeSeconds is a uint in seconds. A handler forwarding 0 where the caller passed 60, for
    /// example, changes only the number orig receives; nothing here interprets it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetAllowCachedResponse(global::Steamworks.UGCQueryHandle_t handle, uint unMaxAgeSeconds);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetAllowCachedResponse(orig_SetAllowCachedResponse orig, global::Steamworks.UGCQueryHandle_t handle, uint unMaxAgeSeconds);
    public static event hook_SetAllowCachedResponse SetAllowCachedResponse {
        // Shares the (UGCQueryHandle_t, uint) Type[] with SetReturnPlaytimeStats and
        // SetRankedByTrendDays.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetAllowCachedResponse>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetAllowCachedResponse", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetAllowCachedResponse>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetAllowCachedResponse", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// String filter on a query handle. pMatchCloudFileName is forwarded as a reference, and the
    /// handler may replace it before calling orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetCloudFileNameFilter(global::Steamworks.UGCQueryHandle_t handle, string pMatchCloudFileName);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetCloudFileNameFilter(orig_SetCloudFileNameFilter orig, global::Steamworks.UGCQueryHandle_t handle, string pMatchCloudFileName);
    public static event hook_SetCloudFileNameFilter SetCloudFileNameFilter {
        // Type[] {UGCQueryHandle_t, string}, matched by name "SetCloudFileNameFilter".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetCloudFileNameFilter>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetCloudFileNameFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetCloudFileNameFilter>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetCloudFileNameFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// A bool on a query handle, like the SetReturn toggles but outside that group. It has the same
    /// (UGCQueryHandle_t, bool) Type[], so only "SetMatchAnyTag" picks it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetMatchAnyTag(global::Steamworks.UGCQueryHandle_t handle, bool bMatchAnyTag);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetMatchAnyTag(orig_SetMatchAnyTag orig, global::Steamworks.UGCQueryHandle_t handle, bool bMatchAnyTag);
    public static event hook_SetMatchAnyTag SetMatchAnyTag {
        // The name string must match the target's declared name exactly. GetMethod compares names
        // case-sensitively unless BindingFlags.IgnoreCase is set, and it is not set here.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetMatchAnyTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetMatchAnyTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetMatchAnyTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetMatchAnyTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// pSearchText passes straight to orig unless a handler changes it. Handlers here see every
    /// search string given to SteamGameServerUGC in the process.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetSearchText(global::Steamworks.UGCQueryHandle_t handle, string pSearchText);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetSearchText(orig_SetSearchText orig, global::Steamworks.UGCQueryHandle_t handle, string pSearchText);
    public static event hook_SetSearchText SetSearchText {
        // Type[] {UGCQueryHandle_t, string}, matched by name "SetSearchText".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetSearchText>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetSearchText", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetSearchText>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetSearchText", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// A uint day count on a query handle, with the same signature as SetReturnPlaytimeStats, so
    /// each hook must be attached by its own event.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetRankedByTrendDays(global::Steamworks.UGCQueryHandle_t handle, uint unDays);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetRankedByTrendDays(orig_SetRankedByTrendDays orig, global::Steamworks.UGCQueryHandle_t handle, uint unDays);
    public static event hook_SetRankedByTrendDays SetRankedByTrendDays {
        // Lookup by "SetRankedByTrendDays" with the (UGCQueryHandle_t, uint) shape.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetRankedByTrendDays>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetRankedByTrendDays", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetRankedByTrendDays>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetRankedByTrendDays", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Key and value strings, in that order, on a query handle. AddItemKeyValueTag below has the
    /// same two strings but a UGCUpdateHandle_t, so the two lookups differ in their first type as
    /// well as their name.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_AddRequiredKeyValueTag(global::Steamworks.UGCQueryHandle_t handle, string pKey, string pValue);
    /// <summary>
    /// Swapping pKey and pValue in the call to orig would send them to the target in reverse.
    /// Position, not name, decides which is which.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_AddRequiredKeyValueTag(orig_AddRequiredKeyValueTag orig, global::Steamworks.UGCQueryHandle_t handle, string pKey, string pValue);
    public static event hook_AddRequiredKeyValueTag AddRequiredKeyValueTag {
        // Type[] {UGCQueryHandle_t, string, string}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddRequiredKeyValueTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddRequiredKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddRequiredKeyValueTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddRequiredKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCQueryHandle_t), typeof(string), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Takes no handle: just a file id and a uint max age in seconds, and returns a SteamAPICall_t.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_RequestUGCDetails(global::Steamworks.PublishedFileId_t nPublishedFileID, uint unMaxAgeSeconds);
    /// <summary>
    /// A handler returning its own SteamAPICall_t without calling orig gives the caller a value
    /// that did not come from the target.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_RequestUGCDetails(orig_RequestUGCDetails orig, global::Steamworks.PublishedFileId_t nPublishedFileID, uint unMaxAgeSeconds);
    public static event hook_RequestUGCDetails RequestUGCDetails {
        // Type[] {PublishedFileId_t, uint}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RequestUGCDetails>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RequestUGCDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RequestUGCDetails>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RequestUGCDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Takes the consumer app id and an EWorkshopFileType, and returns a SteamAPICall_t. Unlike
    /// StartItemUpdate, it does not return an update handle.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_CreateItem(global::Steamworks.AppId_t nConsumerAppId, global::Steamworks.EWorkshopFileType eFileType);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_CreateItem(orig_CreateItem orig, global::Steamworks.AppId_t nConsumerAppId, global::Steamworks.EWorkshopFileType eFileType);
    public static event hook_CreateItem CreateItem {
        // Type[] {AppId_t, EWorkshopFileType}; the enum is matched by its own type.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.EWorkshopFileType) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("CreateItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.EWorkshopFileType) }, null), value); }
    }
    /// <summary>
    /// Returns a UGCUpdateHandle_t, the handle type taken by every SetItem target, the item
    /// key-value and preview targets, SubmitItemUpdate and GetItemUpdateProgress below. Hooking
    /// here sees each update handle as this target returns it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCUpdateHandle_t orig_StartItemUpdate(global::Steamworks.AppId_t nConsumerAppId, global::Steamworks.PublishedFileId_t nPublishedFileID);
    /// <summary>
    /// A handler that returns a different UGCUpdateHandle_t from orig's gives the caller that
    /// handle, and the caller passes it to the update targets below.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.UGCUpdateHandle_t hook_StartItemUpdate(orig_StartItemUpdate orig, global::Steamworks.AppId_t nConsumerAppId, global::Steamworks.PublishedFileId_t nPublishedFileID);
    public static event hook_StartItemUpdate StartItemUpdate {
        // Type[] {AppId_t, PublishedFileId_t}: app id first, then file id.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StartItemUpdate>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("StartItemUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StartItemUpdate>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("StartItemUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// First setter on an update handle: a handle plus a title string, returning bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetItemTitle(global::Steamworks.UGCUpdateHandle_t handle, string pchTitle);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetItemTitle(orig_SetItemTitle orig, global::Steamworks.UGCUpdateHandle_t handle, string pchTitle);
    public static event hook_SetItemTitle SetItemTitle {
        // Type[] {UGCUpdateHandle_t, string}. SetItemDescription, SetItemUpdateLanguage,
        // SetItemMetadata, SetItemContent, SetItemPreview, RemoveItemKeyValueTags,
        // AddItemPreviewVideo and SubmitItemUpdate share this shape.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetItemTitle>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemTitle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetItemTitle>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemTitle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Same shape as SetItemTitle. pchDescription is forwarded as given unless a handler passes a
    /// different string to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetItemDescription(global::Steamworks.UGCUpdateHandle_t handle, string pchDescription);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetItemDescription(orig_SetItemDescription orig, global::Steamworks.UGCUpdateHandle_t handle, string pchDescription);
    public static event hook_SetItemDescription SetItemDescription {
        // Matched by name "SetItemDescription".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetItemDescription>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetItemDescription>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Language string for an update handle. This is the counterpart to SetLanguage's query handle,
    /// and neither lookup can match the other's target.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetItemUpdateLanguage(global::Steamworks.UGCUpdateHandle_t handle, string pchLanguage);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetItemUpdateLanguage(orig_SetItemUpdateLanguage orig, global::Steamworks.UGCUpdateHandle_t handle, string pchLanguage);
    public static event hook_SetItemUpdateLanguage SetItemUpdateLanguage {
        // Matched by name "SetItemUpdateLanguage".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetItemUpdateLanguage>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemUpdateLanguage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetItemUpdateLanguage>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemUpdateLanguage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Metadata string on an update handle. pchMetaData here uses an uppercase D, unlike
    /// pchMetadata in GetQueryUGCMetadata, but parameter names do not take part in the lookup.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetItemMetadata(global::Steamworks.UGCUpdateHandle_t handle, string pchMetaData);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetItemMetadata(orig_SetItemMetadata orig, global::Steamworks.UGCUpdateHandle_t handle, string pchMetaData);
    public static event hook_SetItemMetadata SetItemMetadata {
        // Matched by name "SetItemMetadata".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetItemMetadata>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetItemMetadata>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// The visibility comes in as an ERemoteStoragePublishedFileVisibility value. A handler can
    /// forward another enum value to orig in its place.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetItemVisibility(global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetItemVisibility(orig_SetItemVisibility orig, global::Steamworks.UGCUpdateHandle_t handle, global::Steamworks.ERemoteStoragePublishedFileVisibility eVisibility);
    public static event hook_SetItemVisibility SetItemVisibility {
        // Type[] {UGCUpdateHandle_t, ERemoteStoragePublishedFileVisibility}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetItemVisibility>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemVisibility", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(global::Steamworks.ERemoteStoragePublishedFileVisibility) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetItemVisibility>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemVisibility", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(global::Steamworks.ERemoteStoragePublishedFileVisibility) }, null), value); }
    }
    /// <summary>
    /// Takes IList&lt;string&gt; tags with a parameter named updateHandle, not handle. Only names
    /// differ from the other setters; the handle type is the same UGCUpdateHandle_t.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetItemTags(global::Steamworks.UGCUpdateHandle_t updateHandle, System.Collections.Generic.IList<string> pTags);
    /// <summary>
    /// As with AddRequiredTagGroup, editing pTags in place before calling orig also changes the
    /// caller's list object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetItemTags(orig_SetItemTags orig, global::Steamworks.UGCUpdateHandle_t updateHandle, System.Collections.Generic.IList<string> pTags);
    public static event hook_SetItemTags SetItemTags {
        // Type[] {UGCUpdateHandle_t, IList<string>}; the generic interface must match exactly.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetItemTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(System.Collections.Generic.IList<string>) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetItemTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(System.Collections.Generic.IList<string>) }, null), value); }
    }
    /// <summary>
    /// A folder path string on an update handle. Handlers see the path exactly as the caller passed
    /// it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetItemContent(global::Steamworks.UGCUpdateHandle_t handle, string pszContentFolder);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetItemContent(orig_SetItemContent orig, global::Steamworks.UGCUpdateHandle_t handle, string pszContentFolder);
    public static event hook_SetItemContent SetItemContent {
        // Matched by name "SetItemContent".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetItemContent>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetItemContent>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// A preview file path on an update handle. It differs from AddItemPreviewFile below, which
    /// also takes an EItemPreviewType.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetItemPreview(global::Steamworks.UGCUpdateHandle_t handle, string pszPreviewFile);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetItemPreview(orig_SetItemPreview orig, global::Steamworks.UGCUpdateHandle_t handle, string pszPreviewFile);
    public static event hook_SetItemPreview SetItemPreview {
        // Matched by name "SetItemPreview".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetItemPreview>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetItemPreview>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetItemPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// A bool on an update handle, the only (UGCUpdateHandle_t, bool) target in this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_SetAllowLegacyUpload(global::Steamworks.UGCUpdateHandle_t handle, bool bAllowLegacyUpload);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_SetAllowLegacyUpload(orig_SetAllowLegacyUpload orig, global::Steamworks.UGCUpdateHandle_t handle, bool bAllowLegacyUpload);
    public static event hook_SetAllowLegacyUpload SetAllowLegacyUpload {
        // Type[] {UGCUpdateHandle_t, bool}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetAllowLegacyUpload>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetAllowLegacyUpload", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetAllowLegacyUpload>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetAllowLegacyUpload", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Takes only the update handle, with no key, unlike RemoveItemKeyValueTags below, which takes
    /// one key string.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_RemoveAllItemKeyValueTags(global::Steamworks.UGCUpdateHandle_t handle);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_RemoveAllItemKeyValueTags(orig_RemoveAllItemKeyValueTags orig, global::Steamworks.UGCUpdateHandle_t handle);
    public static event hook_RemoveAllItemKeyValueTags RemoveAllItemKeyValueTags {
        // Type[] {UGCUpdateHandle_t}, a single entry.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RemoveAllItemKeyValueTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveAllItemKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RemoveAllItemKeyValueTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveAllItemKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t) }, null), value); }
    }
    /// <summary>
    /// Takes one key string. Its plural name and singular key are as declared; the hook forwards
    /// whichever key the handler chooses.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_RemoveItemKeyValueTags(global::Steamworks.UGCUpdateHandle_t handle, string pchKey);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_RemoveItemKeyValueTags(orig_RemoveItemKeyValueTags orig, global::Steamworks.UGCUpdateHandle_t handle, string pchKey);
    public static event hook_RemoveItemKeyValueTags RemoveItemKeyValueTags {
        // Type[] {UGCUpdateHandle_t, string}, matched by name "RemoveItemKeyValueTags".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RemoveItemKeyValueTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveItemKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RemoveItemKeyValueTags>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveItemKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Key then value strings on an update handle. The order is fixed by position in both the orig
    /// and hook signatures.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_AddItemKeyValueTag(global::Steamworks.UGCUpdateHandle_t handle, string pchKey, string pchValue);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_AddItemKeyValueTag(orig_AddItemKeyValueTag orig, global::Steamworks.UGCUpdateHandle_t handle, string pchKey, string pchValue);
    public static event hook_AddItemKeyValueTag AddItemKeyValueTag {
        // Type[] {UGCUpdateHandle_t, string, string}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddItemKeyValueTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddItemKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddItemKeyValueTag>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddItemKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Here EItemPreviewType is passed by value, while in GetQueryUGCAdditionalPreview it is out.
    /// So this Type[] uses plain typeof(EItemPreviewType) and that one uses MakeByRefType.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_AddItemPreviewFile(global::Steamworks.UGCUpdateHandle_t handle, string pszPreviewFile, global::Steamworks.EItemPreviewType type);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_AddItemPreviewFile(orig_AddItemPreviewFile orig, global::Steamworks.UGCUpdateHandle_t handle, string pszPreviewFile, global::Steamworks.EItemPreviewType type);
    public static event hook_AddItemPreviewFile AddItemPreviewFile {
        // Type[] {UGCUpdateHandle_t, string, EItemPreviewType}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddItemPreviewFile>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddItemPreviewFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string), typeof(global::Steamworks.EItemPreviewType) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddItemPreviewFile>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddItemPreviewFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string), typeof(global::Steamworks.EItemPreviewType) }, null), value); }
    }
    /// <summary>
    /// A video id string on an update handle, with the same shape as SetItemTitle.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_AddItemPreviewVideo(global::Steamworks.UGCUpdateHandle_t handle, string pszVideoID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_AddItemPreviewVideo(orig_AddItemPreviewVideo orig, global::Steamworks.UGCUpdateHandle_t handle, string pszVideoID);
    public static event hook_AddItemPreviewVideo AddItemPreviewVideo {
        // Matched by name "AddItemPreviewVideo".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddItemPreviewVideo>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddItemPreviewVideo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddItemPreviewVideo>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddItemPreviewVideo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Takes a uint preview index and then the file path. A handler can retarget the call by
    /// passing a different index to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_UpdateItemPreviewFile(global::Steamworks.UGCUpdateHandle_t handle, uint index, string pszPreviewFile);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_UpdateItemPreviewFile(orig_UpdateItemPreviewFile orig, global::Steamworks.UGCUpdateHandle_t handle, uint index, string pszPreviewFile);
    public static event hook_UpdateItemPreviewFile UpdateItemPreviewFile {
        // Type[] {UGCUpdateHandle_t, uint, string}, shared with UpdateItemPreviewVideo.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdateItemPreviewFile>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("UpdateItemPreviewFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(uint), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdateItemPreviewFile>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("UpdateItemPreviewFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(uint), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Same parameters as UpdateItemPreviewFile, but the string is a video id. Each has its own
    /// event.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_UpdateItemPreviewVideo(global::Steamworks.UGCUpdateHandle_t handle, uint index, string pszVideoID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_UpdateItemPreviewVideo(orig_UpdateItemPreviewVideo orig, global::Steamworks.UGCUpdateHandle_t handle, uint index, string pszVideoID);
    public static event hook_UpdateItemPreviewVideo UpdateItemPreviewVideo {
        // Matched by name "UpdateItemPreviewVideo".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdateItemPreviewVideo>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("UpdateItemPreviewVideo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(uint), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdateItemPreviewVideo>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("UpdateItemPreviewVideo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(uint), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Takes only the handle and a uint preview index.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_RemoveItemPreview(global::Steamworks.UGCUpdateHandle_t handle, uint index);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_RemoveItemPreview(orig_RemoveItemPreview orig, global::Steamworks.UGCUpdateHandle_t handle, uint index);
    public static event hook_RemoveItemPreview RemoveItemPreview {
        // Type[] {UGCUpdateHandle_t, uint}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RemoveItemPreview>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveItemPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RemoveItemPreview>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveItemPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Takes the update handle and a change-note string, and returns a SteamAPICall_t. A handler
    /// here sees the handle that StartItemUpdate returned, together with the note.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_SubmitItemUpdate(global::Steamworks.UGCUpdateHandle_t handle, string pchChangeNote);
    /// <summary>
    /// If a handler returns without calling orig, the submit never reaches the target, and the
    /// caller gets whatever SteamAPICall_t the handler returns.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_SubmitItemUpdate(orig_SubmitItemUpdate orig, global::Steamworks.UGCUpdateHandle_t handle, string pchChangeNote);
    public static event hook_SubmitItemUpdate SubmitItemUpdate {
        // Type[] {UGCUpdateHandle_t, string}, matched by name "SubmitItemUpdate".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SubmitItemUpdate>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SubmitItemUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SubmitItemUpdate>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SubmitItemUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Two out ulongs, processed and total bytes, and an EItemUpdateStatus result. A handler
    /// computing a fraction from them should treat punBytesTotal == 0 separately, because processed
    /// / total would then throw DivideByZeroException for integer division.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.EItemUpdateStatus orig_GetItemUpdateProgress(global::Steamworks.UGCUpdateHandle_t handle, out ulong punBytesProcessed, out ulong punBytesTotal);
    /// <summary>
    /// Both outs must be assigned on every return path of the handler, for example by calling orig
    /// first and then reading or changing them.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.EItemUpdateStatus hook_GetItemUpdateProgress(orig_GetItemUpdateProgress orig, global::Steamworks.UGCUpdateHandle_t handle, out ulong punBytesProcessed, out ulong punBytesTotal);
    public static event hook_GetItemUpdateProgress GetItemUpdateProgress {
        // Type[] {UGCUpdateHandle_t, ulong&, ulong&}: two MakeByRefType entries, one per out
        // parameter.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetItemUpdateProgress>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetItemUpdateProgress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetItemUpdateProgress>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetItemUpdateProgress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.UGCUpdateHandle_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value); }
    }
    /// <summary>
    /// Takes a file id and a bool for up or down, and returns a SteamAPICall_t. A handler can flip
    /// bVoteUp before passing it to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_SetUserItemVote(global::Steamworks.PublishedFileId_t nPublishedFileID, bool bVoteUp);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_SetUserItemVote(orig_SetUserItemVote orig, global::Steamworks.PublishedFileId_t nPublishedFileID, bool bVoteUp);
    public static event hook_SetUserItemVote SetUserItemVote {
        // Type[] {PublishedFileId_t, bool}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetUserItemVote>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetUserItemVote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetUserItemVote>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SetUserItemVote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Takes only a file id and returns a SteamAPICall_t. GetAppDependencies, SubscribeItem,
    /// UnsubscribeItem and DeleteItem have the same signature.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_GetUserItemVote(global::Steamworks.PublishedFileId_t nPublishedFileID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_GetUserItemVote(orig_GetUserItemVote orig, global::Steamworks.PublishedFileId_t nPublishedFileID);
    public static event hook_GetUserItemVote GetUserItemVote {
        // Type[] {PublishedFileId_t}; the name string alone separates this from the other
        // single-file-id targets.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetUserItemVote>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetUserItemVote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetUserItemVote>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetUserItemVote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// App id first, then file id, the reverse of AddAppDependency below. Handlers must keep each
    /// order as its own signature gives it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_AddItemToFavorites(global::Steamworks.AppId_t nAppId, global::Steamworks.PublishedFileId_t nPublishedFileID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_AddItemToFavorites(orig_AddItemToFavorites orig, global::Steamworks.AppId_t nAppId, global::Steamworks.PublishedFileId_t nPublishedFileID);
    public static event hook_AddItemToFavorites AddItemToFavorites {
        // Type[] {AppId_t, PublishedFileId_t}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddItemToFavorites>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddItemToFavorites", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddItemToFavorites>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddItemToFavorites", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// Same parameters and order as AddItemToFavorites. Each has its own event, so a handler on one
    /// does not see calls to the other.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_RemoveItemFromFavorites(global::Steamworks.AppId_t nAppId, global::Steamworks.PublishedFileId_t nPublishedFileID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_RemoveItemFromFavorites(orig_RemoveItemFromFavorites orig, global::Steamworks.AppId_t nAppId, global::Steamworks.PublishedFileId_t nPublishedFileID);
    public static event hook_RemoveItemFromFavorites RemoveItemFromFavorites {
        // Matched by name "RemoveItemFromFavorites".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RemoveItemFromFavorites>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveItemFromFavorites", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RemoveItemFromFavorites>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveItemFromFavorites", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.AppId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// Takes one file id and returns a SteamAPICall_t, with the same signature as UnsubscribeItem.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_SubscribeItem(global::Steamworks.PublishedFileId_t nPublishedFileID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_SubscribeItem(orig_SubscribeItem orig, global::Steamworks.PublishedFileId_t nPublishedFileID);
    public static event hook_SubscribeItem SubscribeItem {
        // Matched by name "SubscribeItem".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SubscribeItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SubscribeItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SubscribeItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SubscribeItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// Handlers on SubscribeItem and UnsubscribeItem can be used together to track which file ids
    /// the process has passed to each.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_UnsubscribeItem(global::Steamworks.PublishedFileId_t nPublishedFileID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_UnsubscribeItem(orig_UnsubscribeItem orig, global::Steamworks.PublishedFileId_t nPublishedFileID);
    public static event hook_UnsubscribeItem UnsubscribeItem {
        // Matched by name "UnsubscribeItem".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UnsubscribeItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("UnsubscribeItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UnsubscribeItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("UnsubscribeItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// No parameters. orig takes no arguments, and the hook takes only orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint orig_GetNumSubscribedItems();
    /// <summary>
    /// The uint count a handler returns is what the caller gets, for example 0 to report no
    /// subscribed items without calling orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint hook_GetNumSubscribedItems(orig_GetNumSubscribedItems orig);
    public static event hook_GetNumSubscribedItems GetNumSubscribedItems {
        // new Type[] { } selects only a parameterless GetNumSubscribedItems. An overload with
        // parameters, if one existed, would not match.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetNumSubscribedItems>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetNumSubscribedItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetNumSubscribedItems>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetNumSubscribedItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { }, null), value); }
    }
    /// <summary>
    /// Array plus cMaxEntries, returning a uint. As with GetQueryUGCChildren, the array is shared
    /// by reference, so entries written by orig reach the caller's array.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint orig_GetSubscribedItems(global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
    /// <summary>
    /// Nothing here ties cMaxEntries to the array's Length. A handler forwarding 5 with a 3-element
    /// array passes that mismatch straight through to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint hook_GetSubscribedItems(orig_GetSubscribedItems orig, global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
    public static event hook_GetSubscribedItems GetSubscribedItems {
        // Type[] {PublishedFileId_t[], uint}, the same as CreateQueryUGCDetailsRequest and the
        // playtime-tracking targets, which differ only by name.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSubscribedItems>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetSubscribedItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSubscribedItems>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetSubscribedItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Takes a file id and returns a plain uint, not an enum. Whatever bits a handler returns reach
    /// the caller unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint orig_GetItemState(global::Steamworks.PublishedFileId_t nPublishedFileID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate uint hook_GetItemState(orig_GetItemState orig, global::Steamworks.PublishedFileId_t nPublishedFileID);
    public static event hook_GetItemState GetItemState {
        // Matched by name "GetItemState".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetItemState>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetItemState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetItemState>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetItemState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// Three outs, size on disk, folder and timestamp, with cchFolderSize coming in by value
    /// between them. A handler skipping orig must assign punSizeOnDisk, pchFolder and punTimeStamp.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetItemInstallInfo(global::Steamworks.PublishedFileId_t nPublishedFileID, out ulong punSizeOnDisk, out string pchFolder, uint cchFolderSize, out uint punTimeStamp);
    /// <summary>
    /// Out parameters here have the types ulong, string and uint in that order, and the handler's
    /// assignments must fit those types.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetItemInstallInfo(orig_GetItemInstallInfo orig, global::Steamworks.PublishedFileId_t nPublishedFileID, out ulong punSizeOnDisk, out string pchFolder, uint cchFolderSize, out uint punTimeStamp);
    public static event hook_GetItemInstallInfo GetItemInstallInfo {
        // Worked match: {PublishedFileId_t, ulong&, string&, uint, uint&}. Only the fourth entry,
        // the folder size, is passed by value.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetItemInstallInfo>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetItemInstallInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(ulong).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint), typeof(uint).MakeByRefType() }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetItemInstallInfo>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetItemInstallInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(ulong).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint), typeof(uint).MakeByRefType() }, null), value); }
    }
    /// <summary>
    /// Two out ulongs, bytes downloaded and bytes total, plus a bool result. It has the same
    /// division concern as GetItemUpdateProgress when the total is 0.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_GetItemDownloadInfo(global::Steamworks.PublishedFileId_t nPublishedFileID, out ulong punBytesDownloaded, out ulong punBytesTotal);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_GetItemDownloadInfo(orig_GetItemDownloadInfo orig, global::Steamworks.PublishedFileId_t nPublishedFileID, out ulong punBytesDownloaded, out ulong punBytesTotal);
    public static event hook_GetItemDownloadInfo GetItemDownloadInfo {
        // Type[] {PublishedFileId_t, ulong&, ulong&}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetItemDownloadInfo>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetItemDownloadInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetItemDownloadInfo>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetItemDownloadInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value); }
    }
    /// <summary>
    /// A file id and a bool priority flag. A handler can force bHighPriority before forwarding it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_DownloadItem(global::Steamworks.PublishedFileId_t nPublishedFileID, bool bHighPriority);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_DownloadItem(orig_DownloadItem orig, global::Steamworks.PublishedFileId_t nPublishedFileID, bool bHighPriority);
    public static event hook_DownloadItem DownloadItem {
        // Type[] {PublishedFileId_t, bool}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DownloadItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("DownloadItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DownloadItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("DownloadItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Takes a DepotId_t and a folder string, and returns bool. It is the only target here that
    /// takes a DepotId_t.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_BInitWorkshopForGameServer(global::Steamworks.DepotId_t unWorkshopDepotID, string pszFolder);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_BInitWorkshopForGameServer(orig_BInitWorkshopForGameServer orig, global::Steamworks.DepotId_t unWorkshopDepotID, string pszFolder);
    public static event hook_BInitWorkshopForGameServer BInitWorkshopForGameServer {
        // Type[] {DepotId_t, string}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BInitWorkshopForGameServer>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("BInitWorkshopForGameServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.DepotId_t), typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BInitWorkshopForGameServer>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("BInitWorkshopForGameServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.DepotId_t), typeof(string) }, null), value); }
    }
    /// <summary>
    /// Returns void, so a handler has no result to replace. Leaving out the orig call means the
    /// only effect is whatever the handler itself does.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_SuspendDownloads(bool bSuspend);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_SuspendDownloads(orig_SuspendDownloads orig, bool bSuspend);
    public static event hook_SuspendDownloads SuspendDownloads {
        // Type[] {bool}, a single entry.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SuspendDownloads>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SuspendDownloads", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(bool) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SuspendDownloads>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("SuspendDownloads", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(bool) }, null), value); }
    }
    /// <summary>
    /// Array plus count, returning a SteamAPICall_t. The handler receives the caller's array object
    /// and may pass a different array or count to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_StartPlaytimeTracking(global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_StartPlaytimeTracking(orig_StartPlaytimeTracking orig, global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
    public static event hook_StartPlaytimeTracking StartPlaytimeTracking {
        // Type[] {PublishedFileId_t[], uint}, matched by name "StartPlaytimeTracking".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StartPlaytimeTracking>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("StartPlaytimeTracking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StartPlaytimeTracking>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("StartPlaytimeTracking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// Same signature as StartPlaytimeTracking. Handlers on the two can be paired by comparing the
    /// ids in the arrays they receive.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_StopPlaytimeTracking(global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_StopPlaytimeTracking(orig_StopPlaytimeTracking orig, global::Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
    public static event hook_StopPlaytimeTracking StopPlaytimeTracking {
        // Matched by name "StopPlaytimeTracking".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StopPlaytimeTracking>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("StopPlaytimeTracking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StopPlaytimeTracking>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("StopPlaytimeTracking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value); }
    }
    /// <summary>
    /// No parameters, returning a SteamAPICall_t. This differs from StopPlaytimeTracking, which
    /// takes an array and a count.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_StopPlaytimeTrackingForAllItems();
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_StopPlaytimeTrackingForAllItems(orig_StopPlaytimeTrackingForAllItems orig);
    public static event hook_StopPlaytimeTrackingForAllItems StopPlaytimeTrackingForAllItems {
        // Empty Type[], so only a parameterless StopPlaytimeTrackingForAllItems matches.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StopPlaytimeTrackingForAllItems>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("StopPlaytimeTrackingForAllItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StopPlaytimeTrackingForAllItems>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("StopPlaytimeTrackingForAllItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { }, null), value); }
    }
    /// <summary>
    /// Parent id, then child id, both PublishedFileId_t. Swapping them in the call to orig reverses
    /// the relation the target receives, and both have the same type, so the compiler cannot catch
    /// it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_AddDependency(global::Steamworks.PublishedFileId_t nParentPublishedFileID, global::Steamworks.PublishedFileId_t nChildPublishedFileID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_AddDependency(orig_AddDependency orig, global::Steamworks.PublishedFileId_t nParentPublishedFileID, global::Steamworks.PublishedFileId_t nChildPublishedFileID);
    public static event hook_AddDependency AddDependency {
        // Type[] {PublishedFileId_t, PublishedFileId_t}.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddDependency>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddDependency>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// Same parameters and order as AddDependency, each with its own event.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_RemoveDependency(global::Steamworks.PublishedFileId_t nParentPublishedFileID, global::Steamworks.PublishedFileId_t nChildPublishedFileID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_RemoveDependency(orig_RemoveDependency orig, global::Steamworks.PublishedFileId_t nParentPublishedFileID, global::Steamworks.PublishedFileId_t nChildPublishedFileID);
    public static event hook_RemoveDependency RemoveDependency {
        // Matched by name "RemoveDependency".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RemoveDependency>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RemoveDependency>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// File id first, then app id, the reverse of the AddItemToFavorites order.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_AddAppDependency(global::Steamworks.PublishedFileId_t nPublishedFileID, global::Steamworks.AppId_t nAppID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_AddAppDependency(orig_AddAppDependency orig, global::Steamworks.PublishedFileId_t nPublishedFileID, global::Steamworks.AppId_t nAppID);
    public static event hook_AddAppDependency AddAppDependency {
        // Type[] {PublishedFileId_t, AppId_t}, the reverse of the favorites lookups. So even apart
        // from the name, the two could not match each other's target.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddAppDependency>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddAppDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.AppId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddAppDependency>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("AddAppDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.AppId_t) }, null), value); }
    }
    /// <summary>
    /// Same parameters as AddAppDependency, each with its own event.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_RemoveAppDependency(global::Steamworks.PublishedFileId_t nPublishedFileID, global::Steamworks.AppId_t nAppID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_RemoveAppDependency(orig_RemoveAppDependency orig, global::Steamworks.PublishedFileId_t nPublishedFileID, global::Steamworks.AppId_t nAppID);
    public static event hook_RemoveAppDependency RemoveAppDependency {
        // Matched by name "RemoveAppDependency".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RemoveAppDependency>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveAppDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.AppId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RemoveAppDependency>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("RemoveAppDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t), typeof(global::Steamworks.AppId_t) }, null), value); }
    }
    /// <summary>
    /// Takes one file id and returns a SteamAPICall_t.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_GetAppDependencies(global::Steamworks.PublishedFileId_t nPublishedFileID);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_GetAppDependencies(orig_GetAppDependencies orig, global::Steamworks.PublishedFileId_t nPublishedFileID);
    public static event hook_GetAppDependencies GetAppDependencies {
        // Matched by name "GetAppDependencies".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAppDependencies>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetAppDependencies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAppDependencies>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("GetAppDependencies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
    /// <summary>
    /// Takes one file id and returns a SteamAPICall_t. A handler that returns without calling orig
    /// keeps the delete from reaching the target.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t orig_DeleteItem(global::Steamworks.PublishedFileId_t nPublishedFileID);
    /// <summary>
    /// The hook can inspect nPublishedFileID and decide per call whether to forward it to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Steamworks.SteamAPICall_t hook_DeleteItem(orig_DeleteItem orig, global::Steamworks.PublishedFileId_t nPublishedFileID);
    public static event hook_DeleteItem DeleteItem {
        // Type[] {PublishedFileId_t}, matched by name "DeleteItem".
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DeleteItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("DeleteItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
        // Uses the same lookup as the add accessor above, so unsubscribing with the same handler
        // instance removes it from this target.
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DeleteItem>(typeof(global::Steamworks.SteamGameServerUGC).GetMethod("DeleteItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.PublishedFileId_t) }, null), value); }
    }
}
}
