#pragma warning disable

using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks {
    /// <summary>
    /// Static container with one event per hooked SteamUserStats method, and one per overload where
    /// a name is overloaded. Overloaded names get a type suffix, such as _string_refInt32 against
    /// _string_refSingle, so each overload has its own event, hook_ delegate and orig_ delegate.
    /// Int32, Single, Int64 and Double in those suffixes are the .NET names for int, float, long
    /// and double.
    /// </summary>
    public static class SteamUserStats {
        /// <summary>
        /// Subscribing with += runs add, which hooks the parameterless static RequestCurrentStats,
        /// and -= runs remove. The handler stays active until remove is given the delegate that was
        /// added, because registration is held by HookEndpointManager and not by this event.
        /// </summary>
        public static event hook_RequestCurrentStats RequestCurrentStats {
            // global:: is needed here: inside namespace On.Steamworks, a plain
            // Steamworks.SteamUserStats would resolve to this class, On.Steamworks.SteamUserStats,
            // and the lookup would search the wrong type. The empty Type array makes GetMethod
            // pick only the overload with no parameters, and Static limits the search to static
            // methods.
            add => HookEndpointManager.Add<hook_RequestCurrentStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("RequestCurrentStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
            // Remove repeats the same reflection lookup instead of reusing a cached MethodInfo, so
            // add and remove reach the same target only as long as the two argument lists stay
            // identical; edit them together.
            remove => HookEndpointManager.Remove<hook_RequestCurrentStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("RequestCurrentStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
        }
        
        /// <summary>
        /// Hooks the GetStat overload taking a string and an int by reference.
        /// typeof(int).MakeByRefType() is what lets the lookup match the out int parameter; plain
        /// typeof(int) would not match that parameter.
        /// </summary>
        public static event hook_GetStat_string_refInt32 GetStat_string_refInt32 {
            add => HookEndpointManager.Add<hook_GetStat_string_refInt32>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(int).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetStat_string_refInt32>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(int).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Same GetStat name, but the second type is float by reference, so this event reaches only
        /// the float overload; a hook added here never fires for calls to the int overload, and the
        /// reverse holds for the event above.
        /// </summary>
        public static event hook_GetStat_string_refSingle GetStat_string_refSingle {
            add => HookEndpointManager.Add<hook_GetStat_string_refSingle>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(float).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetStat_string_refSingle>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(float).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Targets SetStat(string, int). The int is passed by value here, so no MakeByRefType is
        /// used, unlike the GetStat lookups above.
        /// </summary>
        public static event hook_SetStat_string_int SetStat_string_int {
            add => HookEndpointManager.Add<hook_SetStat_string_int>(typeof(global::Steamworks.SteamUserStats).GetMethod("SetStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetStat_string_int>(typeof(global::Steamworks.SteamUserStats).GetMethod("SetStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(int) }, null), value);
        }
        
        /// <summary>
        /// Targets SetStat(string, float). A subscriber to SetStat_string_int does not see these
        /// calls, because each overload is a separate method with its own hook.
        /// </summary>
        public static event hook_SetStat_string_float SetStat_string_float {
            add => HookEndpointManager.Add<hook_SetStat_string_float>(typeof(global::Steamworks.SteamUserStats).GetMethod("SetStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(float) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetStat_string_float>(typeof(global::Steamworks.SteamUserStats).GetMethod("SetStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(float) }, null), value);
        }
        
        /// <summary>
        /// Matches UpdateAvgRateStat by string, float and double in that order; GetMethod compares
        /// the array position by position, so reordering the types would find no method.
        /// </summary>
        public static event hook_UpdateAvgRateStat UpdateAvgRateStat {
            add => HookEndpointManager.Add<hook_UpdateAvgRateStat>(typeof(global::Steamworks.SteamUserStats).GetMethod("UpdateAvgRateStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(float), typeof(double) }, null), value);
            remove => HookEndpointManager.Remove<hook_UpdateAvgRateStat>(typeof(global::Steamworks.SteamUserStats).GetMethod("UpdateAvgRateStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(float), typeof(double) }, null), value);
        }
        
        /// <summary>
        /// Hooks GetAchievement(string, out bool); the bool is made a by-ref type so the lookup
        /// matches the out parameter.
        /// </summary>
        public static event hook_GetAchievement GetAchievement {
            add => HookEndpointManager.Add<hook_GetAchievement>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievement", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(bool).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetAchievement>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievement", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(bool).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Hooks SetAchievement taking a single string.
        /// </summary>
        public static event hook_SetAchievement SetAchievement {
            add => HookEndpointManager.Add<hook_SetAchievement>(typeof(global::Steamworks.SteamUserStats).GetMethod("SetAchievement", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetAchievement>(typeof(global::Steamworks.SteamUserStats).GetMethod("SetAchievement", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
        }
        
        /// <summary>
        /// Hooks ClearAchievement(string). Its lookup array has the same shape as SetAchievement's,
        /// so only the method name string keeps the two events apart.
        /// </summary>
        public static event hook_ClearAchievement ClearAchievement {
            add => HookEndpointManager.Add<hook_ClearAchievement>(typeof(global::Steamworks.SteamUserStats).GetMethod("ClearAchievement", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_ClearAchievement>(typeof(global::Steamworks.SteamUserStats).GetMethod("ClearAchievement", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
        }
        
        /// <summary>
        /// Hooks GetAchievementAndUnlockTime, whose two trailing parameters, bool and uint, are
        /// both by reference; the lookup needs MakeByRefType on each of them to match.
        /// </summary>
        public static event hook_GetAchievementAndUnlockTime GetAchievementAndUnlockTime {
            add => HookEndpointManager.Add<hook_GetAchievementAndUnlockTime>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementAndUnlockTime", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(bool).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetAchievementAndUnlockTime>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementAndUnlockTime", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(bool).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Hooks the parameterless StoreStats, with the same empty-array lookup as
        /// RequestCurrentStats.
        /// </summary>
        public static event hook_StoreStats StoreStats {
            add => HookEndpointManager.Add<hook_StoreStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("StoreStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_StoreStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("StoreStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
        }
        
        /// <summary>
        /// Hooks GetAchievementIcon(string), whose hook delegate returns an int.
        /// </summary>
        public static event hook_GetAchievementIcon GetAchievementIcon {
            add => HookEndpointManager.Add<hook_GetAchievementIcon>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementIcon", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetAchievementIcon>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementIcon", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
        }
        
        /// <summary>
        /// Hooks GetAchievementDisplayAttribute, matched by two string parameters passed by value.
        /// </summary>
        public static event hook_GetAchievementDisplayAttribute GetAchievementDisplayAttribute {
            add => HookEndpointManager.Add<hook_GetAchievementDisplayAttribute>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementDisplayAttribute", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetAchievementDisplayAttribute>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementDisplayAttribute", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(string) }, null), value);
        }
        
        /// <summary>
        /// Hooks IndicateAchievementProgress, matched by a string followed by two uint parameters.
        /// </summary>
        public static event hook_IndicateAchievementProgress IndicateAchievementProgress {
            add => HookEndpointManager.Add<hook_IndicateAchievementProgress>(typeof(global::Steamworks.SteamUserStats).GetMethod("IndicateAchievementProgress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(uint), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_IndicateAchievementProgress>(typeof(global::Steamworks.SteamUserStats).GetMethod("IndicateAchievementProgress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(uint), typeof(uint) }, null), value);
        }
        
        /// <summary>
        /// Hooks the parameterless GetNumAchievements, whose hook returns a uint.
        /// </summary>
        public static event hook_GetNumAchievements GetNumAchievements {
            add => HookEndpointManager.Add<hook_GetNumAchievements>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetNumAchievements", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetNumAchievements>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetNumAchievements", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
        }
        
        /// <summary>
        /// Hooks GetAchievementName, found by its single uint parameter.
        /// </summary>
        public static event hook_GetAchievementName GetAchievementName {
            add => HookEndpointManager.Add<hook_GetAchievementName>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetAchievementName>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(uint) }, null), value);
        }
        
        /// <summary>
        /// Hooks RequestUserStats, matched by a single CSteamID parameter; like every lookup here,
        /// the type is written with global:: so it names the Steamworks struct and not something
        /// inside On.Steamworks.
        /// </summary>
        public static event hook_RequestUserStats RequestUserStats {
            add => HookEndpointManager.Add<hook_RequestUserStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("RequestUserStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_RequestUserStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("RequestUserStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }
        
        /// <summary>
        /// Hooks the int overload of GetUserStat: CSteamID, string, then int by reference.
        /// </summary>
        public static event hook_GetUserStat_CSteamID_string_refInt32 GetUserStat_CSteamID_string_refInt32 {
            add => HookEndpointManager.Add<hook_GetUserStat_CSteamID_string_refInt32>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetUserStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetUserStat_CSteamID_string_refInt32>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetUserStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(int).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Float counterpart of the GetUserStat event above; only the last, by-ref type differs,
        /// which is enough for GetMethod to choose the other overload.
        /// </summary>
        public static event hook_GetUserStat_CSteamID_string_refSingle GetUserStat_CSteamID_string_refSingle {
            add => HookEndpointManager.Add<hook_GetUserStat_CSteamID_string_refSingle>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetUserStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetUserStat_CSteamID_string_refSingle>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetUserStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(float).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Hooks GetUserAchievement(CSteamID, string, out bool).
        /// </summary>
        public static event hook_GetUserAchievement GetUserAchievement {
            add => HookEndpointManager.Add<hook_GetUserAchievement>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetUserAchievement", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(bool).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetUserAchievement>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetUserAchievement", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(bool).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Hooks GetUserAchievementAndUnlockTime, the four-parameter form with two by-ref outputs,
        /// bool then uint.
        /// </summary>
        public static event hook_GetUserAchievementAndUnlockTime GetUserAchievementAndUnlockTime {
            add => HookEndpointManager.Add<hook_GetUserAchievementAndUnlockTime>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetUserAchievementAndUnlockTime", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(bool).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetUserAchievementAndUnlockTime>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetUserAchievementAndUnlockTime", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(bool).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Hooks ResetAllStats, matched by one bool parameter.
        /// </summary>
        public static event hook_ResetAllStats ResetAllStats {
            add => HookEndpointManager.Add<hook_ResetAllStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("ResetAllStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_ResetAllStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("ResetAllStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(bool) }, null), value);
        }
        
        /// <summary>
        /// Hooks FindOrCreateLeaderboard, matched by a string and the two leaderboard enum types,
        /// sort method before display type.
        /// </summary>
        public static event hook_FindOrCreateLeaderboard FindOrCreateLeaderboard {
            add => HookEndpointManager.Add<hook_FindOrCreateLeaderboard>(typeof(global::Steamworks.SteamUserStats).GetMethod("FindOrCreateLeaderboard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(global::Steamworks.ELeaderboardSortMethod), typeof(global::Steamworks.ELeaderboardDisplayType) }, null), value);
            remove => HookEndpointManager.Remove<hook_FindOrCreateLeaderboard>(typeof(global::Steamworks.SteamUserStats).GetMethod("FindOrCreateLeaderboard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(global::Steamworks.ELeaderboardSortMethod), typeof(global::Steamworks.ELeaderboardDisplayType) }, null), value);
        }
        
        /// <summary>
        /// Hooks FindLeaderboard(string). Its name is a prefix-like relative of
        /// FindOrCreateLeaderboard, but GetMethod compares the whole name and parameter list, so
        /// neither event catches the other's calls.
        /// </summary>
        public static event hook_FindLeaderboard FindLeaderboard {
            add => HookEndpointManager.Add<hook_FindLeaderboard>(typeof(global::Steamworks.SteamUserStats).GetMethod("FindLeaderboard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_FindLeaderboard>(typeof(global::Steamworks.SteamUserStats).GetMethod("FindLeaderboard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string) }, null), value);
        }
        
        /// <summary>
        /// Hooks GetLeaderboardName taking a SteamLeaderboard_t. This event and the next three
        /// share the same single-parameter lookup and differ only in the method name.
        /// </summary>
        public static event hook_GetLeaderboardName GetLeaderboardName {
            add => HookEndpointManager.Add<hook_GetLeaderboardName>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetLeaderboardName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetLeaderboardName>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetLeaderboardName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t) }, null), value);
        }
        
        /// <summary>
        /// Hooks GetLeaderboardEntryCount for a SteamLeaderboard_t; its hook returns an int.
        /// </summary>
        public static event hook_GetLeaderboardEntryCount GetLeaderboardEntryCount {
            add => HookEndpointManager.Add<hook_GetLeaderboardEntryCount>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetLeaderboardEntryCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetLeaderboardEntryCount>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetLeaderboardEntryCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t) }, null), value);
        }
        
        /// <summary>
        /// Hooks GetLeaderboardSortMethod; its hook must return an ELeaderboardSortMethod value.
        /// </summary>
        public static event hook_GetLeaderboardSortMethod GetLeaderboardSortMethod {
            add => HookEndpointManager.Add<hook_GetLeaderboardSortMethod>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetLeaderboardSortMethod", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetLeaderboardSortMethod>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetLeaderboardSortMethod", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t) }, null), value);
        }
        
        /// <summary>
        /// Hooks GetLeaderboardDisplayType; its hook must return an ELeaderboardDisplayType value.
        /// </summary>
        public static event hook_GetLeaderboardDisplayType GetLeaderboardDisplayType {
            add => HookEndpointManager.Add<hook_GetLeaderboardDisplayType>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetLeaderboardDisplayType", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetLeaderboardDisplayType>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetLeaderboardDisplayType", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t) }, null), value);
        }
        
        /// <summary>
        /// Hooks DownloadLeaderboardEntries: leaderboard handle, request enum, then two int range
        /// values, all by value.
        /// </summary>
        public static event hook_DownloadLeaderboardEntries DownloadLeaderboardEntries {
            add => HookEndpointManager.Add<hook_DownloadLeaderboardEntries>(typeof(global::Steamworks.SteamUserStats).GetMethod("DownloadLeaderboardEntries", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t), typeof(global::Steamworks.ELeaderboardDataRequest), typeof(int), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_DownloadLeaderboardEntries>(typeof(global::Steamworks.SteamUserStats).GetMethod("DownloadLeaderboardEntries", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t), typeof(global::Steamworks.ELeaderboardDataRequest), typeof(int), typeof(int) }, null), value);
        }
        
        /// <summary>
        /// Hooks DownloadLeaderboardEntriesForUsers; typeof(CSteamID[]) is an array type passed by
        /// value, not a by-ref type, so no MakeByRefType appears.
        /// </summary>
        public static event hook_DownloadLeaderboardEntriesForUsers DownloadLeaderboardEntriesForUsers {
            add => HookEndpointManager.Add<hook_DownloadLeaderboardEntriesForUsers>(typeof(global::Steamworks.SteamUserStats).GetMethod("DownloadLeaderboardEntriesForUsers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t), typeof(global::Steamworks.CSteamID[]), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_DownloadLeaderboardEntriesForUsers>(typeof(global::Steamworks.SteamUserStats).GetMethod("DownloadLeaderboardEntriesForUsers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t), typeof(global::Steamworks.CSteamID[]), typeof(int) }, null), value);
        }
        
        /// <summary>
        /// Hooks GetDownloadedLeaderboardEntry: the LeaderboardEntry_t is by reference for the out
        /// parameter, while the int[] details array and the ints are ordinary by-value arguments.
        /// </summary>
        public static event hook_GetDownloadedLeaderboardEntry GetDownloadedLeaderboardEntry {
            add => HookEndpointManager.Add<hook_GetDownloadedLeaderboardEntry>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetDownloadedLeaderboardEntry", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboardEntries_t), typeof(int), typeof(global::Steamworks.LeaderboardEntry_t).MakeByRefType(), typeof(int[]), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetDownloadedLeaderboardEntry>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetDownloadedLeaderboardEntry", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboardEntries_t), typeof(int), typeof(global::Steamworks.LeaderboardEntry_t).MakeByRefType(), typeof(int[]), typeof(int) }, null), value);
        }
        
        /// <summary>
        /// Hooks UploadLeaderboardScore, matched by five parameters including an int[] of score
        /// details and an int count after it.
        /// </summary>
        public static event hook_UploadLeaderboardScore UploadLeaderboardScore {
            add => HookEndpointManager.Add<hook_UploadLeaderboardScore>(typeof(global::Steamworks.SteamUserStats).GetMethod("UploadLeaderboardScore", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t), typeof(global::Steamworks.ELeaderboardUploadScoreMethod), typeof(int), typeof(int[]), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_UploadLeaderboardScore>(typeof(global::Steamworks.SteamUserStats).GetMethod("UploadLeaderboardScore", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t), typeof(global::Steamworks.ELeaderboardUploadScoreMethod), typeof(int), typeof(int[]), typeof(int) }, null), value);
        }
        
        /// <summary>
        /// Hooks AttachLeaderboardUGC, matched by a SteamLeaderboard_t and a UGCHandle_t.
        /// </summary>
        public static event hook_AttachLeaderboardUGC AttachLeaderboardUGC {
            add => HookEndpointManager.Add<hook_AttachLeaderboardUGC>(typeof(global::Steamworks.SteamUserStats).GetMethod("AttachLeaderboardUGC", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t), typeof(global::Steamworks.UGCHandle_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_AttachLeaderboardUGC>(typeof(global::Steamworks.SteamUserStats).GetMethod("AttachLeaderboardUGC", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(global::Steamworks.SteamLeaderboard_t), typeof(global::Steamworks.UGCHandle_t) }, null), value);
        }
        
        /// <summary>
        /// Hooks the parameterless GetNumberOfCurrentPlayers; its hook returns a SteamAPICall_t,
        /// not a count.
        /// </summary>
        public static event hook_GetNumberOfCurrentPlayers GetNumberOfCurrentPlayers {
            add => HookEndpointManager.Add<hook_GetNumberOfCurrentPlayers>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetNumberOfCurrentPlayers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetNumberOfCurrentPlayers>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetNumberOfCurrentPlayers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
        }
        
        /// <summary>
        /// Hooks the parameterless RequestGlobalAchievementPercentages.
        /// </summary>
        public static event hook_RequestGlobalAchievementPercentages RequestGlobalAchievementPercentages {
            add => HookEndpointManager.Add<hook_RequestGlobalAchievementPercentages>(typeof(global::Steamworks.SteamUserStats).GetMethod("RequestGlobalAchievementPercentages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_RequestGlobalAchievementPercentages>(typeof(global::Steamworks.SteamUserStats).GetMethod("RequestGlobalAchievementPercentages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] {  }, null), value);
        }
        
        /// <summary>
        /// Hooks GetMostAchievedAchievementInfo. Its first parameter is a string by reference,
        /// hence typeof(string).MakeByRefType(); the uint stays by value, between it and the by-ref
        /// float and bool.
        /// </summary>
        public static event hook_GetMostAchievedAchievementInfo GetMostAchievedAchievementInfo {
            add => HookEndpointManager.Add<hook_GetMostAchievedAchievementInfo>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetMostAchievedAchievementInfo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string).MakeByRefType(), typeof(uint), typeof(float).MakeByRefType(), typeof(bool).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetMostAchievedAchievementInfo>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetMostAchievedAchievementInfo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string).MakeByRefType(), typeof(uint), typeof(float).MakeByRefType(), typeof(bool).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Same lookup shape as GetMostAchievedAchievementInfo with one extra leading int, so the
        /// two events cannot reach each other's method.
        /// </summary>
        public static event hook_GetNextMostAchievedAchievementInfo GetNextMostAchievedAchievementInfo {
            add => HookEndpointManager.Add<hook_GetNextMostAchievedAchievementInfo>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetNextMostAchievedAchievementInfo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(int), typeof(string).MakeByRefType(), typeof(uint), typeof(float).MakeByRefType(), typeof(bool).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetNextMostAchievedAchievementInfo>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetNextMostAchievedAchievementInfo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(int), typeof(string).MakeByRefType(), typeof(uint), typeof(float).MakeByRefType(), typeof(bool).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Hooks GetAchievementAchievedPercent(string, out float).
        /// </summary>
        public static event hook_GetAchievementAchievedPercent GetAchievementAchievedPercent {
            add => HookEndpointManager.Add<hook_GetAchievementAchievedPercent>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementAchievedPercent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(float).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetAchievementAchievedPercent>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetAchievementAchievedPercent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(float).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Hooks RequestGlobalStats, matched by one int parameter.
        /// </summary>
        public static event hook_RequestGlobalStats RequestGlobalStats {
            add => HookEndpointManager.Add<hook_RequestGlobalStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("RequestGlobalStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_RequestGlobalStats>(typeof(global::Steamworks.SteamUserStats).GetMethod("RequestGlobalStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(int) }, null), value);
        }
        
        /// <summary>
        /// Hooks the GetGlobalStat overload whose second parameter is a long by reference; Int64 in
        /// the suffix is long.
        /// </summary>
        public static event hook_GetGlobalStat_string_refInt64 GetGlobalStat_string_refInt64 {
            add => HookEndpointManager.Add<hook_GetGlobalStat_string_refInt64>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetGlobalStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(long).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetGlobalStat_string_refInt64>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetGlobalStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(long).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Hooks the GetGlobalStat overload with a double by reference, the counterpart of the long
        /// event above.
        /// </summary>
        public static event hook_GetGlobalStat_string_refDouble GetGlobalStat_string_refDouble {
            add => HookEndpointManager.Add<hook_GetGlobalStat_string_refDouble>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetGlobalStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(double).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetGlobalStat_string_refDouble>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetGlobalStat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(double).MakeByRefType() }, null), value);
        }
        
        /// <summary>
        /// Hooks the GetGlobalStatHistory overload taking a long[]. The array is by value, so
        /// typeof(long[]) is used directly, and the element type alone separates it from the
        /// double[] overload.
        /// </summary>
        public static event hook_GetGlobalStatHistory_string_Int64Array_uint GetGlobalStatHistory_string_Int64Array_uint {
            add => HookEndpointManager.Add<hook_GetGlobalStatHistory_string_Int64Array_uint>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetGlobalStatHistory", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(long[]), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetGlobalStatHistory_string_Int64Array_uint>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetGlobalStatHistory", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(long[]), typeof(uint) }, null), value);
        }
        
        /// <summary>
        /// Hooks the GetGlobalStatHistory overload taking a double[], otherwise matched by the same
        /// string and uint parameters as the long[] event.
        /// </summary>
        public static event hook_GetGlobalStatHistory_string_DoubleArray_uint GetGlobalStatHistory_string_DoubleArray_uint {
            add => HookEndpointManager.Add<hook_GetGlobalStatHistory_string_DoubleArray_uint>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetGlobalStatHistory", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(double[]), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetGlobalStatHistory_string_DoubleArray_uint>(typeof(global::Steamworks.SteamUserStats).GetMethod("GetGlobalStatHistory", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new System.Type[] { typeof(string), typeof(double[]), typeof(uint) }, null), value);
        }
        
        /// <summary>
        /// Signature a subscriber to AttachLeaderboardUGC must match: orig first, then the target's
        /// parameters in the same order. The SteamAPICall_t the hook returns is what the caller of
        /// SteamUserStats.AttachLeaderboardUGC receives. EditorBrowsable(Never) hides these
        /// delegate types from editor completion lists without limiting their use.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_AttachLeaderboardUGC(orig_AttachLeaderboardUGC orig, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.UGCHandle_t hUGC);
        
        /// <summary>
        /// A hook that returns without invoking orig skips ClearAchievement entirely; the bool it
        /// returns goes to the caller either way.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ClearAchievement(orig_ClearAchievement orig, string pchName);
        
        /// <summary>
        /// A hook may pass changed nRangeStart or nRangeEnd values to orig, and the code below it
        /// then sees those values instead of the caller's.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_DownloadLeaderboardEntries(orig_DownloadLeaderboardEntries orig, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.ELeaderboardDataRequest eLeaderboardDataRequest, int nRangeStart, int nRangeEnd);
        
        /// <summary>
        /// prgUsers is an array reference, so any change a hook makes to its elements is seen by
        /// orig and by the caller; cUsers is passed separately and is not derived from the array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_DownloadLeaderboardEntriesForUsers(orig_DownloadLeaderboardEntriesForUsers orig, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.CSteamID[] prgUsers, int cUsers);
        
        /// <summary>
        /// A hook that does not call orig must produce the SteamAPICall_t result itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_FindLeaderboard(orig_FindLeaderboard orig, string pchLeaderboardName);
        
        /// <summary>
        /// The hook may rewrite the name or either enum before forwarding them to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_FindOrCreateLeaderboard(orig_FindOrCreateLeaderboard orig, string pchLeaderboardName, global::Steamworks.ELeaderboardSortMethod eLeaderboardSortMethod, global::Steamworks.ELeaderboardDisplayType eLeaderboardDisplayType);
        
        /// <summary>
        /// pbAchieved is out, so C# requires the hook to assign it on every return path, either by
        /// passing it straight to orig or by setting it directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetAchievement(orig_GetAchievement orig, string pchName, out bool pbAchieved);
        
        /// <summary>
        /// pflPercent is out and must be assigned before the hook returns, as with every out
        /// parameter in these delegates.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetAchievementAchievedPercent(orig_GetAchievementAchievedPercent orig, string pchName, out float pflPercent);
        
        /// <summary>
        /// Both pbAchieved and punUnlockTime are out; forwarding them to orig assigns both at once.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetAchievementAndUnlockTime(orig_GetAchievementAndUnlockTime orig, string pchName, out bool pbAchieved, out uint punUnlockTime);
        
        /// <summary>
        /// The string the hook returns is what the caller of GetAchievementDisplayAttribute
        /// receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetAchievementDisplayAttribute(orig_GetAchievementDisplayAttribute orig, string pchName, string pchKey);
        
        /// <summary>
        /// The int result comes from the hook, whether it returns orig's value or its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetAchievementIcon(orig_GetAchievementIcon orig, string pchName);
        
        /// <summary>
        /// The uint index reaches orig only if the hook passes it on.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetAchievementName(orig_GetAchievementName orig, uint iAchievement);
        
        /// <summary>
        /// pLeaderboardEntry is out and must be assigned by the hook; pDetails is an ordinary array
        /// reference, so writes into it by the hook or by orig show in the caller's array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetDownloadedLeaderboardEntry(orig_GetDownloadedLeaderboardEntry orig, global::Steamworks.SteamLeaderboardEntries_t hSteamLeaderboardEntries, int index, out global::Steamworks.LeaderboardEntry_t pLeaderboardEntry, int[] pDetails, int cDetailsMax);
        
        /// <summary>
        /// pData is an array reference shared with the caller, so values written into it by orig
        /// remain visible after the hook returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetGlobalStatHistory_string_DoubleArray_uint(orig_GetGlobalStatHistory_string_DoubleArray_uint orig, string pchStatName, double[] pData, uint cubData);
        
        /// <summary>
        /// Same shape as the double[] hook above, with long[] elements.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetGlobalStatHistory_string_Int64Array_uint(orig_GetGlobalStatHistory_string_Int64Array_uint orig, string pchStatName, long[] pData, uint cubData);
        
        /// <summary>
        /// pData is an out double and must be assigned on every return path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetGlobalStat_string_refDouble(orig_GetGlobalStat_string_refDouble orig, string pchStatName, out double pData);
        
        /// <summary>
        /// pData is an out long and must be assigned on every return path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetGlobalStat_string_refInt64(orig_GetGlobalStat_string_refInt64 orig, string pchStatName, out long pData);
        
        /// <summary>
        /// Returns the display type enum that the caller receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ELeaderboardDisplayType hook_GetLeaderboardDisplayType(orig_GetLeaderboardDisplayType orig, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);
        
        /// <summary>
        /// Returns the int entry count that the caller receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetLeaderboardEntryCount(orig_GetLeaderboardEntryCount orig, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);
        
        /// <summary>
        /// Returns the leaderboard name string that the caller receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetLeaderboardName(orig_GetLeaderboardName orig, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);
        
        /// <summary>
        /// Returns the sort method enum that the caller receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ELeaderboardSortMethod hook_GetLeaderboardSortMethod(orig_GetLeaderboardSortMethod orig, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);
        
        /// <summary>
        /// pchName, pflPercent and pbAchieved are all out, so the hook must assign all three;
        /// unNameBufLen comes in by value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetMostAchievedAchievementInfo(orig_GetMostAchievedAchievementInfo orig, out string pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved);
        
        /// <summary>
        /// Adds iIteratorPrevious in front of the parameters of
        /// hook_GetMostAchievedAchievementInfo; the same three out parameters must be assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetNextMostAchievedAchievementInfo(orig_GetNextMostAchievedAchievementInfo orig, int iIteratorPrevious, out string pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved);
        
        /// <summary>
        /// Takes only orig; the uint the hook returns becomes the caller's result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetNumAchievements(orig_GetNumAchievements orig);
        
        /// <summary>
        /// Takes only orig and returns a SteamAPICall_t to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_GetNumberOfCurrentPlayers(orig_GetNumberOfCurrentPlayers orig);
        
        /// <summary>
        /// pData is an out int and must be assigned before returning.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetStat_string_refInt32(orig_GetStat_string_refInt32 orig, string pchName, out int pData);
        
        /// <summary>
        /// pData is an out float and must be assigned before returning.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetStat_string_refSingle(orig_GetStat_string_refSingle orig, string pchName, out float pData);
        
        /// <summary>
        /// pbAchieved is out; steamIDUser and pchName are by value and may be changed before
        /// forwarding.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetUserAchievement(orig_GetUserAchievement orig, global::Steamworks.CSteamID steamIDUser, string pchName, out bool pbAchieved);
        
        /// <summary>
        /// pbAchieved and punUnlockTime are both out and must be assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetUserAchievementAndUnlockTime(orig_GetUserAchievementAndUnlockTime orig, global::Steamworks.CSteamID steamIDUser, string pchName, out bool pbAchieved, out uint punUnlockTime);
        
        /// <summary>
        /// Per-user int stat hook; pData must be assigned on every path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetUserStat_CSteamID_string_refInt32(orig_GetUserStat_CSteamID_string_refInt32 orig, global::Steamworks.CSteamID steamIDUser, string pchName, out int pData);
        
        /// <summary>
        /// Per-user float stat hook; pData must be assigned on every path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetUserStat_CSteamID_string_refSingle(orig_GetUserStat_CSteamID_string_refSingle orig, global::Steamworks.CSteamID steamIDUser, string pchName, out float pData);
        
        /// <summary>
        /// Both progress values are uint, so they cannot be negative when passed to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IndicateAchievementProgress(orig_IndicateAchievementProgress orig, string pchName, uint nCurProgress, uint nMaxProgress);
        
        /// <summary>
        /// Takes only orig; a hook can run code before or after calling it, or replace its bool
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_RequestCurrentStats(orig_RequestCurrentStats orig);
        
        /// <summary>
        /// Takes only orig; a hook that skips it must return its own SteamAPICall_t.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestGlobalAchievementPercentages(orig_RequestGlobalAchievementPercentages orig);
        
        /// <summary>
        /// nHistoryDays can be changed before it is forwarded to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestGlobalStats(orig_RequestGlobalStats orig, int nHistoryDays);
        
        /// <summary>
        /// steamIDUser can be changed before it is forwarded to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestUserStats(orig_RequestUserStats orig, global::Steamworks.CSteamID steamIDUser);
        
        /// <summary>
        /// The bool bAchievementsToo reaches orig only if the hook forwards it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ResetAllStats(orig_ResetAllStats orig, bool bAchievementsToo);
        
        /// <summary>
        /// The bool result of SetAchievement comes back through the hook.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetAchievement(orig_SetAchievement orig, string pchName);
        
        /// <summary>
        /// fData can be altered before forwarding, and the target then stores what the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetStat_string_float(orig_SetStat_string_float orig, string pchName, float fData);
        
        /// <summary>
        /// nData can be altered before forwarding, and the target then stores what the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetStat_string_int(orig_SetStat_string_int orig, string pchName, int nData);
        
        /// <summary>
        /// Takes only orig; not invoking it means StoreStats does not run for that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_StoreStats(orig_StoreStats orig);
        
        /// <summary>
        /// Carries the float count and double session length through to orig in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateAvgRateStat(orig_UpdateAvgRateStat orig, string pchName, float flCountThisSession, double dSessionLength);
        
        /// <summary>
        /// pScoreDetails is an array reference shared with the caller, and cScoreDetailsCount is
        /// passed separately from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_UploadLeaderboardScore(orig_UploadLeaderboardScore orig, global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails, int cScoreDetailsCount);
        
        /// <summary>
        /// Callable form handed to hook_AttachLeaderboardUGC as its first argument. Invoking it
        /// runs the Steamworks method, or another hook on it, with the arguments given here, not
        /// necessarily the caller's.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_AttachLeaderboardUGC(global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.UGCHandle_t hUGC);
        
        /// <summary>
        /// Invoking it runs ClearAchievement with whatever name the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ClearAchievement(string pchName);
        
        /// <summary>
        /// Invoking it forwards the leaderboard handle, request enum and range values supplied by
        /// the hook.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_DownloadLeaderboardEntries(global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.ELeaderboardDataRequest eLeaderboardDataRequest, int nRangeStart, int nRangeEnd);
        
        /// <summary>
        /// Invoking it forwards the array reference and count supplied by the hook.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_DownloadLeaderboardEntriesForUsers(global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.CSteamID[] prgUsers, int cUsers);
        
        /// <summary>
        /// Invoking it runs FindLeaderboard with the name the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_FindLeaderboard(string pchLeaderboardName);
        
        /// <summary>
        /// Invoking it forwards the name and both enum values supplied by the hook.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_FindOrCreateLeaderboard(string pchLeaderboardName, global::Steamworks.ELeaderboardSortMethod eLeaderboardSortMethod, global::Steamworks.ELeaderboardDisplayType eLeaderboardDisplayType);
        
        /// <summary>
        /// The out bool must be supplied by the hook, often its own pbAchieved, so one call fills
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetAchievement(string pchName, out bool pbAchieved);
        
        /// <summary>
        /// The out float is filled by this call when the hook passes its own pflPercent.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetAchievementAchievedPercent(string pchName, out float pflPercent);
        
        /// <summary>
        /// Passing the hook's own out parameters lets this call fill both of them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetAchievementAndUnlockTime(string pchName, out bool pbAchieved, out uint punUnlockTime);
        
        /// <summary>
        /// Returns the string that the hook may pass on or replace.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetAchievementDisplayAttribute(string pchName, string pchKey);
        
        /// <summary>
        /// Returns the int that the hook may pass on or replace.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetAchievementIcon(string pchName);
        
        /// <summary>
        /// Takes the uint index the hook chooses to pass.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetAchievementName(uint iAchievement);
        
        /// <summary>
        /// The hook supplies the out entry, the details array and its maximum count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetDownloadedLeaderboardEntry(global::Steamworks.SteamLeaderboardEntries_t hSteamLeaderboardEntries, int index, out global::Steamworks.LeaderboardEntry_t pLeaderboardEntry, int[] pDetails, int cDetailsMax);
        
        /// <summary>
        /// Takes the double[] buffer and uint given by the hook.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetGlobalStatHistory_string_DoubleArray_uint(string pchStatName, double[] pData, uint cubData);
        
        /// <summary>
        /// Takes the long[] buffer and uint given by the hook.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetGlobalStatHistory_string_Int64Array_uint(string pchStatName, long[] pData, uint cubData);
        
        /// <summary>
        /// The out double is filled by this call when the hook passes its own pData.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetGlobalStat_string_refDouble(string pchStatName, out double pData);
        
        /// <summary>
        /// The out long is filled by this call when the hook passes its own pData.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetGlobalStat_string_refInt64(string pchStatName, out long pData);
        
        /// <summary>
        /// Returns the display type enum for the handle the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ELeaderboardDisplayType orig_GetLeaderboardDisplayType(global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);
        
        /// <summary>
        /// Returns the entry count for the handle the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetLeaderboardEntryCount(global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);
        
        /// <summary>
        /// Returns the name string for the handle the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetLeaderboardName(global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);
        
        /// <summary>
        /// Returns the sort method enum for the handle the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ELeaderboardSortMethod orig_GetLeaderboardSortMethod(global::Steamworks.SteamLeaderboard_t hSteamLeaderboard);
        
        /// <summary>
        /// Three out parameters and one by-value uint, mirroring the hook's parameters minus orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetMostAchievedAchievementInfo(out string pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved);
        
        /// <summary>
        /// Same as orig_GetMostAchievedAchievementInfo with a leading int parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetNextMostAchievedAchievementInfo(int iIteratorPrevious, out string pchName, uint unNameBufLen, out float pflPercent, out bool pbAchieved);
        
        /// <summary>
        /// Parameterless; returns the uint the hook may pass on.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetNumAchievements();
        
        /// <summary>
        /// Parameterless; returns the SteamAPICall_t the hook may pass on.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_GetNumberOfCurrentPlayers();
        
        /// <summary>
        /// Fills an out int for the name the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetStat_string_refInt32(string pchName, out int pData);
        
        /// <summary>
        /// Fills an out float for the name the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetStat_string_refSingle(string pchName, out float pData);
        
        /// <summary>
        /// Takes a user, a name and an out bool, all supplied by the hook.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetUserAchievement(global::Steamworks.CSteamID steamIDUser, string pchName, out bool pbAchieved);
        
        /// <summary>
        /// Takes a user and a name, and fills two out values, bool then uint.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetUserAchievementAndUnlockTime(global::Steamworks.CSteamID steamIDUser, string pchName, out bool pbAchieved, out uint punUnlockTime);
        
        /// <summary>
        /// Fills an out int for the user and name the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetUserStat_CSteamID_string_refInt32(global::Steamworks.CSteamID steamIDUser, string pchName, out int pData);
        
        /// <summary>
        /// Fills an out float for the user and name the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetUserStat_CSteamID_string_refSingle(global::Steamworks.CSteamID steamIDUser, string pchName, out float pData);
        
        /// <summary>
        /// Takes the name and two uint progress values the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IndicateAchievementProgress(string pchName, uint nCurProgress, uint nMaxProgress);
        
        /// <summary>
        /// Parameterless; its bool result is what the hook may return unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_RequestCurrentStats();
        
        /// <summary>
        /// Parameterless; returns the SteamAPICall_t the hook may pass on.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestGlobalAchievementPercentages();
        
        /// <summary>
        /// Takes the int the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestGlobalStats(int nHistoryDays);
        
        /// <summary>
        /// Takes the CSteamID the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestUserStats(global::Steamworks.CSteamID steamIDUser);
        
        /// <summary>
        /// Takes the bool the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ResetAllStats(bool bAchievementsToo);
        
        /// <summary>
        /// Takes the name the hook passes and returns a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetAchievement(string pchName);
        
        /// <summary>
        /// Takes the name and float value the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetStat_string_float(string pchName, float fData);
        
        /// <summary>
        /// Takes the name and int value the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetStat_string_int(string pchName, int nData);
        
        /// <summary>
        /// Parameterless; returns a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_StoreStats();
        
        /// <summary>
        /// Takes the name, float count and double length the hook passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateAvgRateStat(string pchName, float flCountThisSession, double dSessionLength);
        
        /// <summary>
        /// Takes the five values the hook passes, including the details array and its separate
        /// count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_UploadLeaderboardScore(global::Steamworks.SteamLeaderboard_t hSteamLeaderboard, global::Steamworks.ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails, int cScoreDetailsCount);
    }
}
