/*
 * Lets other code intercept calls to the static methods of Steamworks.SteamNetworkingUtils through
 * MonoMod. Each target method gets three declarations: an orig_ delegate with the target's
 * signature, a hook_ delegate that takes the orig_ delegate first and then the same arguments, and
 * a static event. The event's add and remove accessors find the target by reflection and register
 * or unregister the handler with HookEndpointManager. The events store nothing themselves, so all
 * registrations live in that manager's shared state. A handler is attached with += and later
 * detached with -=, using the same delegate.
 */
namespace On.Steamworks {
    /// <summary>Class containing APIs for Steamworks.SteamNetworkingUtils.</summary>
    public static class SteamNetworkingUtils {
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint orig_AllocateMessage(int cbAllocateBuffer);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_AllocateMessage(orig_AllocateMessage orig, int cbAllocateBuffer);
        /// <summary>Event that gets triggered every time the game calls AllocateMessage and allows it to be modified.</summary>
        public static event hook_AllocateMessage AllocateMessage
        {
            // Runs when a handler is attached with +=. The event has no backing field, so the
            // delegate is not kept in this class; it goes straight to HookEndpointManager along
            // with the reflected target method.
            add
            {
                // Looks up the static AllocateMessage that takes one int, searching public and
                // non-public members alike, and registers the handler against that MethodInfo. The
                // reflection lookup runs again on every subscription because nothing here caches
                // the result.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AllocateMessage>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("AllocateMessage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(int)}, null), value);
            }
            // Runs on -=. It rebuilds the MethodInfo from scratch rather than reusing one from the
            // add accessor, so both accessors must describe the target in the same way.
            remove
            {
                // The name, binding flags and Type array here must stay identical to those in the
                // add accessor. If only one side is edited, removal would search for a different
                // method than the one that was hooked.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AllocateMessage>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("AllocateMessage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(int)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability orig_GetRelayNetworkStatus(out global::Steamworks.SteamRelayNetworkStatus_t pDetails);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability hook_GetRelayNetworkStatus(orig_GetRelayNetworkStatus orig, out global::Steamworks.SteamRelayNetworkStatus_t pDetails);
        /// <summary>Event that gets triggered every time the game calls GetRelayNetworkStatus and allows it to be modified.</summary>
        public static event hook_GetRelayNetworkStatus GetRelayNetworkStatus
        {
            // A handler attached here can see or replace both the returned availability value and
            // the status struct that is handed back through the out parameter.
            add
            {
                // The out parameter is described as
                // typeof(SteamRelayNetworkStatus_t).MakeByRefType(), which is the type
                // SteamRelayNetworkStatus_t&. Reflection gives both out and ref parameters a
                // by-ref type, so the plain struct type would describe a different signature and
                // would not match this method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetRelayNetworkStatus>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetRelayNetworkStatus", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamRelayNetworkStatus_t).MakeByRefType()}, null), value);
            }
            // To undo a registration, pass the same delegate reference that was given to +=. A
            // newly built lambda with the same body is a different delegate.
            remove
            {
                // Repeats the add lookup, including the by-ref struct type, so that both accessors
                // resolve to one and the same method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetRelayNetworkStatus>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetRelayNetworkStatus", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamRelayNetworkStatus_t).MakeByRefType()}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float orig_GetLocalPingLocation(out global::Steamworks.SteamNetworkPingLocation_t result);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float hook_GetLocalPingLocation(orig_GetLocalPingLocation orig, out global::Steamworks.SteamNetworkPingLocation_t result);
        /// <summary>Event that gets triggered every time the game calls GetLocalPingLocation and allows it to be modified.</summary>
        public static event hook_GetLocalPingLocation GetLocalPingLocation
        {
            // Because the hook_ signature carries an out parameter, a handler must assign result
            // on every return path before it returns. It can do so by calling orig, which fills
            // it, or by writing the struct itself.
            add
            {
                // Finds GetLocalPingLocation by its single by-ref SteamNetworkPingLocation_t
                // parameter. The float return type plays no part in the match, because GetMethod
                // selects by name and parameter types only.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetLocalPingLocation>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetLocalPingLocation", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value);
            }
            // Detaching follows the same pattern as attaching, and does not touch handlers that
            // other code registered on this method.
            remove
            {
                // The MakeByRefType call must be kept here as well; without it the lookup
                // describes a by-value parameter that this method does not have.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetLocalPingLocation>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetLocalPingLocation", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_EstimatePingTimeBetweenTwoLocations(ref global::Steamworks.SteamNetworkPingLocation_t location1, ref global::Steamworks.SteamNetworkPingLocation_t location2);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_EstimatePingTimeBetweenTwoLocations(orig_EstimatePingTimeBetweenTwoLocations orig, ref global::Steamworks.SteamNetworkPingLocation_t location1, ref global::Steamworks.SteamNetworkPingLocation_t location2);
        /// <summary>Event that gets triggered every time the game calls EstimatePingTimeBetweenTwoLocations and allows it to be modified.</summary>
        public static event hook_EstimatePingTimeBetweenTwoLocations EstimatePingTimeBetweenTwoLocations
        {
            // Both locations arrive by ref. A handler can therefore overwrite location1 or
            // location2 before calling orig and so change the values the underlying method
            // receives.
            add
            {
                // The array has two entries, both SteamNetworkPingLocation_t&, one for each ref
                // parameter. The array's length has to equal the target's parameter count, so an
                // overload that takes one location would not be chosen.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EstimatePingTimeBetweenTwoLocations>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("EstimatePingTimeBetweenTwoLocations", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType(), typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value);
            }
            // Unhooking must use the same handler that was added. Hooks on
            // EstimatePingTimeFromLocalHost further down are separate and stay in place.
            remove
            {
                // Same two-entry by-ref list as the add accessor; the removal targets the exact
                // two-location method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EstimatePingTimeBetweenTwoLocations>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("EstimatePingTimeBetweenTwoLocations", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType(), typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_EstimatePingTimeFromLocalHost(ref global::Steamworks.SteamNetworkPingLocation_t remoteLocation);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_EstimatePingTimeFromLocalHost(orig_EstimatePingTimeFromLocalHost orig, ref global::Steamworks.SteamNetworkPingLocation_t remoteLocation);
        /// <summary>Event that gets triggered every time the game calls EstimatePingTimeFromLocalHost and allows it to be modified.</summary>
        public static event hook_EstimatePingTimeFromLocalHost EstimatePingTimeFromLocalHost
        {
            // Takes one ref location, where the method above takes two. The two events hook
            // separate methods and each must be subscribed on its own.
            add
            {
                // A one-element array holding the by-ref location type. This single entry is what
                // separates this method from any same-named method with a different parameter
                // list.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EstimatePingTimeFromLocalHost>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("EstimatePingTimeFromLocalHost", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value);
            }
            // Runs on -= and hands the handler to HookEndpointManager.Remove.
            remove
            {
                // Uses the one-element by-ref list again; it must match the add accessor entry for
                // entry.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EstimatePingTimeFromLocalHost>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("EstimatePingTimeFromLocalHost", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ConvertPingLocationToString(ref global::Steamworks.SteamNetworkPingLocation_t location, out string pszBuf, int cchBufSize);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ConvertPingLocationToString(orig_ConvertPingLocationToString orig, ref global::Steamworks.SteamNetworkPingLocation_t location, out string pszBuf, int cchBufSize);
        /// <summary>Event that gets triggered every time the game calls ConvertPingLocationToString and allows it to be modified.</summary>
        public static event hook_ConvertPingLocationToString ConvertPingLocationToString
        {
            // The hooked method returns void, so whatever a handler changes reaches the caller
            // through the out string it assigns, or through orig's assignment if it calls orig.
            add
            {
                // Three types in declaration order: the by-ref location, a by-ref string for the
                // out buffer, and a plain int. Reordering them, for example putting int before the
                // string, would describe another signature and the lookup would not find this
                // method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ConvertPingLocationToString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("ConvertPingLocationToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int)}, null), value);
            }
            // Detaches the delegate that += attached.
            remove
            {
                // Both by-ref entries, the location and the string, have to stay in the same
                // positions as in the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ConvertPingLocationToString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("ConvertPingLocationToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ParsePingLocationString(string pszString, out global::Steamworks.SteamNetworkPingLocation_t result);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ParsePingLocationString(orig_ParsePingLocationString orig, string pszString, out global::Steamworks.SteamNetworkPingLocation_t result);
        /// <summary>Event that gets triggered every time the game calls ParsePingLocationString and allows it to be modified.</summary>
        public static event hook_ParsePingLocationString ParsePingLocationString
        {
            // Both the bool result and the out location are under a handler's control. A handler
            // can therefore return true while filling in the struct itself, without calling orig.
            add
            {
                // Here the by-value string comes first and the by-ref location second.
                // SteamNetworkingIPAddr_ParseString further down uses the opposite order, so the
                // two Type arrays are not interchangeable.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ParsePingLocationString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("ParsePingLocationString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(string), typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value);
            }
            // Runs on -= for ParsePingLocationString.
            remove
            {
                // Keeps the string-then-by-ref order of the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ParsePingLocationString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("ParsePingLocationString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(string), typeof(global::Steamworks.SteamNetworkPingLocation_t).MakeByRefType()}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_CheckPingDataUpToDate(float flMaxAgeSeconds);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_CheckPingDataUpToDate(orig_CheckPingDataUpToDate orig, float flMaxAgeSeconds);
        /// <summary>Event that gets triggered every time the game calls CheckPingDataUpToDate and allows it to be modified.</summary>
        public static event hook_CheckPingDataUpToDate CheckPingDataUpToDate
        {
            // A handler sees the float argument before orig does. It may pass a different value
            // through, or return its own bool without calling orig at all.
            add
            {
                // The single float parameter is passed by value, so typeof(float) is used as is,
                // with no MakeByRefType.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CheckPingDataUpToDate>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("CheckPingDataUpToDate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(float)}, null), value);
            }
            // Unsubscribing must use the delegate that was subscribed.
            remove
            {
                // Same one-float lookup as the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CheckPingDataUpToDate>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("CheckPingDataUpToDate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(float)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetPingToDataCenter(global::Steamworks.SteamNetworkingPOPID popID, out global::Steamworks.SteamNetworkingPOPID pViaRelayPoP);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetPingToDataCenter(orig_GetPingToDataCenter orig, global::Steamworks.SteamNetworkingPOPID popID, out global::Steamworks.SteamNetworkingPOPID pViaRelayPoP);
        /// <summary>Event that gets triggered every time the game calls GetPingToDataCenter and allows it to be modified.</summary>
        public static event hook_GetPingToDataCenter GetPingToDataCenter
        {
            // The handler must assign the out relay value on every path it returns by, as well as
            // returning the int result.
            add
            {
                // SteamNetworkingPOPID appears twice: first by value for popID, then by-ref for
                // the out pViaRelayPoP. Only the MakeByRefType on the second entry tells them
                // apart, so dropping it would change the signature being searched for.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPingToDataCenter>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetPingToDataCenter", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingPOPID), typeof(global::Steamworks.SteamNetworkingPOPID).MakeByRefType()}, null), value);
            }
            // Runs on -= for GetPingToDataCenter.
            remove
            {
                // Keeps the by-value, then by-ref pairing of the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPingToDataCenter>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetPingToDataCenter", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingPOPID), typeof(global::Steamworks.SteamNetworkingPOPID).MakeByRefType()}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetDirectPingToPOP(global::Steamworks.SteamNetworkingPOPID popID);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetDirectPingToPOP(orig_GetDirectPingToPOP orig, global::Steamworks.SteamNetworkingPOPID popID);
        /// <summary>Event that gets triggered every time the game calls GetDirectPingToPOP and allows it to be modified.</summary>
        public static event hook_GetDirectPingToPOP GetDirectPingToPOP
        {
            // A handler receives popID by value. Changing it before calling orig affects only what
            // orig sees, not the caller's variable.
            add
            {
                // One SteamNetworkingPOPID by value. The lookup for GetPingToDataCenter just above
                // adds a second, by-ref entry of the same type.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetDirectPingToPOP>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetDirectPingToPOP", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingPOPID)}, null), value);
            }
            // Detaches the GetDirectPingToPOP handler.
            remove
            {
                // Same single by-value entry as the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetDirectPingToPOP>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetDirectPingToPOP", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingPOPID)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetPOPCount();
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetPOPCount(orig_GetPOPCount orig);
        /// <summary>Event that gets triggered every time the game calls GetPOPCount and allows it to be modified.</summary>
        public static event hook_GetPOPCount GetPOPCount
        {
            // The hooked method takes no arguments, so the hook_ delegate receives only orig and
            // returns the int count.
            add
            {
                // An empty Type array selects the method with no parameters. The array must be
                // empty rather than null, because GetMethod with this overload does not accept a
                // null types argument.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPOPCount>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetPOPCount", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {}, null), value);
            }
            // Runs on -= for GetPOPCount.
            remove
            {
                // Also uses an empty array, so the removal targets the parameterless method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPOPCount>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetPOPCount", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetPOPList(out global::Steamworks.SteamNetworkingPOPID list, int nListSz);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetPOPList(orig_GetPOPList orig, out global::Steamworks.SteamNetworkingPOPID list, int nListSz);
        /// <summary>Event that gets triggered every time the game calls GetPOPList and allows it to be modified.</summary>
        public static event hook_GetPOPList GetPOPList
        {
            // This event is independent of GetPOPCount; hooking one leaves calls to the other
            // untouched.
            add
            {
                // The out list parameter is a single by-ref SteamNetworkingPOPID, followed by the
                // int size passed by value. The order must match the declaration.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPOPList>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetPOPList", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingPOPID).MakeByRefType(), typeof(int)}, null), value);
            }
            // Detaches the GetPOPList handler.
            remove
            {
                // Same by-ref, then int list as the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPOPList>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetPOPList", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingPOPID).MakeByRefType(), typeof(int)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamNetworkingMicroseconds orig_GetLocalTimestamp();
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamNetworkingMicroseconds hook_GetLocalTimestamp(orig_GetLocalTimestamp orig);
        /// <summary>Event that gets triggered every time the game calls GetLocalTimestamp and allows it to be modified.</summary>
        public static event hook_GetLocalTimestamp GetLocalTimestamp
        {
            // Whatever value a handler returns is what callers of GetLocalTimestamp receive,
            // whether or not it came from orig.
            add
            {
                // No parameters, so the Type array is empty, as it is for GetPOPCount. Only the
                // name tells the two lookups apart.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetLocalTimestamp>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetLocalTimestamp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {}, null), value);
            }
            // Runs on -= for GetLocalTimestamp.
            remove
            {
                // Empty array and the same name as the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetLocalTimestamp>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetLocalTimestamp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetDebugOutputFunction(global::Steamworks.ESteamNetworkingSocketsDebugOutputType eDetailLevel, global::Steamworks.FSteamNetworkingSocketsDebugOutput pfnFunc);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetDebugOutputFunction(orig_SetDebugOutputFunction orig, global::Steamworks.ESteamNetworkingSocketsDebugOutputType eDetailLevel, global::Steamworks.FSteamNetworkingSocketsDebugOutput pfnFunc);
        /// <summary>Event that gets triggered every time the game calls SetDebugOutputFunction and allows it to be modified.</summary>
        public static event hook_SetDebugOutputFunction SetDebugOutputFunction
        {
            // A handler receives pfnFunc before orig does. It can pass it on, substitute another
            // value, or return without calling orig.
            add
            {
                // Both parameters are by value and listed in declaration order:
                // ESteamNetworkingSocketsDebugOutputType first, then
                // FSteamNetworkingSocketsDebugOutput.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetDebugOutputFunction>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SetDebugOutputFunction", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput)}, null), value);
            }
            // Detaches the SetDebugOutputFunction handler.
            remove
            {
                // Same two by-value entries as the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetDebugOutputFunction>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SetDebugOutputFunction", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.ESteamNetworkingSocketsDebugOutputType), typeof(global::Steamworks.FSteamNetworkingSocketsDebugOutput)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetConfigValue(global::Steamworks.ESteamNetworkingConfigValue eValue, global::Steamworks.ESteamNetworkingConfigScope eScopeType, nint scopeObj, global::Steamworks.ESteamNetworkingConfigDataType eDataType, nint pArg);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetConfigValue(orig_SetConfigValue orig, global::Steamworks.ESteamNetworkingConfigValue eValue, global::Steamworks.ESteamNetworkingConfigScope eScopeType, nint scopeObj, global::Steamworks.ESteamNetworkingConfigDataType eDataType, nint pArg);
        /// <summary>Event that gets triggered every time the game calls SetConfigValue and allows it to be modified.</summary>
        public static event hook_SetConfigValue SetConfigValue
        {
            // scopeObj and pArg are pointer-sized integers in this signature. A handler forwarding
            // to orig passes them along as given, and this class does not interpret them.
            add
            {
                // Five by-value entries. typeof(nint) is System.IntPtr, so the target's scopeObj
                // and pArg must be declared as IntPtr or nint for the lookup to match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetConfigValue>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SetConfigValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(global::Steamworks.ESteamNetworkingConfigScope), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType), typeof(nint)}, null), value);
            }
            // Runs on -= for SetConfigValue.
            remove
            {
                // The list of five types, with its two nint entries in the third and fifth places,
                // must match the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetConfigValue>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SetConfigValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(global::Steamworks.ESteamNetworkingConfigScope), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType), typeof(nint)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingGetConfigValueResult orig_GetConfigValue(global::Steamworks.ESteamNetworkingConfigValue eValue, global::Steamworks.ESteamNetworkingConfigScope eScopeType, nint scopeObj, out global::Steamworks.ESteamNetworkingConfigDataType pOutDataType, nint pResult, out ulong cbResult);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingGetConfigValueResult hook_GetConfigValue(orig_GetConfigValue orig, global::Steamworks.ESteamNetworkingConfigValue eValue, global::Steamworks.ESteamNetworkingConfigScope eScopeType, nint scopeObj, out global::Steamworks.ESteamNetworkingConfigDataType pOutDataType, nint pResult, out ulong cbResult);
        /// <summary>Event that gets triggered every time the game calls GetConfigValue and allows it to be modified.</summary>
        public static event hook_GetConfigValue GetConfigValue
        {
            // A handler must assign both pOutDataType and cbResult before returning, as well as
            // return an ESteamNetworkingGetConfigValueResult.
            add
            {
                // Six entries, with by-ref types in the fourth and sixth places for the two out
                // parameters. The nint scopeObj and pResult stay by value, and the pattern has to
                // line up with the target position by position.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetConfigValue>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetConfigValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(global::Steamworks.ESteamNetworkingConfigScope), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType).MakeByRefType(), typeof(nint), typeof(ulong).MakeByRefType()}, null), value);
            }
            // Detaches the GetConfigValue handler.
            remove
            {
                // Keeps the by-ref entries in the same two positions as in the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetConfigValue>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetConfigValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(global::Steamworks.ESteamNetworkingConfigScope), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType).MakeByRefType(), typeof(nint), typeof(ulong).MakeByRefType()}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetConfigValueInfo(global::Steamworks.ESteamNetworkingConfigValue eValue, nint pOutName, out global::Steamworks.ESteamNetworkingConfigDataType pOutDataType, out global::Steamworks.ESteamNetworkingConfigScope pOutScope, out global::Steamworks.ESteamNetworkingConfigValue pOutNextValue);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetConfigValueInfo(orig_GetConfigValueInfo orig, global::Steamworks.ESteamNetworkingConfigValue eValue, nint pOutName, out global::Steamworks.ESteamNetworkingConfigDataType pOutDataType, out global::Steamworks.ESteamNetworkingConfigScope pOutScope, out global::Steamworks.ESteamNetworkingConfigValue pOutNextValue);
        /// <summary>Event that gets triggered every time the game calls GetConfigValueInfo and allows it to be modified.</summary>
        public static event hook_GetConfigValueInfo GetConfigValueInfo
        {
            // A handler has to set all three out parameters as well as return the bool result,
            // whether it calls orig or not.
            add
            {
                // The list is a value type, then nint, then three by-ref types for pOutDataType,
                // pOutScope and pOutNextValue. ESteamNetworkingConfigValue appears twice, once by
                // value and once by-ref.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetConfigValueInfo>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetConfigValueInfo", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType).MakeByRefType(), typeof(global::Steamworks.ESteamNetworkingConfigScope).MakeByRefType(), typeof(global::Steamworks.ESteamNetworkingConfigValue).MakeByRefType()}, null), value);
            }
            // Runs on -= for GetConfigValueInfo.
            remove
            {
                // Same five-entry list as the add accessor, with three by-ref entries at the end.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetConfigValueInfo>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetConfigValueInfo", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.ESteamNetworkingConfigValue), typeof(nint), typeof(global::Steamworks.ESteamNetworkingConfigDataType).MakeByRefType(), typeof(global::Steamworks.ESteamNetworkingConfigScope).MakeByRefType(), typeof(global::Steamworks.ESteamNetworkingConfigValue).MakeByRefType()}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingConfigValue orig_GetFirstConfigValue();
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingConfigValue hook_GetFirstConfigValue(orig_GetFirstConfigValue orig);
        /// <summary>Event that gets triggered every time the game calls GetFirstConfigValue and allows it to be modified.</summary>
        public static event hook_GetFirstConfigValue GetFirstConfigValue
        {
            // The hook_ delegate receives only orig, and its return value replaces what callers of
            // GetFirstConfigValue get.
            add
            {
                // A third lookup with an empty Type array, alongside GetPOPCount and
                // GetLocalTimestamp.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetFirstConfigValue>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetFirstConfigValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {}, null), value);
            }
            // Detaches the GetFirstConfigValue handler.
            remove
            {
                // Parameterless lookup, matching the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetFirstConfigValue>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("GetFirstConfigValue", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SteamNetworkingIPAddr_ToString(ref global::Steamworks.SteamNetworkingIPAddr addr, out string buf, uint cbBuf, bool bWithPort);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamNetworkingIPAddr_ToString(orig_SteamNetworkingIPAddr_ToString orig, ref global::Steamworks.SteamNetworkingIPAddr addr, out string buf, uint cbBuf, bool bWithPort);
        /// <summary>Event that gets triggered every time the game calls SteamNetworkingIPAddr_ToString and allows it to be modified.</summary>
        public static event hook_SteamNetworkingIPAddr_ToString SteamNetworkingIPAddr_ToString
        {
            // addr arrives by ref and buf by out. A handler may read addr, but it must assign buf
            // before returning.
            add
            {
                // Four entries: a by-ref SteamNetworkingIPAddr for addr, a by-ref string for buf,
                // then uint and bool by value. Note typeof(uint) here, where
                // ConvertPingLocationToString above uses typeof(int).
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SteamNetworkingIPAddr_ToString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SteamNetworkingIPAddr_ToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint), typeof(bool)}, null), value);
            }
            // Runs on -= for SteamNetworkingIPAddr_ToString.
            remove
            {
                // Same four-entry list as the add accessor, including the uint.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SteamNetworkingIPAddr_ToString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SteamNetworkingIPAddr_ToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint), typeof(bool)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SteamNetworkingIPAddr_ParseString(out global::Steamworks.SteamNetworkingIPAddr pAddr, string pszStr);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamNetworkingIPAddr_ParseString(orig_SteamNetworkingIPAddr_ParseString orig, out global::Steamworks.SteamNetworkingIPAddr pAddr, string pszStr);
        /// <summary>Event that gets triggered every time the game calls SteamNetworkingIPAddr_ParseString and allows it to be modified.</summary>
        public static event hook_SteamNetworkingIPAddr_ParseString SteamNetworkingIPAddr_ParseString
        {
            // A handler controls both the bool result and the struct written through pAddr, and
            // must assign pAddr before returning.
            add
            {
                // The by-ref address comes before the by-value string, the reverse of
                // ParsePingLocationString.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SteamNetworkingIPAddr_ParseString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SteamNetworkingIPAddr_ParseString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(string)}, null), value);
            }
            // Detaches the SteamNetworkingIPAddr_ParseString handler.
            remove
            {
                // Keeps the by-ref-then-string order of the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SteamNetworkingIPAddr_ParseString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SteamNetworkingIPAddr_ParseString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(string)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SteamNetworkingIdentity_ToString(ref global::Steamworks.SteamNetworkingIdentity identity, out string buf, uint cbBuf);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SteamNetworkingIdentity_ToString(orig_SteamNetworkingIdentity_ToString orig, ref global::Steamworks.SteamNetworkingIdentity identity, out string buf, uint cbBuf);
        /// <summary>Event that gets triggered every time the game calls SteamNetworkingIdentity_ToString and allows it to be modified.</summary>
        public static event hook_SteamNetworkingIdentity_ToString SteamNetworkingIdentity_ToString
        {
            // As with the IPAddr version, the string result comes back through out buf, which a
            // handler must assign.
            add
            {
                // Same shape as the IPAddr version without the trailing bool: a by-ref identity, a
                // by-ref string, then a uint.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SteamNetworkingIdentity_ToString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SteamNetworkingIdentity_ToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint)}, null), value);
            }
            // Runs on -= for SteamNetworkingIdentity_ToString.
            remove
            {
                // Three-entry list matching the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SteamNetworkingIdentity_ToString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SteamNetworkingIdentity_ToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint)}, null), value);
            }
        }
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='private' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SteamNetworkingIdentity_ParseString(out global::Steamworks.SteamNetworkingIdentity pIdentity, string pszStr);
        /// <include file="global_docs.xml" path="doc/hooks/hook[@origin='public' or @origin='RuntimeDetour']/*" />
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SteamNetworkingIdentity_ParseString(orig_SteamNetworkingIdentity_ParseString orig, out global::Steamworks.SteamNetworkingIdentity pIdentity, string pszStr);
        /// <summary>Event that gets triggered every time the game calls SteamNetworkingIdentity_ParseString and allows it to be modified.</summary>
        public static event hook_SteamNetworkingIdentity_ParseString SteamNetworkingIdentity_ParseString
        {
            // A handler must assign pIdentity and return the bool result, whether or not it calls
            // orig.
            add
            {
                // A by-ref SteamNetworkingIdentity followed by the string, the same order as
                // SteamNetworkingIPAddr_ParseString.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SteamNetworkingIdentity_ParseString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SteamNetworkingIdentity_ParseString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(string)}, null), value);
            }
            // Detaches the SteamNetworkingIdentity_ParseString handler.
            remove
            {
                // Same by-ref-then-string lookup as the add accessor, so the handler is removed
                // from the method it was added to.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SteamNetworkingIdentity_ParseString>(typeof(global::Steamworks.SteamNetworkingUtils).GetMethod("SteamNetworkingIdentity_ParseString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(string)}, null), value);
            }
        }
    }
}
