/*
 * Exposes events that attach and detach runtime detours on members of Steamworks callback types
 * through MonoMod's HookEndpointManager. The On classes pass a handler to Add or Remove, and the
 * handler then runs in place of the target, receiving an orig delegate that continues to the
 * original body. The IL classes pass an ILContext.Manipulator to Modify or Unmodify, keyed by the
 * matching On hook type, so the target's IL can be rewritten. Every accessor looks up its target
 * by reflection on each call, using exact parameter types, and these classes hold no state of
 * their own because all registrations live in HookEndpointManager.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // type or member is obsolete
using System;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks
{
    /// <summary>
    /// Hook entry point for the static ExceptionHandler method of Steamworks.CallbackDispatcher;
    /// its handler delegate takes no instance argument because the target is static.
    /// </summary>
    public static class CallbackDispatcher
    {
        /// <summary>
        /// Subscribing installs the handler as a detour, and unsubscribing must pass the same
        /// delegate value that was subscribed, because Remove finds a registration by that value.
        /// </summary>
        public static event hook_ExceptionHandler ExceptionHandler
        {
            add
            {
                // Static with both Public and NonPublic finds the method whatever its visibility,
                // and the one-element Type array picks only the overload taking a single
                // System.Exception.
                HookEndpointManager.Add<hook_ExceptionHandler>(typeof(global::Steamworks.CallbackDispatcher).GetMethod("ExceptionHandler", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.Exception)}, null), value);
            }
            remove
            {
                // The lookup here must match the add accessor exactly, or Remove would be asked
                // about a different method than the one the handler was added to.
                HookEndpointManager.Remove<hook_ExceptionHandler>(typeof(global::Steamworks.CallbackDispatcher).GetMethod("ExceptionHandler", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.Exception)}, null), value);
            }
        }

        /// <summary>
        /// Signature of the continuation passed to a hook; calling orig(e) runs the original
        /// ExceptionHandler, or the next hook in the chain, with whatever exception the hook
        /// chooses to pass.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ExceptionHandler(global::System.Exception e);
        /// <summary>
        /// A hook of this shape replaces the call: for example (orig, e) =&gt; { Log(e); orig(e); }
        /// logs and then keeps the original behavior, while leaving orig uncalled skips the
        /// original body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ExceptionHandler(orig_ExceptionHandler orig, global::System.Exception e);
    }
}
namespace IL.Steamworks
{
    /// <summary>
    /// IL-level counterpart of the On class above; it edits the ExceptionHandler body rather than
    /// wrapping calls to it.
    /// </summary>
    public static class CallbackDispatcher
    {
        /// <summary>
        /// Manipulator handlers receive the method body as an ILContext; adding one triggers Modify
        /// and removing it triggers Unmodify for the same target method.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator ExceptionHandler
        {
            add
            {
                // The generic argument is the On hook type, so the IL manipulation and any On hook
                // on this method are tied to the same delegate shape.
                HookEndpointManager.Modify<On.Steamworks.CallbackDispatcher.hook_ExceptionHandler>(typeof(global::Steamworks.CallbackDispatcher).GetMethod("ExceptionHandler", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.Exception)}, null), value);
            }
            remove
            {
                // Unmodify must receive the same manipulator instance that was given to Modify for
                // the edit to be withdrawn.
                HookEndpointManager.Unmodify<On.Steamworks.CallbackDispatcher.hook_ExceptionHandler>(typeof(global::Steamworks.CallbackDispatcher).GetMethod("ExceptionHandler", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.Exception)}, null), value);
            }
        }
    }
}
namespace On.Steamworks
{
    /// <summary>
    /// Hook entry point for the instance constructor of Steamworks.CCallbackBase that takes no
    /// parameters.
    /// </summary>
    public static class CCallbackBase
    {
        /// <summary>
        /// The handler runs when a CCallbackBase is constructed through that parameterless
        /// constructor; a constructor with other parameters is not covered by this event.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                // Instance binding with an empty Type array selects only the parameterless
                // constructor, whether it is public or not.
                HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.CCallbackBase).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.CCallbackBase).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
        }

        /// <summary>
        /// Continuation for the constructor hook; self is the instance under construction, and
        /// calling orig(self) runs the original constructor body on it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(object self);
        /// <summary>
        /// Because self is typed as object, a hook must cast it to reach members of the instance;
        /// code placed before orig(self) sees fields that the original body has not yet set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, object self);
    }
}
namespace IL.Steamworks
{
    /// <summary>
    /// IL-level counterpart for the same parameterless CCallbackBase constructor.
    /// </summary>
    public static class CCallbackBase
    {
        /// <summary>
        /// Adding a manipulator rewrites the constructor body, and removing the same instance
        /// withdraws that rewrite.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator ctor
        {
            add
            {
                // The generic argument is the On constructor hook type, and the constructor lookup
                // must match the one in the On class so both refer to the same member.
                HookEndpointManager.Modify<On.Steamworks.CCallbackBase.hook_ctor>(typeof(global::Steamworks.CCallbackBase).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.Steamworks.CCallbackBase.hook_ctor>(typeof(global::Steamworks.CCallbackBase).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
        }
    }
}
namespace On.Steamworks
{
    /// <summary>
    /// Hook entry points for Steamworks.CCallbackBaseVTable: its parameterless constructor plus the
    /// constructor and invoke methods of three nested delegate types.
    /// </summary>
    public static class CCallbackBaseVTable
    {
        /// <summary>
        /// Inside this class, hook_ctor names the outer two-argument delegate declared at the
        /// bottom; each nested class declares its own hook_ctor, and name lookup uses the innermost
        /// one.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.CCallbackBaseVTable).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.CCallbackBaseVTable).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
        }

        /// <summary>
        /// RunCBDel is hooked as a delegate type: its members are the delegate constructor and the
        /// Invoke, BeginInvoke and EndInvoke methods every delegate type carries.
        /// </summary>
        public static class RunCBDel
        {
            /// <summary>
            /// Fires when a RunCBDel delegate is created from a target object and a method pointer.
            /// </summary>
            public static event hook_ctor ctor
            {
                add
                {
                    // The (object, IntPtr) parameter list is the standard shape of a delegate
                    // constructor, taking the target instance and a pointer to the method to bind.
                    HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.CCallbackBaseVTable.RunCBDel).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(object), typeof(global::System.IntPtr)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.CCallbackBaseVTable.RunCBDel).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(object), typeof(global::System.IntPtr)}, null), value);
                }
            }

            /// <summary>
            /// Intercepts synchronous calls through a RunCBDel, which take two pointer arguments
            /// and return nothing.
            /// </summary>
            public static event hook_Invoke Invoke
            {
                add
                {
                    // The Type array must list both IntPtr parameters in order, or GetMethod will
                    // not match Invoke.
                    HookEndpointManager.Add<hook_Invoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCBDel).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.IntPtr)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_Invoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCBDel).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.IntPtr)}, null), value);
                }
            }

            /// <summary>
            /// BeginInvoke takes the Invoke arguments followed by an AsyncCallback and a state
            /// object and returns an IAsyncResult.
            /// </summary>
            public static event hook_BeginInvoke BeginInvoke
            {
                add
                {
                    // Four parameter types are required here: the two pointers from Invoke, then
                    // the callback and the state object.
                    HookEndpointManager.Add<hook_BeginInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCBDel).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.IntPtr), typeof(global::System.AsyncCallback), typeof(object)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_BeginInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCBDel).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.IntPtr), typeof(global::System.AsyncCallback), typeof(object)}, null), value);
                }
            }

            /// <summary>
            /// EndInvoke takes the IAsyncResult that BeginInvoke returned; for this delegate it
            /// yields no value because Invoke returns void.
            /// </summary>
            public static event hook_EndInvoke EndInvoke
            {
                add
                {
                    // A single IAsyncResult parameter is enough to identify EndInvoke on this
                    // delegate type.
                    HookEndpointManager.Add<hook_EndInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCBDel).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IAsyncResult)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_EndInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCBDel).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IAsyncResult)}, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
            /// <summary>
            /// Continuation for Invoke; thisptr and pvParam are passed through unchanged unless the
            /// hook substitutes its own pointers before calling orig.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.IntPtr pvParam);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Invoke(orig_Invoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.IntPtr pvParam);
            /// <summary>
            /// A BeginInvoke hook must return an IAsyncResult, either the one orig produces or its
            /// own, because the caller later hands it to EndInvoke.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult orig_BeginInvoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.IntPtr pvParam, global::System.AsyncCallback callback, object @object);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult hook_BeginInvoke(orig_BeginInvoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.IntPtr pvParam, global::System.AsyncCallback callback, object @object);
            /// <summary>
            /// The EndInvoke continuation receives the IAsyncResult whose asynchronous call is
            /// being completed.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::System.MulticastDelegate self, global::System.IAsyncResult result);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(orig_EndInvoke orig, global::System.MulticastDelegate self, global::System.IAsyncResult result);
        }

        /// <summary>
        /// RunCRDel mirrors RunCBDel, but its Invoke takes two extra arguments, a bool and a ulong,
        /// after the two pointers.
        /// </summary>
        public static class RunCRDel
        {
            public static event hook_ctor ctor
            {
                add
                {
                    // Same delegate-constructor shape as RunCBDel: a target object and a method
                    // pointer.
                    HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.CCallbackBaseVTable.RunCRDel).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(object), typeof(global::System.IntPtr)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.CCallbackBaseVTable.RunCRDel).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(object), typeof(global::System.IntPtr)}, null), value);
                }
            }

            /// <summary>
            /// The handler sees all four Invoke arguments and can change any of them before passing
            /// them to orig.
            /// </summary>
            public static event hook_Invoke Invoke
            {
                add
                {
                    // The Type array lists IntPtr, IntPtr, bool and ulong in that order; a
                    // different order or count would not match Invoke.
                    HookEndpointManager.Add<hook_Invoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCRDel).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.IntPtr), typeof(bool), typeof(ulong)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_Invoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCRDel).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.IntPtr), typeof(bool), typeof(ulong)}, null), value);
                }
            }

            /// <summary>
            /// BeginInvoke carries the four Invoke arguments followed by the callback and state
            /// object, six parameters in all.
            /// </summary>
            public static event hook_BeginInvoke BeginInvoke
            {
                add
                {
                    // All six parameter types must be listed for this BeginInvoke to be found.
                    HookEndpointManager.Add<hook_BeginInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCRDel).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.IntPtr), typeof(bool), typeof(ulong), typeof(global::System.AsyncCallback), typeof(object)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_BeginInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCRDel).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.IntPtr), typeof(bool), typeof(ulong), typeof(global::System.AsyncCallback), typeof(object)}, null), value);
                }
            }

            /// <summary>
            /// EndInvoke for RunCRDel has the same single IAsyncResult parameter as on the other
            /// delegate types and returns nothing.
            /// </summary>
            public static event hook_EndInvoke EndInvoke
            {
                add
                {
                    HookEndpointManager.Add<hook_EndInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCRDel).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IAsyncResult)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_EndInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.RunCRDel).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IAsyncResult)}, null), value);
                }
            }

            /// <summary>
            /// Constructor continuation; the parameters match the delegate-constructor lookup
            /// above.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
            /// <summary>
            /// bIOFailure and hSteamAPICall follow the two pointers exactly as in the Invoke
            /// lookup, so a hook receives them in the same order.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Invoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.IntPtr pvParam, bool bIOFailure, ulong hSteamAPICall);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Invoke(orig_Invoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.IntPtr pvParam, bool bIOFailure, ulong hSteamAPICall);
            /// <summary>
            /// The asynchronous continuation repeats all four Invoke arguments before the callback
            /// and state object.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult orig_BeginInvoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.IntPtr pvParam, bool bIOFailure, ulong hSteamAPICall, global::System.AsyncCallback callback, object @object);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult hook_BeginInvoke(orig_BeginInvoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.IntPtr pvParam, bool bIOFailure, ulong hSteamAPICall, global::System.AsyncCallback callback, object @object);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_EndInvoke(global::System.MulticastDelegate self, global::System.IAsyncResult result);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_EndInvoke(orig_EndInvoke orig, global::System.MulticastDelegate self, global::System.IAsyncResult result);
        }

        /// <summary>
        /// GetCallbackSizeBytesDel differs from the other two delegate types: its Invoke takes one
        /// pointer and returns an int.
        /// </summary>
        public static class GetCallbackSizeBytesDel
        {
            public static event hook_ctor ctor
            {
                add
                {
                    // Same delegate-constructor lookup as the other nested types, with a target
                    // object and a method pointer.
                    HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.CCallbackBaseVTable.GetCallbackSizeBytesDel).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(object), typeof(global::System.IntPtr)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.CCallbackBaseVTable.GetCallbackSizeBytesDel).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(object), typeof(global::System.IntPtr)}, null), value);
                }
            }

            /// <summary>
            /// Because Invoke returns int, a handler has to return a value; returning orig(self,
            /// thisptr) keeps the original result, while returning anything else replaces what
            /// every caller receives.
            /// </summary>
            public static event hook_Invoke Invoke
            {
                add
                {
                    // A single IntPtr parameter identifies this Invoke.
                    HookEndpointManager.Add<hook_Invoke>(typeof(global::Steamworks.CCallbackBaseVTable.GetCallbackSizeBytesDel).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_Invoke>(typeof(global::Steamworks.CCallbackBaseVTable.GetCallbackSizeBytesDel).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr)}, null), value);
                }
            }

            /// <summary>
            /// BeginInvoke here has three parameters: the one pointer, the callback and the state
            /// object.
            /// </summary>
            public static event hook_BeginInvoke BeginInvoke
            {
                add
                {
                    HookEndpointManager.Add<hook_BeginInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.GetCallbackSizeBytesDel).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.AsyncCallback), typeof(object)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_BeginInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.GetCallbackSizeBytesDel).GetMethod("BeginInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IntPtr), typeof(global::System.AsyncCallback), typeof(object)}, null), value);
                }
            }

            /// <summary>
            /// EndInvoke on this type returns the int result of the asynchronous call, so its hook
            /// also has to return an int.
            /// </summary>
            public static event hook_EndInvoke EndInvoke
            {
                add
                {
                    HookEndpointManager.Add<hook_EndInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.GetCallbackSizeBytesDel).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IAsyncResult)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_EndInvoke>(typeof(global::Steamworks.CCallbackBaseVTable.GetCallbackSizeBytesDel).GetMethod("EndInvoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::System.IAsyncResult)}, null), value);
                }
            }

            /// <summary>
            /// Constructor continuation with the same shape as the ones in the other nested
            /// delegate types.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::System.MulticastDelegate self, object @object, global::System.IntPtr method);
            /// <summary>
            /// The int returned here is whatever the original Invoke, or the next hook, produces; a
            /// hook that calls orig and gets 24 passes 24 on only if it returns that value.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate int orig_Invoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate int hook_Invoke(orig_Invoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult orig_BeginInvoke(global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.AsyncCallback callback, object @object);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate global::System.IAsyncResult hook_BeginInvoke(orig_BeginInvoke orig, global::System.MulticastDelegate self, global::System.IntPtr thisptr, global::System.AsyncCallback callback, object @object);
            /// <summary>
            /// Completes an asynchronous call and returns its int result; a hook can pass that
            /// result through or replace it.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate int orig_EndInvoke(global::System.MulticastDelegate self, global::System.IAsyncResult result);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate int hook_EndInvoke(orig_EndInvoke orig, global::System.MulticastDelegate self, global::System.IAsyncResult result);
        }

        /// <summary>
        /// Continuation for the outer parameterless CCallbackBaseVTable constructor; as in
        /// CCallbackBase, self is typed as object and must be cast to reach the instance's members.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(object self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, object self);
    }
}
