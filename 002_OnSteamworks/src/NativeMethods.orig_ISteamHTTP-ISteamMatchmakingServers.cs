/*
 * Declares public delegate types that all share one layout: a raw nint interface pointer first,
 * then Steamworks handles, enums, structs, primitive values, UTF8StringHandle strings, arrays, and
 * out or ref results. Grouped by name prefix, they cover HTTP requests, controller input,
 * inventory results and server-list queries. They hold no state and run no code. They are linked
 * by handle types: a handle that one delegate returns or writes to an out parameter is the
 * argument another delegate takes, and that fixes the order of calls through them.
 * EditorBrowsable(Never) hides every one from editor completion lists, but each stays public and
 * callable.
 */
namespace On.Steamworks
{
	public static partial class NativeMethods
	{
		/// <summary>
		/// The HTTPRequestHandle here is the same type that every other ISteamHTTP request delegate
		/// in this group takes. Calls that still use a given handle value belong before this one,
		/// and the bool result is the only failure signal the signature offers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_ReleaseHTTPRequest(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest);

		/// <summary>
		/// Success comes back as the bool and the call handle through out. C# requires a managed
		/// implementation to assign pCallHandle on every path, even when it returns false, so check
		/// the bool before trusting the handle.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SendHTTPRequest(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);

		/// <summary>
		/// The parameter list is identical to SendHTTPRequest, but the two are distinct delegate
		/// types. An instance of one cannot be assigned to a variable of the other without wrapping
		/// it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SendHTTPRequestAndStreamResponse(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);

		/// <summary>
		/// Works on an HTTPCookieContainerHandle rather than a request;
		/// SetHTTPRequestCookieContainer is the delegate that ties such a container to an
		/// HTTPRequestHandle. Host, URL and cookie text each arrive as a UTF8StringHandle, so the
		/// caller must convert all three strings before the call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetCookie(nint instancePtr, global::Steamworks.HTTPCookieContainerHandle hCookieContainer, global::Steamworks.InteropHelp.UTF8StringHandle pchHost, global::Steamworks.InteropHelp.UTF8StringHandle pchUrl, global::Steamworks.InteropHelp.UTF8StringHandle pchCookie);

		/// <summary>
		/// The timeout is a uint in milliseconds, so it can reach 4,294,967,295 ms, about 49.7
		/// days. SetHTTPRequestNetworkActivityTimeout takes seconds instead: a 30-second limit is
		/// 30000 here but 30 there.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetHTTPRequestAbsoluteTimeoutMS(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, uint unMilliseconds);

		/// <summary>
		/// The context value is an opaque 64-bit number, and nothing in this signature reads or
		/// checks it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetHTTPRequestContextValue(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, ulong ulContextValue);

		/// <summary>
		/// Takes both a request handle and a cookie container handle, joining the two handle kinds
		/// that SetCookie and the request delegates otherwise use separately.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetHTTPRequestCookieContainer(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);

		/// <summary>
		/// Parameter name and value are separate UTF8StringHandle arguments, the same two-string
		/// layout as SetHTTPRequestHeaderValue below.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetHTTPRequestGetOrPostParameter(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchParamName, global::Steamworks.InteropHelp.UTF8StringHandle pchParamValue);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetHTTPRequestHeaderValue(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchHeaderName, global::Steamworks.InteropHelp.UTF8StringHandle pchHeaderValue);

		/// <summary>
		/// Whole seconds as uint; compare the millisecond unit of SetHTTPRequestAbsoluteTimeoutMS
		/// before changing either value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetHTTPRequestNetworkActivityTimeout(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, uint unTimeoutSeconds);

		/// <summary>
		/// The body is a byte[] with its length passed separately in unBodyLen, which must not
		/// exceed pubBody.Length. The content type travels as its own UTF8StringHandle, not inside
		/// the body bytes.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetHTTPRequestRawPostBody(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchContentType, byte[] pubBody, uint unBodyLen);

		/// <summary>
		/// The requirement flag goes in by value, and the returned bool is a separate result
		/// reporting whether the call succeeded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetHTTPRequestRequiresVerifiedCertificate(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, bool bRequireVerifiedCertificate);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamHTTP_SetHTTPRequestUserAgentInfo(nint instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchUserAgentInfo);

		/// <summary>
		/// Every ISteamInput delegate that acts on one controller takes an InputHandle_t right
		/// after instancePtr. This one pairs it with an InputActionSetHandle_t, the typed form of
		/// the value that GetActionSetHandle returns as a bare ulong.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_ActivateActionSet(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle);

		/// <summary>
		/// ActivateActionSetLayer and DeactivateActionSetLayer take identical parameter lists.
		/// DeactivateAllActionSetLayers needs only the controller handle and no layer handle.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_ActivateActionSetLayer(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetLayerHandle);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_DeactivateActionSetLayer(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetLayerHandle);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_DeactivateAllActionSetLayers(nint instancePtr, global::Steamworks.InputHandle_t inputHandle);

		/// <summary>
		/// Returns an EInputActionOrigin built from one controller handle and an EXboxOrigin.
		/// TranslateActionOrigin, by contrast, takes an ESteamInputType and a source origin with no
		/// controller handle at all.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.EInputActionOrigin orig_ISteamInput_GetActionOriginFromXboxOrigin(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.EXboxOrigin eOrigin);

		/// <summary>
		/// The action set name goes in as a UTF8StringHandle, and the handle comes back as a bare
		/// ulong, not as InputActionSetHandle_t. Callers must convert it before passing it to
		/// ActivateActionSet or any other delegate that takes the typed handle.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamInput_GetActionSetHandle(nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszActionSetName);

		/// <summary>
		/// handlesOut carries no length argument, so its capacity never reaches the callee and has
		/// to be agreed outside this signature. Under interop marshaling, [In][Out] copies the
		/// elements back after a native call, and the int result is the only scalar returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate int orig_ISteamInput_GetActiveActionSetLayers(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.InputActionSetHandle_t[] handlesOut);

		/// <summary>
		/// Returns an InputAnalogActionData_t struct by value, so each call yields its own copy
		/// that later calls do not alter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.InputAnalogActionData_t orig_ISteamInput_GetAnalogActionData(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputAnalogActionHandle_t analogActionHandle);

		/// <summary>
		/// Follows the same name-to-ulong pattern as GetActionSetHandle. Convert the raw value to
		/// InputAnalogActionHandle_t before passing it to GetAnalogActionData or
		/// GetAnalogActionOrigins.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamInput_GetAnalogActionHandle(nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszActionName);

		/// <summary>
		/// Takes three handles (controller, action set and analog action) plus an originsOut array
		/// with no length, as GetActiveActionSetLayers does. GetDigitalActionOrigins repeats this
		/// layout with InputDigitalActionHandle_t in place of the analog handle.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate int orig_ISteamInput_GetAnalogActionOrigins(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle, global::Steamworks.InputAnalogActionHandle_t analogActionHandle, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.EInputActionOrigin[] originsOut);

		/// <summary>
		/// Takes only instancePtr and an [In][Out] InputHandle_t array. Each element written there
		/// is the handle type that every per-controller delegate in this group accepts.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate int orig_ISteamInput_GetConnectedControllers(nint instancePtr, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.InputHandle_t[] handlesOut);

		/// <summary>
		/// By their types, this and GetGamepadIndexForController form a pair: this one turns an int
		/// index into a raw ulong controller value, and the other turns an InputHandle_t back into
		/// an int.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamInput_GetControllerForGamepadIndex(nint instancePtr, int nIndex);

		/// <summary>
		/// Returns the current set as a raw ulong, the same untyped form that GetActionSetHandle
		/// uses, so convert it before passing it back to a typed parameter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamInput_GetCurrentActionSet(nint instancePtr, global::Steamworks.InputHandle_t inputHandle);

		/// <summary>
		/// Returns two out ints and a bool. C# forces both outs to be assigned even when a managed
		/// implementation returns false, so read pMajor and pMinor only after a true result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInput_GetDeviceBindingRevision(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, out int pMajor, out int pMinor);

		/// <summary>
		/// The digital counterpart of GetAnalogActionData: it takes an InputDigitalActionHandle_t
		/// and returns InputDigitalActionData_t by value as a fresh copy.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.InputDigitalActionData_t orig_ISteamInput_GetDigitalActionData(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputDigitalActionHandle_t digitalActionHandle);

		/// <summary>
		/// Follows the same name-to-ulong pattern as GetAnalogActionHandle. Convert the result to
		/// InputDigitalActionHandle_t before passing it to GetDigitalActionData or
		/// GetDigitalActionOrigins.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamInput_GetDigitalActionHandle(nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszActionName);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate int orig_ISteamInput_GetDigitalActionOrigins(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle, global::Steamworks.InputDigitalActionHandle_t digitalActionHandle, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.EInputActionOrigin[] originsOut);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate int orig_ISteamInput_GetGamepadIndexForController(nint instancePtr, global::Steamworks.InputHandle_t ulinputHandle);

		/// <summary>
		/// This and the next three glyph and string lookups return nint, a bare address. Nothing in
		/// these signatures copies, converts or frees the memory behind it, so reading it as text
		/// is left to whoever calls the delegate.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamInput_GetGlyphForActionOrigin(nint instancePtr, global::Steamworks.EInputActionOrigin eOrigin);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamInput_GetGlyphForXboxOrigin(nint instancePtr, global::Steamworks.EXboxOrigin eOrigin);

		/// <summary>
		/// The ESteamInputType result is the same enum that TranslateActionOrigin takes as its
		/// destination, so one controller's type can be passed straight into a translation.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.ESteamInputType orig_ISteamInput_GetInputTypeForHandle(nint instancePtr, global::Steamworks.InputHandle_t inputHandle);

		/// <summary>
		/// Motion data comes back as an InputMotionData_t struct by value, one copy per call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.InputMotionData_t orig_ISteamInput_GetMotionData(nint instancePtr, global::Steamworks.InputHandle_t inputHandle);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate uint orig_ISteamInput_GetRemotePlaySessionID(nint instancePtr, global::Steamworks.InputHandle_t inputHandle);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamInput_GetStringForActionOrigin(nint instancePtr, global::Steamworks.EInputActionOrigin eOrigin);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamInput_GetStringForXboxOrigin(nint instancePtr, global::Steamworks.EXboxOrigin eOrigin);

		/// <summary>
		/// Init, RunFrame and Shutdown take nothing but instancePtr. Init and Shutdown return a
		/// bool, but RunFrame returns void, so a failure during a frame cannot surface through its
		/// signature.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInput_Init(nint instancePtr);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_RunFrame(nint instancePtr);

		/// <summary>
		/// Each color channel is a byte from 0 to 255, so full red is (255, 0, 0). nFlags is a
		/// separate uint whose bits this signature does not spell out.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_SetLEDColor(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInput_ShowBindingPanel(nint instancePtr, global::Steamworks.InputHandle_t inputHandle);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInput_Shutdown(nint instancePtr);

		/// <summary>
		/// Takes the same InputAnalogActionHandle_t type that GetAnalogActionData and
		/// GetAnalogActionOrigins use, paired with the controller handle.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_StopAnalogActionMomentum(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputAnalogActionHandle_t eAction);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.EInputActionOrigin orig_ISteamInput_TranslateActionOrigin(nint instancePtr, global::Steamworks.ESteamInputType eDestinationInputType, global::Steamworks.EInputActionOrigin eSourceOrigin);

		/// <summary>
		/// The pulse length is a ushort of microseconds, so one call covers at most 65,535 µs,
		/// about 65.5 ms. The ESteamControllerPad value selects the target.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_TriggerHapticPulse(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec);

		/// <summary>
		/// The two durations and the repeat count are each ushort, capped at 65,535, so any single
		/// on or off phase stays under about 65.5 ms. nFlags is a separate uint.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_TriggerRepeatedHapticPulse(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags);

		/// <summary>
		/// The left and right speeds are independent ushort values, each ranging from 0 to 65,535.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInput_TriggerVibration(nint instancePtr, global::Steamworks.InputHandle_t inputHandle, ushort usLeftSpeed, ushort usRightSpeed);

		/// <summary>
		/// Inventory delegates that create a result return a bool and hand the
		/// SteamInventoryResult_t back through out. That same handle type is what GetResultStatus,
		/// GetResultItems, SerializeResult, CheckResultSteamID and DestroyResult accept, which ties
		/// the producers to those readers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_AddPromoItem(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t itemDef);

		/// <summary>
		/// The item definitions come as an array, with their count passed separately in
		/// unArrayLength, which must not be larger than the array.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_AddPromoItems(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemDef_t[] pArrayItemDefs, uint unArrayLength);

		/// <summary>
		/// Takes the result handle by value instead of producing one through out, and compares it
		/// against a CSteamID, returning bool.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_CheckResultSteamID(nint instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.CSteamID steamIDExpected);

		/// <summary>
		/// Acts on an item instance (SteamItemInstanceID_t) with a uint quantity, not on an item
		/// definition (SteamItemDef_t) as the promo and generate delegates do.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_ConsumeItem(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemConsume, uint unQuantity);

		/// <summary>
		/// By type this is the mirror of SerializeResult: a byte[] and its size go in, and a result
		/// handle comes out. Neither byte array in that pair carries [In][Out].
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_DeserializeResult(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pOutResultHandle, byte[] pBuffer, uint unBufferSize, bool bRESERVED_MUST_BE_FALSE);

		/// <summary>
		/// Returns void and takes only a result handle, so whether that handle was valid cannot be
		/// reported back through this signature.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInventory_DestroyResult(nint instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle);

		/// <summary>
		/// Has two independent array groups, each sharing its own length: generate definitions and
		/// quantities share unArrayGenerateLength, and destroy instance IDs and quantities share
		/// unArrayDestroyLength. For example, generating 2 definitions needs both generate arrays
		/// to hold at least 2 elements, with a length of 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_ExchangeItems(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemDef_t[] pArrayGenerate, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] uint[] punArrayGenerateQuantity, uint unArrayGenerateLength, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemInstanceID_t[] pArrayDestroy, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] uint[] punArrayDestroyQuantity, uint unArrayDestroyLength);

		/// <summary>
		/// pArrayItemDefs and punArrayQuantity are parallel arrays sharing one unArrayLength, so
		/// element i of one pairs with element i of the other.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GenerateItems(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemDef_t[] pArrayItemDefs, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] uint[] punArrayQuantity, uint unArrayLength);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GetAllItems(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle);

		/// <summary>
		/// The size travels both ways through ref: the caller sets it before the call and reads it
		/// afterward. The array must hold at least as many elements as the value passed in.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GetEligiblePromoItemDefinitionIDs(nint instancePtr, global::Steamworks.CSteamID steamID, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize);

		/// <summary>
		/// Same array-plus-ref-size layout as GetEligiblePromoItemDefinitionIDs, but without a
		/// CSteamID.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GetItemDefinitionIDs(nint instancePtr, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize);

		/// <summary>
		/// The value buffer is a raw nint address, not a managed array. The caller allocates that
		/// memory, passes its size through punValueBufferSizeOut, and releases it afterward; the
		/// size also comes back through the same ref.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GetItemDefinitionProperty(nint instancePtr, global::Steamworks.SteamItemDef_t iDefinition, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, nint pchValueBuffer, ref uint punValueBufferSizeOut);

		/// <summary>
		/// Returns two out ulong prices for one definition. GetItemsWithPrices returns the same
		/// pair for many definitions through parallel arrays.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GetItemPrice(nint instancePtr, global::Steamworks.SteamItemDef_t iDefinition, out ulong pCurrentPrice, out ulong pBasePrice);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GetItemsByID(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemInstanceID_t[] pInstanceIDs, uint unCountInstanceIDs);

		/// <summary>
		/// Three parallel arrays share one unArrayLength. GetNumItemsWithPrices returns a uint of
		/// the same type, a size to allocate all three arrays with.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GetItemsWithPrices(nint instancePtr, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemDef_t[] pArrayItemDefs, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ulong[] pCurrentPrices, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ulong[] pBasePrices, uint unArrayLength);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate uint orig_ISteamInventory_GetNumItemsWithPrices(nint instancePtr);

		/// <summary>
		/// Same raw-buffer-plus-ref-size pattern as GetItemDefinitionProperty, but addressed by a
		/// result handle and a uint item index within that result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GetResultItemProperty(nint instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle, uint unItemIndex, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, nint pchValueBuffer, ref uint punValueBufferSizeOut);

		/// <summary>
		/// SteamItemDetails_t array with a ref uint size, following the same array-plus-ref-size
		/// layout as GetItemDefinitionIDs.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GetResultItems(nint instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemDetails_t[] pOutItemsArray, ref uint punOutItemsArraySize);

		/// <summary>
		/// Returns an EResult directly instead of a bool, so the status is the return value and no
		/// out parameter is involved.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.EResult orig_ISteamInventory_GetResultStatus(nint instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate uint orig_ISteamInventory_GetResultTimestamp(nint instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_GrantPromoItems(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_LoadItemDefinitions(nint instancePtr);

		/// <summary>
		/// RemoveProperty and the four SetProperty delegates each take a
		/// SteamInventoryUpdateHandle_t, an item instance ID and a UTF8StringHandle property name.
		/// They differ only in the value they carry: none, bool, float, long or string.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_RemoveProperty(nint instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName);

		/// <summary>
		/// Returns a raw ulong rather than a typed handle, the same untyped return used by
		/// RequestPrices, StartPurchase and StartUpdateProperties.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamInventory_RequestEligiblePromoItemDefinitionsIDs(nint instancePtr, global::Steamworks.CSteamID steamID);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamInventory_RequestPrices(nint instancePtr);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamInventory_SendItemDropHeartbeat(nint instancePtr);

		/// <summary>
		/// The output buffer is a byte[] without [In][Out], and its filled size comes back through
		/// out uint rather than a ref, so no capacity is passed in alongside the array.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_SerializeResult(nint instancePtr, global::Steamworks.SteamInventoryResult_t resultHandle, byte[] pOutBuffer, out uint punOutBufferSize);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_SetPropertyBool(nint instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, bool bValue);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_SetPropertyFloat(nint instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, float flValue);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_SetPropertyInt64(nint instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, long nValue);

		/// <summary>
		/// Both the property name and its value are UTF8StringHandle, so a string property needs
		/// two converted strings. The other SetProperty variants pass the value as a primitive.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_SetPropertyString(nint instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyName, global::Steamworks.InteropHelp.UTF8StringHandle pchPropertyValue);

		/// <summary>
		/// Item definitions and quantities are parallel arrays with one unArrayLength, as in
		/// GenerateItems. Unlike GenerateItems, the result is a raw ulong instead of a bool with an
		/// out result handle.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamInventory_StartPurchase(nint instancePtr, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemDef_t[] pArrayItemDefs, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] uint[] punArrayQuantity, uint unArrayLength);

		/// <summary>
		/// Returns the update handle as a raw ulong, but RemoveProperty, the SetProperty delegates
		/// and SubmitUpdateProperties take it typed as SteamInventoryUpdateHandle_t, so convert it
		/// first. The call order this implies is StartUpdateProperties, then the property calls,
		/// then SubmitUpdateProperties.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate ulong orig_ISteamInventory_StartUpdateProperties(nint instancePtr);

		/// <summary>
		/// Takes the update handle and produces a result handle through out, which is where the
		/// property-update flow rejoins the result readers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_SubmitUpdateProperties(nint instancePtr, global::Steamworks.SteamInventoryUpdateHandle_t handle, out global::Steamworks.SteamInventoryResult_t pResultHandle);

		/// <summary>
		/// The give and get sides each have two parallel arrays with their own length,
		/// nArrayGiveLength and nArrayGetLength. For example, giving one item and requesting none
		/// means give arrays of at least one element with a length of 1, and a get length of 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_TradeItems(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.CSteamID steamIDTradePartner, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemInstanceID_t[] pArrayGive, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] uint[] pArrayGiveQuantity, uint nArrayGiveLength, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] global::Steamworks.SteamItemInstanceID_t[] pArrayGet, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] uint[] pArrayGetQuantity, uint nArrayGetLength);

		/// <summary>
		/// Both source and destination are item instance IDs, with a uint quantity between them in
		/// the parameter list.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_TransferItemQuantity(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemIdSource, uint unQuantity, global::Steamworks.SteamItemInstanceID_t itemIdDest);

		/// <summary>
		/// Takes an item definition (SteamItemDef_t), not an instance ID, and returns the result
		/// handle through out like the other producers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamInventory_TriggerItemDrop(nint instancePtr, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t dropListDefinition);

		/// <summary>
		/// The list and query handles come back untyped: nint from the Request*ServerList
		/// delegates, and int from PingServer, PlayerDetails and ServerRules. The cancel, refresh
		/// and release delegates take them typed as HServerListRequest and HServerQuery.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamMatchmakingServers_CancelQuery(nint instancePtr, global::Steamworks.HServerListRequest hRequest);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamMatchmakingServers_CancelServerQuery(nint instancePtr, global::Steamworks.HServerQuery hServerQuery);

		/// <summary>
		/// Returns an int for one list handle. GetServerDetails and RefreshServer take an int
		/// iServer together with that same list handle type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate int orig_ISteamMatchmakingServers_GetServerCount(nint instancePtr, global::Steamworks.HServerListRequest hRequest);

		/// <summary>
		/// Server details come back as a raw nint address. Reading the data behind it is left to
		/// the caller, and nothing in this signature frees it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamMatchmakingServers_GetServerDetails(nint instancePtr, global::Steamworks.HServerListRequest hRequest, int iServer);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ISteamMatchmakingServers_IsRefreshing(nint instancePtr, global::Steamworks.HServerListRequest hRequest);

		/// <summary>
		/// The IP is a uint, 32 bits that hold an IPv4 address's four octets, and the port is a
		/// ushort from 0 to 65,535. pRequestServersResponse is a raw nint; PlayerDetails and
		/// ServerRules share this parameter list exactly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate int orig_ISteamMatchmakingServers_PingServer(nint instancePtr, uint unIP, ushort usPort, nint pRequestServersResponse);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate int orig_ISteamMatchmakingServers_PlayerDetails(nint instancePtr, uint unIP, ushort usPort, nint pRequestServersResponse);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamMatchmakingServers_RefreshQuery(nint instancePtr, global::Steamworks.HServerListRequest hRequest);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamMatchmakingServers_RefreshServer(nint instancePtr, global::Steamworks.HServerListRequest hRequest, int iServer);

		/// <summary>
		/// Takes the same handle type as CancelQuery, GetServerCount and the other list delegates.
		/// Because it returns void, a bad handle cannot be reported through it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ISteamMatchmakingServers_ReleaseRequest(nint instancePtr, global::Steamworks.HServerListRequest hServerListRequest);

		/// <summary>
		/// Filters arrive as a raw nint plus a uint count, nFilters, not as a managed array, so the
		/// caller builds the native filter array and keeps it allocated for the call. The Friends,
		/// History, Internet and Spectator requests share this exact layout.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamMatchmakingServers_RequestFavoritesServerList(nint instancePtr, global::Steamworks.AppId_t iApp, nint ppchFilters, uint nFilters, nint pRequestServersResponse);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamMatchmakingServers_RequestFriendsServerList(nint instancePtr, global::Steamworks.AppId_t iApp, nint ppchFilters, uint nFilters, nint pRequestServersResponse);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamMatchmakingServers_RequestHistoryServerList(nint instancePtr, global::Steamworks.AppId_t iApp, nint ppchFilters, uint nFilters, nint pRequestServersResponse);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamMatchmakingServers_RequestInternetServerList(nint instancePtr, global::Steamworks.AppId_t iApp, nint ppchFilters, uint nFilters, nint pRequestServersResponse);

		/// <summary>
		/// The LAN request is the only list request without ppchFilters and nFilters; it takes just
		/// the app ID and the response pointer.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamMatchmakingServers_RequestLANServerList(nint instancePtr, global::Steamworks.AppId_t iApp, nint pRequestServersResponse);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate nint orig_ISteamMatchmakingServers_RequestSpectatorServerList(nint instancePtr, global::Steamworks.AppId_t iApp, nint ppchFilters, uint nFilters, nint pRequestServersResponse);

		/// <summary>
		/// Same address, port and response-pointer layout as PingServer and PlayerDetails, with an
		/// int result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate int orig_ISteamMatchmakingServers_ServerRules(nint instancePtr, uint unIP, ushort usPort, nint pRequestServersResponse);
	}
}
