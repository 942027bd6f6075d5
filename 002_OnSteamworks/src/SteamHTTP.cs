/*
 * Lets code attach and detach MonoMod hooks on the static HTTP methods of Steamworks.SteamHTTP
 * through ordinary static C# events. Each event's add accessor finds one target method by
 * reflection, using its name and exact parameter list, and passes that method with the
 * subscriber's delegate to HookEndpointManager.Add; the remove accessor does the same lookup and
 * calls HookEndpointManager.Remove. Each hook_ delegate receives a matching orig_ delegate
 * followed by the target method's own arguments, so a handler can call through, change arguments
 * or results, or skip the call. Handles link the hooked methods: the request handle from
 * CreateHTTPRequest is the first argument of most others, and the cookie container handle from
 * CreateCookieContainer feeds SetCookie, SetHTTPRequestCookieContainer and ReleaseCookieContainer.
 * The class keeps no state of its own; registrations are held by HookEndpointManager.
 */
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks {
    /// <summary>
    /// This class has the same simple name as the Steamworks class it hooks, and it sits in a
    /// namespace ending in Steamworks. Inside it, "SteamHTTP" and "Steamworks" therefore resolve to
    /// this class and namespace first, so every reflection target and parameter type is written
    /// with global:: to reach the real Steamworks types. Nested delegate names such as
    /// SteamHTTP.hook_X refer to this class's own delegates.
    /// </summary>
    public static class SteamHTTP {
        /// <summary>
        /// Subscribing installs a handler around CreateHTTPRequest. The handler's return value
        /// becomes the request handle the caller receives, so any handle it invents or substitutes
        /// is the one later passed to the request-handle hooks below.
        /// </summary>
        public static event hook_CreateHTTPRequest CreateHTTPRequest {
            // GetMethod picks the one overload whose parameters are exactly (EHTTPMethod, string),
            // in that order. Static must be in the flags because the target is static; with
            // neither Static nor Instance, reflection matches no method at all. Public and
            // NonPublic together let the lookup succeed whatever the target's access level. The
            // null binder and null modifiers request default exact-type matching.
            add => HookEndpointManager.Add<hook_CreateHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("CreateHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.EHTTPMethod),typeof(string)}, null), value);
            // The lookup is repeated here, not cached, so it must stay identical to the one in
            // add. Remove must be given the same delegate that was added, or the registration it
            // should undo will not be found.
            remove => HookEndpointManager.Remove<hook_CreateHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("CreateHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.EHTTPMethod),typeof(string)}, null), value);
        }
        /// <summary>
        /// The handler sees the request handle and the 64-bit context value about to be attached to
        /// it and returns the success flag reported to the caller.
        /// </summary>
        public static event SteamHTTP.hook_SetHTTPRequestContextValue SetHTTPRequestContextValue {
            // Parameter types (HTTPRequestHandle, ulong) must match the target exactly; a ulong is
            // not interchangeable with long here, and a signed type in this array would match no
            // method.
            add => HookEndpointManager.Add<hook_SetHTTPRequestContextValue>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestContextValue", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(ulong)}, null), value);
            // Mirrors the add lookup so the same method is unhooked.
            remove => HookEndpointManager.Remove<hook_SetHTTPRequestContextValue>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestContextValue", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(ulong)}, null), value);
        }
        /// <summary>
        /// Wraps the call that sets a per-request network activity timeout; the orig_ and hook_
        /// delegates name the uint argument in seconds.
        /// </summary>
        public static event SteamHTTP.hook_SetHTTPRequestNetworkActivityTimeout SetHTTPRequestNetworkActivityTimeout {
            // The uint in the type array must stay uint; changing it to int would make GetMethod
            // find no overload.
            add => HookEndpointManager.Add<hook_SetHTTPRequestNetworkActivityTimeout>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestNetworkActivityTimeout", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(uint)}, null), value);
            // Same reflection key as add; both must be changed together if the target signature
            // changes.
            remove => HookEndpointManager.Remove<hook_SetHTTPRequestNetworkActivityTimeout>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestNetworkActivityTimeout", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(uint)}, null), value);
        }
        /// <summary>
        /// Wraps setting one request header. The handler receives the header name and value as
        /// separate strings and can rewrite either before calling orig.
        /// </summary>
        public static event SteamHTTP.hook_SetHTTPRequestHeaderValue SetHTTPRequestHeaderValue {
            // Two consecutive string entries follow the handle, matching the (name, value) pair of
            // the target.
            add => HookEndpointManager.Add<hook_SetHTTPRequestHeaderValue>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestHeaderValue", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(string)}, null), value);
            // Removal uses the identical three-type key used when adding.
            remove => HookEndpointManager.Remove<hook_SetHTTPRequestHeaderValue>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestHeaderValue", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(string)}, null), value);
        }
        /// <summary>
        /// Wraps adding a GET or POST parameter to a request; like the header hook, it takes a
        /// handle and two strings.
        /// </summary>
        public static event SteamHTTP.hook_SetHTTPRequestGetOrPostParameter SetHTTPRequestGetOrPostParameter {
            // Same (HTTPRequestHandle, string, string) shape as SetHTTPRequestHeaderValue; the
            // method name string alone tells the two lookups apart.
            add => HookEndpointManager.Add<hook_SetHTTPRequestGetOrPostParameter>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestGetOrPostParameter", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(string)}, null), value);
            // Must resolve the same method as add so the handler is detached from the right
            // target.
            remove => HookEndpointManager.Remove<hook_SetHTTPRequestGetOrPostParameter>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestGetOrPostParameter", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(string)}, null), value);
        }
        /// <summary>
        /// Wraps sending a request. The target reports an API call handle through an out parameter,
        /// so the handler must assign pCallHandle before returning, either by calling orig or by
        /// setting it itself.
        /// </summary>
        public static event SteamHTTP.hook_SendHTTPRequest SendHTTPRequest {
            // MakeByRefType turns SteamAPICall_t into SteamAPICall_t&, which is how reflection
            // represents an out parameter. With a plain typeof(SteamAPICall_t) the type list would
            // describe a by-value parameter and GetMethod would match nothing.
            add => HookEndpointManager.Add<hook_SendHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("SendHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(global::Steamworks.SteamAPICall_t).MakeByRefType()}, null), value);
            // Uses the same by-ref parameter key as add.
            remove => HookEndpointManager.Remove<hook_SendHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("SendHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(global::Steamworks.SteamAPICall_t).MakeByRefType()}, null), value);
        }
        /// <summary>
        /// Same signature as SendHTTPRequest, including the out call handle, but it hooks the
        /// streaming send method, so a handler added to one event does not fire for the other.
        /// </summary>
        public static event SteamHTTP.hook_SendHTTPRequestAndStreamResponse SendHTTPRequestAndStreamResponse {
            // The parameter list matches SendHTTPRequest exactly; only the name string selects the
            // streaming method.
            add => HookEndpointManager.Add<hook_SendHTTPRequestAndStreamResponse>(typeof(global::Steamworks.SteamHTTP).GetMethod("SendHTTPRequestAndStreamResponse", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(global::Steamworks.SteamAPICall_t).MakeByRefType()}, null), value);
            // Mirrors the add lookup for the streaming send method.
            remove => HookEndpointManager.Remove<hook_SendHTTPRequestAndStreamResponse>(typeof(global::Steamworks.SteamHTTP).GetMethod("SendHTTPRequestAndStreamResponse", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(global::Steamworks.SteamAPICall_t).MakeByRefType()}, null), value);
        }
        /// <summary>
        /// Wraps deferring a request; the target takes only the request handle and returns a
        /// success flag.
        /// </summary>
        public static event SteamHTTP.hook_DeferHTTPRequest DeferHTTPRequest {
            // The one-element type array pins the overload that takes a single HTTPRequestHandle.
            add => HookEndpointManager.Add<hook_DeferHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("DeferHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle)}, null), value);
            // Same single-handle key as add.
            remove => HookEndpointManager.Remove<hook_DeferHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("DeferHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle)}, null), value);
        }
        /// <summary>
        /// Wraps prioritizing a request; shaped like DeferHTTPRequest with one handle in and a bool
        /// out.
        /// </summary>
        public static event SteamHTTP.hook_PrioritizeHTTPRequest PrioritizeHTTPRequest {
            // Shares DeferHTTPRequest's parameter list, so the method name string is what
            // separates the two hooks.
            add => HookEndpointManager.Add<hook_PrioritizeHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("PrioritizeHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle)}, null), value);
            // Reverses the add registration for PrioritizeHTTPRequest.
            remove => HookEndpointManager.Remove<hook_PrioritizeHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("PrioritizeHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle)}, null), value);
        }
        /// <summary>
        /// Wraps the query for a response header's size. The size comes back through an out uint,
        /// so the handler must set it on every return path.
        /// </summary>
        public static event SteamHTTP.hook_GetHTTPResponseHeaderSize GetHTTPResponseHeaderSize {
            // uint is made by-ref to match the out parameter, after the handle and the header name
            // string.
            add => HookEndpointManager.Add<hook_GetHTTPResponseHeaderSize>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPResponseHeaderSize", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(uint).MakeByRefType()}, null), value);
            // Same by-ref key as add.
            remove => HookEndpointManager.Remove<hook_GetHTTPResponseHeaderSize>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPResponseHeaderSize", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(uint).MakeByRefType()}, null), value);
        }
        /// <summary>
        /// Wraps reading a response header value into a caller-supplied buffer. The handler gets
        /// the caller's byte array itself, so bytes it writes there are what the caller sees, and
        /// the uint gives the buffer size the caller declared.
        /// </summary>
        public static event SteamHTTP.hook_GetHTTPResponseHeaderValue GetHTTPResponseHeaderValue {
            // byte[] is an array type passed by value as a reference, so it is not made by-ref,
            // unlike the out parameters elsewhere.
            add => HookEndpointManager.Add<hook_GetHTTPResponseHeaderValue>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPResponseHeaderValue", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(byte[]),typeof(uint)}, null), value);
            // Same four-type key as add.
            remove => HookEndpointManager.Remove<hook_GetHTTPResponseHeaderValue>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPResponseHeaderValue", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(byte[]),typeof(uint)}, null), value);
        }
        /// <summary>
        /// Wraps the query for the response body size, returned through an out uint that the
        /// handler must assign.
        /// </summary>
        public static event SteamHTTP.hook_GetHTTPResponseBodySize GetHTTPResponseBodySize {
            // The by-ref uint follows only the handle here, which distinguishes this signature
            // from GetHTTPResponseHeaderSize's.
            add => HookEndpointManager.Add<hook_GetHTTPResponseBodySize>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPResponseBodySize", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(uint).MakeByRefType()}, null), value);
            // Mirrors the add lookup for body size.
            remove => HookEndpointManager.Remove<hook_GetHTTPResponseBodySize>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPResponseBodySize", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(uint).MakeByRefType()}, null), value);
        }
        /// <summary>
        /// Wraps copying the response body into the caller's buffer; a handler can inspect or
        /// replace the bytes orig writes into pBodyDataBuffer before returning.
        /// </summary>
        public static event SteamHTTP.hook_GetHTTPResponseBodyData GetHTTPResponseBodyData {
            // Three types: handle, buffer, and the uint buffer size.
            add => HookEndpointManager.Add<hook_GetHTTPResponseBodyData>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPResponseBodyData", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(byte[]),typeof(uint)}, null), value);
            // Same key as add.
            remove => HookEndpointManager.Remove<hook_GetHTTPResponseBodyData>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPResponseBodyData", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(byte[]),typeof(uint)}, null), value);
        }
        /// <summary>
        /// Wraps reading a chunk of a streamed body. The extra uint before the buffer is the
        /// offset, so a read of 4096 bytes at offset 8192 arrives as cOffset 8192 with unBufferSize
        /// 4096.
        /// </summary>
        public static event SteamHTTP.hook_GetHTTPStreamingResponseBodyData GetHTTPStreamingResponseBodyData {
            // Two uint entries appear in different positions; swapping them in this array would
            // still find nothing only if no other overload matches, so the order here must follow
            // the target exactly.
            add => HookEndpointManager.Add<hook_GetHTTPStreamingResponseBodyData>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPStreamingResponseBodyData", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(uint),typeof(byte[]),typeof(uint)}, null), value);
            // Same four-type key as add.
            remove => HookEndpointManager.Remove<hook_GetHTTPStreamingResponseBodyData>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPStreamingResponseBodyData", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(uint),typeof(byte[]),typeof(uint)}, null), value);
        }
        /// <summary>
        /// Wraps releasing a request. Handlers that keep per-handle data from the other hooks can
        /// drop it here, since the handle is passed in.
        /// </summary>
        public static event SteamHTTP.hook_ReleaseHTTPRequest ReleaseHTTPRequest {
            // Single-handle key, the same shape as DeferHTTPRequest and PrioritizeHTTPRequest.
            add => HookEndpointManager.Add<hook_ReleaseHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("ReleaseHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle)}, null), value);
            // Reverses the add registration for ReleaseHTTPRequest.
            remove => HookEndpointManager.Remove<hook_ReleaseHTTPRequest>(typeof(global::Steamworks.SteamHTTP).GetMethod("ReleaseHTTPRequest", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle)}, null), value);
        }
        /// <summary>
        /// Wraps the download progress query; the float result comes through an out parameter,
        /// which the handler must assign.
        /// </summary>
        public static event SteamHTTP.hook_GetHTTPDownloadProgressPct GetHTTPDownloadProgressPct {
            // float is made by-ref to match the out parameter.
            add => HookEndpointManager.Add<hook_GetHTTPDownloadProgressPct>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPDownloadProgressPct", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(float).MakeByRefType()}, null), value);
            // Same by-ref key as add.
            remove => HookEndpointManager.Remove<hook_GetHTTPDownloadProgressPct>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPDownloadProgressPct", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(float).MakeByRefType()}, null), value);
        }
        /// <summary>
        /// Wraps setting a raw POST body. The handler receives the content type string, the body
        /// bytes and a separate length, and can pass a different array and length to orig to change
        /// what is sent.
        /// </summary>
        public static event SteamHTTP.hook_SetHTTPRequestRawPostBody SetHTTPRequestRawPostBody {
            // Type order is handle, content-type string, byte array, then uint length.
            add => HookEndpointManager.Add<hook_SetHTTPRequestRawPostBody>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestRawPostBody", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(byte[]),typeof(uint)}, null), value);
            // Same key as add.
            remove => HookEndpointManager.Remove<hook_SetHTTPRequestRawPostBody>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestRawPostBody", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string),typeof(byte[]),typeof(uint)}, null), value);
        }
        /// <summary>
        /// Wraps creating a cookie container. Its return value is the container handle that
        /// SetCookie, SetHTTPRequestCookieContainer and ReleaseCookieContainer later receive.
        /// </summary>
        public static event SteamHTTP.hook_CreateCookieContainer CreateCookieContainer {
            // The only lookup keyed on a single bool parameter.
            add => HookEndpointManager.Add<hook_CreateCookieContainer>(typeof(global::Steamworks.SteamHTTP).GetMethod("CreateCookieContainer", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(bool)}, null), value);
            // Mirrors the add lookup for CreateCookieContainer.
            remove => HookEndpointManager.Remove<hook_CreateCookieContainer>(typeof(global::Steamworks.SteamHTTP).GetMethod("CreateCookieContainer", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(bool)}, null), value);
        }
        /// <summary>
        /// Wraps releasing a cookie container; it takes the container handle, not a request handle.
        /// </summary>
        public static event SteamHTTP.hook_ReleaseCookieContainer ReleaseCookieContainer {
            // Keyed on HTTPCookieContainerHandle so it cannot be confused with the request-release
            // method.
            add => HookEndpointManager.Add<hook_ReleaseCookieContainer>(typeof(global::Steamworks.SteamHTTP).GetMethod("ReleaseCookieContainer", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPCookieContainerHandle)}, null), value);
            // Same key as add.
            remove => HookEndpointManager.Remove<hook_ReleaseCookieContainer>(typeof(global::Steamworks.SteamHTTP).GetMethod("ReleaseCookieContainer", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPCookieContainerHandle)}, null), value);
        }
        /// <summary>
        /// Wraps storing a cookie in a container. The handler receives the container handle
        /// followed by three strings for host, URL and cookie.
        /// </summary>
        public static event SteamHTTP.hook_SetCookie SetCookie {
            // Three string entries follow the container handle, in the target's parameter order.
            add => HookEndpointManager.Add<hook_SetCookie>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetCookie", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPCookieContainerHandle),typeof(string),typeof(string),typeof(string)}, null), value);
            // Same four-type key as add.
            remove => HookEndpointManager.Remove<hook_SetCookie>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetCookie", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPCookieContainerHandle),typeof(string),typeof(string),typeof(string)}, null), value);
        }
        /// <summary>
        /// Wraps attaching a cookie container to a request, the one hooked method that takes both a
        /// request handle and a container handle.
        /// </summary>
        public static event SteamHTTP.hook_SetHTTPRequestCookieContainer SetHTTPRequestCookieContainer {
            // Parameter order is request handle first, container handle second.
            add => HookEndpointManager.Add<hook_SetHTTPRequestCookieContainer>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestCookieContainer", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(global::Steamworks.HTTPCookieContainerHandle)}, null), value);
            // Same two-handle key as add.
            remove => HookEndpointManager.Remove<hook_SetHTTPRequestCookieContainer>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestCookieContainer", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(global::Steamworks.HTTPCookieContainerHandle)}, null), value);
        }
        /// <summary>
        /// Wraps setting user agent text on a request; the handler can change the string before
        /// passing it to orig.
        /// </summary>
        public static event SteamHTTP.hook_SetHTTPRequestUserAgentInfo SetHTTPRequestUserAgentInfo {
            // Same (handle, string) shape as CreateHTTPRequest's second parameter, but keyed under
            // a different name and first type.
            add => HookEndpointManager.Add<hook_SetHTTPRequestUserAgentInfo>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestUserAgentInfo", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string)}, null), value);
            // Same key as add.
            remove => HookEndpointManager.Remove<hook_SetHTTPRequestUserAgentInfo>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestUserAgentInfo", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(string)}, null), value);
        }
        /// <summary>
        /// Wraps the per-request switch for requiring a verified certificate; the handler sees the
        /// bool the caller passed and may forward a different one.
        /// </summary>
        public static event SteamHTTP.hook_SetHTTPRequestRequiresVerifiedCertificate SetHTTPRequestRequiresVerifiedCertificate {
            // The bool parameter is by value here, unlike the by-ref bool in
            // GetHTTPRequestWasTimedOut.
            add => HookEndpointManager.Add<hook_SetHTTPRequestRequiresVerifiedCertificate>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestRequiresVerifiedCertificate", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(bool)}, null), value);
            // Same key as add.
            remove => HookEndpointManager.Remove<hook_SetHTTPRequestRequiresVerifiedCertificate>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestRequiresVerifiedCertificate", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(bool)}, null), value);
        }
        /// <summary>
        /// Wraps setting an absolute timeout given in milliseconds, so a value of 5000 means five
        /// seconds, unlike the seconds-based network activity timeout above.
        /// </summary>
        public static event SteamHTTP.hook_SetHTTPRequestAbsoluteTimeoutMS SetHTTPRequestAbsoluteTimeoutMS {
            // Same (HTTPRequestHandle, uint) key as SetHTTPRequestNetworkActivityTimeout; only the
            // name string tells them apart.
            add => HookEndpointManager.Add<hook_SetHTTPRequestAbsoluteTimeoutMS>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestAbsoluteTimeoutMS", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(uint)}, null), value);
            // Same key as add.
            remove => HookEndpointManager.Remove<hook_SetHTTPRequestAbsoluteTimeoutMS>(typeof(global::Steamworks.SteamHTTP).GetMethod("SetHTTPRequestAbsoluteTimeoutMS", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(uint)}, null), value);
        }
        /// <summary>
        /// Wraps asking whether a request timed out. The answer comes back through an out bool,
        /// which the handler must assign on every path.
        /// </summary>
        public static event SteamHTTP.hook_GetHTTPRequestWasTimedOut GetHTTPRequestWasTimedOut {
            // bool is made by-ref to match the out parameter.
            add => HookEndpointManager.Add<hook_GetHTTPRequestWasTimedOut>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPRequestWasTimedOut", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(bool).MakeByRefType()}, null), value);
            // Same by-ref key as add.
            remove => HookEndpointManager.Remove<hook_GetHTTPRequestWasTimedOut>(typeof(global::Steamworks.SteamHTTP).GetMethod("GetHTTPRequestWasTimedOut", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Steamworks.HTTPRequestHandle),typeof(bool).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// The EditorBrowsable setting only hides these delegates from code completion; they stay
        /// public and usable. Each orig_ delegate has the same parameters and return type as its
        /// target, and calling it continues to the hooked Steamworks method, passing through any
        /// hooks that run after this one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HTTPCookieContainerHandle orig_CreateCookieContainer(bool bAllowResponsesToModify);
        /// <summary>
        /// Every hook_ delegate takes its orig_ delegate first, then the target's arguments, and
        /// returns the target's return type, so the subscriber decides whether and how to call
        /// orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HTTPCookieContainerHandle hook_CreateCookieContainer(orig_CreateCookieContainer orig, bool bAllowResponsesToModify);
        /// <summary>
        /// Returns the request handle the caller will use; a hook that skips orig must produce a
        /// handle itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HTTPRequestHandle orig_CreateHTTPRequest(global::Steamworks.EHTTPMethod eHTTPRequestMethod, string pchAbsoluteURL);
        /// <summary>
        /// Handler shape for the CreateHTTPRequest event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.HTTPRequestHandle hook_CreateHTTPRequest(orig_CreateHTTPRequest orig, global::Steamworks.EHTTPMethod eHTTPRequestMethod, string pchAbsoluteURL);
        /// <summary>
        /// Shared bool-returning shape for the single-handle calls DeferHTTPRequest and its hook.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_DeferHTTPRequest(global::Steamworks.HTTPRequestHandle hRequest);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_DeferHTTPRequest(orig_DeferHTTPRequest orig, global::Steamworks.HTTPRequestHandle hRequest);
        /// <summary>
        /// out float, so calling orig is the simplest way for a handler to satisfy the
        /// definite-assignment rule.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetHTTPDownloadProgressPct(global::Steamworks.HTTPRequestHandle hRequest, out float pflPercentOut);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetHTTPDownloadProgressPct(orig_GetHTTPDownloadProgressPct orig, global::Steamworks.HTTPRequestHandle hRequest, out float pflPercentOut);
        /// <summary>
        /// out bool timed-out flag, separate from the bool return value that reports the call's own
        /// success.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetHTTPRequestWasTimedOut(global::Steamworks.HTTPRequestHandle hRequest, out bool pbWasTimedOut);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetHTTPRequestWasTimedOut(orig_GetHTTPRequestWasTimedOut orig, global::Steamworks.HTTPRequestHandle hRequest, out bool pbWasTimedOut);
        /// <summary>
        /// The buffer is the caller's array, so writes made through orig land directly in it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetHTTPResponseBodyData(global::Steamworks.HTTPRequestHandle hRequest, byte[] pBodyDataBuffer, uint unBufferSize);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetHTTPResponseBodyData(orig_GetHTTPResponseBodyData orig, global::Steamworks.HTTPRequestHandle hRequest, byte[] pBodyDataBuffer, uint unBufferSize);
        /// <summary>
        /// out uint body size, to be set before any return.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetHTTPResponseBodySize(global::Steamworks.HTTPRequestHandle hRequest, out uint unBodySize);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetHTTPResponseBodySize(orig_GetHTTPResponseBodySize orig, global::Steamworks.HTTPRequestHandle hRequest, out uint unBodySize);
        /// <summary>
        /// out uint header size for the named header.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetHTTPResponseHeaderSize(global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, out uint unResponseHeaderSize);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetHTTPResponseHeaderSize(orig_GetHTTPResponseHeaderSize orig, global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, out uint unResponseHeaderSize);
        /// <summary>
        /// Buffer and declared size are passed separately, so a handler cannot assume unBufferSize
        /// equals the array's Length.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetHTTPResponseHeaderValue(global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, byte[] pHeaderValueBuffer, uint unBufferSize);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetHTTPResponseHeaderValue(orig_GetHTTPResponseHeaderValue orig, global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, byte[] pHeaderValueBuffer, uint unBufferSize);
        /// <summary>
        /// Offset precedes buffer and size, matching the four-type lookup used for the streaming
        /// read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetHTTPStreamingResponseBodyData(global::Steamworks.HTTPRequestHandle hRequest, uint cOffset, byte[] pBodyDataBuffer, uint unBufferSize);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetHTTPStreamingResponseBodyData(orig_GetHTTPStreamingResponseBodyData orig, global::Steamworks.HTTPRequestHandle hRequest, uint cOffset, byte[] pBodyDataBuffer, uint unBufferSize);
        /// <summary>
        /// Same shape as orig_DeferHTTPRequest.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_PrioritizeHTTPRequest(global::Steamworks.HTTPRequestHandle hRequest);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_PrioritizeHTTPRequest(orig_PrioritizeHTTPRequest orig, global::Steamworks.HTTPRequestHandle hRequest);
        /// <summary>
        /// Takes the container handle returned by CreateCookieContainer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ReleaseCookieContainer(global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ReleaseCookieContainer(orig_ReleaseCookieContainer orig, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
        /// <summary>
        /// Takes the request handle returned by CreateHTTPRequest.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ReleaseHTTPRequest(global::Steamworks.HTTPRequestHandle hRequest);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ReleaseHTTPRequest(orig_ReleaseHTTPRequest orig, global::Steamworks.HTTPRequestHandle hRequest);
        /// <summary>
        /// out call handle, to be assigned on every path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SendHTTPRequest(global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SendHTTPRequest(orig_SendHTTPRequest orig, global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
        /// <summary>
        /// Identical shape to orig_SendHTTPRequest; a separate type keeps the two events from
        /// accepting each other's handlers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SendHTTPRequestAndStreamResponse(global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SendHTTPRequestAndStreamResponse(orig_SendHTTPRequestAndStreamResponse orig, global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
        /// <summary>
        /// Strings in host, URL, cookie order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetCookie(global::Steamworks.HTTPCookieContainerHandle hCookieContainer, string pchHost, string pchUrl, string pchCookie);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetCookie(orig_SetCookie orig, global::Steamworks.HTTPCookieContainerHandle hCookieContainer, string pchHost, string pchUrl, string pchCookie);
        /// <summary>
        /// unMilliseconds, as opposed to unTimeoutSeconds on the network activity timeout.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetHTTPRequestAbsoluteTimeoutMS(global::Steamworks.HTTPRequestHandle hRequest, uint unMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetHTTPRequestAbsoluteTimeoutMS(orig_SetHTTPRequestAbsoluteTimeoutMS orig, global::Steamworks.HTTPRequestHandle hRequest, uint unMilliseconds);
        /// <summary>
        /// ulong context value attached to the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetHTTPRequestContextValue(global::Steamworks.HTTPRequestHandle hRequest, ulong ulContextValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetHTTPRequestContextValue(orig_SetHTTPRequestContextValue orig, global::Steamworks.HTTPRequestHandle hRequest, ulong ulContextValue);
        /// <summary>
        /// Request handle first, container handle second.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetHTTPRequestCookieContainer(global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetHTTPRequestCookieContainer(orig_SetHTTPRequestCookieContainer orig, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
        /// <summary>
        /// Parameter name then value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetHTTPRequestGetOrPostParameter(global::Steamworks.HTTPRequestHandle hRequest, string pchParamName, string pchParamValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetHTTPRequestGetOrPostParameter(orig_SetHTTPRequestGetOrPostParameter orig, global::Steamworks.HTTPRequestHandle hRequest, string pchParamName, string pchParamValue);
        /// <summary>
        /// Header name then value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetHTTPRequestHeaderValue(global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, string pchHeaderValue);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetHTTPRequestHeaderValue(orig_SetHTTPRequestHeaderValue orig, global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, string pchHeaderValue);
        /// <summary>
        /// unTimeoutSeconds, measured in seconds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetHTTPRequestNetworkActivityTimeout(global::Steamworks.HTTPRequestHandle hRequest, uint unTimeoutSeconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetHTTPRequestNetworkActivityTimeout(orig_SetHTTPRequestNetworkActivityTimeout orig, global::Steamworks.HTTPRequestHandle hRequest, uint unTimeoutSeconds);
        /// <summary>
        /// Content type, body bytes and a separate length.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetHTTPRequestRawPostBody(global::Steamworks.HTTPRequestHandle hRequest, string pchContentType, byte[] pubBody, uint unBodyLen);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetHTTPRequestRawPostBody(orig_SetHTTPRequestRawPostBody orig, global::Steamworks.HTTPRequestHandle hRequest, string pchContentType, byte[] pubBody, uint unBodyLen);
        /// <summary>
        /// bool requirement flag passed by value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetHTTPRequestRequiresVerifiedCertificate(global::Steamworks.HTTPRequestHandle hRequest, bool bRequireVerifiedCertificate);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetHTTPRequestRequiresVerifiedCertificate(orig_SetHTTPRequestRequiresVerifiedCertificate orig, global::Steamworks.HTTPRequestHandle hRequest, bool bRequireVerifiedCertificate);
        /// <summary>
        /// The user agent text for the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetHTTPRequestUserAgentInfo(global::Steamworks.HTTPRequestHandle hRequest, string pchUserAgentInfo);
        /// <summary>
        /// Handler shape for SetHTTPRequestUserAgentInfo, the last hooked method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetHTTPRequestUserAgentInfo(orig_SetHTTPRequestUserAgentInfo orig, global::Steamworks.HTTPRequestHandle hRequest, string pchUserAgentInfo);
    }
}
