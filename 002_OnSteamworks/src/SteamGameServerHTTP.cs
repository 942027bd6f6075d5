#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // use of obsolete
namespace On.Steamworks{
	/// <summary>
	/// The namespace and class name match the hooked type, so a handler is attached as
	/// On.Steamworks.SteamGameServerHTTP.SendHTTPRequest += handler. The class is static because it
	/// carries only nested delegate types and static events, never instance data.
	/// </summary>
	public static class SteamGameServerHTTP{
		/// <summary>
		/// orig_CreateHTTPRequest has the same parameters and return type as the target. It is the
		/// type of the callable a handler receives for running the original method, or the next
		/// hook in MonoMod's chain when several are attached. EditorBrowsable(Never) keeps this and
		/// every other delegate type here out of IntelliSense lists.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.HTTPRequestHandle orig_CreateHTTPRequest(global::Steamworks.EHTTPMethod eHTTPRequestMethod, string pchAbsoluteURL);
		/// <summary>
		/// A handler gets orig first, then the caller's arguments, and its return value is what the
		/// caller of CreateHTTPRequest receives. Example: returning orig(eHTTPRequestMethod,
		/// pchAbsoluteURL) changes nothing. Calling orig(eHTTPRequestMethod, otherUrl) hands the
		/// original a different string. Never calling orig means the original does not run at all.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.HTTPRequestHandle hook_CreateHTTPRequest(orig_CreateHTTPRequest orig, global::Steamworks.EHTTPMethod eHTTPRequestMethod, string pchAbsoluteURL);
		/// <summary>
		/// There is no backing field, so the event cannot be raised or read from here. Subscribing
		/// and unsubscribing are the only operations, and each += or -= goes straight to
		/// HookEndpointManager.
		/// </summary>
		public static event hook_CreateHTTPRequest CreateHTTPRequest{
			// The add accessor resolves the target on every subscription. The lookup is a
			// GetMethod call with Public, NonPublic and Static flags, a null binder, null
			// modifiers and the exact parameter list (EHTTPMethod, string).
			add{
				// If no static method with that name and those parameter types exists, GetMethod
				// returns null, and that null is what Add is given along with the handler.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("CreateHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EHTTPMethod), typeof(string) }, null), value);
			}
			// The remove accessor repeats the add lookup word for word, so it resolves the same
			// MethodInfo the detour was attached to. As with any event, unsubscribe with the same
			// delegate instance that was subscribed.
			remove{
				// Keep this lookup identical to the one in add; if the name or type list drifted
				// between the two, Remove would be pointed at a different method than the one Add
				// hooked.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("CreateHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EHTTPMethod), typeof(string) }, null), value);
			}
		}
		/// <summary>
		/// The handle and the ulong value reach the handler unchanged. Returning orig(hRequest,
		/// ulContextValue) keeps the original bool result. Returning false without calling orig
		/// skips the original and reports failure to the caller.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetHTTPRequestContextValue(global::Steamworks.HTTPRequestHandle hRequest, ulong ulContextValue);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetHTTPRequestContextValue(orig_SetHTTPRequestContextValue orig, global::Steamworks.HTTPRequestHandle hRequest, ulong ulContextValue);
		public static event hook_SetHTTPRequestContextValue SetHTTPRequestContextValue{
			add{
				// The type array lists the target's parameter types in declaration order,
				// {HTTPRequestHandle, ulong}. GetMethod uses this array to choose the overload, so
				// its entries must follow the signature of the method being hooked.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetHTTPRequestContextValue>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestContextValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(ulong) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetHTTPRequestContextValue>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestContextValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(ulong) }, null), value);
			}
		}
		/// <summary>
		/// unTimeoutSeconds is a uint, so a handler only ever sees values from 0 to uint.MaxValue.
		/// A handler that calls orig(hRequest, 30) where the caller passed 5 changes what the
		/// original receives, while the caller still gets whatever bool the handler returns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetHTTPRequestNetworkActivityTimeout(global::Steamworks.HTTPRequestHandle hRequest, uint unTimeoutSeconds);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetHTTPRequestNetworkActivityTimeout(orig_SetHTTPRequestNetworkActivityTimeout orig, global::Steamworks.HTTPRequestHandle hRequest, uint unTimeoutSeconds);
		public static event hook_SetHTTPRequestNetworkActivityTimeout SetHTTPRequestNetworkActivityTimeout{
			add{
				// The lookup shape (HTTPRequestHandle, uint) is shared with
				// SetHTTPRequestAbsoluteTimeoutMS, so only the name string decides which of the
				// two methods this event hooks.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetHTTPRequestNetworkActivityTimeout>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestNetworkActivityTimeout", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(uint) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetHTTPRequestNetworkActivityTimeout>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestNetworkActivityTimeout", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(uint) }, null), value);
			}
		}
		/// <summary>
		/// The header name and value strings follow the handle in that order. Nothing in this file
		/// checks them, so a handler sees null if the caller passed null and should test before
		/// using them.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetHTTPRequestHeaderValue(global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, string pchHeaderValue);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetHTTPRequestHeaderValue(orig_SetHTTPRequestHeaderValue orig, global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, string pchHeaderValue);
		public static event hook_SetHTTPRequestHeaderValue SetHTTPRequestHeaderValue{
			add{
				// SetHTTPRequestHeaderValue and SetHTTPRequestGetOrPostParameter share the type
				// list (HTTPRequestHandle, string, string). Only the method name string tells the
				// two lookups apart, so a misspelt name resolves to null, not to the other method.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetHTTPRequestHeaderValue>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestHeaderValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(string) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetHTTPRequestHeaderValue>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestHeaderValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(string) }, null), value);
			}
		}
		/// <summary>
		/// Same shape as the header setter: a handle, then name and value strings, returning bool.
		/// The delegate types are distinct, though, so a handler written for one event cannot be
		/// subscribed to the other.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetHTTPRequestGetOrPostParameter(global::Steamworks.HTTPRequestHandle hRequest, string pchParamName, string pchParamValue);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetHTTPRequestGetOrPostParameter(orig_SetHTTPRequestGetOrPostParameter orig, global::Steamworks.HTTPRequestHandle hRequest, string pchParamName, string pchParamValue);
		public static event hook_SetHTTPRequestGetOrPostParameter SetHTTPRequestGetOrPostParameter{
			add{
				// The type array must match the delegate's parameter order. If it listed a
				// different order, GetMethod would search for a signature the target does not
				// have.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetHTTPRequestGetOrPostParameter>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestGetOrPostParameter", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(string) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetHTTPRequestGetOrPostParameter>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestGetOrPostParameter", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(string) }, null), value);
			}
		}
		/// <summary>
		/// pCallHandle is an out parameter, so orig_SendHTTPRequest declares it out as well. A call
		/// through orig fills it just as a direct call to the target would.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SendHTTPRequest(global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
		/// <summary>
		/// Because pCallHandle is out, C# requires a handler to assign it on every path that
		/// returns, either through orig or directly. Example: bool ok = orig(hRequest, out
		/// pCallHandle); return ok; forwards both the bool and the call handle untouched. A handler
		/// that skips orig must write a value such as pCallHandle = default before returning.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SendHTTPRequest(orig_SendHTTPRequest orig, global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
		public static event hook_SendHTTPRequest SendHTTPRequest{
			add{
				// To reflection an out parameter is a by-reference type, so the lookup lists
				// typeof(SteamAPICall_t).MakeByRefType(). Listing plain SteamAPICall_t would not
				// match the target's signature, and GetMethod would return null.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SendHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SendHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(global::Steamworks.SteamAPICall_t).MakeByRefType() }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SendHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SendHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(global::Steamworks.SteamAPICall_t).MakeByRefType() }, null), value);
			}
		}
		/// <summary>
		/// The parameters are the same as SendHTTPRequest's, but the delegate types are separate. A
		/// handler typed for one event therefore cannot be attached to the other, because its orig
		/// parameter has a different type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SendHTTPRequestAndStreamResponse(global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SendHTTPRequestAndStreamResponse(orig_SendHTTPRequestAndStreamResponse orig, global::Steamworks.HTTPRequestHandle hRequest, out global::Steamworks.SteamAPICall_t pCallHandle);
		public static event hook_SendHTTPRequestAndStreamResponse SendHTTPRequestAndStreamResponse{
			add{
				// The out call handle is again matched with MakeByRefType. This lookup and
				// SendHTTPRequest's have identical type arrays, so the name string alone selects
				// the target.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SendHTTPRequestAndStreamResponse>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SendHTTPRequestAndStreamResponse", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(global::Steamworks.SteamAPICall_t).MakeByRefType() }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SendHTTPRequestAndStreamResponse>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SendHTTPRequestAndStreamResponse", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(global::Steamworks.SteamAPICall_t).MakeByRefType() }, null), value);
			}
		}
		/// <summary>
		/// The target takes only the handle. A handler that skips orig and returns true reports
		/// success to the caller even though the original never ran.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_DeferHTTPRequest(global::Steamworks.HTTPRequestHandle hRequest);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_DeferHTTPRequest(orig_DeferHTTPRequest orig, global::Steamworks.HTTPRequestHandle hRequest);
		public static event hook_DeferHTTPRequest DeferHTTPRequest{
			add{
				// With a one-element type array, GetMethod picks the overload that takes exactly
				// one HTTPRequestHandle and nothing else.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DeferHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("DeferHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DeferHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("DeferHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle) }, null), value);
			}
		}
		/// <summary>
		/// This has the same single-handle shape as DeferHTTPRequest. The lookups differ only in
		/// the method name string, and the hook types differ, so each event needs its own handler.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_PrioritizeHTTPRequest(global::Steamworks.HTTPRequestHandle hRequest);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_PrioritizeHTTPRequest(orig_PrioritizeHTTPRequest orig, global::Steamworks.HTTPRequestHandle hRequest);
		public static event hook_PrioritizeHTTPRequest PrioritizeHTTPRequest{
			add{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PrioritizeHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("PrioritizeHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PrioritizeHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("PrioritizeHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle) }, null), value);
			}
		}
		/// <summary>
		/// The size comes back through out uint. A handler may call orig and then overwrite
		/// unResponseHeaderSize, for example setting it to 0, and the caller sees the handler's
		/// value rather than the original's.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetHTTPResponseHeaderSize(global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, out uint unResponseHeaderSize);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetHTTPResponseHeaderSize(orig_GetHTTPResponseHeaderSize orig, global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, out uint unResponseHeaderSize);
		public static event hook_GetHTTPResponseHeaderSize GetHTTPResponseHeaderSize{
			add{
				// Only the out uint is wrapped with MakeByRefType. The header name string is
				// passed by value, so it stays a plain typeof(string) in the array.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHTTPResponseHeaderSize>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPResponseHeaderSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(uint).MakeByRefType() }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHTTPResponseHeaderSize>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPResponseHeaderSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(uint).MakeByRefType() }, null), value);
			}
		}
		/// <summary>
		/// pHeaderValueBuffer is an array reference shared with the caller. Anything a handler
		/// writes into it, before or after calling orig, is what the caller reads. unBufferSize is
		/// a separate uint, and nothing here checks it against the array's Length.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetHTTPResponseHeaderValue(global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, byte[] pHeaderValueBuffer, uint unBufferSize);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetHTTPResponseHeaderValue(orig_GetHTTPResponseHeaderValue orig, global::Steamworks.HTTPRequestHandle hRequest, string pchHeaderName, byte[] pHeaderValueBuffer, uint unBufferSize);
		public static event hook_GetHTTPResponseHeaderValue GetHTTPResponseHeaderValue{
			add{
				// byte[] is passed as an ordinary reference, not with ref or out, so it is listed
				// as typeof(byte[]) without MakeByRefType.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHTTPResponseHeaderValue>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPResponseHeaderValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(byte[]), typeof(uint) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHTTPResponseHeaderValue>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPResponseHeaderValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(byte[]), typeof(uint) }, null), value);
			}
		}
		/// <summary>
		/// This reports a size through out uint, like GetHTTPResponseHeaderSize. A handler must
		/// assign unBodySize on every return path, even one that skips orig.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetHTTPResponseBodySize(global::Steamworks.HTTPRequestHandle hRequest, out uint unBodySize);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetHTTPResponseBodySize(orig_GetHTTPResponseBodySize orig, global::Steamworks.HTTPRequestHandle hRequest, out uint unBodySize);
		public static event hook_GetHTTPResponseBodySize GetHTTPResponseBodySize{
			add{
				// The type array is (HTTPRequestHandle, uint&), and the by-reference uint is built
				// with MakeByRefType to match the out parameter.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHTTPResponseBodySize>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPResponseBodySize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(uint).MakeByRefType() }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHTTPResponseBodySize>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPResponseBodySize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(uint).MakeByRefType() }, null), value);
			}
		}
		/// <summary>
		/// The buffer and its size arrive as separate arguments. Example: with a 64-byte array, a
		/// handler that calls orig(hRequest, pBodyDataBuffer, 16) gives the original a size of 16
		/// while the array stays 64 bytes long.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetHTTPResponseBodyData(global::Steamworks.HTTPRequestHandle hRequest, byte[] pBodyDataBuffer, uint unBufferSize);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetHTTPResponseBodyData(orig_GetHTTPResponseBodyData orig, global::Steamworks.HTTPRequestHandle hRequest, byte[] pBodyDataBuffer, uint unBufferSize);
		public static event hook_GetHTTPResponseBodyData GetHTTPResponseBodyData{
			add{
				// The lookup is (HTTPRequestHandle, byte[], uint). No element is by-reference,
				// because the array is reached through its reference, not through an out
				// parameter.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHTTPResponseBodyData>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPResponseBodyData", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(byte[]), typeof(uint) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHTTPResponseBodyData>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPResponseBodyData", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(byte[]), typeof(uint) }, null), value);
			}
		}
		/// <summary>
		/// cOffset is an extra uint placed ahead of the buffer. A handler can shift it before
		/// calling orig, for example passing cOffset + 100, and the original receives the shifted
		/// value while the caller's array stays the same object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetHTTPStreamingResponseBodyData(global::Steamworks.HTTPRequestHandle hRequest, uint cOffset, byte[] pBodyDataBuffer, uint unBufferSize);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetHTTPStreamingResponseBodyData(orig_GetHTTPStreamingResponseBodyData orig, global::Steamworks.HTTPRequestHandle hRequest, uint cOffset, byte[] pBodyDataBuffer, uint unBufferSize);
		public static event hook_GetHTTPStreamingResponseBodyData GetHTTPStreamingResponseBodyData{
			add{
				// The types are (HTTPRequestHandle, uint, byte[], uint). The leading uint is what
				// separates this lookup's shape from GetHTTPResponseBodyData's (HTTPRequestHandle,
				// byte[], uint).
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHTTPStreamingResponseBodyData>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPStreamingResponseBodyData", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(uint), typeof(byte[]), typeof(uint) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHTTPStreamingResponseBodyData>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPStreamingResponseBodyData", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(uint), typeof(byte[]), typeof(uint) }, null), value);
			}
		}
		/// <summary>
		/// The target takes only the handle. A handler that does not call orig keeps the original
		/// from running for that handle, and the caller receives whatever bool the handler returns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ReleaseHTTPRequest(global::Steamworks.HTTPRequestHandle hRequest);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_ReleaseHTTPRequest(orig_ReleaseHTTPRequest orig, global::Steamworks.HTTPRequestHandle hRequest);
		public static event hook_ReleaseHTTPRequest ReleaseHTTPRequest{
			add{
				// This is a single-handle lookup like DeferHTTPRequest and PrioritizeHTTPRequest,
				// so once more only the name string distinguishes it.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ReleaseHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("ReleaseHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ReleaseHTTPRequest>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("ReleaseHTTPRequest", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle) }, null), value);
			}
		}
		/// <summary>
		/// pflPercentOut is an out float. A handler that skips orig must still assign it, for
		/// example pflPercentOut = 0f; return false;, or the code will not compile.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetHTTPDownloadProgressPct(global::Steamworks.HTTPRequestHandle hRequest, out float pflPercentOut);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetHTTPDownloadProgressPct(orig_GetHTTPDownloadProgressPct orig, global::Steamworks.HTTPRequestHandle hRequest, out float pflPercentOut);
		public static event hook_GetHTTPDownloadProgressPct GetHTTPDownloadProgressPct{
			add{
				// float's by-reference form comes from MakeByRefType, as with every other out
				// parameter in this class.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHTTPDownloadProgressPct>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPDownloadProgressPct", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(float).MakeByRefType() }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHTTPDownloadProgressPct>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPDownloadProgressPct", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(float).MakeByRefType() }, null), value);
			}
		}
		/// <summary>
		/// This carries a content-type string, a body array and a separate uint length. The array
		/// reference is shared with the caller, and unBodyLen is whatever the caller passed, for
		/// example 10 for a 10-byte body. Nothing here checks it against the array.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetHTTPRequestRawPostBody(global::Steamworks.HTTPRequestHandle hRequest, string pchContentType, byte[] pubBody, uint unBodyLen);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetHTTPRequestRawPostBody(orig_SetHTTPRequestRawPostBody orig, global::Steamworks.HTTPRequestHandle hRequest, string pchContentType, byte[] pubBody, uint unBodyLen);
		public static event hook_SetHTTPRequestRawPostBody SetHTTPRequestRawPostBody{
			add{
				// The type array mirrors that order: (HTTPRequestHandle, string, byte[], uint).
				// Reordering it would make GetMethod look for a different signature.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetHTTPRequestRawPostBody>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestRawPostBody", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(byte[]), typeof(uint) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetHTTPRequestRawPostBody>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestRawPostBody", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string), typeof(byte[]), typeof(uint) }, null), value);
			}
		}
		/// <summary>
		/// This target returns an HTTPCookieContainerHandle instead of a bool. A handler's return
		/// value becomes the handle the caller keeps, and returning orig(bAllowResponsesToModify)
		/// passes the original handle straight through.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.HTTPCookieContainerHandle orig_CreateCookieContainer(bool bAllowResponsesToModify);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::Steamworks.HTTPCookieContainerHandle hook_CreateCookieContainer(orig_CreateCookieContainer orig, bool bAllowResponsesToModify);
		public static event hook_CreateCookieContainer CreateCookieContainer{
			add{
				// The lookup lists a single bool parameter. It is the only lookup in this class
				// whose array contains no Steamworks handle type.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateCookieContainer>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("CreateCookieContainer", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(bool) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateCookieContainer>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("CreateCookieContainer", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(bool) }, null), value);
			}
		}
		/// <summary>
		/// This takes a cookie container handle, not a request handle. Because the type array names
		/// HTTPCookieContainerHandle, the lookup cannot match a method that takes
		/// HTTPRequestHandle.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_ReleaseCookieContainer(global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_ReleaseCookieContainer(orig_ReleaseCookieContainer orig, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
		public static event hook_ReleaseCookieContainer ReleaseCookieContainer{
			add{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ReleaseCookieContainer>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("ReleaseCookieContainer", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPCookieContainerHandle) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ReleaseCookieContainer>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("ReleaseCookieContainer", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPCookieContainerHandle) }, null), value);
			}
		}
		/// <summary>
		/// Three strings follow the container handle, in the order host, URL, cookie. The lookup
		/// lists three typeof(string) entries in that same order, after the container handle type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetCookie(global::Steamworks.HTTPCookieContainerHandle hCookieContainer, string pchHost, string pchUrl, string pchCookie);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetCookie(orig_SetCookie orig, global::Steamworks.HTTPCookieContainerHandle hCookieContainer, string pchHost, string pchUrl, string pchCookie);
		public static event hook_SetCookie SetCookie{
			add{
				// Of all the lookups here, this array has the most string entries. A parameter
				// count that differed from the target's would make GetMethod find nothing.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetCookie>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetCookie", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPCookieContainerHandle), typeof(string), typeof(string), typeof(string) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetCookie>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetCookie", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPCookieContainerHandle), typeof(string), typeof(string), typeof(string) }, null), value);
			}
		}
		/// <summary>
		/// This links a request handle to a container handle. It is the only delegate pair here
		/// that takes both handle types, in the order request, then container.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetHTTPRequestCookieContainer(global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetHTTPRequestCookieContainer(orig_SetHTTPRequestCookieContainer orig, global::Steamworks.HTTPRequestHandle hRequest, global::Steamworks.HTTPCookieContainerHandle hCookieContainer);
		public static event hook_SetHTTPRequestCookieContainer SetHTTPRequestCookieContainer{
			add{
				// The type array is (HTTPRequestHandle, HTTPCookieContainerHandle). Swapping the
				// two entries would describe a signature the target does not declare.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetHTTPRequestCookieContainer>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestCookieContainer", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(global::Steamworks.HTTPCookieContainerHandle) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetHTTPRequestCookieContainer>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestCookieContainer", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(global::Steamworks.HTTPCookieContainerHandle) }, null), value);
			}
		}
		/// <summary>
		/// There is a single string after the handle. A handler can replace it, for example calling
		/// orig(hRequest, other), and the original receives the replacement.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetHTTPRequestUserAgentInfo(global::Steamworks.HTTPRequestHandle hRequest, string pchUserAgentInfo);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetHTTPRequestUserAgentInfo(orig_SetHTTPRequestUserAgentInfo orig, global::Steamworks.HTTPRequestHandle hRequest, string pchUserAgentInfo);
		public static event hook_SetHTTPRequestUserAgentInfo SetHTTPRequestUserAgentInfo{
			add{
				// The lookup shape (HTTPRequestHandle, string) is matched by name and exact types,
				// like all the other events.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetHTTPRequestUserAgentInfo>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestUserAgentInfo", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetHTTPRequestUserAgentInfo>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestUserAgentInfo", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(string) }, null), value);
			}
		}
		/// <summary>
		/// The bool reaches the original only as the handler forwards it. The handler sees the
		/// caller's value and decides what to pass to orig.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetHTTPRequestRequiresVerifiedCertificate(global::Steamworks.HTTPRequestHandle hRequest, bool bRequireVerifiedCertificate);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetHTTPRequestRequiresVerifiedCertificate(orig_SetHTTPRequestRequiresVerifiedCertificate orig, global::Steamworks.HTTPRequestHandle hRequest, bool bRequireVerifiedCertificate);
		public static event hook_SetHTTPRequestRequiresVerifiedCertificate SetHTTPRequestRequiresVerifiedCertificate{
			add{
				// The type array is (HTTPRequestHandle, bool). The bool here is passed by value,
				// so no MakeByRefType is used, unlike GetHTTPRequestWasTimedOut's out bool.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetHTTPRequestRequiresVerifiedCertificate>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestRequiresVerifiedCertificate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(bool) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetHTTPRequestRequiresVerifiedCertificate>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestRequiresVerifiedCertificate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(bool) }, null), value);
			}
		}
		/// <summary>
		/// This shares the (HTTPRequestHandle, uint) shape with
		/// SetHTTPRequestNetworkActivityTimeout. The delegate types are separate, so handlers are
		/// not interchangeable between the two events.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_SetHTTPRequestAbsoluteTimeoutMS(global::Steamworks.HTTPRequestHandle hRequest, uint unMilliseconds);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_SetHTTPRequestAbsoluteTimeoutMS(orig_SetHTTPRequestAbsoluteTimeoutMS orig, global::Steamworks.HTTPRequestHandle hRequest, uint unMilliseconds);
		public static event hook_SetHTTPRequestAbsoluteTimeoutMS SetHTTPRequestAbsoluteTimeoutMS{
			add{
				// The name string is the only part of this lookup that differs from the
				// network-activity timeout lookup.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetHTTPRequestAbsoluteTimeoutMS>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestAbsoluteTimeoutMS", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(uint) }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetHTTPRequestAbsoluteTimeoutMS>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("SetHTTPRequestAbsoluteTimeoutMS", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(uint) }, null), value);
			}
		}
		/// <summary>
		/// pbWasTimedOut is an out bool, so a handler must assign it on every path. Example: bool
		/// ok = orig(hRequest, out pbWasTimedOut); return ok; forwards both values.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetHTTPRequestWasTimedOut(global::Steamworks.HTTPRequestHandle hRequest, out bool pbWasTimedOut);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetHTTPRequestWasTimedOut(orig_GetHTTPRequestWasTimedOut orig, global::Steamworks.HTTPRequestHandle hRequest, out bool pbWasTimedOut);
		public static event hook_GetHTTPRequestWasTimedOut GetHTTPRequestWasTimedOut{
			add{
				// The lookup uses typeof(bool).MakeByRefType() for the out bool. Plain
				// typeof(bool) would match only a by-value bool parameter.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHTTPRequestWasTimedOut>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPRequestWasTimedOut", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(bool).MakeByRefType() }, null), value);
			}
			remove{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHTTPRequestWasTimedOut>(typeof(global::Steamworks.SteamGameServerHTTP).GetMethod("GetHTTPRequestWasTimedOut", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.HTTPRequestHandle), typeof(bool).MakeByRefType() }, null), value);
			}
		}
	}
}
