/*
 * Lets outside code wrap its own logic around instance methods of
 * Steamworks.SteamNetworkingIdentity while the program runs. Each target method has two delegate
 * types. The orig_ delegate matches the method itself, with the instance passed first by ref. The
 * hook_ delegate takes that orig_ delegate followed by the same parameters. Adding a handler to
 * the event of the same name finds the target method by reflection and passes it, with the
 * handler, to MonoMod's HookEndpointManager; removing the handler repeats that lookup. The class
 * holds no state of its own, and HookEndpointManager keeps track of which hooks are active.
 */
namespace On.Steamworks
{
    /// <summary>
    /// All members are static, and a hook attaches to the method itself, so an active hook sees
    /// every call on every SteamNetworkingIdentity value, not just one instance.
    /// </summary>
    public static class SteamNetworkingIdentity
    {
        /// <summary>
        /// EditorBrowsable(Never) only hides these delegate types from editor completion lists;
        /// they remain public and usable, and the attribute has no effect at runtime.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Clear(ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Clear(orig_Clear orig, ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsInvalid(ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsInvalid(orig_IsInvalid orig, ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetSteamID(ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.CSteamID steamID);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetSteamID(orig_SetSteamID orig, ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.CSteamID steamID);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetSteamID(ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetSteamID(orig_GetSteamID orig, ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetSteamID64(ref global::Steamworks.SteamNetworkingIdentity self, ulong steamID);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetSteamID64(orig_SetSteamID64 orig, ref global::Steamworks.SteamNetworkingIdentity self, ulong steamID);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong orig_GetSteamID64(ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_GetSteamID64(orig_GetSteamID64 orig, ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetIPAddr(ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.SteamNetworkingIPAddr addr);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetIPAddr(orig_SetIPAddr orig, ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.SteamNetworkingIPAddr addr);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamNetworkingIPAddr orig_GetIPAddr(ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamNetworkingIPAddr hook_GetIPAddr(orig_GetIPAddr orig, ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetLocalHost(ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetLocalHost(orig_SetLocalHost orig, ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsLocalHost(ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsLocalHost(orig_IsLocalHost orig, ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetGenericString(ref global::Steamworks.SteamNetworkingIdentity self, string pszString);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetGenericString(orig_SetGenericString orig, ref global::Steamworks.SteamNetworkingIdentity self, string pszString);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetGenericString(ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetGenericString(orig_GetGenericString orig, ref global::Steamworks.SteamNetworkingIdentity self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetGenericBytes(ref global::Steamworks.SteamNetworkingIdentity self, byte[] data, uint cbLen);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetGenericBytes(orig_SetGenericBytes orig, ref global::Steamworks.SteamNetworkingIdentity self, byte[] data, uint cbLen);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate byte[] orig_GetGenericBytes(ref global::Steamworks.SteamNetworkingIdentity self, out int cbLen);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate byte[] hook_GetGenericBytes(orig_GetGenericBytes orig, ref global::Steamworks.SteamNetworkingIdentity self, out int cbLen);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Equals(ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.SteamNetworkingIdentity x);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Equals(orig_Equals orig, ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.SteamNetworkingIdentity x);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ToString(ref global::Steamworks.SteamNetworkingIdentity self, out string buf);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ToString(orig_ToString orig, ref global::Steamworks.SteamNetworkingIdentity self, out string buf);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ParseString(ref global::Steamworks.SteamNetworkingIdentity self, string pszStr);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ParseString(orig_ParseString orig, ref global::Steamworks.SteamNetworkingIdentity self, string pszStr);

        /// <summary>
        /// Subscribing with += installs the handler through the add accessor, and -= removes it
        /// through the remove accessor. Nothing is stored in this class.
        /// </summary>
        public static event hook_Clear Clear
        {
            add
            {
                // Passing an empty Type array to GetMethod matches only a parameterless method
                // named Clear. The flags include public and non-public instance methods and
                // exclude static ones.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Clear>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("Clear", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                // Removal repeats the exact lookup used by add, so both resolve the same
                // MethodBase. The delegate given to -= has to equal the one given to +=; a
                // separately written lambda does not.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Clear>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("Clear", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }
        public static event hook_IsInvalid IsInvalid
        {
            add
            {
                // Same lookup shape as Clear: a parameterless instance method, public or not.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsInvalid>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("IsInvalid", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsInvalid>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("IsInvalid", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// The handler type is hook_SetSteamID, so the compiler checks that subscribers take
        /// orig_SetSteamID, the ref instance and a CSteamID.
        /// </summary>
        public static event hook_SetSteamID SetSteamID
        {
            add
            {
                // The Type array names CSteamID, so only an overload taking exactly one CSteamID
                // argument is matched.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetSteamID>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetSteamID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetSteamID>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetSteamID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        public static event hook_GetSteamID GetSteamID
        {
            add
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamID>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetSteamID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamID>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetSteamID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }
        public static event hook_SetSteamID64 SetSteamID64
        {
            add
            {
                // typeof(ulong) restricts the match to the SetSteamID64 overload taking a single
                // ulong.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetSteamID64>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetSteamID64", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(ulong) }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetSteamID64>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetSteamID64", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(ulong) }, null), value);
            }
        }
        public static event hook_GetSteamID64 GetSteamID64
        {
            add
            {
                // GetSteamID64 takes no parameters besides the instance, hence the empty Type
                // array.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamID64>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetSteamID64", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamID64>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetSteamID64", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }
        public static event hook_SetIPAddr SetIPAddr
        {
            add
            {
                // The single SteamNetworkingIPAddr entry selects the SetIPAddr overload with
                // exactly that parameter.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetIPAddr>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetIPAddr", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIPAddr) }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetIPAddr>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetIPAddr", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIPAddr) }, null), value);
            }
        }
        public static event hook_GetIPAddr GetIPAddr
        {
            add
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetIPAddr>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetIPAddr", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetIPAddr>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetIPAddr", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }
        public static event hook_SetLocalHost SetLocalHost
        {
            add
            {
                // SetLocalHost has no parameters to match, so an empty Type array picks it out.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetLocalHost>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetLocalHost", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetLocalHost>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetLocalHost", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }
        public static event hook_IsLocalHost IsLocalHost
        {
            add
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsLocalHost>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("IsLocalHost", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsLocalHost>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("IsLocalHost", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }
        public static event hook_SetGenericString SetGenericString
        {
            add
            {
                // typeof(string) matches the single-string SetGenericString overload.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetGenericString>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetGenericString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(string) }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetGenericString>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetGenericString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(string) }, null), value);
            }
        }
        public static event hook_GetGenericString GetGenericString
        {
            add
            {
                // GetGenericString is looked up as parameterless.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetGenericString>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetGenericString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetGenericString>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetGenericString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }
        public static event hook_SetGenericBytes SetGenericBytes
        {
            add
            {
                // Both parameter types, byte[] then uint, must match in that order for the lookup
                // to find SetGenericBytes.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetGenericBytes>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetGenericBytes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(byte[]), typeof(uint) }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetGenericBytes>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("SetGenericBytes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(byte[]), typeof(uint) }, null), value);
            }
        }
        public static event hook_GetGenericBytes GetGenericBytes
        {
            add
            {
                // MakeByRefType turns int into int&, which is how reflection represents an out int
                // parameter. A plain typeof(int) would not match GetGenericBytes(out int).
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetGenericBytes>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetGenericBytes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int).MakeByRefType() }, null), value);
            }
            remove
            {
                // The remove path uses the same by-ref int type, so it resolves the same method as
                // add.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetGenericBytes>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("GetGenericBytes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int).MakeByRefType() }, null), value);
            }
        }
        public static event hook_Equals Equals
        {
            add
            {
                // With SteamNetworkingIdentity as the single parameter type, the overload taking
                // that type is chosen over Equals(object), which takes a wider type.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Equals>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("Equals", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity) }, null), value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Equals>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("Equals", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity) }, null), value);
            }
        }
        public static event hook_ToString ToString
        {
            add
            {
                // typeof(string).MakeByRefType() matches the ToString(out string) overload. An
                // empty Type array would instead resolve to the parameterless ToString.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ToString>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("ToString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(string).MakeByRefType() }, null), value);
            }
            remove
            {
                // The remove accessor repeats the by-ref string type, so it finds the same
                // out-string overload as add.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ToString>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("ToString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(string).MakeByRefType() }, null), value);
            }
        }
        public static event hook_ParseString ParseString
        {
            add
            {
                // typeof(string) matches the ParseString overload taking one string.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ParseString>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("ParseString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(string) }, null), value);
            }
            remove
            {
                // As with every remove accessor here, the handler must equal the one previously
                // added for this method for the removal to find it.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ParseString>(typeof(global::Steamworks.SteamNetworkingIdentity).GetMethod("ParseString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(string) }, null), value);
            }
        }
    }
}
