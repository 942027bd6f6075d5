/*
 * Declares the delegate shapes for hooks on the Steam input, HTTP and HTML surface calls, all
 * inside one static partial class in the On.Steamworks namespace. Each delegate takes the matching
 * orig_ delegate first, then the instance pointer, then the rest of the wrapped call's arguments
 * in order, and returns the wrapped call's result type. A handler of one of these shapes receives
 * orig and can call it with the same or changed arguments to run the wrapped call, or skip it and
 * return a value of its own. The class holds no state. The global using lines apply to every file
 * in the same compilation, so removing one can break other files.
 */
global using System;
global using MonoMod;
global using MonoMod.Cil;
global using System.Collections.Generic;
global using System.Reflection;
global using System.Linq.Expressions;
global using System.Runtime.CompilerServices;
global using System.Runtime.InteropServices;
global using Steamworks;
global using System.ComponentModel;
global using System.Threading.Tasks;
global using System.Threading;
namespace On.Steamworks {
    public static partial class NativeMethods {
        /// <summary>
        /// EditorBrowsable(Never) on each delegate only hides it from editor completion lists; it
        /// changes nothing at compile time or at run time. This Init shape returns bool, so a
        /// handler that skips orig must choose the success value itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamInput_Init(orig_ISteamInput_Init orig, IntPtr instancePtr);
        /// <summary>
        /// RunFrame returns void, so a handler that skips orig just returns. Nothing tells the
        /// caller whether the wrapped call ran.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamInput_RunFrame(orig_ISteamInput_RunFrame orig, IntPtr instancePtr);
        /// <summary>
        /// Steamworks types are written with global:: because inside namespace On.Steamworks a bare
        /// Steamworks prefix would resolve to On.Steamworks first. The [In, Out] array is a
        /// reference the handler can read and fill before returning. The int result goes back to
        /// the caller separately from the array, so a handler that fills the array itself must also
        /// return a matching int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamInput_GetConnectedControllers(orig_ISteamInput_GetConnectedControllers orig, IntPtr instancePtr, [In, Out] global::Steamworks.InputHandle_t[] handlesOut);
        /// <summary>
        /// The result is a plain ulong rather than an InputActionSetHandle_t, so a handler that
        /// replaces it returns the raw number. The name arrives as a UTF8StringHandle, not a
        /// managed string, and is passed on as is when orig is called.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamInput_GetActionSetHandle(orig_ISteamInput_GetActionSetHandle orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszActionSetName);
        /// <summary>
        /// Takes two handle structs, the input handle and the action set handle. A handler may pass
        /// either one to orig unchanged or swap in another. The call returns nothing to check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamInput_ActivateActionSet(orig_ISteamInput_ActivateActionSet orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle);
        /// <summary>
        /// The input is an InputHandle_t struct, but the result is a raw ulong. Callers that wrap
        /// the result in a handle type depend on the number the handler returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamInput_GetCurrentActionSet(orig_ISteamInput_GetCurrentActionSet orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle);
        /// <summary>
        /// The layer handle shares the InputActionSetHandle_t type with ActivateActionSet. Only the
        /// parameter position tells layer and set apart; the type does not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamInput_ActivateActionSetLayer(orig_ISteamInput_ActivateActionSetLayer orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetLayerHandle);
        /// <summary>
        /// Same argument shape as ActivateActionSetLayer. A handler placed on both can share one
        /// body that takes the extra handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamInput_DeactivateActionSetLayer(orig_ISteamInput_DeactivateActionSetLayer orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetLayerHandle);
        /// <summary>
        /// Takes only the input handle, so a handler has no per-layer detail here. Skipping orig
        /// leaves every active layer as it was.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamInput_DeactivateAllActionSetLayers(orig_ISteamInput_DeactivateAllActionSetLayers orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle);
        /// <summary>
        /// Like GetConnectedControllers, the caller supplies the [In, Out] array and gets an int
        /// back. A handler that fakes the result must write into that same array, because a new
        /// array would never reach the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamInput_GetActiveActionSetLayers(orig_ISteamInput_GetActiveActionSetLayers orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, [In, Out] global::Steamworks.InputActionSetHandle_t[] handlesOut);
        /// <summary>
        /// Same string-handle-to-ulong shape as GetActionSetHandle and GetAnalogActionHandle. All
        /// three hand back the bare number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamInput_GetDigitalActionHandle(orig_ISteamInput_GetDigitalActionHandle orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszActionName);
        /// <summary>
        /// Returns InputDigitalActionData_t by value. A handler that skips orig must build that
        /// struct itself; returning default gives the caller an all-zero struct.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputDigitalActionData_t hook_ISteamInput_GetDigitalActionData(orig_ISteamInput_GetDigitalActionData orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputDigitalActionHandle_t digitalActionHandle);
        /// <summary>
        /// Takes three handles plus an EInputActionOrigin array. The analog version at
        /// GetAnalogActionOrigins has the same order and differs only in the action handle type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamInput_GetDigitalActionOrigins(orig_ISteamInput_GetDigitalActionOrigins orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle, global::Steamworks.InputDigitalActionHandle_t digitalActionHandle, [In, Out] global::Steamworks.EInputActionOrigin[] originsOut);
        /// <summary>
        /// Same shape as GetDigitalActionHandle. Only the delegate type shows whether a handler
        /// serves digital or analog lookups.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamInput_GetAnalogActionHandle(orig_ISteamInput_GetAnalogActionHandle orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszActionName);
        /// <summary>
        /// Returns InputAnalogActionData_t by value. As with the digital version, a handler that
        /// skips orig has to build the whole struct.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputAnalogActionData_t hook_ISteamInput_GetAnalogActionData(orig_ISteamInput_GetAnalogActionData orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputAnalogActionHandle_t analogActionHandle);
        /// <summary>
        /// Same layout as GetDigitalActionOrigins, with InputAnalogActionHandle_t in third place. A
        /// handler must keep writing origins into the caller's array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamInput_GetAnalogActionOrigins(orig_ISteamInput_GetAnalogActionOrigins orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle, global::Steamworks.InputAnalogActionHandle_t analogActionHandle, [In, Out] global::Steamworks.EInputActionOrigin[] originsOut);
        /// <summary>
        /// Returns nint, a native-sized integer, not a managed string. A replacement value must be
        /// an address-sized number the caller can use as its own result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_ISteamInput_GetGlyphForActionOrigin(orig_ISteamInput_GetGlyphForActionOrigin orig, IntPtr instancePtr, global::Steamworks.EInputActionOrigin eOrigin);
        /// <summary>
        /// Same nint result as GetGlyphForActionOrigin. Only the delegate type distinguishes the
        /// two.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_ISteamInput_GetStringForActionOrigin(orig_ISteamInput_GetStringForActionOrigin orig, IntPtr instancePtr, global::Steamworks.EInputActionOrigin eOrigin);
        /// <summary>
        /// Maps an EXboxOrigin to an EInputActionOrigin for one input handle. Both are enums, so a
        /// handler can return any enum value, including ones the enum does not name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EInputActionOrigin hook_ISteamInput_GetActionOriginFromXboxOrigin(orig_ISteamInput_GetActionOriginFromXboxOrigin orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.EXboxOrigin eOrigin);
        /// <summary>
        /// Takes only an EXboxOrigin and no input handle, unlike GetActionOriginFromXboxOrigin. The
        /// nint result follows the same rule as the other glyph and string calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_ISteamInput_GetGlyphForXboxOrigin(orig_ISteamInput_GetGlyphForXboxOrigin orig, IntPtr instancePtr, global::Steamworks.EXboxOrigin eOrigin);
        /// <summary>
        /// Same shape as GetGlyphForXboxOrigin. Both return raw nint values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_ISteamInput_GetStringForXboxOrigin(orig_ISteamInput_GetStringForXboxOrigin orig, IntPtr instancePtr, global::Steamworks.EXboxOrigin eOrigin);
        /// <summary>
        /// Returns bool for one input handle. A handler that returns false without calling orig
        /// makes the call look unsuccessful to its caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamInput_ShowBindingPanel(orig_ISteamInput_ShowBindingPanel orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle);
        /// <summary>
        /// Returns the ESteamInputType enum for a handle. A skipping handler must supply the value
        /// the caller branches on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamInputType hook_ISteamInput_GetInputTypeForHandle(orig_ISteamInput_GetInputTypeForHandle orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle);
        /// <summary>
        /// The only input call here that takes a plain int index instead of a handle. The result is
        /// a raw ulong handle value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamInput_GetControllerForGamepadIndex(orig_ISteamInput_GetControllerForGamepadIndex orig, IntPtr instancePtr, int nIndex);
        /// <summary>
        /// The reverse of GetControllerForGamepadIndex: it takes a handle and returns an int index.
        /// Keep the two consistent if a handler remaps indexes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ISteamInput_GetGamepadIndexForController(orig_ISteamInput_GetGamepadIndexForController orig, IntPtr instancePtr, global::Steamworks.InputHandle_t ulinputHandle);
        /// <summary>
        /// Each colour channel is a byte, so 0 to 255; a value like 300 cannot be passed and must
        /// be clamped first. nFlags is a separate uint that is passed on untouched unless the
        /// handler changes it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamInput_SetLEDColor(orig_ISteamInput_SetLEDColor orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags);
        /// <summary>
        /// Returns a uint for one input handle. A handler returning its own value replaces whatever
        /// the caller stores from this call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_ISteamInput_GetRemotePlaySessionID(orig_ISteamInput_GetRemotePlaySessionID orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle);
        /// <summary>
        /// Shutdown returns bool like Init. A handler on both should skip or call orig in the same
        /// cases, so setup and teardown stay paired.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamInput_Shutdown(orig_ISteamInput_Shutdown orig, IntPtr instancePtr);
        /// <summary>
        /// Returns bool and has two out ints. C# requires a handler that skips orig to assign both
        /// pMajor and pMinor before returning.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamInput_GetDeviceBindingRevision(orig_ISteamInput_GetDeviceBindingRevision orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle, out int pMajor, out int pMinor);
        /// <summary>
        /// Returns InputMotionData_t by value. As with the action data calls, a skipping handler
        /// must build the struct.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputMotionData_t hook_ISteamInput_GetMotionData(orig_ISteamInput_GetMotionData orig, IntPtr instancePtr, global::Steamworks.InputHandle_t inputHandle);
        /// <summary>
        /// The first HTTP shape. It takes an EHTTPMethod and a UTF8StringHandle URL and returns a
        /// uint. That uint is what the later calls take as an HTTPRequestHandle, so a replacement
        /// value must be one the later calls accept.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_ISteamHTTP_CreateHTTPRequest(orig_ISteamHTTP_CreateHTTPRequest orig, IntPtr instancePtr, global::Steamworks.EHTTPMethod eHTTPRequestMethod, global::Steamworks.InteropHelp.UTF8StringHandle pchAbsoluteURL);
        /// <summary>
        /// Like most HTTP shapes after CreateHTTPRequest, it takes the request handle first after
        /// the instance pointer and returns bool. The context value is a ulong the handler can
        /// rewrite before calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetHTTPRequestContextValue(orig_ISteamHTTP_SetHTTPRequestContextValue orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, ulong ulContextValue);
        /// <summary>
        /// The timeout is a uint. Zero and very large values pass the delegate unchecked; any
        /// limits apply only inside orig or the handler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetHTTPRequestNetworkActivityTimeout(orig_ISteamHTTP_SetHTTPRequestNetworkActivityTimeout orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, uint unTimeoutSeconds);
        /// <summary>
        /// Header name and value both arrive as UTF8StringHandle. A handler that reads or replaces
        /// them works with handles, not managed strings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetHTTPRequestHeaderValue(orig_ISteamHTTP_SetHTTPRequestHeaderValue orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchHeaderName, global::Steamworks.InteropHelp.UTF8StringHandle pchHeaderValue);
        /// <summary>
        /// Same two-string-handle shape as SetHTTPRequestHeaderValue. The parameter names are the
        /// only difference between the two.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetHTTPRequestGetOrPostParameter(orig_ISteamHTTP_SetHTTPRequestGetOrPostParameter orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchParamName, global::Steamworks.InteropHelp.UTF8StringHandle pchParamValue);
        /// <summary>
        /// pCallHandle is out, so a handler that skips orig must assign a SteamAPICall_t before
        /// returning. A made-up value reaches whatever waits on that call handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SendHTTPRequest(orig_ISteamHTTP_SendHTTPRequest orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
        /// <summary>
        /// Same out rule as SendHTTPRequest. A skipping handler must assign pCallHandle too.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SendHTTPRequestAndStreamResponse(orig_ISteamHTTP_SendHTTPRequestAndStreamResponse orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
        /// <summary>
        /// Takes only the request handle and returns bool. A handler can change ordering without
        /// touching the request contents.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_DeferHTTPRequest(orig_ISteamHTTP_DeferHTTPRequest orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest);
        /// <summary>
        /// Same shape as DeferHTTPRequest.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_PrioritizeHTTPRequest(orig_ISteamHTTP_PrioritizeHTTPRequest orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest);
        /// <summary>
        /// The out uint must be set on every path that skips orig. Callers may size a buffer from
        /// it for GetHTTPResponseHeaderValue.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_GetHTTPResponseHeaderSize(orig_ISteamHTTP_GetHTTPResponseHeaderSize orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchHeaderName, out uint unResponseHeaderSize);
        /// <summary>
        /// The buffer array and unBufferSize travel separately and the delegate does not check that
        /// they match. A handler that swaps the buffer should pass a size within its length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_GetHTTPResponseHeaderValue(orig_ISteamHTTP_GetHTTPResponseHeaderValue orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchHeaderName, byte[] pHeaderValueBuffer, uint unBufferSize);
        /// <summary>
        /// Out size with a bool result. A handler reporting a size must later supply that many
        /// bytes through GetHTTPResponseBodyData, or callers sizing buffers from it get less data
        /// than they expect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_GetHTTPResponseBodySize(orig_ISteamHTTP_GetHTTPResponseBodySize orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out uint unBodySize);
        /// <summary>
        /// Same buffer-and-size pairing as the header value call. The handler writes into the
        /// caller's array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_GetHTTPResponseBodyData(orig_ISteamHTTP_GetHTTPResponseBodyData orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, byte[] pBodyDataBuffer, uint unBufferSize);
        /// <summary>
        /// Adds a uint offset before the buffer. A handler serving data itself must read from that
        /// offset, so a call with cOffset 4096 and size 1024 expects bytes 4096 to 5119.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_GetHTTPStreamingResponseBodyData(orig_ISteamHTTP_GetHTTPStreamingResponseBodyData orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, uint cOffset, byte[] pBodyDataBuffer, uint unBufferSize);
        /// <summary>
        /// Returns bool for the release of one request handle. Skipping orig means the wrapped
        /// release does not run for that handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_ReleaseHTTPRequest(orig_ISteamHTTP_ReleaseHTTPRequest orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest);
        /// <summary>
        /// The float progress is out, so a skipping handler must assign it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_GetHTTPDownloadProgressPct(orig_ISteamHTTP_GetHTTPDownloadProgressPct orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out float pflPercentOut);
        /// <summary>
        /// Pairs a content-type string handle with a byte array and an explicit length. As with the
        /// other buffers, the length is not checked against the array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetHTTPRequestRawPostBody(orig_ISteamHTTP_SetHTTPRequestRawPostBody orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchContentType, byte[] pubBody, uint unBodyLen);
        /// <summary>
        /// Takes a bool and returns a uint. That uint is later passed as an
        /// HTTPCookieContainerHandle to the cookie calls below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_ISteamHTTP_CreateCookieContainer(orig_ISteamHTTP_CreateCookieContainer orig, IntPtr instancePtr, bool bAllowResponsesToModify);
        /// <summary>
        /// The partner of CreateCookieContainer. It takes the container handle and returns bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_ReleaseCookieContainer(orig_ISteamHTTP_ReleaseCookieContainer orig, IntPtr instancePtr, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
        /// <summary>
        /// Takes a container handle and three UTF-8 string handles for host, URL and cookie. A
        /// handler can rewrite any of them before calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetCookie(orig_ISteamHTTP_SetCookie orig, IntPtr instancePtr, global::Steamworks.HTTPCookieContainerHandle hCookieContainer, global::Steamworks.InteropHelp.UTF8StringHandle pchHost, global::Steamworks.InteropHelp.UTF8StringHandle pchUrl, global::Steamworks.InteropHelp.UTF8StringHandle pchCookie);
        /// <summary>
        /// Links a request handle to a container handle. Both come from earlier create calls, so a
        /// handler that forges either must use a value those calls produced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetHTTPRequestCookieContainer(orig_ISteamHTTP_SetHTTPRequestCookieContainer orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
        /// <summary>
        /// Takes the request handle and one string handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetHTTPRequestUserAgentInfo(orig_ISteamHTTP_SetHTTPRequestUserAgentInfo orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.InteropHelp.UTF8StringHandle pchUserAgentInfo);
        /// <summary>
        /// Takes the request handle and a bool flag. A handler can pass a different flag to orig
        /// than the caller gave.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetHTTPRequestRequiresVerifiedCertificate(orig_ISteamHTTP_SetHTTPRequestRequiresVerifiedCertificate orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, bool bRequireVerifiedCertificate);
        /// <summary>
        /// Another timeout shape with a uint value. Nothing in the delegate limits the range.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_SetHTTPRequestAbsoluteTimeoutMS(orig_ISteamHTTP_SetHTTPRequestAbsoluteTimeoutMS orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, uint unMilliseconds);
        /// <summary>
        /// pbWasTimedOut is out. Skipping orig requires assigning it along with the bool result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTTP_GetHTTPRequestWasTimedOut(orig_ISteamHTTP_GetHTTPRequestWasTimedOut orig, IntPtr instancePtr, global::Steamworks.HTTPRequestHandle hRequest, out bool pbWasTimedOut);
        /// <summary>
        /// The first HTML surface shape. It takes only the instance pointer and returns bool, like
        /// the input Init.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTMLSurface_Init(orig_ISteamHTMLSurface_Init orig, IntPtr instancePtr);
        /// <summary>
        /// Pairs with the HTML surface Init, with the same bool result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ISteamHTMLSurface_Shutdown(orig_ISteamHTMLSurface_Shutdown orig, IntPtr instancePtr);
        /// <summary>
        /// Most HTML surface calls from here on take an HHTMLBrowser handle right after the
        /// instance pointer and return void. A handler can therefore redirect a call to another
        /// browser only by passing a different handle to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_RemoveBrowser(orig_ISteamHTMLSurface_RemoveBrowser orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// Takes two string handles, URL and post data. Either can be rewritten before orig runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_LoadURL(orig_ISteamHTMLSurface_LoadURL orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchURL, global::Steamworks.InteropHelp.UTF8StringHandle pchPostData);
        /// <summary>
        /// Width and height are uints, so negative sizes cannot be passed. A handler that computes
        /// sizes as ints must convert them first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_SetSize(orig_ISteamHTMLSurface_SetSize orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, uint unWidth, uint unHeight);
        /// <summary>
        /// Takes only the browser handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_StopLoad(orig_ISteamHTMLSurface_StopLoad orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// Same single-handle shape as StopLoad.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_Reload(orig_ISteamHTMLSurface_Reload orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// Same single-handle shape as StopLoad.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_GoBack(orig_ISteamHTMLSurface_GoBack orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// Same single-handle shape as StopLoad.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_GoForward(orig_ISteamHTMLSurface_GoForward orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// x and y are signed ints, unlike the uint sizes in SetSize. Negative positions can reach
        /// the handler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_MouseMove(orig_ISteamHTMLSurface_MouseMove orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, int x, int y);
        /// <summary>
        /// Takes an EHTMLMouseButton. MouseUp and MouseDoubleClick share this exact shape.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_MouseDown(orig_ISteamHTMLSurface_MouseDown orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);
        /// <summary>
        /// Same shape as MouseDown. A handler dropping one but not the other can leave a press
        /// without its release.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_MouseUp(orig_ISteamHTMLSurface_MouseUp orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);
        /// <summary>
        /// nDelta is a signed int, so one shape carries both scroll directions.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_MouseWheel(orig_ISteamHTMLSurface_MouseWheel orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, int nDelta);
        /// <summary>
        /// Same shape as MouseDown.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_MouseDoubleClick(orig_ISteamHTMLSurface_MouseDoubleClick orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);
        /// <summary>
        /// Takes one bool for focus. A handler can force either state by passing its own value to
        /// orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_SetKeyFocus(orig_ISteamHTMLSurface_SetKeyFocus orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, bool bHasKeyFocus);
        /// <summary>
        /// Has one more parameter than KeyUp, the bIsSystemKey bool. A handler covering both cannot
        /// share an identical signature.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_KeyDown(orig_ISteamHTMLSurface_KeyDown orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, uint nNativeKeyCode, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers, bool bIsSystemKey);
        /// <summary>
        /// Same as KeyDown without the system-key flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_KeyUp(orig_ISteamHTMLSurface_KeyUp orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, uint nNativeKeyCode, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers);
        /// <summary>
        /// cUnicodeChar is a uint rather than a char, so values above 0xFFFF fit without surrogate
        /// pairs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_KeyChar(orig_ISteamHTMLSurface_KeyChar orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, uint cUnicodeChar, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers);
        /// <summary>
        /// The scroll position is an absolute uint. Callers work out offsets before the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_SetHorizontalScroll(orig_ISteamHTMLSurface_SetHorizontalScroll orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, uint nAbsolutePixelScroll);
        /// <summary>
        /// Same shape as SetHorizontalScroll.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_SetVerticalScroll(orig_ISteamHTMLSurface_SetVerticalScroll orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, uint nAbsolutePixelScroll);
        /// <summary>
        /// Takes a float zoom plus an int point. All three can be changed before calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_SetPageScaleFactor(orig_ISteamHTMLSurface_SetPageScaleFactor orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, float flZoom, int nPointX, int nPointY);
        /// <summary>
        /// Takes one bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_SetBackgroundMode(orig_ISteamHTMLSurface_SetBackgroundMode orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, bool bBackgroundMode);
        /// <summary>
        /// Takes one float for DPI scaling.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_SetDPIScalingFactor(orig_ISteamHTMLSurface_SetDPIScalingFactor orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, float flDPIScaling);
        /// <summary>
        /// Takes only the browser handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_OpenDeveloperTools(orig_ISteamHTMLSurface_OpenDeveloperTools orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// Takes one bool result for a JavaScript dialog.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_JSDialogResponse(orig_ISteamHTMLSurface_JSDialogResponse orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, bool bResult);
        /// <summary>
        /// The selected files arrive as a raw IntPtr, not a UTF8StringHandle like the other string
        /// arguments. A handler sees only an address.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_FileLoadDialogResponse(orig_ISteamHTMLSurface_FileLoadDialogResponse orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, IntPtr pchSelectedFiles);
        /// <summary>
        /// Takes a search string handle and two bools.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_Find(orig_ISteamHTMLSurface_Find orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.InteropHelp.UTF8StringHandle pchSearchStr, bool bCurrentlyInFind, bool bReverse);
        /// <summary>
        /// Takes only the browser handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_StopFind(orig_ISteamHTMLSurface_StopFind orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// Takes signed int coordinates like MouseMove and returns void.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_GetLinkAtPosition(orig_ISteamHTMLSurface_GetLinkAtPosition orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle, int x, int y);
        /// <summary>
        /// Takes only the browser handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_PasteFromClipboard(orig_ISteamHTMLSurface_PasteFromClipboard orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
        /// <summary>
        /// Unlike the other HTML surface calls, this shape has no HHTMLBrowser, so its signature is
        /// not tied to one browser. nExpires is a uint, and bSecure and bHTTPOnly are separate
        /// flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_SetCookie(orig_ISteamHTMLSurface_SetCookie orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchHostname, global::Steamworks.InteropHelp.UTF8StringHandle pchKey, global::Steamworks.InteropHelp.UTF8StringHandle pchValue, global::Steamworks.InteropHelp.UTF8StringHandle pchPath, uint nExpires, bool bSecure, bool bHTTPOnly);
        /// <summary>
        /// Takes only the browser handle, like StopLoad and the other single-handle calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ISteamHTMLSurface_ViewSource(orig_ISteamHTMLSurface_ViewSource orig, IntPtr instancePtr, global::Steamworks.HHTMLBrowser unBrowserHandle);
    }
}
