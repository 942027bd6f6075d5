/*
 * Lets callers attach and detach detours on the Steamworks server-list response class and on its
 * nested delegate types: its constructor, its finalizer, its three native callback methods, and
 * the constructor, Invoke, BeginInvoke and EndInvoke of each nested delegate. Each hookable member
 * comes as three parts. An orig_ delegate describes the target's signature with the instance
 * first. A hook_ delegate puts that orig in front so a handler can choose whether to run the
 * target. A static event's add and remove accessors find the target by reflection and pass it,
 * with the handler, to HookEndpointManager. Nothing here keeps state; registrations live inside
 * HookEndpointManager.
 */
using System;
using System.ComponentModel;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks {
    /// <summary>
    /// An interface to implement in order to get server info data from a Steam gameserver.
    /// </summary>
    public static class ISteamMatchmakingServerListResponse {
        /// <summary>
        /// Hook delegate type for:
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingServerListResponse self, global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded onServerResponded, global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond onServerFailedToRespond, global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete onRefreshComplete);
        /// <summary>
        /// A handler receives orig and then the same three callbacks the constructor takes. Calling
        /// orig(self, onServerResponded, onServerFailedToRespond, onRefreshComplete) lets the
        /// constructor body run. A handler can also pass substitute callbacks in their place, or
        /// skip the call entirely.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(On.Steamworks.ISteamMatchmakingServerListResponse.orig_ctor orig, global::Steamworks.ISteamMatchmakingServerListResponse self, global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded onServerResponded, global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond onServerFailedToRespond, global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete onRefreshComplete);
        /// <summary>
        /// Add a hook that gets executed on:
        /// </summary>
        public static event ISteamMatchmakingServerListResponse.hook_ctor ctor {
            // Finds the instance constructor whose parameters are exactly ServerResponded,
            // ServerFailedToRespond and RefreshComplete, in that order, searching public and
            // non-public members, then registers the handler for it. This Type array must list the
            // orig_ctor parameters after self in the same order, or the lookup selects nothing.
            add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded), typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond), typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete) }, null), value);
            // Repeats the same constructor lookup instead of reusing a stored MethodBase, then
            // hands the handler to HookEndpointManager.Remove. To undo an earlier registration,
            // pass the same delegate instance that was added.
            remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded), typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond), typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete) }, null), value);
        }
        /// <summary>
        /// Hook delegate type for:
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Finalize(global::Steamworks.ISteamMatchmakingServerListResponse self);
        /// <summary>
        /// Finalize has no arguments besides self, so a handler only decides whether and when to
        /// call orig(self). The runtime calls finalizers on its finalizer thread, so a handler
        /// attached here runs there, not on the thread that created the object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Finalize(On.Steamworks.ISteamMatchmakingServerListResponse.orig_Finalize orig, global::Steamworks.ISteamMatchmakingServerListResponse self);
        /// <summary>
        /// Add a hook that gets executed on:
        /// </summary>
        public static event ISteamMatchmakingServerListResponse.hook_Finalize Finalize {
            // The empty Type array restricts the match to a parameterless Finalize. Finalize is
            // protected in .NET, so the NonPublic flag is what lets GetMethod see it, and Instance
            // is required because it is not static.
            add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.hook_Finalize>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetMethod("Finalize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            // Detaches a finalizer handler using the same name, flags and empty signature as the
            // add accessor, so both accessors resolve the same method.
            remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.hook_Finalize>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetMethod("Finalize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
        }
        /// <summary>
        /// Hook delegate type for:
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_InternalOnServerResponded(global::Steamworks.ISteamMatchmakingServerListResponse self, System.IntPtr thisptr, global::Steamworks.HServerListRequest hRequest, int iServer);
        /// <summary>
        /// After self come a native pointer (thisptr), the request handle and a server index. A
        /// handler may inspect or change hRequest and iServer before forwarding them to orig. The
        /// target sees only what the handler passes on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_InternalOnServerResponded(On.Steamworks.ISteamMatchmakingServerListResponse.orig_InternalOnServerResponded orig, global::Steamworks.ISteamMatchmakingServerListResponse self, System.IntPtr thisptr, global::Steamworks.HServerListRequest hRequest, int iServer);
        /// <summary>
        /// Add a hook that gets executed on:
        /// </summary>
        public static event ISteamMatchmakingServerListResponse.hook_InternalOnServerResponded InternalOnServerResponded {
            // Finds InternalOnServerResponded by its string name, with parameters IntPtr,
            // HServerListRequest and int. Because the name is a plain string, renaming the target
            // method still compiles here, but the lookup then matches nothing.
            add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.hook_InternalOnServerResponded>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetMethod("InternalOnServerResponded", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IntPtr), typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
            // Detaches a handler from InternalOnServerResponded. The name string and the Type
            // array must stay identical to those in the add accessor, or removal resolves a
            // different member than registration did.
            remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.hook_InternalOnServerResponded>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetMethod("InternalOnServerResponded", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IntPtr), typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
        }
        /// <summary>
        /// Hook delegate type for:
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_InternalOnServerFailedToRespond(global::Steamworks.ISteamMatchmakingServerListResponse self, System.IntPtr thisptr, global::Steamworks.HServerListRequest hRequest, int iServer);
        /// <summary>
        /// The parameters after orig match those of the responded hook. Even so, the orig parameter
        /// has its own delegate type, so a handler method written for one event cannot be attached
        /// to the other without changing its first parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_InternalOnServerFailedToRespond(On.Steamworks.ISteamMatchmakingServerListResponse.orig_InternalOnServerFailedToRespond orig, global::Steamworks.ISteamMatchmakingServerListResponse self, System.IntPtr thisptr, global::Steamworks.HServerListRequest hRequest, int iServer);
        /// <summary>
        /// Add a hook that gets executed on:
        /// </summary>
        public static event ISteamMatchmakingServerListResponse.hook_InternalOnServerFailedToRespond InternalOnServerFailedToRespond {
            // Uses the same three parameter types as the responded lookup. The name string
            // InternalOnServerFailedToRespond is the only thing that tells the two targets apart.
            add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.hook_InternalOnServerFailedToRespond>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetMethod("InternalOnServerFailedToRespond", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IntPtr), typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
            // Mirrors the add accessor: it performs the same name and signature lookup and then
            // removes the given handler from that method.
            remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.hook_InternalOnServerFailedToRespond>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetMethod("InternalOnServerFailedToRespond", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IntPtr), typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
        }
        /// <summary>
        /// Hook delegate type for:
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_InternalOnRefreshComplete(global::Steamworks.ISteamMatchmakingServerListResponse self, System.IntPtr thisptr, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response);
        /// <summary>
        /// The last parameter is an EMatchMakingServerResponse rather than a server index, so a
        /// handler sees the outcome reported for the whole request. It can forward a different enum
        /// value to orig if needed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_InternalOnRefreshComplete(On.Steamworks.ISteamMatchmakingServerListResponse.orig_InternalOnRefreshComplete orig, global::Steamworks.ISteamMatchmakingServerListResponse self, System.IntPtr thisptr, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response);
        /// <summary>
        /// Add a hook that gets executed on:
        /// </summary>
        public static event ISteamMatchmakingServerListResponse.hook_InternalOnRefreshComplete InternalOnRefreshComplete {
            // The Type array ends with EMatchMakingServerResponse. That is what separates this
            // signature from the two per-server callbacks, whose arrays end with int.
            add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.hook_InternalOnRefreshComplete>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetMethod("InternalOnRefreshComplete", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IntPtr), typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse) }, null), value);
            // Removal uses the same InternalOnRefreshComplete lookup as registration, so the name
            // and the three parameter types must be kept in step across both accessors.
            remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.hook_InternalOnRefreshComplete>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse).GetMethod("InternalOnRefreshComplete", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IntPtr), typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse) }, null), value);
        }
        /// <summary>
        /// A server has responded to the query.
        /// </summary>
        public static class ServerResponded {
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded self, System.Object @object, System.IntPtr method);
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(On.Steamworks.ISteamMatchmakingServerListResponse.ServerResponded.orig_ctor orig, global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded self, System.Object @object, System.IntPtr method);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.ServerResponded.hook_ctor ctor {
                // Selects the (object, IntPtr) constructor that .NET delegate types carry. The
                // Instance flag is needed because constructors are instance members even though
                // the hook event is static.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.ServerResponded.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
                // Performs the identical constructor lookup on ServerResponded and removes the
                // handler, matching the add accessor above it.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.ServerResponded.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded self, global::Steamworks.HServerListRequest hRequest, int iServer);
            /// <summary>
            /// Wraps ServerResponded.Invoke, the delegate's synchronous call. Calling orig(self,
            /// hRequest, iServer) passes the request handle and server index on to whatever method
            /// the delegate is bound to.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Invoke(On.Steamworks.ISteamMatchmakingServerListResponse.ServerResponded.orig_Invoke orig, global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded self, global::Steamworks.HServerListRequest hRequest, int iServer);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.ServerResponded.hook_Invoke Invoke {
                // Invoke is found by name with parameters HServerListRequest and int. These must
                // match the delegate's declared parameters exactly for GetMethod to return it.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.ServerResponded.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
                // Detaches an Invoke handler after resolving the same Invoke overload as the add
                // accessor.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.ServerResponded.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded self, global::Steamworks.HServerListRequest hRequest, int iServer, System.AsyncCallback callback, System.Object @object);
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult hook_BeginInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.ServerResponded.orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded self, global::Steamworks.HServerListRequest hRequest, int iServer, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.ServerResponded.hook_BeginInvoke BeginInvoke {
                // The Type array lists the delegate's two parameters followed by AsyncCallback and
                // Object, which is how BeginInvoke is laid out for any delegate type.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.ServerResponded.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(int), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
                // Resolves BeginInvoke with the same four parameter types as registration and
                // removes the handler from it.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.ServerResponded.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(int), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded self, System.IAsyncResult result);
            /// <summary>
            /// EndInvoke receives the IAsyncResult returned by a matching BeginInvoke. The delegate
            /// returns void, so a handler controls only whether orig completes the call, not a
            /// result value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_EndInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.ServerResponded.orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded self, System.IAsyncResult result);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.ServerResponded.hook_EndInvoke EndInvoke {
                // A single IAsyncResult parameter is enough to identify EndInvoke here, because
                // the delegate has no return value and no ref or out parameters to append.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.ServerResponded.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
                // Uses the same single-parameter lookup as the add accessor before removing the
                // EndInvoke handler.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.ServerResponded.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerResponded).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
            }
        }
        /// <summary>
        /// A server failed to respond to the query.
        /// </summary>
        public static class ServerFailedToRespond {
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond self, System.Object @object, System.IntPtr method);
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(On.Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond.orig_ctor orig, global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond self, System.Object @object, System.IntPtr method);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_ctor ctor {
                // Resolves the (object, IntPtr) constructor on ServerFailedToRespond. Only the
                // typeof target differs from the ServerResponded constructor lookup, so copying
                // between the two requires changing both typeof and the generic argument.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
                // Detaches a constructor handler on ServerFailedToRespond by repeating the same
                // reflection lookup.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond self, global::Steamworks.HServerListRequest hRequest, int iServer);
            /// <summary>
            /// The argument list matches ServerResponded.Invoke, HServerListRequest then int. A
            /// handler can forward a different server index to orig, and the bound target receives
            /// that index.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Invoke(On.Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond.orig_Invoke orig, global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond self, global::Steamworks.HServerListRequest hRequest, int iServer);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_Invoke Invoke {
                // Invoke on ServerFailedToRespond is found with the two parameter types that must
                // mirror the hook's arguments after self.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
                // Removes an Invoke handler from ServerFailedToRespond after resolving the same
                // overload as registration.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond self, global::Steamworks.HServerListRequest hRequest, int iServer, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// The returned IAsyncResult is what callers later pass to EndInvoke. A handler that
            /// replaces orig must return an object that a matching EndInvoke hook or target can
            /// accept.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult hook_BeginInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond.orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond self, global::Steamworks.HServerListRequest hRequest, int iServer, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_BeginInvoke BeginInvoke {
                // Four types: the delegate's request handle and index, then AsyncCallback and
                // Object, in the order BeginInvoke declares them.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(int), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
                // Resolves the same BeginInvoke signature and removes the handler registered
                // through the add accessor.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(int), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond self, System.IAsyncResult result);
            /// <summary>
            /// EndInvoke on the failure delegate takes only the IAsyncResult token and returns
            /// nothing. A hook here sits at the completion step of an asynchronous invocation.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_EndInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond.orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond self, System.IAsyncResult result);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_EndInvoke EndInvoke {
                // The one-element Type array selects EndInvoke(IAsyncResult) on
                // ServerFailedToRespond, searching public and non-public instance methods.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
                // Removal mirrors the add accessor's EndInvoke lookup on ServerFailedToRespond.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.ServerFailedToRespond.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.ServerFailedToRespond).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
            }
        }
        /// <summary>
        /// A server query has completed and the server list is considered stable (ie, all servers have responded, or failed to respond, or the timeout has passed). <br />
        /// Servers may also be released at this time, however the structure may persist depending on how reference counting is configured (see ISteamMatchmakingServers).
        /// </summary>
        public static class RefreshComplete {
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete self, System.Object @object, System.IntPtr method);
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(On.Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete.orig_ctor orig, global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete self, System.Object @object, System.IntPtr method);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.RefreshComplete.hook_ctor ctor {
                // Finds the RefreshComplete constructor taking Object and IntPtr. The Type array
                // is the same as for the other two nested delegates; only the typeof target
                // changes.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.RefreshComplete.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
                // Repeats the RefreshComplete constructor lookup and removes the supplied handler.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.RefreshComplete.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete self, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response);
            /// <summary>
            /// Unlike the per-server delegates, RefreshComplete.Invoke carries an
            /// EMatchMakingServerResponse as its second argument. A handler sees the request-wide
            /// result and may forward another value to orig.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Invoke(On.Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete.orig_Invoke orig, global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete self, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.RefreshComplete.hook_Invoke Invoke {
                // The lookup lists HServerListRequest then EMatchMakingServerResponse. Putting int
                // in the second slot, as in the per-server delegates, would match nothing on this
                // type.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.RefreshComplete.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse) }, null), value);
                // Detaches an Invoke handler from RefreshComplete using the same two-type
                // signature as registration.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.RefreshComplete.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete self, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// The first two arguments are the request handle and the response enum, followed by
            /// the standard callback and state pair. The hook must still return the IAsyncResult
            /// produced by orig or a replacement.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult hook_BeginInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete.orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete self, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.RefreshComplete.hook_BeginInvoke BeginInvoke {
                // The Type array is HServerListRequest, EMatchMakingServerResponse, AsyncCallback
                // and Object, mirroring the hook's parameters after self.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.RefreshComplete.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
                // Resolves RefreshComplete.BeginInvoke with the same four types and removes the
                // handler.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.RefreshComplete.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete self, System.IAsyncResult result);
            /// <summary>
            /// EndInvoke for RefreshComplete returns void, so the hook only wraps completion of an
            /// asynchronous call started by BeginInvoke on the same instance.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_EndInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete.orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete self, System.IAsyncResult result);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.RefreshComplete.hook_EndInvoke EndInvoke {
                // Selects EndInvoke by its lone IAsyncResult parameter on RefreshComplete.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.RefreshComplete.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
                // Uses the same EndInvoke lookup as the add accessor, then removes the handler
                // from HookEndpointManager.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.RefreshComplete.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.RefreshComplete).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
            }
        }
        /// <summary>
        /// A server has responded to the query.
        /// </summary>
        public static class InternalServerResponded {
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(System.MulticastDelegate self, System.Object @object, System.IntPtr method);
            /// <summary>
            /// Here self is typed System.MulticastDelegate rather than the concrete nested type. A
            /// handler that needs members specific to InternalServerResponded must cast self before
            /// using them.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(On.Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded.orig_ctor orig, System.MulticastDelegate self, System.Object @object, System.IntPtr method);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalServerResponded.hook_ctor ctor {
                // Reflection still targets InternalServerResponded through typeof, even though the
                // hook signature names only MulticastDelegate. The constructor is matched by the
                // Object and IntPtr pair.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalServerResponded.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
                // Repeats the InternalServerResponded constructor lookup and removes the handler
                // that was previously added.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalServerResponded.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Invoke(System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, int iServer);
            /// <summary>
            /// nint is the C# keyword for System.IntPtr, so thisptr has the same runtime type as
            /// the IntPtr thisptr in InternalOnServerResponded. This Invoke carries that native
            /// pointer ahead of the request handle and the server index.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Invoke(On.Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded.orig_Invoke orig, System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, int iServer);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalServerResponded.hook_Invoke Invoke {
                // typeof(nint) evaluates to typeof(System.IntPtr), so this Type array equals one
                // written with IntPtr and matches an Invoke whose first parameter is declared
                // either way.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalServerResponded.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
                // Resolves the same three-parameter Invoke and detaches the handler.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalServerResponded.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult orig_BeginInvoke(System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, int iServer, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// Three delegate arguments, the pointer, request handle and index, come before the
            /// callback and state. This is one more than the public ServerResponded.BeginInvoke
            /// takes, so the two hook types are not interchangeable.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult hook_BeginInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded.orig_BeginInvoke orig, System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, int iServer, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalServerResponded.hook_BeginInvoke BeginInvoke {
                // Five parameter types: nint, HServerListRequest, int, AsyncCallback, Object. The
                // order must follow the hook delegate's parameters after self.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalServerResponded.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(int), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
                // Removal performs the identical five-type BeginInvoke lookup on
                // InternalServerResponded.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalServerResponded.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(int), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_EndInvoke(System.MulticastDelegate self, System.IAsyncResult result);
            /// <summary>
            /// self is again only a MulticastDelegate. The IAsyncResult should be one returned by
            /// BeginInvoke on the same delegate instance.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_EndInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded.orig_EndInvoke orig, System.MulticastDelegate self, System.IAsyncResult result);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalServerResponded.hook_EndInvoke EndInvoke {
                // EndInvoke on InternalServerResponded is matched by its single IAsyncResult
                // parameter, searching public and non-public instance methods.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalServerResponded.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
                // Mirrors the add accessor's EndInvoke lookup before removing the handler.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalServerResponded.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerResponded).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
            }
        }
        /// <summary>
        /// A server failed to respond to the query.
        /// </summary>
        public static class InternalServerFailedToRespond {
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(System.MulticastDelegate self, System.Object @object, System.IntPtr method);
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(On.Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.orig_ctor orig, System.MulticastDelegate self, System.Object @object, System.IntPtr method);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_ctor ctor {
                // Looks up the (object, IntPtr) constructor on InternalServerFailedToRespond. The
                // concrete type appears only here in typeof, not in the hook's parameter types.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
                // Detaches the constructor handler on InternalServerFailedToRespond after the same
                // lookup.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Invoke(System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, int iServer);
            /// <summary>
            /// The parameters are the same as InternalServerResponded.Invoke: native pointer,
            /// request handle and server index. A handler may alter any of them before calling
            /// orig.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Invoke(On.Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.orig_Invoke orig, System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, int iServer);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_Invoke Invoke {
                // Uses nint, HServerListRequest and int, the same array as the internal responded
                // delegate. Only the typeof target distinguishes the two lookups.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
                // Resolves the same Invoke overload on InternalServerFailedToRespond and removes
                // the handler.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(int) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult orig_BeginInvoke(System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, int iServer, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// Returns the IAsyncResult for an asynchronous call that carries the native pointer,
            /// request handle and index. A replacement handler must produce one if it skips orig.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult hook_BeginInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.orig_BeginInvoke orig, System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, int iServer, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_BeginInvoke BeginInvoke {
                // Five types in BeginInvoke's order: the three delegate parameters, then
                // AsyncCallback and Object.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(int), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
                // Removal repeats the five-type BeginInvoke lookup on
                // InternalServerFailedToRespond.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(int), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_EndInvoke(System.MulticastDelegate self, System.IAsyncResult result);
            /// <summary>
            /// Completion hook for the internal failure delegate. It takes only the IAsyncResult
            /// token because the delegate returns void.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_EndInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.orig_EndInvoke orig, System.MulticastDelegate self, System.IAsyncResult result);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_EndInvoke EndInvoke {
                // Matches EndInvoke(IAsyncResult) on InternalServerFailedToRespond.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
                // Same EndInvoke lookup as the add accessor, then removal of the given handler.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalServerFailedToRespond.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalServerFailedToRespond).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
            }
        }
        /// <summary>
        /// A server query has completed and the server list is considered stable (ie, all servers have responded, or failed to respond, or the timeout has passed). <br />
        /// Servers may also be released at this time, however the structure may persist depending on how reference counting is configured (see ISteamMatchmakingServers).
        /// </summary>
        public static class InternalRefreshComplete {
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(System.MulticastDelegate self, System.Object @object, System.IntPtr method);
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(On.Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete.orig_ctor orig, System.MulticastDelegate self, System.Object @object, System.IntPtr method);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_ctor ctor {
                // Finds the (object, IntPtr) constructor on InternalRefreshComplete, with the
                // Instance flag covering the constructor and both visibility flags allowing a
                // non-public one.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
                // Detaches the InternalRefreshComplete constructor handler through the identical
                // lookup.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object), typeof(System.IntPtr) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Invoke(System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response);
            /// <summary>
            /// Carries the native pointer, the request handle and an EMatchMakingServerResponse,
            /// the same trio InternalOnRefreshComplete takes, with thisptr written as nint here and
            /// IntPtr there.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Invoke(On.Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete.orig_Invoke orig, System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_Invoke Invoke {
                // The Type array is nint, HServerListRequest and EMatchMakingServerResponse. Its
                // last entry separates it from the two internal per-server delegates, whose arrays
                // end with int.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse) }, null), value);
                // Resolves the same three-type Invoke on InternalRefreshComplete and removes the
                // handler.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete).GetMethod("Invoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult orig_BeginInvoke(System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// BeginInvoke takes the three delegate arguments, then the callback and state. A
            /// handler that does not call orig must still return an IAsyncResult.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate System.IAsyncResult hook_BeginInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete.orig_BeginInvoke orig, System.MulticastDelegate self, nint thisptr, global::Steamworks.HServerListRequest hRequest, global::Steamworks.EMatchMakingServerResponse response, System.AsyncCallback callback, System.Object @object);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_BeginInvoke BeginInvoke {
                // Five types ending with AsyncCallback and Object. The enum in third position is
                // what makes this differ from the internal per-server BeginInvoke lookups.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
                // Mirrors the add accessor's BeginInvoke lookup on InternalRefreshComplete.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete).GetMethod("BeginInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(nint), typeof(global::Steamworks.HServerListRequest), typeof(global::Steamworks.EMatchMakingServerResponse), typeof(System.AsyncCallback), typeof(System.Object) }, null), value);
            }
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_EndInvoke(System.MulticastDelegate self, System.IAsyncResult result);
            /// <summary>
            /// EndInvoke on the internal refresh delegate returns void and takes the IAsyncResult
            /// from BeginInvoke. self is typed only as MulticastDelegate.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_EndInvoke(On.Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete.orig_EndInvoke orig, System.MulticastDelegate self, System.IAsyncResult result);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_EndInvoke EndInvoke {
                // Selects EndInvoke by its IAsyncResult parameter on InternalRefreshComplete.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
                // Repeats the lookup and removes the handler, so the add and remove accessors
                // always resolve the same member.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.InternalRefreshComplete.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.InternalRefreshComplete).GetMethod("EndInvoke", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.IAsyncResult) }, null), value);
            }
        }
        /// <summary>
        /// Exposes a single constructor hook for the nested VTable type. No methods of VTable can
        /// be hooked from here.
        /// </summary>
        public static class VTable {
            /// <summary>
            /// Hook delegate type for:
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(System.Object self);
            /// <summary>
            /// self is typed System.Object, so a handler needs a cast to reach any VTable members.
            /// The constructor takes no other arguments, so the handler only chooses whether and
            /// when orig(self) runs.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(On.Steamworks.ISteamMatchmakingServerListResponse.VTable.orig_ctor orig, System.Object self);
            /// <summary>
            /// Add a hook that gets executed on:
            /// </summary>
            public static event ISteamMatchmakingServerListResponse.VTable.hook_ctor ctor {
                // The empty Type array selects the parameterless instance constructor of VTable,
                // whether public or not.
                add => HookEndpointManager.Add<ISteamMatchmakingServerListResponse.VTable.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.VTable).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
                // Uses the same parameterless constructor lookup and removes the handler from
                // HookEndpointManager.
                remove => HookEndpointManager.Remove<ISteamMatchmakingServerListResponse.VTable.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingServerListResponse.VTable).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
        }
    }
}
