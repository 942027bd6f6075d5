// Stands in for the Steam API wrapper's SteamGameServerStats: the per-user stats a game server sets and reads.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Steamworks {
    public partial class SteamGameServerStats {
        /// <summary>
        /// Values live only in process memory and every set succeeds; Steam returns them only after
        /// RequestUserStats completes and saves them through StoreUserStats.
        /// </summary>
        static readonly Dictionary<(ulong, string), object> s_stats = new Dictionary<(ulong, string), object>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUserStat(CSteamID steamIDUser, string pchName, out int pData) {
            bool found = s_stats.TryGetValue((steamIDUser.m_SteamID, pchName), out object value) && value is int;
            pData = found ? (int)value : 0;
            return found;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUserStat(CSteamID steamIDUser, string pchName, out float pData) {
            bool found = s_stats.TryGetValue((steamIDUser.m_SteamID, pchName), out object value) && value is float;
            pData = found ? (float)value : 0f;
            return found;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetUserStat(CSteamID steamIDUser, string pchName, int nData) {
            s_stats[(steamIDUser.m_SteamID, pchName)] = nData;
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetUserStat(CSteamID steamIDUser, string pchName, float fData) {
            s_stats[(steamIDUser.m_SteamID, pchName)] = fData;
            return true;
        }
    }
}
