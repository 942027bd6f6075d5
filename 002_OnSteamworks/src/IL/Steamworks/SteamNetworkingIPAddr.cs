/*
 * Lets callers attach IL manipulators to instance methods of Steamworks.SteamNetworkingIPAddr,
 * which rewrite those methods' bodies instead of wrapping them. Each event accessor finds its
 * target method by name and exact parameter list through reflection. It then passes the
 * manipulator to MonoMod's HookEndpointManager: Modify when subscribing, Unmodify when
 * unsubscribing. The matching hook delegate from On.Steamworks is the type argument of every call,
 * so this class depends on the delegate declarations there. Nothing is cached, so every add or
 * remove repeats the reflection lookup.
 */
namespace IL.Steamworks {
  using MonoMod.Cil;
  using MonoMod.RuntimeDetour.HookGen;
  using System;
  using System.Reflection;
  
  
  /// <summary>
  /// Holds no fields of its own; the only state is whatever HookEndpointManager records for each
  /// target method. Each event is named after the method it targets, and each accessor pair uses
  /// identical lookup arguments.
  /// </summary>
  public static class SteamNetworkingIPAddr {
    /// <summary>
    /// The flags admit public and non-public members but only instance ones, so a static method of
    /// the same name is never chosen. The empty Type array restricts the match to the parameterless
    /// overload.
    /// </summary>
    public static event ILContext.Manipulator Clear {
      // Subscribing runs Modify right away for the method found here; the manipulator applies to
      // that one method only.
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_Clear>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("Clear", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      // To undo a manipulator, pass the same delegate instance that was added; removal repeats the
      // exact lookup so both calls address the same MethodInfo.
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_Clear>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("Clear", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// Same pattern as Clear: the lookup matches only an instance method named IsIPv6AllZeros with
    /// no parameters.
    /// </summary>
    public static event ILContext.Manipulator IsIPv6AllZeros {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_IsIPv6AllZeros>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsIPv6AllZeros", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_IsIPv6AllZeros>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsIPv6AllZeros", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// The parameter types must be exactly byte[] then ushort, in that order; if the target's
    /// signature differs, GetMethod finds no match and returns null.
    /// </summary>
    public static event ILContext.Manipulator SetIPv6 {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_SetIPv6>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv6", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(byte[]),
                    typeof(ushort)}, null), value);
      }
      // Unmodify receives the same (byte[], ushort) lookup as the add accessor, so add and remove
      // stay paired on one method.
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_SetIPv6>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv6", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(byte[]),
                    typeof(ushort)}, null), value);
      }
    }
    
    /// <summary>
    /// Matches only SetIPv4 taking a uint followed by a ushort, so another overload with different
    /// parameters would not be touched.
    /// </summary>
    public static event ILContext.Manipulator SetIPv4 {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_SetIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(uint),
                    typeof(ushort)}, null), value);
      }
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_SetIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(uint),
                    typeof(ushort)}, null), value);
      }
    }
    
    /// <summary>
    /// Parameterless lookup, like Clear; only the instance overload with no arguments is affected.
    /// </summary>
    public static event ILContext.Manipulator IsIPv4 {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_IsIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_IsIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// Parameterless lookup; a manipulator here can change the uint the method returns.
    /// </summary>
    public static event ILContext.Manipulator GetIPv4 {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_GetIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("GetIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_GetIPv4>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("GetIPv4", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// Matches SetIPv6LocalHost with a single ushort parameter; an overload with other parameters
    /// would not be selected.
    /// </summary>
    public static event ILContext.Manipulator SetIPv6LocalHost {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_SetIPv6LocalHost>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv6LocalHost", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(ushort)}, null), value);
      }
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_SetIPv6LocalHost>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("SetIPv6LocalHost", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(ushort)}, null), value);
      }
    }
    
    /// <summary>
    /// Parameterless lookup for IsLocalHost, following the same add and remove pairing as the
    /// events above.
    /// </summary>
    public static event ILContext.Manipulator IsLocalHost {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_IsLocalHost>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsLocalHost", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_IsLocalHost>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("IsLocalHost", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[0], null), value);
      }
    }
    
    /// <summary>
    /// Reflection represents the out string parameter as the by-ref type string&amp;, so
    /// MakeByRefType is required; passing plain typeof(string) would find no match. The
    /// two-parameter list also keeps this lookup away from the parameterless object.ToString.
    /// </summary>
    public static event ILContext.Manipulator ToString {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_ToString>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("ToString", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(string).MakeByRefType(),
                    typeof(bool)}, null), value);
      }
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_ToString>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("ToString", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(string).MakeByRefType(),
                    typeof(bool)}, null), value);
      }
    }
    
    /// <summary>
    /// Matches ParseString taking one string, the text the method is given to parse.
    /// </summary>
    public static event ILContext.Manipulator ParseString {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_ParseString>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("ParseString", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(string)}, null), value);
      }
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_ParseString>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("ParseString", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(string)}, null), value);
      }
    }
    
    /// <summary>
    /// Naming SteamNetworkingIPAddr as the parameter type selects the strongly typed overload
    /// rather than Equals(object) inherited from object.
    /// </summary>
    public static event ILContext.Manipulator Equals {
      add {
        HookEndpointManager.Modify<On.Steamworks.SteamNetworkingIPAddr.hook_Equals>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("Equals", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(global::Steamworks.SteamNetworkingIPAddr)}, null), value);
      }
      remove {
        HookEndpointManager.Unmodify<On.Steamworks.SteamNetworkingIPAddr.hook_Equals>(typeof(global::Steamworks.SteamNetworkingIPAddr).GetMethod("Equals", ((BindingFlags)(((BindingFlags.Public | BindingFlags.NonPublic) 
                            | BindingFlags.Instance))), null, new Type[] {
                    typeof(global::Steamworks.SteamNetworkingIPAddr)}, null), value);
      }
    }
  }
}
