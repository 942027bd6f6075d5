/*
 * Provides events for attaching detour hooks to eleven instance methods of
 * Steamworks.SteamNetworkingIPAddr, plus an orig and hook delegate pair for each method. Adding a
 * hook_X handler finds the target by reflection and passes the handler to HookEndpointManager.Add;
 * removing repeats the lookup and calls Remove. When the hooked method runs, the handler receives
 * an orig_X delegate followed by the original arguments. Calling orig runs the original behavior,
 * possibly with changed arguments, and returning without calling it replaces that behavior.
 * IL.Steamworks uses the hook delegates declared here as type arguments.
 */
namespace On.Steamworks {
  using global::System.ComponentModel;
  using MonoMod.RuntimeDetour.HookGen;
  using System;
  using System.Reflection;
  
  
  /// <summary>
  /// Contains only events and delegate types and keeps no state of its own. A handler's delegate
  /// type must match the event exactly, for example hook_SetIPv4 for SetIPv4.
  /// </summary>
  public static class SteamNetworkingIPAddr {
    /// <summary>
    /// The lookup admits public and non-public instance methods but no static ones, and the empty
    /// Type array picks the parameterless Clear.
    /// </summary>
    public static event hook_Clear Clear {
      // The handler is attached as soon as this accessor runs, so later calls to Clear go through
      // the handler first.
      add {
        HookEndpointManager.Add<hook_Clear>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("Clear", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      // Detaching needs the same delegate instance that was attached; the lookup here repeats the
      // add accessor's arguments so both address the same method.
      remove {
        HookEndpointManager.Remove<hook_Clear>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("Clear", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// A hook_IsIPv6AllZeros handler decides the bool result, either by returning what orig gives
    /// or by returning its own value.
    /// </summary>
    public static event hook_IsIPv6AllZeros IsIPv6AllZeros {
      add {
        HookEndpointManager.Add<hook_IsIPv6AllZeros>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsIPv6AllZeros", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      remove {
        HookEndpointManager.Remove<hook_IsIPv6AllZeros>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsIPv6AllZeros", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// The lookup must match byte[] then ushort exactly. A handler can replace ipv6 or nPort before
    /// forwarding them to orig.
    /// </summary>
    public static event hook_SetIPv6 SetIPv6 {
      add {
        HookEndpointManager.Add<hook_SetIPv6>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv6", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(byte[]),
                    typeof(ushort)}, null), value);
      }
      // Remove uses the same (byte[], ushort) lookup, keeping it paired with the add accessor.
      remove {
        HookEndpointManager.Remove<hook_SetIPv6>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv6", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(byte[]),
                    typeof(ushort)}, null), value);
      }
    }
    
    /// <summary>
    /// A handler can change arguments before forwarding them. If it calls orig(ref self, nIP,
    /// (ushort)(nPort + 1)), a call with port 80 reaches the original with 81. In an unchecked
    /// context, port 65535 wraps to 0 through that cast.
    /// </summary>
    public static event hook_SetIPv4 SetIPv4 {
      add {
        HookEndpointManager.Add<hook_SetIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(uint),
                    typeof(ushort)}, null), value);
      }
      remove {
        HookEndpointManager.Remove<hook_SetIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(uint),
                    typeof(ushort)}, null), value);
      }
    }
    
    /// <summary>
    /// Parameterless lookup; whatever bool the handler returns is the result the caller of IsIPv4
    /// sees.
    /// </summary>
    public static event hook_IsIPv4 IsIPv4 {
      add {
        HookEndpointManager.Add<hook_IsIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      remove {
        HookEndpointManager.Remove<hook_IsIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// Whatever uint the handler returns replaces the original result, whether or not it calls
    /// orig.
    /// </summary>
    public static event hook_GetIPv4 GetIPv4 {
      add {
        HookEndpointManager.Add<hook_GetIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("GetIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      remove {
        HookEndpointManager.Remove<hook_GetIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("GetIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// Matches the single-ushort SetIPv6LocalHost; the handler receives nPort and can forward it to
    /// orig or change it.
    /// </summary>
    public static event hook_SetIPv6LocalHost SetIPv6LocalHost {
      add {
        HookEndpointManager.Add<hook_SetIPv6LocalHost>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv6LocalHost", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(ushort)}, null), value);
      }
      remove {
        HookEndpointManager.Remove<hook_SetIPv6LocalHost>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv6LocalHost", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(ushort)}, null), value);
      }
    }
    
    /// <summary>
    /// Parameterless lookup, following the same add and remove pairing as Clear.
    /// </summary>
    public static event hook_IsLocalHost IsLocalHost {
      add {
        HookEndpointManager.Add<hook_IsLocalHost>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsLocalHost", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      remove {
        HookEndpointManager.Remove<hook_IsLocalHost>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsLocalHost", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// MakeByRefType turns string into string&amp;, the form reflection uses for the out parameter;
    /// without it no overload would match. Two parameters also keep the lookup off the
    /// parameterless object.ToString.
    /// </summary>
    public static event hook_ToString ToString {
      add {
        HookEndpointManager.Add<hook_ToString>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("ToString", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(string).MakeByRefType(),
                    typeof(bool)}, null), value);
      }
      remove {
        HookEndpointManager.Remove<hook_ToString>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("ToString", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(string).MakeByRefType(),
                    typeof(bool)}, null), value);
      }
    }
    
    /// <summary>
    /// Matches ParseString taking a single string. A handler can inspect or rewrite pszStr before
    /// passing it to orig, and it supplies the bool result.
    /// </summary>
    public static event hook_ParseString ParseString {
      add {
        HookEndpointManager.Add<hook_ParseString>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("ParseString", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(string)}, null), value);
      }
      remove {
        HookEndpointManager.Remove<hook_ParseString>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("ParseString", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(string)}, null), value);
      }
    }
    
    /// <summary>
    /// The SteamNetworkingIPAddr parameter type picks the typed Equals overload rather than
    /// Equals(object).
    /// </summary>
    public static event hook_Equals Equals {
      add {
        HookEndpointManager.Add<hook_Equals>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("Equals", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(global::Steamworks.SteamNetworkingIPAddr)}, null), value);
      }
      remove {
        HookEndpointManager.Remove<hook_Equals>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("Equals", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(global::Steamworks.SteamNetworkingIPAddr)}, null), value);
      }
    }
    
    /// <summary>
    /// Hidden from editor completion lists but still usable in code. Invoking it runs the original
    /// Clear. Because self is passed by ref, changes reach the caller's value rather than a copy.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void orig_Clear(ref global::Steamworks.SteamNetworkingIPAddr self);
    
    /// <summary>
    /// Every hook delegate takes the orig delegate first, then the original method's parameters in
    /// their original order.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_Clear(orig_Clear orig, ref global::Steamworks.SteamNetworkingIPAddr self);
    
    /// <summary>
    /// Returns the original method's bool for the same self.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool orig_IsIPv6AllZeros(ref global::Steamworks.SteamNetworkingIPAddr self);
    
    /// <summary>
    /// The handler must return a bool on every path; it can return orig(ref self) unchanged or its
    /// own value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_IsIPv6AllZeros(orig_IsIPv6AllZeros orig, ref global::Steamworks.SteamNetworkingIPAddr self);
    
    /// <summary>
    /// Mirrors SetIPv6's parameters after self, so the same ipv6 and nPort can be forwarded
    /// unchanged.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void orig_SetIPv6(ref global::Steamworks.SteamNetworkingIPAddr self, byte[] ipv6, ushort nPort);
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_SetIPv6(orig_SetIPv6 orig, ref global::Steamworks.SteamNetworkingIPAddr self, byte[] ipv6, ushort nPort);
    
    /// <summary>
    /// Mirrors SetIPv4: a uint nIP and a ushort nPort after self, which is passed by ref.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void orig_SetIPv4(ref global::Steamworks.SteamNetworkingIPAddr self, uint nIP, ushort nPort);
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_SetIPv4(orig_SetIPv4 orig, ref global::Steamworks.SteamNetworkingIPAddr self, uint nIP, ushort nPort);
    
    /// <summary>
    /// Runs the original IsIPv4 for the given self.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool orig_IsIPv4(ref global::Steamworks.SteamNetworkingIPAddr self);
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_IsIPv4(orig_IsIPv4 orig, ref global::Steamworks.SteamNetworkingIPAddr self);
    
    /// <summary>
    /// Returns the original method's uint for the given self.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate uint orig_GetIPv4(ref global::Steamworks.SteamNetworkingIPAddr self);
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate uint hook_GetIPv4(orig_GetIPv4 orig, ref global::Steamworks.SteamNetworkingIPAddr self);
    
    /// <summary>
    /// Runs the original SetIPv6LocalHost with the given nPort; any change it makes is written
    /// through ref self.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void orig_SetIPv6LocalHost(ref global::Steamworks.SteamNetworkingIPAddr self, ushort nPort);
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_SetIPv6LocalHost(orig_SetIPv6LocalHost orig, ref global::Steamworks.SteamNetworkingIPAddr self, ushort nPort);
    
    /// <summary>
    /// Runs the original IsLocalHost for the given self.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool orig_IsLocalHost(ref global::Steamworks.SteamNetworkingIPAddr self);
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_IsLocalHost(orig_IsLocalHost orig, ref global::Steamworks.SteamNetworkingIPAddr self);
    
    /// <summary>
    /// buf is an out parameter, so after orig returns, buf holds whatever the original method
    /// assigned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void orig_ToString(ref global::Steamworks.SteamNetworkingIPAddr self, out string buf, bool bWithPort);
    
    /// <summary>
    /// C# requires the handler to assign buf on every path before it returns. Calling orig does
    /// this, or the handler can assign buf itself.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void hook_ToString(orig_ToString orig, ref global::Steamworks.SteamNetworkingIPAddr self, out string buf, bool bWithPort);
    
    /// <summary>
    /// Runs the original ParseString on pszStr and returns its bool.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool orig_ParseString(ref global::Steamworks.SteamNetworkingIPAddr self, string pszStr);
    
    /// <summary>
    /// The handler can skip orig and return its own bool, so the original parsing may never run.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_ParseString(orig_ParseString orig, ref global::Steamworks.SteamNetworkingIPAddr self, string pszStr);
    
    /// <summary>
    /// self is passed by ref while x is passed by value, so x arrives as a copy of the compared
    /// value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool orig_Equals(ref global::Steamworks.SteamNetworkingIPAddr self, global::Steamworks.SteamNetworkingIPAddr x);
    
    /// <summary>
    /// The handler receives both operands and returns the bool that callers of Equals see.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate bool hook_Equals(orig_Equals orig, ref global::Steamworks.SteamNetworkingIPAddr self, global::Steamworks.SteamNetworkingIPAddr x);
  }
}
