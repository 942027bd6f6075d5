/*
 * Lets other code intercept the methods of the Steamworks.servernetadr_t struct at run time
 * through MonoMod's HookEndpointManager. Each block adds a pair of delegate types and one static
 * event to the same partial static class. orig_X mirrors the target method's signature, with the
 * struct instance passed as ref self. hook_X takes that orig plus the same arguments, so a handler
 * can call through, change the arguments or replace the result. Subscribing looks up the target by
 * name, binding flags and exact parameter types, then hands the handler to the endpoint manager;
 * unsubscribing repeats the lookup to detach it.
 */
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors Init(uint, ushort, ushort), with the struct passed as ref self because an
        /// instance method on a struct receives its instance by reference. Calling this delegate
        /// from inside a handler runs the hooked Init body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Init(ref global::Steamworks.servernetadr_t self, uint ip, ushort usQueryPort, ushort usConnectionPort);
        /// <summary>
        /// The handler gets orig as its first argument. If it returns without calling orig, the
        /// original Init body does not run for that call, and self keeps its prior contents unless
        /// the handler writes to it through the ref.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Init(orig_Init orig, ref global::Steamworks.servernetadr_t self, uint ip, ushort usQueryPort, ushort usConnectionPort);

        /// <summary>
        /// Adding a handler with += attaches it to Init, and removing it with -= detaches it. The
        /// accessors below perform the reflection lookup anew on every add and every remove.
        /// </summary>
        public static event hook_Init Init {
            // The Type[] of uint, ushort, ushort selects only the Init overload whose parameters
            // match in exactly that order. Because NonPublic is included, a private Init with that
            // signature is still found. If no method matches, GetMethod returns null instead of a
            // near match.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Init>(typeof(global::Steamworks.servernetadr_t).GetMethod("Init", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(uint), typeof(ushort), typeof(ushort) }, null), value);
            // The lookup is identical to the one in add, so removal targets the same method. Pass
            // the same delegate instance that was added; a new lambda with the same body is a
            // different delegate.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Init>(typeof(global::Steamworks.servernetadr_t).GetMethod("Init", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(uint), typeof(ushort), typeof(ushort) }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// The getter only reads, yet self is still a ref here, because that is how a struct
        /// instance method receives its instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ushort orig_GetQueryPort(ref global::Steamworks.servernetadr_t self);
        /// <summary>
        /// A handler that returns a changed port must stay within the ushort range 0–65535. For
        /// example, (ushort)(orig(ref self) + 1) with orig returning 65535 gives 65536, which the
        /// cast wraps to 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ushort hook_GetQueryPort(orig_GetQueryPort orig, ref global::Steamworks.servernetadr_t self);

        /// <summary>
        /// This event attaches handlers to GetQueryPort only. Calls to the connection-port getter
        /// are matched against a different method lookup.
        /// </summary>
        public static event hook_GetQueryPort GetQueryPort {
            // The empty Type[] selects the parameterless GetQueryPort overload, so an overload
            // that takes arguments would not be picked up.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryPort>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetQueryPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Repeats the parameterless lookup so the handler is removed from the same method it
            // was added to.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryPort>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetQueryPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors SetQueryPort(ushort). The write happens through ref self, so the caller's struct
        /// sees the change.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetQueryPort(ref global::Steamworks.servernetadr_t self, ushort usPort);
        /// <summary>
        /// A handler can pass a different usPort to orig to alter what gets stored. It can also
        /// skip orig to leave self untouched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetQueryPort(orig_SetQueryPort orig, ref global::Steamworks.servernetadr_t self, ushort usPort);

        /// <summary>
        /// Attaches handlers to SetQueryPort. It pairs with the GetQueryPort event when both the
        /// reading and the writing of that port need to be intercepted.
        /// </summary>
        public static event hook_SetQueryPort SetQueryPort {
            // typeof(ushort) is required for the match. A SetQueryPort overload taking int or uint
            // would not be selected.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetQueryPort>(typeof(global::Steamworks.servernetadr_t).GetMethod("SetQueryPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(ushort) }, null), value);
            // Detaches by running the same ushort-parameter lookup that add uses.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetQueryPort>(typeof(global::Steamworks.servernetadr_t).GetMethod("SetQueryPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(ushort) }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors GetConnectionPort, a parameterless getter returning ushort. It has the same
        /// shape as orig_GetQueryPort but is bound to a different target method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ushort orig_GetConnectionPort(ref global::Steamworks.servernetadr_t self);
        /// <summary>
        /// The returned value replaces the original's result for every caller while the hook is
        /// attached. It is limited to the ushort range.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ushort hook_GetConnectionPort(orig_GetConnectionPort orig, ref global::Steamworks.servernetadr_t self);

        /// <summary>
        /// Attaches handlers to GetConnectionPort alone, looked up by that exact name.
        /// </summary>
        public static event hook_GetConnectionPort GetConnectionPort {
            // The empty parameter-type array picks the overload that takes no arguments.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetConnectionPort>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetConnectionPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Detaches using the identical name and empty-signature lookup.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetConnectionPort>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetConnectionPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors SetConnectionPort(ushort). The new port is applied to the caller's struct
        /// through ref self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetConnectionPort(ref global::Steamworks.servernetadr_t self, ushort usPort);
        /// <summary>
        /// The handler decides whether orig runs and with which usPort. Not calling orig leaves the
        /// stored connection port as it was.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetConnectionPort(orig_SetConnectionPort orig, ref global::Steamworks.servernetadr_t self, ushort usPort);

        /// <summary>
        /// Attaches handlers to SetConnectionPort. The lookup below binds it to that method name
        /// only.
        /// </summary>
        public static event hook_SetConnectionPort SetConnectionPort {
            // Only an instance SetConnectionPort taking a single ushort matches. The Instance flag
            // excludes a static method of that name.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetConnectionPort>(typeof(global::Steamworks.servernetadr_t).GetMethod("SetConnectionPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(ushort) }, null), value);
            // Detaches with the same instance, single-ushort lookup.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetConnectionPort>(typeof(global::Steamworks.servernetadr_t).GetMethod("SetConnectionPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(ushort) }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors GetIP, which returns the address as a uint read from self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetIP(ref global::Steamworks.servernetadr_t self);
        /// <summary>
        /// A handler may return orig's value as is or substitute another uint. Callers of GetIP
        /// then see the substitute.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetIP(orig_GetIP orig, ref global::Steamworks.servernetadr_t self);

        /// <summary>
        /// Attaches handlers to the parameterless GetIP method.
        /// </summary>
        public static event hook_GetIP GetIP {
            // The empty Type[] plus the Instance flag selects the instance GetIP that takes no
            // arguments.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetIP>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetIP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Detaches using the same parameterless instance lookup.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetIP>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetIP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors SetIP(uint). The value lands in the caller's struct because self is passed by
        /// ref.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetIP(ref global::Steamworks.servernetadr_t self, uint unIP);
        /// <summary>
        /// The handler receives unIP before the original runs, so it can replace or reject the
        /// value by choosing what, if anything, to pass to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetIP(orig_SetIP orig, ref global::Steamworks.servernetadr_t self, uint unIP);

        /// <summary>
        /// Attaches handlers to SetIP, looked up by the uint parameter.
        /// </summary>
        public static event hook_SetIP SetIP {
            // typeof(uint) must match the parameter exactly; a SetIP taking int would not be
            // found.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetIP>(typeof(global::Steamworks.servernetadr_t).GetMethod("SetIP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(uint) }, null), value);
            // Detaches with the identical uint-parameter lookup.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetIP>(typeof(global::Steamworks.servernetadr_t).GetMethod("SetIP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(uint) }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors GetConnectionAddressString, which returns a string built from self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetConnectionAddressString(ref global::Steamworks.servernetadr_t self);
        /// <summary>
        /// Returning orig's string unchanged keeps the original text. Returning any other string
        /// replaces it for every caller while the hook is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetConnectionAddressString(orig_GetConnectionAddressString orig, ref global::Steamworks.servernetadr_t self);

        /// <summary>
        /// Attaches handlers to the parameterless GetConnectionAddressString method.
        /// </summary>
        public static event hook_GetConnectionAddressString GetConnectionAddressString {
            // Looks the method up by its full name with no parameters.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetConnectionAddressString>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetConnectionAddressString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Detaches using that same lookup.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetConnectionAddressString>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetConnectionAddressString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors GetQueryAddressString. It is shaped like the connection-address variant but
        /// bound to its own method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetQueryAddressString(ref global::Steamworks.servernetadr_t self);
        /// <summary>
        /// A handler here does not run for GetConnectionAddressString calls, since each event
        /// resolves its own target by name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetQueryAddressString(orig_GetQueryAddressString orig, ref global::Steamworks.servernetadr_t self);

        /// <summary>
        /// Attaches handlers to the parameterless GetQueryAddressString.
        /// </summary>
        public static event hook_GetQueryAddressString GetQueryAddressString {
            // The lookup uses the Instance flag with no parameters.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetQueryAddressString>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetQueryAddressString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Detaches with the matching lookup.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetQueryAddressString>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetQueryAddressString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// The target is static, so unlike the other orig delegates there is no self parameter.
        /// Only unIP and usPort are passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_ToString(uint unIP, ushort usPort);
        /// <summary>
        /// A handler receives the address and port values directly and returns the formatted
        /// string, either from orig or one of its own.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_ToString(orig_ToString orig, uint unIP, ushort usPort);

        /// <summary>
        /// This event is named ToString and hides object.ToString within this class, which is the
        /// member-hiding warning disabled around each block.
        /// </summary>
        public static event hook_ToString ToString {
            // The Static flag, together with the Type[] of uint and ushort, selects the static
            // two-argument ToString. It does not select the parameterless instance ToString that
            // every type inherits from object.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ToString>(typeof(global::Steamworks.servernetadr_t).GetMethod("ToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(uint), typeof(ushort) }, null), value);
            // Detaches with the same Static lookup. Using Instance here would find no matching
            // method.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ToString>(typeof(global::Steamworks.servernetadr_t).GetMethod("ToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(uint), typeof(ushort) }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// The _object suffix separates this overload's delegates from those of
        /// Equals(servernetadr_t), because both targets share the method name Equals.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Equals_object(ref global::Steamworks.servernetadr_t self, object other);
        /// <summary>
        /// other arrives as object and may be null or of any type. A struct argument passed here is
        /// boxed, so the handler sees a copy of it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Equals_object(orig_Equals_object orig, ref global::Steamworks.servernetadr_t self, object other);

        /// <summary>
        /// Attaches to the Equals overload taking object, selected by its parameter type rather
        /// than by the event's name.
        /// </summary>
        public static event hook_Equals_object Equals_object {
            // The reflection name is "Equals", and the Type[] of object picks the object overload
            // out of the two.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Equals_object>(typeof(global::Steamworks.servernetadr_t).GetMethod("Equals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object) }, null), value);
            // Detaches from the same Equals(object) overload.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Equals_object>(typeof(global::Steamworks.servernetadr_t).GetMethod("Equals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(object) }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors the GetHashCode the struct defines. Its result must stay consistent with both
        /// Equals hooks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetHashCode(ref global::Steamworks.servernetadr_t self);
        /// <summary>
        /// Values that a hooked Equals treats as equal must get equal hash codes here. Otherwise,
        /// hash-based collections such as Dictionary may fail to find stored keys.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetHashCode(orig_GetHashCode orig, ref global::Steamworks.servernetadr_t self);

        public static event hook_GetHashCode GetHashCode {
            // The parameterless Instance lookup selects the struct's own GetHashCode.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHashCode>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetHashCode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Detaches from that same method.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHashCode>(typeof(global::Steamworks.servernetadr_t).GetMethod("GetHashCode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// other is passed by value, so the handler gets a copy. Changes made to it do not reach
        /// the caller, whereas changes to self do.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Equals_servernetadr_t(ref global::Steamworks.servernetadr_t self, global::Steamworks.servernetadr_t other);
        /// <summary>
        /// A handler replacing the result should agree with any Equals_object and GetHashCode
        /// hooks, so that equality means the same thing through either overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Equals_servernetadr_t(orig_Equals_servernetadr_t orig, ref global::Steamworks.servernetadr_t self, global::Steamworks.servernetadr_t other);

        /// <summary>
        /// Attaches to the Equals overload that takes the struct type directly.
        /// </summary>
        public static event hook_Equals_servernetadr_t Equals_servernetadr_t {
            // Here the Type[] holds the struct type, which picks this overload instead of
            // Equals(object).
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Equals_servernetadr_t>(typeof(global::Steamworks.servernetadr_t).GetMethod("Equals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.servernetadr_t) }, null), value);
            // Detaches from the struct-typed Equals overload.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Equals_servernetadr_t>(typeof(global::Steamworks.servernetadr_t).GetMethod("Equals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.servernetadr_t) }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
namespace On.Steamworks {
    public static partial class servernetadr_t {
        /// <summary>
        /// Mirrors CompareTo taking another servernetadr_t by value. The result is an int whose
        /// sign orders self against other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_CompareTo(ref global::Steamworks.servernetadr_t self, global::Steamworks.servernetadr_t other);
        /// <summary>
        /// A replaced result must stay consistent, returning zero when comparing a value with
        /// itself and opposite signs when the arguments are swapped. Otherwise, sorts that rely on
        /// CompareTo can produce inconsistent orders.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_CompareTo(orig_CompareTo orig, ref global::Steamworks.servernetadr_t self, global::Steamworks.servernetadr_t other);

        /// <summary>
        /// Attaches handlers to CompareTo with the struct-typed parameter.
        /// </summary>
        public static event hook_CompareTo CompareTo {
            // The Type[] holds the struct type, so a CompareTo(object) overload, if present, would
            // not be selected.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CompareTo>(typeof(global::Steamworks.servernetadr_t).GetMethod("CompareTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.servernetadr_t) }, null), value);
            // Detaches using the same struct-typed CompareTo lookup.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CompareTo>(typeof(global::Steamworks.servernetadr_t).GetMethod("CompareTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Steamworks.servernetadr_t) }, null), value);
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0162
#pragma warning restore CS0219
