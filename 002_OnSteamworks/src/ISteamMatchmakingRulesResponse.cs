/*
 * Lets other code intercept the constructor, finalizer and native callback entry points of
 * Steamworks.ISteamMatchmakingRulesResponse, and the construction and invocation of its nested
 * delegate types, by subscribing to static events. Each event accessor looks up the target
 * constructor or method through reflection with an exact parameter list and hands it, with the
 * subscriber's delegate, to MonoMod's HookEndpointManager, which installs or removes the detour.
 * Every hook delegate receives an orig delegate plus the instance and the original arguments;
 * calling orig runs the real body, and not calling it skips that body. The orig_ and hook_
 * delegate pairs declared beside each event fix the exact signatures subscribers must match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Reflection;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;

#pragma warning disable CS0067
#pragma warning disable CS1591

namespace On.Steamworks {

    /// <summary>
    /// Named exactly like the Steamworks type it hooks, so inside this class the short name means
    /// this hook class; every reference to the real type therefore goes through global::Steamworks
    /// to avoid resolving to the wrong class.
    /// </summary>
    public static class ISteamMatchmakingRulesResponse {

        /// <summary>
        /// Subscribing hooks the three-argument constructor, whose parameters are one instance of
        /// each of the nested delegate types RulesResponded, RulesFailedToRespond and
        /// RulesRefreshComplete; a hook sees those three callbacks before orig stores or uses them.
        /// </summary>
        public static event ISteamMatchmakingRulesResponse.hook_ctor ctor {
            // The constructor is looked up afresh on every subscription; the Type array must list
            // the three delegate types in this order, because GetConstructor matches parameter
            // types exactly and returns null on any mismatch.
            add {
                HookEndpointManager.Add<ISteamMatchmakingRulesResponse.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded), typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond), typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete) }, null), value);
            }
            // Uses the identical lookup as add so the same constructor is found; removal
            // identifies the hook by the delegate passed, so unsubscribe with the same delegate
            // instance that was subscribed.
            remove {
                HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded), typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond), typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete) }, null), value);
            }
        }

        /// <summary>
        /// Hooks the type's finalizer, which .NET exposes as an instance method named Finalize with
        /// no parameters; a hook here runs on the finalizer thread whenever the garbage collector
        /// finalizes an instance.
        /// </summary>
        public static event ISteamMatchmakingRulesResponse.hook_Finalize Finalize {
            add {
                // The empty Type array selects the parameterless overload; NonPublic is required
                // in the flags because Finalize is protected, so a Public-only search would not
                // find it.
                HookEndpointManager.Add<ISteamMatchmakingRulesResponse.hook_Finalize>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
            }
            // Mirrors the add lookup so the exact same MethodInfo is passed to Remove, keeping
            // subscription and unsubscription symmetric.
            remove {
                HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.hook_Finalize>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
            }
        }

        /// <summary>
        /// Hooks the instance method that takes three raw pointers (thisptr, pchRule, pchValue);
        /// unlike the public RulesResponded delegate, which works with strings, this entry point
        /// sees the unmanaged pointer values, so a hook that reads them must treat them as native
        /// memory.
        /// </summary>
        public static event ISteamMatchmakingRulesResponse.hook_InternalOnRulesResponded InternalOnRulesResponded {
            add {
                // Three typeof(IntPtr) entries pick the overload with exactly three pointer
                // parameters; a change to that signature in the Steamworks type makes this lookup
                // fail rather than silently hook another method.
                HookEndpointManager.Add<ISteamMatchmakingRulesResponse.hook_InternalOnRulesResponded>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetMethod("InternalOnRulesResponded", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(IntPtr) }, null), value);
            }
            // Same three-pointer lookup as add, so the hook registered there is the one removed
            // here.
            remove {
                HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.hook_InternalOnRulesResponded>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetMethod("InternalOnRulesResponded", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(IntPtr) }, null), value);
            }
        }

        /// <summary>
        /// Hooks the single-pointer method for the failure path; the only argument besides the
        /// instance is thisptr, so there is no rule or value data for a hook to inspect.
        /// </summary>
        public static event ISteamMatchmakingRulesResponse.hook_InternalOnRulesFailedToRespond InternalOnRulesFailedToRespond {
            add {
                // The one-element Type array distinguishes this method from its three-pointer
                // sibling above; the method name alone would be enough here, but the exact list
                // keeps the lookup strict.
                HookEndpointManager.Add<ISteamMatchmakingRulesResponse.hook_InternalOnRulesFailedToRespond>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetMethod("InternalOnRulesFailedToRespond", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr) }, null), value);
            }
            // Lookup matches the add accessor so removal targets the same method.
            remove {
                HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.hook_InternalOnRulesFailedToRespond>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetMethod("InternalOnRulesFailedToRespond", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr) }, null), value);
            }
        }

        /// <summary>
        /// Hooks the single-pointer method for the refresh-complete path; its signature is
        /// identical to the failure handler, so only the method name tells the two lookups apart.
        /// </summary>
        public static event ISteamMatchmakingRulesResponse.hook_InternalOnRulesRefreshComplete InternalOnRulesRefreshComplete {
            add {
                // Searches by name plus one IntPtr parameter with instance, public and non-public
                // flags, the same flag set used by every lookup in this file.
                HookEndpointManager.Add<ISteamMatchmakingRulesResponse.hook_InternalOnRulesRefreshComplete>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetMethod("InternalOnRulesRefreshComplete", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr) }, null), value);
            }
            // Same name and parameter list as add, keeping the pair symmetric.
            remove {
                HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.hook_InternalOnRulesRefreshComplete>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse).GetMethod("InternalOnRulesRefreshComplete", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr) }, null), value);
            }
        }

        /// <summary>
        /// Hooks the members of the nested RulesResponded delegate type: its constructor plus
        /// Invoke, BeginInvoke and EndInvoke, the members every .NET delegate type carries.
        /// </summary>
        public static class RulesResponded {

            /// <summary>
            /// A delegate's constructor takes the target object and a method pointer, which is why
            /// the lookup asks for (object, IntPtr); hooking it intercepts the creation of every
            /// RulesResponded instance, including the ones passed to the outer constructor.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesResponded.hook_ctor ctor {
                add {
                    // typeof(object) then typeof(IntPtr) is the fixed delegate constructor shape,
                    // so this same pair appears for every nested delegate type in the file.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesResponded.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
                // Removes the constructor hook using the same (object, IntPtr) lookup.
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesResponded.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Hooks synchronous invocation of a RulesResponded delegate, which carries one rule
            /// name and its value as strings; a hook can rewrite either string before passing it to
            /// orig, or drop the call.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesResponded.hook_Invoke Invoke {
                add {
                    // Invoke is found by its two string parameters; the array length of two must
                    // match the delegate's own parameter count.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesResponded.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(string), typeof(string) }, null), value);
                }
                // Same two-string lookup as add.
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesResponded.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(string), typeof(string) }, null), value);
                }
            }

            /// <summary>
            /// Hooks the asynchronous begin call of RulesResponded; its parameters are Invoke's two
            /// strings followed by the AsyncCallback and state object that every BeginInvoke
            /// appends.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesResponded.hook_BeginInvoke BeginInvoke {
                add {
                    // The Type array is Invoke's list plus two: 2 string parameters plus
                    // AsyncCallback and object give the 4 entries searched for here.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesResponded.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(string), typeof(string), typeof(AsyncCallback), typeof(object) }, null), value);
                }
                // Same four-entry lookup as add.
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesResponded.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(string), typeof(string), typeof(AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// Hooks the end of an asynchronous RulesResponded call; EndInvoke takes only the
            /// IAsyncResult returned by BeginInvoke and returns void because Invoke returns void.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesResponded.hook_EndInvoke EndInvoke {
                add {
                    // One IAsyncResult parameter identifies EndInvoke; this lookup is the same for
                    // all six nested delegate types because none of their Invoke methods has ref
                    // or out parameters.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesResponded.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
                // Same lookup as add, so the hook is removed from the same method.
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesResponded.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// Signature of the real constructor as seen by a hook: the instance under construction
            /// comes first, then the target object and method pointer.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded self, object @object, IntPtr method);
            /// <summary>
            /// A hook_ctor receives orig first; calling orig with the given arguments finishes
            /// construction normally, while skipping it leaves the delegate unbound.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(ISteamMatchmakingRulesResponse.RulesResponded.orig_ctor orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded self, object @object, IntPtr method);

            /// <summary>
            /// Signature of the real Invoke, with the delegate instance as self ahead of the rule
            /// and value strings.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded self, string pchRule, string pchValue);
            /// <summary>
            /// Handler shape for the Invoke event; it must forward self, pchRule and pchValue
            /// through orig for the callback target to run.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_Invoke(ISteamMatchmakingRulesResponse.RulesResponded.orig_Invoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded self, string pchRule, string pchValue);

            /// <summary>
            /// Signature of the real BeginInvoke, returning the IAsyncResult that the matching
            /// EndInvoke later consumes.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded self, string pchRule, string pchValue, AsyncCallback callback, object @object);
            /// <summary>
            /// A hook must return an IAsyncResult; returning the one from orig keeps EndInvoke able
            /// to complete the call.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult hook_BeginInvoke(ISteamMatchmakingRulesResponse.RulesResponded.orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded self, string pchRule, string pchValue, AsyncCallback callback, object @object);

            /// <summary>
            /// Signature of the real EndInvoke, taking self and the IAsyncResult.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded self, IAsyncResult result);
            /// <summary>
            /// Handler shape for the EndInvoke event; forwarding result to orig completes the
            /// asynchronous call.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(ISteamMatchmakingRulesResponse.RulesResponded.orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded self, IAsyncResult result);
        }

        /// <summary>
        /// Hooks the members of the nested RulesFailedToRespond delegate type, whose Invoke takes
        /// no arguments.
        /// </summary>
        public static class RulesFailedToRespond {

            /// <summary>
            /// Same (object, IntPtr) delegate constructor lookup as the other nested types; hooking
            /// it sees every RulesFailedToRespond instance as it is built.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_ctor ctor {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Hooks the parameterless Invoke of RulesFailedToRespond; a hook can only observe that
            /// the failure callback fired or suppress it by not calling orig.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_Invoke Invoke {
                add {
                    // An empty Type array matches only the zero-parameter overload of Invoke.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
                }
                // Same empty-array lookup as add.
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
                }
            }

            /// <summary>
            /// Hooks BeginInvoke, which, since Invoke has no parameters, takes only the
            /// AsyncCallback and state object.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_BeginInvoke BeginInvoke {
                add {
                    // Zero Invoke parameters plus the two async parameters give the two-entry
                    // array searched for here.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(AsyncCallback), typeof(object) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// Hooks EndInvoke of RulesFailedToRespond, found by its single IAsyncResult parameter.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_EndInvoke EndInvoke {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesFailedToRespond.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// Real constructor signature for RulesFailedToRespond, identical in shape to the other
            /// nested delegate constructors apart from the self type.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond self, object @object, IntPtr method);
            /// <summary>
            /// Hook shape for the constructor; orig must be called with the same target and method
            /// pointer for the delegate to be usable.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(ISteamMatchmakingRulesResponse.RulesFailedToRespond.orig_ctor orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond self, object @object, IntPtr method);

            /// <summary>
            /// The real Invoke receives only self, matching the parameterless callback.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond self);
            /// <summary>
            /// Hook shape for Invoke; calling orig(self) runs the failure callback.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_Invoke(ISteamMatchmakingRulesResponse.RulesFailedToRespond.orig_Invoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond self);

            /// <summary>
            /// Real BeginInvoke signature: self, callback and state object.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond self, AsyncCallback callback, object @object);
            /// <summary>
            /// A hook must return the IAsyncResult it obtains from orig if the later EndInvoke is
            /// to match it.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult hook_BeginInvoke(ISteamMatchmakingRulesResponse.RulesFailedToRespond.orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond self, AsyncCallback callback, object @object);

            /// <summary>
            /// Real EndInvoke signature for RulesFailedToRespond.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond self, IAsyncResult result);
            /// <summary>
            /// Hook shape for EndInvoke; the result passed in is the one produced by BeginInvoke.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(ISteamMatchmakingRulesResponse.RulesFailedToRespond.orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond self, IAsyncResult result);
        }

        /// <summary>
        /// Hooks the members of the nested RulesRefreshComplete delegate type, which, like
        /// RulesFailedToRespond, has a parameterless Invoke.
        /// </summary>
        public static class RulesRefreshComplete {

            /// <summary>
            /// Delegate constructor lookup with the (object, IntPtr) pair, same as the sibling
            /// delegate types.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_ctor ctor {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Hooks the parameterless Invoke of RulesRefreshComplete, so a hook can act when the
            /// refresh-complete callback fires or suppress it.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_Invoke Invoke {
                add {
                    // The Type array is empty here too, so only the zero-parameter Invoke matches.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// Hooks BeginInvoke, found by the AsyncCallback and object pair alone because Invoke
            /// takes nothing.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_BeginInvoke BeginInvoke {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(AsyncCallback), typeof(object) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// Hooks EndInvoke, matched on its single IAsyncResult parameter.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_EndInvoke EndInvoke {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.RulesRefreshComplete.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// Real constructor signature of RulesRefreshComplete as passed to a hook.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete self, object @object, IntPtr method);
            /// <summary>
            /// Hook shape for the constructor; the hook decides whether and with which arguments
            /// orig runs.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(ISteamMatchmakingRulesResponse.RulesRefreshComplete.orig_ctor orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete self, object @object, IntPtr method);

            /// <summary>
            /// The real Invoke receives only the delegate instance.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete self);
            /// <summary>
            /// Hook shape for Invoke; omitting the orig call means the refresh-complete target
            /// never runs for that call.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_Invoke(ISteamMatchmakingRulesResponse.RulesRefreshComplete.orig_Invoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete self);

            /// <summary>
            /// Real BeginInvoke signature with callback and state object.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete self, AsyncCallback callback, object @object);
            /// <summary>
            /// Hook shape for BeginInvoke, which must yield an IAsyncResult.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult hook_BeginInvoke(ISteamMatchmakingRulesResponse.RulesRefreshComplete.orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete self, AsyncCallback callback, object @object);

            /// <summary>
            /// Real EndInvoke signature for RulesRefreshComplete.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete self, IAsyncResult result);
            /// <summary>
            /// Hook shape for EndInvoke; it forwards the IAsyncResult to orig to finish the call.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(ISteamMatchmakingRulesResponse.RulesRefreshComplete.orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete self, IAsyncResult result);
        }

        /// <summary>
        /// Hooks the members of the nested InternalRulesResponded delegate type, whose Invoke
        /// carries the same three pointers as the outer InternalOnRulesResponded method.
        /// </summary>
        public static class InternalRulesResponded {

            /// <summary>
            /// Delegate constructor lookup with the (object, IntPtr) pair; a hook here sees which
            /// object and method pointer the delegate is bound to.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_ctor ctor {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Hooks the three-pointer Invoke, so a hook sees thisptr, pchRule and pchValue as raw
            /// addresses before orig receives them.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_Invoke Invoke {
                add {
                    // Three IntPtr entries pick this Invoke; the lookup mirrors the one used for
                    // InternalOnRulesResponded on the outer type.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(IntPtr) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Hooks BeginInvoke, which adds the async pair after the three pointers.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_BeginInvoke BeginInvoke {
                add {
                    // Three pointers plus AsyncCallback and object give the five entries searched
                    // for; dropping or reordering one makes GetMethod return null.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(IntPtr), typeof(AsyncCallback), typeof(object) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(IntPtr), typeof(AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// Hooks EndInvoke of InternalRulesResponded by its single IAsyncResult parameter.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_EndInvoke EndInvoke {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesResponded.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// Real constructor signature of InternalRulesResponded as seen by a hook.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded self, object @object, IntPtr method);
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(ISteamMatchmakingRulesResponse.InternalRulesResponded.orig_ctor orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded self, object @object, IntPtr method);

            /// <summary>
            /// Real Invoke signature: self followed by the three pointer arguments in the order
            /// thisptr, pchRule, pchValue.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded self, IntPtr thisptr, IntPtr pchRule, IntPtr pchValue);
            /// <summary>
            /// Hook shape for Invoke; a hook must pass all three pointers through orig unchanged in
            /// order unless it deliberately replaces them.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_Invoke(ISteamMatchmakingRulesResponse.InternalRulesResponded.orig_Invoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded self, IntPtr thisptr, IntPtr pchRule, IntPtr pchValue);

            /// <summary>
            /// Real BeginInvoke signature, carrying the three pointers plus callback and state
            /// object.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded self, IntPtr thisptr, IntPtr pchRule, IntPtr pchValue, AsyncCallback callback, object @object);
            /// <summary>
            /// Hook shape for BeginInvoke; returning orig's IAsyncResult keeps the asynchronous
            /// pair consistent.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult hook_BeginInvoke(ISteamMatchmakingRulesResponse.InternalRulesResponded.orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded self, IntPtr thisptr, IntPtr pchRule, IntPtr pchValue, AsyncCallback callback, object @object);

            /// <summary>
            /// Real EndInvoke signature for InternalRulesResponded.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded self, IAsyncResult result);
            /// <summary>
            /// Hook shape for EndInvoke with self and the IAsyncResult.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(ISteamMatchmakingRulesResponse.InternalRulesResponded.orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesResponded self, IAsyncResult result);
        }

        /// <summary>
        /// Hooks the members of the nested InternalRulesFailedToRespond delegate type, whose Invoke
        /// takes a single pointer.
        /// </summary>
        public static class InternalRulesFailedToRespond {

            /// <summary>
            /// Delegate constructor lookup with (object, IntPtr), the same as every other nested
            /// delegate type here.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_ctor ctor {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Hooks the single-pointer Invoke; a hook sees only thisptr.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_Invoke Invoke {
                add {
                    // One IntPtr entry selects this Invoke, mirroring the outer
                    // InternalOnRulesFailedToRespond lookup.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Hooks BeginInvoke: one pointer plus AsyncCallback and object gives three entries.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_BeginInvoke BeginInvoke {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(AsyncCallback), typeof(object) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// Hooks EndInvoke by its IAsyncResult parameter.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_EndInvoke EndInvoke {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// Real constructor signature of InternalRulesFailedToRespond as seen by a hook.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond self, object @object, IntPtr method);
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.orig_ctor orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond self, object @object, IntPtr method);

            /// <summary>
            /// Real Invoke signature: self and the single thisptr.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond self, IntPtr thisptr);
            /// <summary>
            /// Hook shape for Invoke; calling orig(self, thisptr) runs the bound target.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_Invoke(ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.orig_Invoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond self, IntPtr thisptr);

            /// <summary>
            /// Real BeginInvoke signature with the pointer, callback and state.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond self, IntPtr thisptr, AsyncCallback callback, object @object);
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult hook_BeginInvoke(ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond self, IntPtr thisptr, AsyncCallback callback, object @object);

            /// <summary>
            /// Real EndInvoke signature for InternalRulesFailedToRespond.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond self, IAsyncResult result);
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond.orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesFailedToRespond self, IAsyncResult result);
        }

        /// <summary>
        /// Hooks the members of the nested InternalRulesRefreshComplete delegate type; its
        /// signatures match InternalRulesFailedToRespond exactly, differing only in the delegate
        /// type.
        /// </summary>
        public static class InternalRulesRefreshComplete {

            /// <summary>
            /// Delegate constructor lookup with the (object, IntPtr) pair.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_ctor ctor {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Hooks the single-pointer Invoke for the refresh-complete path.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_Invoke Invoke {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_Invoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr) }, null), value);
                }
            }

            /// <summary>
            /// Hooks BeginInvoke with its three-entry list of one pointer, callback and state.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_BeginInvoke BeginInvoke {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(AsyncCallback), typeof(object) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_BeginInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), typeof(AsyncCallback), typeof(object) }, null), value);
                }
            }

            /// <summary>
            /// Hooks EndInvoke by its IAsyncResult parameter.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_EndInvoke EndInvoke {
                add {
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.hook_EndInvoke>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IAsyncResult) }, null), value);
                }
            }

            /// <summary>
            /// Real constructor signature of InternalRulesRefreshComplete as passed to a hook.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete self, object @object, IntPtr method);
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.orig_ctor orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete self, object @object, IntPtr method);

            /// <summary>
            /// Real Invoke signature: self plus thisptr.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete self, IntPtr thisptr);
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_Invoke(ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.orig_Invoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete self, IntPtr thisptr);

            /// <summary>
            /// Real BeginInvoke signature with pointer, callback and state object.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult orig_BeginInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete self, IntPtr thisptr, AsyncCallback callback, object @object);
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate IAsyncResult hook_BeginInvoke(ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.orig_BeginInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete self, IntPtr thisptr, AsyncCallback callback, object @object);

            /// <summary>
            /// Real EndInvoke signature; the hook delegate below wraps it with orig as first
            /// argument.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete self, IAsyncResult result);
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete.orig_EndInvoke orig, global::Steamworks.ISteamMatchmakingRulesResponse.InternalRulesRefreshComplete self, IAsyncResult result);
        }

        /// <summary>
        /// Hooks only the parameterless constructor of the nested VTable type; no other member of
        /// VTable is exposed here.
        /// </summary>
        public static class VTable {

            /// <summary>
            /// Subscribing intercepts each construction of a VTable through its parameterless
            /// constructor.
            /// </summary>
            public static event ISteamMatchmakingRulesResponse.VTable.hook_ctor ctor {
                add {
                    // The empty Type array selects the constructor with no parameters; NonPublic
                    // in the flags also lets a non-public constructor match.
                    HookEndpointManager.Add<ISteamMatchmakingRulesResponse.VTable.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.VTable).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<ISteamMatchmakingRulesResponse.VTable.hook_ctor>(typeof(global::Steamworks.ISteamMatchmakingRulesResponse.VTable).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
                }
            }

            /// <summary>
            /// Unlike every other orig delegate here, self is typed as object rather than as the
            /// Steamworks type, so a hook has to cast self before reaching any VTable member.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(object self);
            /// <summary>
            /// Hook shape for the VTable constructor; calling orig(self) runs the real constructor
            /// body.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(ISteamMatchmakingRulesResponse.VTable.orig_ctor orig, object self);
        }

        /// <summary>
        /// Real constructor signature of the outer type: the instance first, then the responded,
        /// failed and refresh-complete delegates in the same order as the constructor lookup above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::Steamworks.ISteamMatchmakingRulesResponse self, global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded onRulesResponded, global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond onRulesFailedToRespond, global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete onRulesRefreshComplete);
        /// <summary>
        /// Hook shape for the outer constructor; a hook may substitute any of the three delegates
        /// when calling orig, and whatever it passes is what the constructor receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(ISteamMatchmakingRulesResponse.orig_ctor orig, global::Steamworks.ISteamMatchmakingRulesResponse self, global::Steamworks.ISteamMatchmakingRulesResponse.RulesResponded onRulesResponded, global::Steamworks.ISteamMatchmakingRulesResponse.RulesFailedToRespond onRulesFailedToRespond, global::Steamworks.ISteamMatchmakingRulesResponse.RulesRefreshComplete onRulesRefreshComplete);

        /// <summary>
        /// Real finalizer signature, taking only the instance being finalized.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Finalize(global::Steamworks.ISteamMatchmakingRulesResponse self);
        /// <summary>
        /// Hook shape for Finalize; not calling orig skips the finalizer body for that instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Finalize(ISteamMatchmakingRulesResponse.orig_Finalize orig, global::Steamworks.ISteamMatchmakingRulesResponse self);

        /// <summary>
        /// Real signature of InternalOnRulesResponded: self plus three pointer arguments.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_InternalOnRulesResponded(global::Steamworks.ISteamMatchmakingRulesResponse self, IntPtr thisptr, IntPtr pchRule, IntPtr pchValue);
        /// <summary>
        /// Hook shape for InternalOnRulesResponded; the pointers reach orig only if the hook
        /// forwards them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_InternalOnRulesResponded(ISteamMatchmakingRulesResponse.orig_InternalOnRulesResponded orig, global::Steamworks.ISteamMatchmakingRulesResponse self, IntPtr thisptr, IntPtr pchRule, IntPtr pchValue);

        /// <summary>
        /// Real signature of InternalOnRulesFailedToRespond: self plus thisptr.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_InternalOnRulesFailedToRespond(global::Steamworks.ISteamMatchmakingRulesResponse self, IntPtr thisptr);
        /// <summary>
        /// Hook shape for InternalOnRulesFailedToRespond with orig as its first argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_InternalOnRulesFailedToRespond(ISteamMatchmakingRulesResponse.orig_InternalOnRulesFailedToRespond orig, global::Steamworks.ISteamMatchmakingRulesResponse self, IntPtr thisptr);

        /// <summary>
        /// Real signature of InternalOnRulesRefreshComplete, the same shape as the failure handler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_InternalOnRulesRefreshComplete(global::Steamworks.ISteamMatchmakingRulesResponse self, IntPtr thisptr);
        /// <summary>
        /// Hook shape for InternalOnRulesRefreshComplete; calling orig(self, thisptr) runs the
        /// original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_InternalOnRulesRefreshComplete(ISteamMatchmakingRulesResponse.orig_InternalOnRulesRefreshComplete orig, global::Steamworks.ISteamMatchmakingRulesResponse self, IntPtr thisptr);
    }
}
