/*
 * Exposes hook points on the static methods of Steamworks.SteamGameServerNetworkingUtils through
 * MonoMod's HookEndpointManager. Each target method gets three members: an orig_ delegate with the
 * target's exact signature, a hook_ delegate that takes that orig_ delegate first and then the
 * same parameters, and a static event whose add and remove accessors find the target by reflection
 * and hand the handler to HookEndpointManager. Subscribing with += wraps the target method with
 * the handler, and inside it, invoking orig continues to the original method, possibly through
 * other handlers on the same method. Unsubscribing with -= looks up the same method again and
 * removes the handler. The class holds no state of its own; all registration lives in
 * HookEndpointManager.
 */
using System.ComponentModel;
namespace On.Steamworks{
    /// <summary>
    /// The class is static and has the same name as the target type, so a subscription reads as
    /// On.Steamworks.SteamGameServerNetworkingUtils.Name += handler. Every event is static, so a
    /// handler added here applies to all callers of the target method, not to one instance.
    /// </summary>
    public static class SteamGameServerNetworkingUtils
    {
        /// <summary>
        /// EditorBrowsable(Never) hides the delegate type from editor completion lists but leaves
        /// it public, which it must be because handlers and their orig parameter are typed with it.
        /// This orig_ delegate mirrors the target: it takes one int and returns an nint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_AllocateMessage(int cbAllocateBuffer);
        /// <summary>
        /// The handler gets orig as its first argument. To keep the target's behaviour it calls
        /// orig(cbAllocateBuffer) and returns that result. If it returns without calling orig, the
        /// target never runs and whatever nint the handler returns goes to the caller instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_AllocateMessage(orig_AllocateMessage orig, int cbAllocateBuffer);
        /// <summary>
        /// Both accessors call GetMethod with Static, NonPublic and Public, so the lookup finds a
        /// static target of either visibility. The Type array { typeof(int) } picks the overload
        /// with exactly one int parameter, and the null binder and null modifiers use the default
        /// matching. The lookup runs again on every add and every remove, with nothing cached.
        /// Removal only finds the hook if it resolves the same method and receives the same
        /// delegate, so keep a reference to the handler; a fresh lambda passed to -= is a different
        /// delegate.
        /// </summary>
        public static event hook_AllocateMessage AllocateMessage { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AllocateMessage>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("AllocateMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(int)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AllocateMessage>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("AllocateMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(int)}, null), value); }
        /// <summary>
        /// The target returns an ESteamNetworkingAvailability value and fills a
        /// SteamRelayNetworkStatus_t through an out parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability orig_GetRelayNetworkStatus(out global::Steamworks.SteamRelayNetworkStatus_t pDetails);
        /// <summary>
        /// Because pDetails is out, C# requires the handler to assign it on every path before
        /// returning. Calling orig(out pDetails) does that. A handler that skips orig must set it
        /// itself, for example pDetails = default, and then return its own enum value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability hook_GetRelayNetworkStatus(orig_GetRelayNetworkStatus orig, out global::Steamworks.SteamRelayNetworkStatus_t pDetails);
        /// <summary>
        /// Reflection treats out and ref parameters as by-reference types.
        /// typeof(SteamRelayNetworkStatus_t) alone would not match the out parameter and the lookup
        /// would find no method. MakeByRefType turns it into SteamRelayNetworkStatus_t&amp;, which
        /// matches.
        /// </summary>
        public static event hook_GetRelayNetworkStatus GetRelayNetworkStatus { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetRelayNetworkStatus>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetRelayNetworkStatus", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamRelayNetworkStatus_t).MakeByRefType()}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetRelayNetworkStatus>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetRelayNetworkStatus", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamRelayNetworkStatus_t).MakeByRefType()}, null), value); }
        /// <summary>
        /// The target returns a float and writes a SteamNetworkPingLocation_t through the out
        /// parameter result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate float orig_GetLocalPingLocation(out global::Steamworks.SteamNetworkPingLocation_t result);
        /// <summary>
        /// A handler that only adjusts output can call orig(out result) first, then change result
        /// or the returned float before returning. For example, returning the float from orig plus
        /// 1 hands the caller a value one higher than the target produced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate float hook_GetLocalPingLocation(orig_GetLocalPingLocation orig, out global::Steamworks.SteamNetworkPingLocation_t result);
        /// <summary>
        /// The single by-ref entry in the Type array matches the one out parameter, using the same
        /// MakeByRefType rule as the relay-status event.
        /// </summary>
        public static event hook_GetLocalPingLocation GetLocalPingLocation { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetLocalPingLocation>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetLocalPingLocation", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetLocalPingLocation>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetLocalPingLocation", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value); }
        /// <summary>
        /// Both locations are passed by ref, so the target works on the caller's own variables
        /// rather than copies.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_EstimatePingTimeBetweenTwoLocations(ref global::Steamworks.SteamNetworkPingLocation_t location1, ref global::Steamworks.SteamNetworkPingLocation_t location2);
        /// <summary>
        /// With ref parameters, a handler can reassign location1 or location2 before calling
        /// orig(ref location1, ref location2). Since they are the caller's variables, the caller
        /// also sees those changes after the call. The int result can be swapped or adjusted after
        /// orig returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_EstimatePingTimeBetweenTwoLocations(orig_EstimatePingTimeBetweenTwoLocations orig, ref global::Steamworks.SteamNetworkPingLocation_t location1, ref global::Steamworks.SteamNetworkPingLocation_t location2);
        /// <summary>
        /// Both entries use MakeByRefType because both parameters are ref. The array has exactly
        /// two entries, so an overload with a different parameter count is not selected.
        /// </summary>
        public static event hook_EstimatePingTimeBetweenTwoLocations EstimatePingTimeBetweenTwoLocations { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EstimatePingTimeBetweenTwoLocations>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("EstimatePingTimeBetweenTwoLocations", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType(), typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EstimatePingTimeBetweenTwoLocations>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("EstimatePingTimeBetweenTwoLocations", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType(), typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value); }
        /// <summary>
        /// The target takes one SteamNetworkPingLocation_t by ref and returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_EstimatePingTimeFromLocalHost(ref global::Steamworks.SteamNetworkPingLocation_t remoteLocation);
        /// <summary>
        /// A handler may read or change remoteLocation before forwarding it. Any change made
        /// through the ref parameter stays in the caller's variable after the call returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_EstimatePingTimeFromLocalHost(orig_EstimatePingTimeFromLocalHost orig, ref global::Steamworks.SteamNetworkPingLocation_t remoteLocation);
        /// <summary>
        /// The lookup uses one by-ref struct type, matching the single ref parameter.
        /// </summary>
        public static event hook_EstimatePingTimeFromLocalHost EstimatePingTimeFromLocalHost { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EstimatePingTimeFromLocalHost>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("EstimatePingTimeFromLocalHost", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EstimatePingTimeFromLocalHost>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("EstimatePingTimeFromLocalHost", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value); }
        /// <summary>
        /// The target returns void. Its only outputs are the out string pszBuf and any change made
        /// through the ref location.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ConvertPingLocationToString(ref global::Steamworks.SteamNetworkPingLocation_t location, out string pszBuf, int cchBufSize);
        /// <summary>
        /// pszBuf is out, so the handler must assign it on every path, either through orig(ref
        /// location, out pszBuf, cchBufSize) or directly. cchBufSize arrives by value, so changing
        /// it before calling orig affects only the forwarded call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ConvertPingLocationToString(orig_ConvertPingLocationToString orig, ref global::Steamworks.SteamNetworkPingLocation_t location, out string pszBuf, int cchBufSize);
        /// <summary>
        /// typeof(string).MakeByRefType() matches the out string parameter, while the trailing int
        /// stays a plain typeof(int) because it is passed by value.
        /// </summary>
        public static event hook_ConvertPingLocationToString ConvertPingLocationToString { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ConvertPingLocationToString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("ConvertPingLocationToString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ConvertPingLocationToString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("ConvertPingLocationToString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int)}, null), value); }
        /// <summary>
        /// The target parses a string and reports success as a bool, writing the parsed location
        /// through the out parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ParsePingLocationString(string pszString, out global::Steamworks.SteamNetworkPingLocation_t result);
        /// <summary>
        /// A handler that returns false without calling orig still has to assign result, for
        /// example result = default, because the out rule applies on every return path whatever the
        /// bool says.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ParsePingLocationString(orig_ParsePingLocationString orig, string pszString, out global::Steamworks.SteamNetworkPingLocation_t result);
        /// <summary>
        /// GetMethod matches parameter types by position. The array lists string first and then the
        /// by-ref struct, in the target's declared order; the reversed order would match no method.
        /// </summary>
        public static event hook_ParsePingLocationString ParsePingLocationString { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ParsePingLocationString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("ParsePingLocationString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(string), typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ParsePingLocationString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("ParsePingLocationString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(string), typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value); }
        /// <summary>
        /// The target takes a single float and returns a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_CheckPingDataUpToDate(float flMaxAgeSeconds);
        /// <summary>
        /// The handler can change the argument before forwarding. For example, orig(flMaxAgeSeconds
        /// * 2) passes 10 to the target when the caller gave 5. It can also ignore orig and return
        /// a fixed true or false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_CheckPingDataUpToDate(orig_CheckPingDataUpToDate orig, float flMaxAgeSeconds);
        /// <summary>
        /// The Type array { typeof(float) } selects the overload with one float parameter; a double
        /// overload would not match.
        /// </summary>
        public static event hook_CheckPingDataUpToDate CheckPingDataUpToDate { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CheckPingDataUpToDate>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("CheckPingDataUpToDate", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(float)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CheckPingDataUpToDate>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("CheckPingDataUpToDate", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(float)}, null), value); }
        /// <summary>
        /// popID is passed by value and pViaRelayPoP is an out parameter, both of type
        /// SteamNetworkingPOPID. The target returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetPingToDataCenter(global::Steamworks.SteamNetworkingPOPID popID, out global::Steamworks.SteamNetworkingPOPID pViaRelayPoP);
        /// <summary>
        /// The handler must assign pViaRelayPoP before returning, either through orig or directly.
        /// Changing popID before calling orig affects only the forwarded call, since it is a copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetPingToDataCenter(orig_GetPingToDataCenter orig, global::Steamworks.SteamNetworkingPOPID popID, out global::Steamworks.SteamNetworkingPOPID pViaRelayPoP);
        /// <summary>
        /// The first array entry is the plain type for the by-value popID, and the second uses
        /// MakeByRefType for the out parameter. Marking the wrong one by-ref would make the lookup
        /// fail.
        /// </summary>
        public static event hook_GetPingToDataCenter GetPingToDataCenter { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPingToDataCenter>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetPingToDataCenter", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingPOPID), typeof(global::Steamworks.SteamNetworkingPOPID).MakeByRefType()}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPingToDataCenter>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetPingToDataCenter", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingPOPID), typeof(global::Steamworks.SteamNetworkingPOPID).MakeByRefType()}, null), value); }
        /// <summary>
        /// The target takes one SteamNetworkingPOPID by value and returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetDirectPingToPOP(global::Steamworks.SteamNetworkingPOPID popID);
        /// <summary>
        /// The handler can forward popID unchanged or substitute another, and can replace the
        /// returned int after orig runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetDirectPingToPOP(orig_GetDirectPingToPOP orig, global::Steamworks.SteamNetworkingPOPID popID);
        /// <summary>
        /// The single by-value entry selects the overload whose only parameter is a
        /// SteamNetworkingPOPID.
        /// </summary>
        public static event hook_GetDirectPingToPOP GetDirectPingToPOP { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetDirectPingToPOP>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetDirectPingToPOP", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingPOPID)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetDirectPingToPOP>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetDirectPingToPOP", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingPOPID)}, null), value); }
        /// <summary>
        /// The target takes no arguments and returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetPOPCount();
        /// <summary>
        /// With no target parameters, the handler's only argument is orig. Calling orig() yields
        /// the target's result, which the handler may return as is or replace.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetPOPCount(orig_GetPOPCount orig);
        /// <summary>
        /// The empty Type array selects the overload with no parameters. Passing null instead of an
        /// array would make this GetMethod overload throw ArgumentNullException rather than match
        /// anything.
        /// </summary>
        public static event hook_GetPOPCount GetPOPCount { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPOPCount>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetPOPCount", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPOPCount>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetPOPCount", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{}, null), value); }
        /// <summary>
        /// The target writes through an out SteamNetworkingPOPID named list and receives nListSz as
        /// an int. It returns an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetPOPList(out global::Steamworks.SteamNetworkingPOPID list, int nListSz);
        /// <summary>
        /// list is out, so the handler must assign it on every path. nListSz is by value and can be
        /// changed before calling orig without affecting the caller's variable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetPOPList(orig_GetPOPList orig, out global::Steamworks.SteamNetworkingPOPID list, int nListSz);
        /// <summary>
        /// The array lists the by-ref struct first and the int second, matching the declared
        /// parameter order.
        /// </summary>
        public static event hook_GetPOPList GetPOPList { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPOPList>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetPOPList", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingPOPID).MakeByRefType(), typeof(int)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPOPList>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetPOPList", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingPOPID).MakeByRefType(), typeof(int)}, null), value); }
        /// <summary>
        /// The target takes no arguments and returns a SteamNetworkingMicroseconds value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamNetworkingMicroseconds orig_GetLocalTimestamp();
        /// <summary>
        /// Calling orig() gives the target's value. A handler can shift it before returning, which
        /// changes the value every hooked caller receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamNetworkingMicroseconds hook_GetLocalTimestamp(orig_GetLocalTimestamp orig);
        /// <summary>
        /// An empty Type array again selects the parameterless overload.
        /// </summary>
        public static event hook_GetLocalTimestamp GetLocalTimestamp { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetLocalTimestamp>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetLocalTimestamp", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetLocalTimestamp>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetLocalTimestamp", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{}, null), value); }
        /// <summary>
        /// The target takes an ESteamNetworkingSocketsDebugOutputType level and a callback of
        /// delegate type FSteamNetworkingSocketsDebugOutput, and returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetDebugOutputFunction(global::Steamworks.ESteamNetworkingSocketsDebugOutputType eDetailLevel, global::Steamworks.FSteamNetworkingSocketsDebugOutput pfnFunc);
        /// <summary>
        /// Because the callback arrives as a delegate, a handler can forward a different delegate
        /// to orig, for example one that wraps pfnFunc. It can also change eDetailLevel before
        /// forwarding.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetDebugOutputFunction(orig_SetDebugOutputFunction orig, global::Steamworks.ESteamNetworkingSocketsDebugOutputType eDetailLevel, global::Steamworks.FSteamNetworkingSocketsDebugOutput pfnFunc);
        /// <summary>
        /// Both parameters are by value, so neither array entry uses MakeByRefType. The delegate
        /// type itself must match exactly.
        /// </summary>
        public static event hook_SetDebugOutputFunction SetDebugOutputFunction { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetDebugOutputFunction>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SetDebugOutputFunction", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetDebugOutputFunction>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SetDebugOutputFunction", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput)}, null), value); }
        /// <summary>
        /// scopeObj and pArg are nint, so the target receives raw addresses rather than managed
        /// objects. The result is a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetConfigValue(global::Steamworks.ESteamNetworkingConfigValue eValue, global::Steamworks.ESteamNetworkingConfigScope eScopeType, nint scopeObj, global::Steamworks.ESteamNetworkingConfigDataType eDataType, nint pArg);
        /// <summary>
        /// The handler sees only the nint values. Reading what pArg points to needs unsafe code or
        /// Marshal calls, and the handler must pass the same nint values to orig to keep the
        /// original behaviour.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetConfigValue(orig_SetConfigValue orig, global::Steamworks.ESteamNetworkingConfigValue eValue, global::Steamworks.ESteamNetworkingConfigScope eScopeType, nint scopeObj, global::Steamworks.ESteamNetworkingConfigDataType eDataType, nint pArg);
        /// <summary>
        /// typeof(nint) is System.IntPtr, so target parameters declared either way match. The five
        /// entries follow the declared order.
        /// </summary>
        public static event hook_SetConfigValue SetConfigValue { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetConfigValue>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SetConfigValue", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(global::Steamworks.ESteamNetworkingConfigScope), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType), typeof(nint)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetConfigValue>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SetConfigValue", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(global::Steamworks.ESteamNetworkingConfigScope), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType), typeof(nint)}, null), value); }
        /// <summary>
        /// The target has two out parameters, pOutDataType and cbResult, alongside by-value nint
        /// values, and returns an ESteamNetworkingGetConfigValueResult.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingGetConfigValueResult orig_GetConfigValue(global::Steamworks.ESteamNetworkingConfigValue eValue, global::Steamworks.ESteamNetworkingConfigScope eScopeType, nint scopeObj, out global::Steamworks.ESteamNetworkingConfigDataType pOutDataType, nint pResult, out ulong cbResult);
        /// <summary>
        /// Both pOutDataType and cbResult are out and must be assigned on every return path.
        /// pResult is a by-value nint, so anything written through it happens at that address, not
        /// through the parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingGetConfigValueResult hook_GetConfigValue(orig_GetConfigValue orig, global::Steamworks.ESteamNetworkingConfigValue eValue, global::Steamworks.ESteamNetworkingConfigScope eScopeType, nint scopeObj, out global::Steamworks.ESteamNetworkingConfigDataType pOutDataType, nint pResult, out ulong cbResult);
        /// <summary>
        /// Only the fourth and sixth entries use MakeByRefType, matching the two out parameters.
        /// The fifth entry, pResult, stays a plain nint.
        /// </summary>
        public static event hook_GetConfigValue GetConfigValue { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetConfigValue>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetConfigValue", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(global::Steamworks.ESteamNetworkingConfigScope), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType).MakeByRefType(), typeof(nint), typeof(ulong).MakeByRefType()}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetConfigValue>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetConfigValue", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(global::Steamworks.ESteamNetworkingConfigScope), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType).MakeByRefType(), typeof(nint), typeof(ulong).MakeByRefType()}, null), value); }
        /// <summary>
        /// The target has three out parameters after a by-value enum and an nint, and returns a
        /// bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetConfigValueInfo(global::Steamworks.ESteamNetworkingConfigValue eValue, nint pOutName, out global::Steamworks.ESteamNetworkingConfigDataType pOutDataType, out global::Steamworks.ESteamNetworkingConfigScope pOutScope, out global::Steamworks.ESteamNetworkingConfigValue pOutNextValue);
        /// <summary>
        /// A handler that does not call orig must assign pOutDataType, pOutScope and pOutNextValue
        /// itself, even when it returns false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetConfigValueInfo(orig_GetConfigValueInfo orig, global::Steamworks.ESteamNetworkingConfigValue eValue, nint pOutName, out global::Steamworks.ESteamNetworkingConfigDataType pOutDataType, out global::Steamworks.ESteamNetworkingConfigScope pOutScope, out global::Steamworks.ESteamNetworkingConfigValue pOutNextValue);
        /// <summary>
        /// The three by-ref entries follow the two by-value ones in declared order, matching the
        /// target's five parameters.
        /// </summary>
        public static event hook_GetConfigValueInfo GetConfigValueInfo { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetConfigValueInfo>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetConfigValueInfo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType).MakeByRefType(), typeof(global::Steamworks.ESteamNetworkingConfigScope).MakeByRefType(), typeof(global::Steamworks.ESteamNetworkingConfigValue).MakeByRefType()}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetConfigValueInfo>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetConfigValueInfo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType).MakeByRefType(), typeof(global::Steamworks.ESteamNetworkingConfigScope).MakeByRefType(), typeof(global::Steamworks.ESteamNetworkingConfigValue).MakeByRefType()}, null), value); }
        /// <summary>
        /// The target takes no arguments and returns an ESteamNetworkingConfigValue.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingConfigValue orig_GetFirstConfigValue();
        /// <summary>
        /// The handler receives only orig and can return orig() or another enum value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingConfigValue hook_GetFirstConfigValue(orig_GetFirstConfigValue orig);
        /// <summary>
        /// The empty Type array selects the parameterless overload.
        /// </summary>
        public static event hook_GetFirstConfigValue GetFirstConfigValue { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetFirstConfigValue>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetFirstConfigValue", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetFirstConfigValue>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("GetFirstConfigValue", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{}, null), value); }
        /// <summary>
        /// The target takes a SteamNetworkingIPAddr by ref, writes the out string buf, and takes a
        /// uint size and a bool flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SteamNetworkingIPAddr_ToString(ref global::Steamworks.SteamNetworkingIPAddr addr, out string buf, uint cbBuf, bool bWithPort);
        /// <summary>
        /// The handler must assign buf on every path. bWithPort and cbBuf are by value, so flipping
        /// bWithPort before calling orig changes only the forwarded call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamNetworkingIPAddr_ToString(orig_SteamNetworkingIPAddr_ToString orig, ref global::Steamworks.SteamNetworkingIPAddr addr, out string buf, uint cbBuf, bool bWithPort);
        /// <summary>
        /// Parameter types must match exactly: cbBuf is typeof(uint), and typeof(int) would not
        /// find this method. The final entry is typeof(bool).
        /// </summary>
        public static event hook_SteamNetworkingIPAddr_ToString SteamNetworkingIPAddr_ToString { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SteamNetworkingIPAddr_ToString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SteamNetworkingIPAddr_ToString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint), typeof(bool)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SteamNetworkingIPAddr_ToString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SteamNetworkingIPAddr_ToString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint), typeof(bool)}, null), value); }
        /// <summary>
        /// Here the out SteamNetworkingIPAddr comes first and the input string second. The bool
        /// result reports whether parsing succeeded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SteamNetworkingIPAddr_ParseString(out global::Steamworks.SteamNetworkingIPAddr pAddr, string pszStr);
        /// <summary>
        /// pAddr is out and must be assigned on every path, for example pAddr = default, when the
        /// handler returns without calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamNetworkingIPAddr_ParseString(orig_SteamNetworkingIPAddr_ParseString orig, out global::Steamworks.SteamNetworkingIPAddr pAddr, string pszStr);
        /// <summary>
        /// The by-ref struct entry comes before typeof(string), following the target's parameter
        /// order.
        /// </summary>
        public static event hook_SteamNetworkingIPAddr_ParseString SteamNetworkingIPAddr_ParseString { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SteamNetworkingIPAddr_ParseString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SteamNetworkingIPAddr_ParseString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(string)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SteamNetworkingIPAddr_ParseString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SteamNetworkingIPAddr_ParseString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(string)}, null), value); }
        /// <summary>
        /// The target takes a SteamNetworkingIdentity by ref, writes the out string buf, and takes
        /// a uint size.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SteamNetworkingIdentity_ToString(ref global::Steamworks.SteamNetworkingIdentity identity, out string buf, uint cbBuf);
        /// <summary>
        /// buf must be assigned on every path. Changes made to identity through the ref parameter
        /// are visible to the caller after the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamNetworkingIdentity_ToString(orig_SteamNetworkingIdentity_ToString orig, ref global::Steamworks.SteamNetworkingIdentity identity, out string buf, uint cbBuf);
        /// <summary>
        /// The three entries are a by-ref identity, a by-ref string and a plain uint, matching the
        /// declared parameters.
        /// </summary>
        public static event hook_SteamNetworkingIdentity_ToString SteamNetworkingIdentity_ToString { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SteamNetworkingIdentity_ToString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SteamNetworkingIdentity_ToString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SteamNetworkingIdentity_ToString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SteamNetworkingIdentity_ToString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint)}, null), value); }
        /// <summary>
        /// The out SteamNetworkingIdentity comes before the input string. The bool result reports
        /// whether parsing succeeded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SteamNetworkingIdentity_ParseString(out global::Steamworks.SteamNetworkingIdentity pIdentity, string pszStr);
        /// <summary>
        /// Even when returning false without calling orig, the handler has to assign pIdentity, for
        /// example pIdentity = default, because of the out rule.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamNetworkingIdentity_ParseString(orig_SteamNetworkingIdentity_ParseString orig, out global::Steamworks.SteamNetworkingIdentity pIdentity, string pszStr);
        /// <summary>
        /// Like the other events, add and remove each repeat the same GetMethod lookup, so a
        /// handler attached here is removed only when the identical delegate is passed to -=.
        /// </summary>
        public static event hook_SteamNetworkingIdentity_ParseString SteamNetworkingIdentity_ParseString { add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SteamNetworkingIdentity_ParseString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SteamNetworkingIdentity_ParseString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(string)}, null), value); remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SteamNetworkingIdentity_ParseString>(typeof(global::Steamworks.SteamGameServerNetworkingUtils).GetMethod("SteamNetworkingIdentity_ParseString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]{typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(string)}, null), value); }
    }
}
