/*
 * Exposes On-style hooks on the static Steamworks.SteamGameServerStats methods. Each target has an
 * orig_ delegate with the target's own signature and a hook_ delegate that takes that orig_ first,
 * then the same parameters. Each also has an event whose add and remove look the target up by
 * reflection and pass the subscriber's hook_ to HookEndpointManager.Add or Remove. A hook runs in
 * place of the target and decides whether and how to call orig, which runs the method it wraps.
 * The hook_ types also serve as type arguments for the IL.Steamworks events of the same names.
 */
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks {
    /// <summary>
    /// Inside namespace On.Steamworks an unqualified Steamworks.SteamGameServerStats would resolve
    /// to this class, so every reference to the real Steamworks types is prefixed with global::.
    /// </summary>
    public static class SteamGameServerStats {
        /// <summary>
        /// Mirrors RequestUserStats exactly: it takes a CSteamID and returns SteamAPICall_t.
        /// EditorBrowsable(Never) hides the delegate from code completion without limiting its use.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestUserStats(global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// A hook of this shape receives orig plus the original argument and must itself return a
        /// SteamAPICall_t. That can be orig's result or one the hook supplies, and it goes back to
        /// whoever called the hook.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestUserStats(orig_RequestUserStats orig, global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// Subscribing with += registers a hook on RequestUserStats(CSteamID), and -= unregisters
        /// it.
        /// </summary>
        public static event hook_RequestUserStats RequestUserStats {
            // The Static | Public | NonPublic flags and the one-entry type array select the static
            // RequestUserStats taking a CSteamID. If nothing matches, the null from GetMethod is
            // passed straight to Add.
            add => HookEndpointManager.Add<hook_RequestUserStats>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("RequestUserStats", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            // Remove is given the same lookup as Add, so the two must be kept in step when either
            // is edited.
            remove => HookEndpointManager.Remove<hook_RequestUserStats>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("RequestUserStats", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// Mirrors the GetUserStat overload with an out int. The suffix separates it from the float
        /// overload, since both share the name GetUserStat.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetUserStat_CSteamID_string_refInt32(global::Steamworks.CSteamID steamIDUser, string pchName, out int pData);
        /// <summary>
        /// Because pData is out, C# requires any hook of this type to assign pData on every path
        /// before returning. Calling orig with out pData does that, or the hook can set it
        /// directly, for example pData = 0 when returning false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetUserStat_CSteamID_string_refInt32(orig_GetUserStat_CSteamID_string_refInt32 orig, global::Steamworks.CSteamID steamIDUser, string pchName, out int pData);
        /// <summary>
        /// Targets only the int overload, so hooking it leaves GetUserStat with an out float
        /// untouched.
        /// </summary>
        public static event hook_GetUserStat_CSteamID_string_refInt32 GetUserStat_CSteamID_string_refInt32 {
            // typeof(int).MakeByRefType() yields int&, which is how reflection represents the out
            // int parameter. Without it no overload would match.
            add => HookEndpointManager.Add<hook_GetUserStat_CSteamID_string_refInt32>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int).MakeByRefType() }, null), value);
            // Must carry the same by-ref int entry as add so that both resolve the same overload.
            remove => HookEndpointManager.Remove<hook_GetUserStat_CSteamID_string_refInt32>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// Has the same shape as the int version but with out float, matching the other GetUserStat
        /// overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetUserStat_CSteamID_string_refSingle(global::Steamworks.CSteamID steamIDUser, string pchName, out float pData);
        /// <summary>
        /// As with the int version, a hook must assign the out float pData on every path. If it
        /// returns while writing a value other than orig's, its caller reads that value instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetUserStat_CSteamID_string_refSingle(orig_GetUserStat_CSteamID_string_refSingle orig, global::Steamworks.CSteamID steamIDUser, string pchName, out float pData);
        /// <summary>
        /// This is a separate event from the int overload, so a hook subscribed here sees only
        /// float reads.
        /// </summary>
        public static event hook_GetUserStat_CSteamID_string_refSingle GetUserStat_CSteamID_string_refSingle {
            // float& in the type array is what selects this overload over the int one.
            add => HookEndpointManager.Add<hook_GetUserStat_CSteamID_string_refSingle>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float).MakeByRefType() }, null), value);
            // Must keep the same float& entry as add to unhook the same overload.
            remove => HookEndpointManager.Remove<hook_GetUserStat_CSteamID_string_refSingle>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// Mirrors GetUserAchievement, where the achievement state comes back through out
        /// pbAchieved and the bool return value is a separate result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetUserAchievement(global::Steamworks.CSteamID steamIDUser, string pchName, out bool pbAchieved);
        /// <summary>
        /// Any hook must set pbAchieved on every path. Calling orig and returning its result, with
        /// pbAchieved passed through, keeps the target's behaviour unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetUserAchievement(orig_GetUserAchievement orig, global::Steamworks.CSteamID steamIDUser, string pchName, out bool pbAchieved);
        public static event hook_GetUserAchievement GetUserAchievement {
            // bool& in the type array matches the out bool parameter, and without MakeByRefType
            // the lookup would find nothing.
            add => HookEndpointManager.Add<hook_GetUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(bool).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(bool).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// Mirrors the SetUserStat overload whose value nData is a plain int passed by value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetUserStat_CSteamID_string_int(global::Steamworks.CSteamID steamIDUser, string pchName, int nData);
        /// <summary>
        /// nData is an ordinary parameter, so a hook may pass orig a value other than the one it
        /// received. For example, it could turn a negative count into 0 by calling
        /// orig(steamIDUser, pchName, 0).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetUserStat_CSteamID_string_int(orig_SetUserStat_CSteamID_string_int orig, global::Steamworks.CSteamID steamIDUser, string pchName, int nData);
        /// <summary>
        /// Hooks only the int overload of SetUserStat; the float overload has its own event below.
        /// </summary>
        public static event hook_SetUserStat_CSteamID_string_int SetUserStat_CSteamID_string_int {
            // The array lists int by value, and that together with the name picks this overload.
            add => HookEndpointManager.Add<hook_SetUserStat_CSteamID_string_int>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetUserStat_CSteamID_string_int>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int) }, null), value);
        }
        /// <summary>
        /// Mirrors the float overload of SetUserStat, with fData passed by value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetUserStat_CSteamID_string_float(global::Steamworks.CSteamID steamIDUser, string pchName, float fData);
        /// <summary>
        /// Has the same shape as the int hook, except that orig takes and forwards the float value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetUserStat_CSteamID_string_float(orig_SetUserStat_CSteamID_string_float orig, global::Steamworks.CSteamID steamIDUser, string pchName, float fData);
        public static event hook_SetUserStat_CSteamID_string_float SetUserStat_CSteamID_string_float {
            // typeof(float) as the last entry is the only difference from the int lookup above.
            add => HookEndpointManager.Add<hook_SetUserStat_CSteamID_string_float>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetUserStat_CSteamID_string_float>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float) }, null), value);
        }
        /// <summary>
        /// Mirrors UpdateUserAvgRateStat, which takes a float count and a double session length
        /// after the user and the name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateUserAvgRateStat(global::Steamworks.CSteamID steamIDUser, string pchName, float flCountThisSession, double dSessionLength);
        /// <summary>
        /// The hook gets both numbers and may forward them to orig unchanged or altered. orig takes
        /// them in the same order, float then double.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateUserAvgRateStat(orig_UpdateUserAvgRateStat orig, global::Steamworks.CSteamID steamIDUser, string pchName, float flCountThisSession, double dSessionLength);
        public static event hook_UpdateUserAvgRateStat UpdateUserAvgRateStat {
            // The four-entry type array must keep the target's order of CSteamID, string, float,
            // double, or GetMethod finds no match.
            add => HookEndpointManager.Add<hook_UpdateUserAvgRateStat>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("UpdateUserAvgRateStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float), typeof(double) }, null), value);
            remove => HookEndpointManager.Remove<hook_UpdateUserAvgRateStat>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("UpdateUserAvgRateStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float), typeof(double) }, null), value);
        }
        /// <summary>
        /// Mirrors SetUserAchievement, which takes only the user and the name and returns bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetUserAchievement(global::Steamworks.CSteamID steamIDUser, string pchName);
        /// <summary>
        /// A hook that returns without calling orig leaves the target unrun, and the bool it
        /// returns goes back to its caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetUserAchievement(orig_SetUserAchievement orig, global::Steamworks.CSteamID steamIDUser, string pchName);
        public static event hook_SetUserAchievement SetUserAchievement {
            // Uses the same two-type array as ClearUserAchievement below, so only the method name
            // string separates the two lookups.
            add => HookEndpointManager.Add<hook_SetUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
        }
        /// <summary>
        /// Mirrors ClearUserAchievement, which has the same parameters and return type as
        /// SetUserAchievement.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ClearUserAchievement(global::Steamworks.CSteamID steamIDUser, string pchName);
        /// <summary>
        /// As with SetUserAchievement, skipping the call to orig means the target does not run for
        /// that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ClearUserAchievement(orig_ClearUserAchievement orig, global::Steamworks.CSteamID steamIDUser, string pchName);
        public static event hook_ClearUserAchievement ClearUserAchievement {
            // Looks the target up by the name ClearUserAchievement with CSteamID and string.
            add => HookEndpointManager.Add<hook_ClearUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("ClearUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_ClearUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("ClearUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
        }
        /// <summary>
        /// Mirrors StoreUserStats, which, like RequestUserStats, takes a CSteamID and returns a
        /// SteamAPICall_t rather than bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_StoreUserStats(global::Steamworks.CSteamID steamIDUser);
        /// <summary>
        /// A hook must hand back a SteamAPICall_t, and passing orig's value through keeps the call
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_StoreUserStats(orig_StoreUserStats orig, global::Steamworks.CSteamID steamIDUser);
        public static event hook_StoreUserStats StoreUserStats {
            // The single-entry type array selects StoreUserStats(CSteamID).
            add => HookEndpointManager.Add<hook_StoreUserStats>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("StoreUserStats", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            // Uses the same lookup as add, so remove targets the method that add hooked.
            remove => HookEndpointManager.Remove<hook_StoreUserStats>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("StoreUserStats", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }
    }
}
