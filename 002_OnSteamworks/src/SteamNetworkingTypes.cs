/*
 * Lets callers detour or rewrite selected methods and constructors of three Steamworks types
 * through MonoMod's HookEndpointManager. Each type has a class in On.Steamworks and a class in
 * IL.Steamworks. In the On class, each static event's add and remove accessors find the target
 * member by reflection, using its name, instance binding flags and exact parameter types, and
 * register or unregister a hook delegate. A hook gets the original implementation as its first
 * argument and decides whether, when and with what arguments to call it. The IL events find the
 * same members but hand an ILContext.Manipulator to Modify or Unmodify, so the target's IL body is
 * edited instead of wrapped.
 */
using System;
using System.Reflection;
using System.Text;
using MonoMod.Cil;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks
{
    /// <summary>
    /// The hook and orig delegates below take self by ref. A hook therefore works on the caller's
    /// instance of this Steamworks type, not on a copy, and any change it makes before calling orig
    /// is what orig sees.
    /// </summary>
    public static class ISteamNetworkingCustomSignalingRecvContext
    {
        /// <summary>
        /// Subscribing attaches a detour to the instance method
        /// OnConnectRequest(HSteamNetConnection, ref SteamNetworkingIdentity). The IntPtr that the
        /// hook returns becomes the method's result, whether or not the hook calls orig.
        /// </summary>
        public static event hook_OnConnectRequest OnConnectRequest
        {
            add
            {
                // The lookup includes both Public and NonPublic, so the member is found whatever
                // its access level. MakeByRefType is needed because the second parameter is
                // declared ref; a plain SteamNetworkingIdentity type would not match that
                // parameter.
                HookEndpointManager.Add<hook_OnConnectRequest>(typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).GetMethod("OnConnectRequest", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType() }, null), value);
            }
            remove
            {
                // The lookup is repeated with the same name, flags and parameter list as in add,
                // so Remove targets the same method. Removing a delegate undoes the hook only when
                // it is the same delegate that was added.
                HookEndpointManager.Remove<hook_OnConnectRequest>(typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).GetMethod("OnConnectRequest", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType() }, null), value);
            }
        }
        /// <summary>
        /// Detours SendRejectionSignal(ref SteamNetworkingIdentity, IntPtr, int). The method
        /// returns nothing, so a hook that skips orig just suppresses the call.
        /// </summary>
        public static event hook_SendRejectionSignal SendRejectionSignal
        {
            add
            {
                // The order of the Type array must match the declared parameter order (the ref
                // identity, then the IntPtr, then the int) or the overload lookup finds nothing.
                HookEndpointManager.Add<hook_SendRejectionSignal>(typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).GetMethod("SendRejectionSignal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(System.IntPtr), typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_SendRejectionSignal>(typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).GetMethod("SendRejectionSignal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(System.IntPtr), typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// The arguments arrive as orig, then self by ref, then the connection handle, then the
        /// peer identity by ref. Because identityPeer is by ref, a hook that changes it affects
        /// both the value orig receives and the caller's variable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr hook_OnConnectRequest(orig_OnConnectRequest orig, ref global::Steamworks.ISteamNetworkingCustomSignalingRecvContext self, global::Steamworks.HSteamNetConnection hConn, ref global::Steamworks.SteamNetworkingIdentity identityPeer);
        /// <summary>
        /// pMsg and cbMsg arrive as a raw IntPtr and int. The hook can forward them to orig
        /// unchanged or substitute its own pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SendRejectionSignal(orig_SendRejectionSignal orig, ref global::Steamworks.ISteamNetworkingCustomSignalingRecvContext self, ref global::Steamworks.SteamNetworkingIdentity identityPeer, IntPtr pMsg, int cbMsg);
        /// <summary>
        /// This is the form of the original that a hook calls. It has the same parameters as the
        /// hook, minus the leading orig delegate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IntPtr orig_OnConnectRequest(ref global::Steamworks.ISteamNetworkingCustomSignalingRecvContext self, global::Steamworks.HSteamNetConnection hConn, ref global::Steamworks.SteamNetworkingIdentity identityPeer);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SendRejectionSignal(ref global::Steamworks.ISteamNetworkingCustomSignalingRecvContext self, ref global::Steamworks.SteamNetworkingIdentity identityPeer, IntPtr pMsg, int cbMsg);
    }
}
namespace IL.Steamworks
{
    /// <summary>
    /// Holds the IL-level counterparts of the On events above. They target the same two methods,
    /// matched by the same name and parameter lists.
    /// </summary>
    public static class ISteamNetworkingCustomSignalingRecvContext
    {
        /// <summary>
        /// A manipulator added here gets an ILContext over the body of OnConnectRequest and can
        /// rewrite its instructions. Unlike an On hook, it does not wrap the method in a new call.
        /// </summary>
        public static event ILContext.Manipulator OnConnectRequest
        {
            add
            {
                // The type argument names the On hook delegate for the same method, which ties the
                // IL edit to that signature. The MethodBase is looked up exactly as the On event
                // does, ref parameter included.
                HookEndpointManager.Modify<On.Steamworks.ISteamNetworkingCustomSignalingRecvContext.hook_OnConnectRequest>(typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).GetMethod("OnConnectRequest", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType() }, null), value);
            }
            remove
            {
                // Unmodify takes out the manipulator passed here, which has to be the same
                // delegate instance that was added.
                HookEndpointManager.Unmodify<On.Steamworks.ISteamNetworkingCustomSignalingRecvContext.hook_OnConnectRequest>(typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).GetMethod("OnConnectRequest", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType() }, null), value);
            }
        }
        /// <summary>
        /// Rewrites the body of SendRejectionSignal. The lookup uses the same three-parameter list
        /// as the On event.
        /// </summary>
        public static event ILContext.Manipulator SendRejectionSignal
        {
            add
            {
                HookEndpointManager.Modify<On.Steamworks.ISteamNetworkingCustomSignalingRecvContext.hook_SendRejectionSignal>(typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).GetMethod("SendRejectionSignal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(System.IntPtr), typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.Steamworks.ISteamNetworkingCustomSignalingRecvContext.hook_SendRejectionSignal>(typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).GetMethod("SendRejectionSignal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(System.IntPtr), typeof(int) }, null), value);
            }
        }
    }
}
namespace On.Steamworks
{
    /// <summary>
    /// The members hooked here (a constructor taking object and IntPtr, plus Invoke, BeginInvoke
    /// and EndInvoke) match the shape of a .NET delegate type. Hooks get self by value because that
    /// type is a reference type.
    /// </summary>
    public static class FSteamNetworkingSocketsDebugOutput
    {
        /// <summary>
        /// Hooks the constructor, not a named method, so the accessors call GetConstructor instead
        /// of GetMethod. A hook sees the target object and method pointer before orig stores them.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object), typeof(System.IntPtr) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object), typeof(System.IntPtr) }, null), value);
            }
        }
        /// <summary>
        /// Detours the synchronous Invoke(ESteamNetworkingSocketsDebugOutputType, StringBuilder). A
        /// hook can read or change the StringBuilder before or after calling orig.
        /// </summary>
        public static event hook_Invoke Invoke
        {
            add
            {
                // StringBuilder has to appear in the parameter list exactly as declared for the
                // lookup to match Invoke's signature.
                HookEndpointManager.Add<hook_Invoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("Invoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(StringBuilder) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Invoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("Invoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(StringBuilder) }, null), value);
            }
        }
        /// <summary>
        /// Detours BeginInvoke. Its lookup adds AsyncCallback and object after Invoke's two
        /// parameters, matching the asynchronous start pattern.
        /// </summary>
        public static event hook_BeginInvoke BeginInvoke
        {
            add
            {
                HookEndpointManager.Add<hook_BeginInvoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("BeginInvoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(StringBuilder), typeof(AsyncCallback), typeof(object) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_BeginInvoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("BeginInvoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(StringBuilder), typeof(AsyncCallback), typeof(object) }, null), value);
            }
        }
        /// <summary>
        /// Detours EndInvoke(IAsyncResult). It is usually paired with BeginInvoke, so a hook that
        /// swaps the IAsyncResult from BeginInvoke has to be ready to accept it here.
        /// </summary>
        public static event hook_EndInvoke EndInvoke
        {
            add
            {
                HookEndpointManager.Add<hook_EndInvoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("EndInvoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(IAsyncResult) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_EndInvoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("EndInvoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(IAsyncResult) }, null), value);
            }
        }
        /// <summary>
        /// The returned IAsyncResult is what the caller receives from BeginInvoke. If a hook does
        /// not call orig, it must supply one itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IAsyncResult hook_BeginInvoke(orig_BeginInvoke orig, global::Steamworks.FSteamNetworkingSocketsDebugOutput self, global::Steamworks.ESteamNetworkingSocketsDebugOutputType nType, StringBuilder pszMsg, AsyncCallback callback, object @object);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_EndInvoke(orig_EndInvoke orig, global::Steamworks.FSteamNetworkingSocketsDebugOutput self, IAsyncResult result);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Invoke(orig_Invoke orig, global::Steamworks.FSteamNetworkingSocketsDebugOutput self, global::Steamworks.ESteamNetworkingSocketsDebugOutputType nType, StringBuilder pszMsg);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::Steamworks.FSteamNetworkingSocketsDebugOutput self, object @object, IntPtr method);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate IAsyncResult orig_BeginInvoke(global::Steamworks.FSteamNetworkingSocketsDebugOutput self, global::Steamworks.ESteamNetworkingSocketsDebugOutputType nType, StringBuilder pszMsg, AsyncCallback callback, object @object);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_EndInvoke(global::Steamworks.FSteamNetworkingSocketsDebugOutput self, IAsyncResult result);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Invoke(global::Steamworks.FSteamNetworkingSocketsDebugOutput self, global::Steamworks.ESteamNetworkingSocketsDebugOutputType nType, StringBuilder pszMsg);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::Steamworks.FSteamNetworkingSocketsDebugOutput self, object @object, IntPtr method);
    }
}
namespace IL.Steamworks
{
    /// <summary>
    /// IL-level edits for the same four members. Each one is matched by the same constructor or
    /// method lookup as its On counterpart.
    /// </summary>
    public static class FSteamNetworkingSocketsDebugOutput
    {
        public static event ILContext.Manipulator ctor
        {
            add
            {
                // The constructor is found with GetConstructor and the same (object, IntPtr) list,
                // so both the IL and On forms target one constructor.
                HookEndpointManager.Modify<On.Steamworks.FSteamNetworkingSocketsDebugOutput.hook_ctor>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object), typeof(System.IntPtr) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.Steamworks.FSteamNetworkingSocketsDebugOutput.hook_ctor>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object), typeof(System.IntPtr) }, null), value);
            }
        }
        public static event ILContext.Manipulator Invoke
        {
            add
            {
                // The type argument names the On Invoke hook, which pairs this edit with the
                // two-parameter Invoke signature.
                HookEndpointManager.Modify<On.Steamworks.FSteamNetworkingSocketsDebugOutput.hook_Invoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("Invoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(StringBuilder) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.Steamworks.FSteamNetworkingSocketsDebugOutput.hook_Invoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("Invoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(StringBuilder) }, null), value);
            }
        }
        public static event ILContext.Manipulator BeginInvoke
        {
            add
            {
                HookEndpointManager.Modify<On.Steamworks.FSteamNetworkingSocketsDebugOutput.hook_BeginInvoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("BeginInvoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(StringBuilder), typeof(AsyncCallback), typeof(object) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.Steamworks.FSteamNetworkingSocketsDebugOutput.hook_BeginInvoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("BeginInvoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(StringBuilder), typeof(AsyncCallback), typeof(object) }, null), value);
            }
        }
        public static event ILContext.Manipulator EndInvoke
        {
            add
            {
                // EndInvoke is matched by its single IAsyncResult parameter.
                HookEndpointManager.Modify<On.Steamworks.FSteamNetworkingSocketsDebugOutput.hook_EndInvoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("EndInvoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(IAsyncResult) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.Steamworks.FSteamNetworkingSocketsDebugOutput.hook_EndInvoke>(typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput).GetMethod("EndInvoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(IAsyncResult) }, null), value);
            }
        }
    }
}
namespace On.Steamworks
{
    /// <summary>
    /// HSteamListenSocket is hooked with self by ref, which lets a hook read or change the struct
    /// in place. The two Equals overloads get separate events, with the parameter type added to
    /// each name.
    /// </summary>
    public static class HSteamListenSocket
    {
        /// <summary>
        /// Detours the constructor that takes a uint. A hook can pass a different value to orig or
        /// change self after orig returns.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.HSteamListenSocket).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(uint) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.HSteamListenSocket).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(uint) }, null), value);
            }
        }
        /// <summary>
        /// The empty Type array selects the parameterless ToString overload. Whatever string the
        /// hook returns replaces the method's result.
        /// </summary>
        public static event hook_ToString ToString
        {
            add
            {
                HookEndpointManager.Add<hook_ToString>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("ToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ToString>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("ToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// The object argument in the lookup picks Equals(object) rather than the typed overload.
        /// The _object suffix keeps this event apart from Equals_HSteamListenSocket.
        /// </summary>
        public static event hook_Equals_object Equals_object
        {
            add
            {
                HookEndpointManager.Add<hook_Equals_object>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("Equals", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Equals_object>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("Equals", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null), value);
            }
        }
        public static event hook_GetHashCode GetHashCode
        {
            add
            {
                // GetHashCode is looked up with no parameters. A hook that changes the result
                // should stay consistent with any Equals hooks, or hash-based collections can
                // misplace entries.
                HookEndpointManager.Add<hook_GetHashCode>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("GetHashCode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetHashCode>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("GetHashCode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// Selects the Equals overload whose parameter is HSteamListenSocket itself, so a hook on
        /// Equals(object) does not catch calls that bind to this one.
        /// </summary>
        public static event hook_Equals_HSteamListenSocket Equals_HSteamListenSocket
        {
            add
            {
                HookEndpointManager.Add<hook_Equals_HSteamListenSocket>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("Equals", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.HSteamListenSocket) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Equals_HSteamListenSocket>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("Equals", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.HSteamListenSocket) }, null), value);
            }
        }
        /// <summary>
        /// Detours CompareTo(HSteamListenSocket). The int a hook returns is the ordering result:
        /// negative, zero or positive, depending on how self ranks against other.
        /// </summary>
        public static event hook_CompareTo CompareTo
        {
            add
            {
                HookEndpointManager.Add<hook_CompareTo>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("CompareTo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.HSteamListenSocket) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_CompareTo>(typeof(global::Steamworks.HSteamListenSocket).GetMethod("CompareTo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Steamworks.HSteamListenSocket) }, null), value);
            }
        }
        /// <summary>
        /// other comes by value while self comes by ref. A hook can change self but only gets a
        /// copy of the compared handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_CompareTo(orig_CompareTo orig, ref global::Steamworks.HSteamListenSocket self, global::Steamworks.HSteamListenSocket other);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Equals_HSteamListenSocket(orig_Equals_HSteamListenSocket orig, ref global::Steamworks.HSteamListenSocket self, global::Steamworks.HSteamListenSocket other);
        /// <summary>
        /// other is typed object here, so a hook may receive a boxed value, another type or null,
        /// and has to cope with each before casting.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Equals_object(orig_Equals_object orig, ref global::Steamworks.HSteamListenSocket self, object other);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetHashCode(orig_GetHashCode orig, ref global::Steamworks.HSteamListenSocket self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_ToString(orig_ToString orig, ref global::Steamworks.HSteamListenSocket self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_cctor(orig_cctor orig);
        /// <summary>
        /// The uint arrives after self by ref. The struct that orig fills in is the caller's own
        /// instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, ref global::Steamworks.HSteamListenSocket self, uint value);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_CompareTo(ref global::Steamworks.HSteamListenSocket self, global::Steamworks.HSteamListenSocket other);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Equals_HSteamListenSocket(ref global::Steamworks.HSteamListenSocket self, global::Steamworks.HSteamListenSocket other);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Equals_object(ref global::Steamworks.HSteamListenSocket self, object other);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetHashCode(ref global::Steamworks.HSteamListenSocket self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_ToString(ref global::Steamworks.HSteamListenSocket self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_cctor();
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(ref global::Steamworks.HSteamListenSocket self, uint value);
    }
}
