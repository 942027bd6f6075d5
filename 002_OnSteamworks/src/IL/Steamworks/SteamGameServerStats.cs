/*
 * Exposes IL-level hooks on the static Steamworks.SteamGameServerStats methods. Each event finds
 * one target method by reflection, using its name and exact parameter types. On add it passes the
 * subscriber's ILContext.Manipulator to HookEndpointManager.Modify, and on remove it passes it to
 * Unmodify. The matching On.Steamworks.SteamGameServerStats hook delegate is given as the type
 * argument, which pairs each event here with the On event of the same name. The class holds no
 * state, and every add and remove repeats the reflection lookup.
 */
using MonoMod.RuntimeDetour.HookGen;

namespace IL.Steamworks {
    /// <summary>
    /// Shares its name with the Steamworks class and the On hook class, and only the IL namespace
    /// tells them apart. Inside IL.Steamworks an unqualified Steamworks.SteamGameServerStats would
    /// resolve to this class, so every real Steamworks type is written with global::.
    /// </summary>
    public static class SteamGameServerStats {
        /// <summary>
        /// A subscriber gives a manipulator that edits the IL body of RequestUserStats(CSteamID)
        /// rather than wrapping the call. Removing that manipulator hands it to Unmodify for the
        /// same method.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator RequestUserStats {
            // GetMethod is asked for static members of either visibility, with a null binder and
            // null modifiers. The Type array must list the parameter types in order, because it
            // alone picks the overload. If nothing matches, GetMethod returns null and that null
            // is passed on to Modify.
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_RequestUserStats>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("RequestUserStats", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            // Repeats the lookup of add word for word so both resolve the same MethodBase. Editing
            // one without the other would unmodify a different method or none.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_RequestUserStats>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("RequestUserStats", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// The suffix spells out the parameter list because events in one class need distinct
        /// names. The target has two GetUserStat overloads that differ only in the out type: int
        /// here and float in the next event.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator GetUserStat_CSteamID_string_refInt32 {
            // typeof(int).MakeByRefType() gives int&, which is how reflection represents an out
            // int parameter. A plain typeof(int) would not match it, and the lookup would return
            // null.
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_GetUserStat_CSteamID_string_refInt32>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_GetUserStat_CSteamID_string_refInt32>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// Uses the same method name as the event above. Only typeof(float).MakeByRefType() in the
        /// type array steers the lookup to the float overload, so swapping the two arrays would
        /// hook the wrong method.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator GetUserStat_CSteamID_string_refSingle {
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_GetUserStat_CSteamID_string_refSingle>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_GetUserStat_CSteamID_string_refSingle>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// The third type is bool&amp; because the target reports the achievement flag through an
        /// out bool.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator GetUserAchievement {
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_GetUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(bool).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_GetUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("GetUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(bool).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// Here the value is a plain int, not by-ref, so typeof(int) is used directly. This is what
        /// separates SetUserStat from the GetUserStat lookups, which have the same first two
        /// parameter types.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator SetUserStat_CSteamID_string_int {
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_SetUserStat_CSteamID_string_int>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_SetUserStat_CSteamID_string_int>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int) }, null), value);
        }
        /// <summary>
        /// Matches the SetUserStat overload that takes a float value. The int and float overloads
        /// share name and arity, so the last array entry decides which one is found.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator SetUserStat_CSteamID_string_float {
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_SetUserStat_CSteamID_string_float>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_SetUserStat_CSteamID_string_float>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float) }, null), value);
        }
        /// <summary>
        /// The array holds four types in the target's order: CSteamID, string, float, double.
        /// Listing float and double the other way round would find no method.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator UpdateUserAvgRateStat {
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_UpdateUserAvgRateStat>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("UpdateUserAvgRateStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float), typeof(double) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_UpdateUserAvgRateStat>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("UpdateUserAvgRateStat", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float), typeof(double) }, null), value);
        }
        /// <summary>
        /// Only CSteamID and string are listed, matching a two-parameter SetUserAchievement.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator SetUserAchievement {
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_SetUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_SetUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("SetUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
        }
        /// <summary>
        /// Has the same parameter list as SetUserAchievement, so the method name string alone
        /// separates the two lookups.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator ClearUserAchievement {
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_ClearUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("ClearUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_ClearUserAchievement>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("ClearUserAchievement", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string) }, null), value);
        }
        /// <summary>
        /// Takes the CSteamID alone, like RequestUserStats, and its On counterpart returns
        /// SteamAPICall_t rather than bool.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator StoreUserStats {
            add => HookEndpointManager.Modify<On.Steamworks.SteamGameServerStats.hook_StoreUserStats>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("StoreUserStats", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamGameServerStats.hook_StoreUserStats>(typeof(global::Steamworks.SteamGameServerStats).GetMethod("StoreUserStats", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }
    }
}
