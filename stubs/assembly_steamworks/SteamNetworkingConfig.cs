// Stands in for the Steam API wrapper's networking configuration: SetConfigValue/GetConfigValue of
// SteamNetworkingUtils (client) and SteamGameServerNetworkingUtils (game server), the config enums, and Callback<T>.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Steamworks {
    public enum ESteamNetworkingConfigValue {
        k_ESteamNetworkingConfig_SendBufferSize = 9,
        k_ESteamNetworkingConfig_SendRateMin = 10,
        k_ESteamNetworkingConfig_SendRateMax = 11,
        k_ESteamNetworkingConfig_IP_AllowWithoutAuth = 23,
        k_ESteamNetworkingConfig_TimeoutConnected = 25,
    }

    public enum ESteamNetworkingConfigScope {
        k_ESteamNetworkingConfig_Global = 1,
        k_ESteamNetworkingConfig_Connection = 4,
    }

    public enum ESteamNetworkingConfigDataType {
        k_ESteamNetworkingConfig_Int32 = 1,
        k_ESteamNetworkingConfig_Float = 3,
    }

    public enum ESteamNetworkingGetConfigValueResult {
        k_ESteamNetworkingGetConfigValue_BadValue = -1,
        k_ESteamNetworkingGetConfigValue_OK = 1,
    }

    /// <summary>The values set per config value, scope and scope object, as the Steam client keeps them.</summary>
    class NetworkingConfig {
        readonly Dictionary<(ESteamNetworkingConfigValue, ESteamNetworkingConfigScope, IntPtr), (ESteamNetworkingConfigDataType, int)> m_values =
            new Dictionary<(ESteamNetworkingConfigValue, ESteamNetworkingConfigScope, IntPtr), (ESteamNetworkingConfigDataType, int)>();

        /// <summary>Reads the 4-byte value at pArg. A scope other than global needs its object (a socket or connection handle).</summary>
        public bool Set(ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, ESteamNetworkingConfigDataType eDataType, IntPtr pArg) {
            if (eScopeType != ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global && scopeObj == IntPtr.Zero) return false;
            // Four bytes are read whatever the data type, so Int32 and Float values round-trip as
            // raw bits and any nonzero handle is accepted; Steam reads the stated type's size and
            // rejects handles it does not know.
            m_values[(eValue, eScopeType, scopeObj)] = (eDataType, Marshal.ReadInt32(pArg));
            return true;
        }

        public ESteamNetworkingGetConfigValueResult Get(ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, out ESteamNetworkingConfigDataType pOutDataType, IntPtr pResult, out ulong cbResult) {
            pOutDataType = default;
            cbResult = 0;
            // A value never set gives BadValue here, whereas Steam reports the default or
            // inherited value with OKInherited, so the real call succeeds for any known config
            // value.
            if (!m_values.TryGetValue((eValue, eScopeType, scopeObj), out var value)) return ESteamNetworkingGetConfigValueResult.k_ESteamNetworkingGetConfigValue_BadValue;
            pOutDataType = value.Item1;
            Marshal.WriteInt32(pResult, value.Item2);
            cbResult = 4;
            return ESteamNetworkingGetConfigValueResult.k_ESteamNetworkingGetConfigValue_OK;
        }
    }

    public partial class SteamNetworkingUtils {
        static readonly NetworkingConfig s_config = new NetworkingConfig();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetConfigValue(ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, ESteamNetworkingConfigDataType eDataType, IntPtr pArg) {
            return s_config.Set(eValue, eScopeType, scopeObj, eDataType, pArg);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamNetworkingGetConfigValueResult GetConfigValue(ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, out ESteamNetworkingConfigDataType pOutDataType, IntPtr pResult, out ulong cbResult) {
            return s_config.Get(eValue, eScopeType, scopeObj, out pOutDataType, pResult, out cbResult);
        }
    }

    public partial class SteamGameServerNetworkingUtils {
        static readonly NetworkingConfig s_config = new NetworkingConfig();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetConfigValue(ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, ESteamNetworkingConfigDataType eDataType, IntPtr pArg) {
            return s_config.Set(eValue, eScopeType, scopeObj, eDataType, pArg);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ESteamNetworkingGetConfigValueResult GetConfigValue(ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, out ESteamNetworkingConfigDataType pOutDataType, IntPtr pResult, out ulong cbResult) {
            return s_config.Get(eValue, eScopeType, scopeObj, out pOutDataType, pResult, out cbResult);
        }
    }

    public struct SteamNetConnectionStatusChangedCallback_t {
    }

    /// <summary>A registered handler for callback T, from the client's (Create) or the game server's (CreateGameServer) dispatcher.</summary>
    public sealed class Callback<T> {
        public delegate void DispatchDelegate(T param);

        public readonly DispatchDelegate m_Func;
        public readonly bool m_bGameServer;

        Callback(DispatchDelegate func, bool bGameServer) {
            m_Func = func;
            m_bGameServer = bGameServer;
        }

        /// <summary>
        /// The handler is only stored, and nothing here calls m_Func; Steamworks.NET registers it
        /// so that SteamAPI.RunCallbacks or GameServer.RunCallbacks invokes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Callback<T> Create(DispatchDelegate func) { return new Callback<T>(func, false); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Callback<T> CreateGameServer(DispatchDelegate func) { return new Callback<T>(func, true); }
    }
}
