/*
 * Declares hook delegate types, nested in the static partial NativeMethods class, for calls on
 * several Steamworks interfaces: input, inventory, matchmaking servers and matchmaking. Each type
 * takes an orig_ delegate with the same suffix, then an IntPtr instance pointer, then that call's
 * own arguments, and returns the same type as the call. A handler can therefore run code before or
 * after orig, change the arguments it forwards, skip orig entirely, or replace the result. The
 * types hold no state and do not depend on one another. Each carries EditorBrowsable(Never), which
 * keeps it out of editor completion lists without changing how it compiles or binds.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace On.Steamworks{
    public static partial class NativeMethods {
    /// <summary>
    /// The handler returns void, so it can only act through side effects. If it never invokes orig,
    /// orig's work does not happen, and nothing here detects that.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamInput_StopAnalogActionMomentum(orig_ISteamInput_StopAnalogActionMomentum orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputAnalogActionHandle_t eAction);
    /// <summary>
    /// The EInputActionOrigin the caller receives is whatever the handler returns. A pass-through
    /// handler returns orig(instancePtr, eDestinationInputType, eSourceOrigin) unchanged; returning
    /// a constant instead hides every translation orig would have made.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate global::Steamworks.EInputActionOrigin hook_ISteamInput_TranslateActionOrigin(orig_ISteamInput_TranslateActionOrigin orig, IntPtr instancePtr, global::Steamworks.ESteamInputType eDestinationInputType, global::Steamworks.EInputActionOrigin eSourceOrigin);
    /// <summary>
    /// usDurationMicroSec is a ushort, so a handler that computes a new value must keep it within 0
    /// to 65535. In an unchecked context, casting an int of 70000 wraps to 4464 (70000 − 65536) and
    /// forwards that shorter value silently.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamInput_TriggerHapticPulse(orig_ISteamInput_TriggerHapticPulse orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec);
    /// <summary>
    /// The three ushort parameters sit side by side and share one type. Passing usOffMicroSec and
    /// unRepeat to orig in the wrong order still compiles, so forwarding must keep positions
    /// exactly as received; nFlags is a uint and passes through unchanged.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamInput_TriggerRepeatedHapticPulse(orig_ISteamInput_TriggerRepeatedHapticPulse orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags);
    /// <summary>
    /// usLeftSpeed and usRightSpeed have the same type, so only their position tells them apart
    /// when forwarding to orig. Swapping them compiles cleanly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamInput_TriggerVibration(orig_ISteamInput_TriggerVibration orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, ushort usLeftSpeed, ushort usRightSpeed);
    /// <summary>
    /// pResultHandle is out, so every handler must assign it on every return path. It can do so by
    /// calling orig with out pResultHandle or by writing a value itself; C# rejects a handler body
    /// that can return without assigning it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_AddPromoItem(orig_ISteamInventory_AddPromoItem orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t itemDef);
    /// <summary>
    /// In a managed call the array is passed by reference, so elements written by orig or by the
    /// handler are visible to the caller. [In] and [Out] only govern copying when the delegate is
    /// marshaled to native code. unArrayLength is a separate count that nothing here ties to
    /// pArrayItemDefs.Length, so a handler that substitutes a shorter array must also forward a
    /// matching count.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_AddPromoItems(orig_ISteamInventory_AddPromoItems orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, [In] [Out] global::Steamworks.SteamItemDef_t[] pArrayItemDefs, uint unArrayLength);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_CheckResultSteamID(orig_ISteamInventory_CheckResultSteamID orig, IntPtr instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.CSteamID steamIDExpected);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_ConsumeItem(orig_ISteamInventory_ConsumeItem orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemConsume, uint unQuantity);
    /// <summary>
    /// pBuffer and unBufferSize travel separately, like the array and count pairs above.
    /// bRESERVED_MUST_BE_FALSE is an ordinary bool here; this declaration enforces no value for it,
    /// so the handler forwards whatever it receives.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_DeserializeResult(orig_ISteamInventory_DeserializeResult orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pOutResultHandle, byte[] pBuffer, uint unBufferSize, bool bRESERVED_MUST_BE_FALSE);
    /// <summary>
    /// There is no result to return, so a handler that skips orig leaves the resultHandle
    /// untouched.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamInventory_DestroyResult(orig_ISteamInventory_DestroyResult orig, IntPtr instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle);
    /// <summary>
    /// The arguments form two groups, each holding two arrays and one count: generate
    /// (pArrayGenerate, punArrayGenerateQuantity, unArrayGenerateLength) and destroy
    /// (pArrayDestroy, punArrayDestroyQuantity, unArrayDestroyLength). For example, with two
    /// definitions to generate, the pass-through forwards both generate arrays and a count of 2
    /// together; changing one member of a group without the others breaks that pairing.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_ExchangeItems(orig_ISteamInventory_ExchangeItems orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, [In]
		[Out] global::Steamworks.SteamItemDef_t[] pArrayGenerate, [In]
		[Out] uint[] punArrayGenerateQuantity, uint unArrayGenerateLength, [In]
		[Out] global::Steamworks.SteamItemInstanceID_t[] pArrayDestroy, [In]
		[Out] uint[] punArrayDestroyQuantity, uint unArrayDestroyLength);
    /// <summary>
    /// This has the same shape as one group of ExchangeItems: the definitions and quantities
    /// arrays, counted by unArrayLength, plus the out result handle that must be assigned before
    /// returning.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GenerateItems(orig_ISteamInventory_GenerateItems orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, [In]
		[Out] global::Steamworks.SteamItemDef_t[] pArrayItemDefs, [In]
		[Out] uint[] punArrayQuantity, uint unArrayLength);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GetAllItems(orig_ISteamInventory_GetAllItems orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle);
    /// <summary>
    /// punItemDefIDsArraySize is ref, so the handler holds the caller's own variable. Whatever orig
    /// or the handler last writes to it is what the caller reads after the call, unlike the
    /// by-value counts elsewhere in this class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GetEligiblePromoItemDefinitionIDs(orig_ISteamInventory_GetEligiblePromoItemDefinitionIDs orig, IntPtr instancePtr, global::Steamworks.CSteamID steamID, [In]
		[Out] global::Steamworks.SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize);
    /// <summary>
    /// This is the same array and ref size pattern as the eligible-promo variant, but without a
    /// CSteamID argument.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GetItemDefinitionIDs(orig_ISteamInventory_GetItemDefinitionIDs orig, IntPtr instancePtr, [In]
		[Out] global::Steamworks.SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize);
    /// <summary>
    /// pchValueBuffer is a raw IntPtr, so the handler sees only an address, not a managed string.
    /// The buffer size moves in and out through punValueBufferSizeOut by ref. pchPropertyName is a
    /// UTF8StringHandle and is forwarded as received.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GetItemDefinitionProperty(orig_ISteamInventory_GetItemDefinitionProperty orig, IntPtr instancePtr, global::Steamworks.SteamItemDef_t iDefinition, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, IntPtr pchValueBuffer, ref uint punValueBufferSizeOut);
    /// <summary>
    /// Both pCurrentPrice and pBasePrice are out, so a handler that returns without calling orig
    /// must assign both values itself.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GetItemPrice(orig_ISteamInventory_GetItemPrice orig, IntPtr instancePtr, global::Steamworks.SteamItemDef_t iDefinition, out ulong pCurrentPrice, out ulong pBasePrice);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GetItemsByID(orig_ISteamInventory_GetItemsByID orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, [In]
		[Out] global::Steamworks.SteamItemInstanceID_t[] pInstanceIDs, uint unCountInstanceIDs);
    /// <summary>
    /// Three parallel arrays share the single count unArrayLength. This call has no result handle,
    /// so the bool return is the only status the caller gets back.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GetItemsWithPrices(orig_ISteamInventory_GetItemsWithPrices orig, IntPtr instancePtr, [In]
		[Out] global::Steamworks.SteamItemDef_t[] pArrayItemDefs, [In]
		[Out] ulong[] pCurrentPrices, [In]
		[Out] ulong[] pBasePrices, uint unArrayLength);
    /// <summary>
    /// The only argument is the instance pointer. The uint result reaches the caller exactly as the
    /// handler returns it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate uint hook_ISteamInventory_GetNumItemsWithPrices(orig_ISteamInventory_GetNumItemsWithPrices orig, IntPtr instancePtr);
    /// <summary>
    /// This combines a result handle and an item index with the raw-buffer property pattern of
    /// GetItemDefinitionProperty. unItemIndex is a uint, so it can never be negative.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GetResultItemProperty(orig_ISteamInventory_GetResultItemProperty orig, IntPtr instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle, uint unItemIndex, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, IntPtr pchValueBuffer, ref uint punValueBufferSizeOut);
    /// <summary>
    /// punOutItemsArraySize is ref, so the size the caller reads after the call is whatever value
    /// was left in it last.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GetResultItems(orig_ISteamInventory_GetResultItems orig, IntPtr instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle, [In]
		[Out] global::Steamworks.SteamItemDetails_t[] pOutItemsArray, ref uint punOutItemsArraySize);
    /// <summary>
    /// The EResult is returned unchanged unless the handler substitutes its own value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate global::Steamworks.EResult hook_ISteamInventory_GetResultStatus(orig_ISteamInventory_GetResultStatus orig, IntPtr instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate uint hook_ISteamInventory_GetResultTimestamp(orig_ISteamInventory_GetResultTimestamp orig, IntPtr instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_GrantPromoItems(orig_ISteamInventory_GrantPromoItems orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_LoadItemDefinitions(orig_ISteamInventory_LoadItemDefinitions orig, IntPtr instancePtr);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_RemoveProperty(orig_ISteamInventory_RemoveProperty orig, IntPtr instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName);
    /// <summary>
    /// The return is a raw ulong rather than a wrapped type, so a handler that fabricates a result
    /// must produce the raw numeric value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate ulong hook_ISteamInventory_RequestEligiblePromoItemDefinitionsIDs(orig_ISteamInventory_RequestEligiblePromoItemDefinitionsIDs orig, IntPtr instancePtr, global::Steamworks.CSteamID steamID);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate ulong hook_ISteamInventory_RequestPrices(orig_ISteamInventory_RequestPrices orig, IntPtr instancePtr);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamInventory_SendItemDropHeartbeat(orig_ISteamInventory_SendItemDropHeartbeat orig, IntPtr instancePtr);
    /// <summary>
    /// pOutBuffer carries no [In] or [Out], while punOutBufferSize is out. The handler must assign
    /// the size on every path, even when it never writes to the buffer.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_SerializeResult(orig_ISteamInventory_SerializeResult orig, IntPtr instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle, byte[] pOutBuffer, out uint punOutBufferSize);
    /// <summary>
    /// The four SetProperty hooks share their first three arguments (handle, item ID and property
    /// name) and differ only in the value type: bool, float, long or UTF8StringHandle.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_SetPropertyBool(orig_ISteamInventory_SetPropertyBool orig, IntPtr instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, bool bValue);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_SetPropertyFloat(orig_ISteamInventory_SetPropertyFloat orig, IntPtr instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, float flValue);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_SetPropertyInt64(orig_ISteamInventory_SetPropertyInt64 orig, IntPtr instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, long nValue);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_SetPropertyString(orig_ISteamInventory_SetPropertyString orig, IntPtr instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyValue);
    /// <summary>
    /// This follows the same array and count pattern as GenerateItems, but returns a raw ulong
    /// instead of a bool and an out handle.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate ulong hook_ISteamInventory_StartPurchase(orig_ISteamInventory_StartPurchase orig, IntPtr instancePtr, [In]
		[Out] global::Steamworks.SteamItemDef_t[] pArrayItemDefs, [In]
		[Out] uint[] punArrayQuantity, uint unArrayLength);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate ulong hook_ISteamInventory_StartUpdateProperties(orig_ISteamInventory_StartUpdateProperties orig, IntPtr instancePtr);
    /// <summary>
    /// The update handle comes in by value and a result handle goes out; as with the other out
    /// parameters, it must be assigned before returning.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_SubmitUpdateProperties(orig_ISteamInventory_SubmitUpdateProperties orig, IntPtr instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, out global::Steamworks.SteamInventoryResult_t pResultHandle);
    /// <summary>
    /// There are two groups of instance-ID array, quantity array and count, one to give and one to
    /// get, plus a CSteamID that precedes them. Both groups have identical types, so the compiler
    /// cannot catch one group forwarded in the other's place.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_TradeItems(orig_ISteamInventory_TradeItems orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.CSteamID steamIDTradePartner, [In]
		[Out] global::Steamworks.SteamItemInstanceID_t[] pArrayGive, [In]
		[Out] uint[] pArrayGiveQuantity, uint nArrayGiveLength, [In]
		[Out] global::Steamworks.SteamItemInstanceID_t[] pArrayGet, [In]
		[Out] uint[] pArrayGetQuantity, uint nArrayGetLength);
    /// <summary>
    /// itemIdSource and itemIdDest share a type and have unQuantity between them. Forwarding them
    /// in swapped positions still compiles.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_TransferItemQuantity(orig_ISteamInventory_TransferItemQuantity orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemIdSource, uint unQuantity, global::Steamworks.SteamItemInstanceID_t itemIdDest);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamInventory_TriggerItemDrop(orig_ISteamInventory_TriggerItemDrop orig, IntPtr instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t dropListDefinition);
    /// <summary>
    /// The matchmaking-servers hooks start here. The cancel, refresh and release calls are void and
    /// take only a request or query handle.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmakingServers_CancelQuery(orig_ISteamMatchmakingServers_CancelQuery orig, IntPtr instancePtr, global::Steamworks.HServerListRequest hRequest);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmakingServers_CancelServerQuery(orig_ISteamMatchmakingServers_CancelServerQuery orig, IntPtr instancePtr, global::Steamworks.HServerQuery hServerQuery);
    /// <summary>
    /// The server count returned here is an int, so a handler can return a negative value that the
    /// caller will accept.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate int hook_ISteamMatchmakingServers_GetServerCount(orig_ISteamMatchmakingServers_GetServerCount orig, IntPtr instancePtr, global::Steamworks.HServerListRequest hRequest);
    /// <summary>
    /// iServer is an int, so negative indexes compile and reach orig unchecked. The returned IntPtr
    /// goes back to the caller as is; this declaration performs no conversion.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate IntPtr hook_ISteamMatchmakingServers_GetServerDetails(orig_ISteamMatchmakingServers_GetServerDetails orig, IntPtr instancePtr, global::Steamworks.HServerListRequest hRequest, int iServer);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamMatchmakingServers_IsRefreshing(orig_ISteamMatchmakingServers_IsRefreshing orig, IntPtr instancePtr, global::Steamworks.HServerListRequest hRequest);
    /// <summary>
    /// PingServer, PlayerDetails and ServerRules share one signature: a uint IP, a ushort port and
    /// an IntPtr response pointer, returning an int.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate int hook_ISteamMatchmakingServers_PingServer(orig_ISteamMatchmakingServers_PingServer orig, IntPtr instancePtr, uint unIP, ushort usPort, IntPtr pRequestServersResponse);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate int hook_ISteamMatchmakingServers_PlayerDetails(orig_ISteamMatchmakingServers_PlayerDetails orig, IntPtr instancePtr, uint unIP, ushort usPort, IntPtr pRequestServersResponse);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmakingServers_RefreshQuery(orig_ISteamMatchmakingServers_RefreshQuery orig, IntPtr instancePtr, global::Steamworks.HServerListRequest hRequest);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmakingServers_RefreshServer(orig_ISteamMatchmakingServers_RefreshServer orig, IntPtr instancePtr, global::Steamworks.HServerListRequest hRequest, int iServer);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmakingServers_ReleaseRequest(orig_ISteamMatchmakingServers_ReleaseRequest orig, IntPtr instancePtr, global::Steamworks.HServerListRequest hServerListRequest);
    /// <summary>
    /// The filters arrive as one IntPtr plus the uint count nFilters, so the handler cannot read
    /// them as managed values. The Favorites, Friends, History, Internet and Spectator variants
    /// share this signature; the LAN variant has no filter arguments.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate IntPtr hook_ISteamMatchmakingServers_RequestFavoritesServerList(orig_ISteamMatchmakingServers_RequestFavoritesServerList orig, IntPtr instancePtr, global::Steamworks.AppId_t iApp, IntPtr ppchFilters, uint nFilters, IntPtr pRequestServersResponse);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate IntPtr hook_ISteamMatchmakingServers_RequestFriendsServerList(orig_ISteamMatchmakingServers_RequestFriendsServerList orig, IntPtr instancePtr, global::Steamworks.AppId_t iApp, IntPtr ppchFilters, uint nFilters, IntPtr pRequestServersResponse);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate IntPtr hook_ISteamMatchmakingServers_RequestHistoryServerList(orig_ISteamMatchmakingServers_RequestHistoryServerList orig, IntPtr instancePtr, global::Steamworks.AppId_t iApp, IntPtr ppchFilters, uint nFilters, IntPtr pRequestServersResponse);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate IntPtr hook_ISteamMatchmakingServers_RequestInternetServerList(orig_ISteamMatchmakingServers_RequestInternetServerList orig, IntPtr instancePtr, global::Steamworks.AppId_t iApp, IntPtr ppchFilters, uint nFilters, IntPtr pRequestServersResponse);
    /// <summary>
    /// The LAN variant takes only the app ID and the response pointer.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate IntPtr hook_ISteamMatchmakingServers_RequestLANServerList(orig_ISteamMatchmakingServers_RequestLANServerList orig, IntPtr instancePtr, global::Steamworks.AppId_t iApp, IntPtr pRequestServersResponse);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate IntPtr hook_ISteamMatchmakingServers_RequestSpectatorServerList(orig_ISteamMatchmakingServers_RequestSpectatorServerList orig, IntPtr instancePtr, global::Steamworks.AppId_t iApp, IntPtr ppchFilters, uint nFilters, IntPtr pRequestServersResponse);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate int hook_ISteamMatchmakingServers_ServerRules(orig_ISteamMatchmakingServers_ServerRules orig, IntPtr instancePtr, uint unIP, ushort usPort, IntPtr pRequestServersResponse);
    /// <summary>
    /// nConnPort and nQueryPort are both ushort, and nIP, unFlags and rTime32LastPlayedOnServer are
    /// all uint. Argument order is therefore the only thing keeping these values apart when
    /// forwarding to orig.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate int hook_ISteamMatchmaking_AddFavoriteGame(orig_ISteamMatchmaking_AddFavoriteGame orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags, uint rTime32LastPlayedOnServer);
    /// <summary>
    /// The AddRequestLobbyList filter hooks are all void. Their effect lies only in what orig does
    /// with the arguments, so a handler that skips orig drops that filter.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmaking_AddRequestLobbyListCompatibleMembersFilter(orig_ISteamMatchmaking_AddRequestLobbyListCompatibleMembersFilter orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmaking_AddRequestLobbyListDistanceFilter(orig_ISteamMatchmaking_AddRequestLobbyListDistanceFilter orig, IntPtr instancePtr, global::Steamworks.ELobbyDistanceFilter eLobbyDistanceFilter);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmaking_AddRequestLobbyListFilterSlotsAvailable(orig_ISteamMatchmaking_AddRequestLobbyListFilterSlotsAvailable orig, IntPtr instancePtr, int nSlotsAvailable);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmaking_AddRequestLobbyListNearValueFilter(orig_ISteamMatchmaking_AddRequestLobbyListNearValueFilter orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKeyToMatch, int nValueToBeCloseTo);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmaking_AddRequestLobbyListNumericalFilter(orig_ISteamMatchmaking_AddRequestLobbyListNumericalFilter orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKeyToMatch, int nValueToMatch, global::Steamworks.ELobbyComparison eComparisonType);
    /// <summary>
    /// cMaxResults is an int, so zero and negative values compile and pass through unchecked.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmaking_AddRequestLobbyListResultCountFilter(orig_ISteamMatchmaking_AddRequestLobbyListResultCountFilter orig, IntPtr instancePtr, int cMaxResults);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ISteamMatchmaking_AddRequestLobbyListStringFilter(orig_ISteamMatchmaking_AddRequestLobbyListStringFilter orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKeyToMatch, global::Steamworks.InteropHelp.UTF8StringHandle pchValueToMatch, global::Steamworks.ELobbyComparison eComparisonType);
    /// <summary>
    /// The lobby result is a raw ulong, like the other matchmaking calls here that return an ID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate ulong hook_ISteamMatchmaking_CreateLobby(orig_ISteamMatchmaking_CreateLobby orig, IntPtr instancePtr, global::Steamworks.ELobbyType eLobbyType, int cMaxMembers);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamMatchmaking_DeleteLobbyData(orig_ISteamMatchmaking_DeleteLobbyData orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
    /// <summary>
    /// All six values are out parameters, so a handler that does not call orig must assign each of
    /// them, including pnAppID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamMatchmaking_GetFavoriteGame(orig_ISteamMatchmaking_GetFavoriteGame orig, IntPtr instancePtr, int iGame, out global::Steamworks.AppId_t pnAppID, out uint pnIP, out ushort pnConnPort, out ushort pnQueryPort, out uint punFlags, out uint pRTime32LastPlayedOnServer);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate int hook_ISteamMatchmaking_GetFavoriteGameCount(orig_ISteamMatchmaking_GetFavoriteGameCount orig, IntPtr instancePtr);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate ulong hook_ISteamMatchmaking_GetLobbyByIndex(orig_ISteamMatchmaking_GetLobbyByIndex orig, IntPtr instancePtr, int iLobby);
    /// <summary>
    /// The caller's pvData array is filled in place, with cubData as its int size. pSteamIDUser and
    /// peChatEntryType are out and must be assigned on every return path.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate int hook_ISteamMatchmaking_GetLobbyChatEntry(orig_ISteamMatchmaking_GetLobbyChatEntry orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, int iChatID, out global::Steamworks.CSteamID pSteamIDUser, byte[] pvData, int cubData, out global::Steamworks.EChatEntryType peChatEntryType);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate IntPtr hook_ISteamMatchmaking_GetLobbyData(orig_ISteamMatchmaking_GetLobbyData orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
    /// <summary>
    /// The key and value buffers are raw IntPtrs, each paired with an int size. Nothing here ties a
    /// size to its buffer, so forwarding must keep each pair together.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamMatchmaking_GetLobbyDataByIndex(orig_ISteamMatchmaking_GetLobbyDataByIndex orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, int iLobbyData, IntPtr pchKey, int cchKeyBufferSize, IntPtr pchValue, int cchValueBufferSize);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate int hook_ISteamMatchmaking_GetLobbyDataCount(orig_ISteamMatchmaking_GetLobbyDataCount orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
    /// <summary>
    /// The IP, port and server ID are all out and must be set on every return path.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ISteamMatchmaking_GetLobbyGameServer(orig_ISteamMatchmaking_GetLobbyGameServer orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, out uint punGameServerIP, out ushort punGameServerPort, out global::Steamworks.CSteamID psteamIDGameServer);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate ulong hook_ISteamMatchmaking_GetLobbyMemberByIndex(orig_ISteamMatchmaking_GetLobbyMemberByIndex orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, int iMember);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate IntPtr hook_ISteamMatchmaking_GetLobbyMemberData(orig_ISteamMatchmaking_GetLobbyMemberData orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby, global::Steamworks.CSteamID steamIDUser, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
    /// <summary>
    /// The member limit is returned as an int, unchanged unless the handler replaces it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate int hook_ISteamMatchmaking_GetLobbyMemberLimit(orig_ISteamMatchmaking_GetLobbyMemberLimit orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
    /// <summary>
    /// The owner is returned as a raw ulong rather than a CSteamID, although the lobby it is asked
    /// about is passed as a CSteamID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate ulong hook_ISteamMatchmaking_GetLobbyOwner(orig_ISteamMatchmaking_GetLobbyOwner orig, IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
    }
}
