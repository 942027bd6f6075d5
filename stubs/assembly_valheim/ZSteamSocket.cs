// Stand-in for the game's ZSteamSocket: a connection over Steam networking. Every socket made registers the
// global connection-status callback (client or game-server dispatcher, as ZNet.m_isServer says) and sets the
// connection timeout through the matching Steam networking utils.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Steamworks;

public partial class ZSteamSocket
{
    public static Callback<SteamNetConnectionStatusChangedCallback_t> m_statusChanged;
    public static SteamNetConnectionStatusChangedCallback_t m_lastStatus;

    public ZSteamSocket()
    {
        RegisterGlobalCallbacks();
    }

    /// <summary>Registers the status callback once; sets the connection timeout (10 s) on every call.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RegisterGlobalCallbacks()
    {
        GCHandle timeout = GCHandle.Alloc(10000f, GCHandleType.Pinned);
        if (ZNet.m_isServer)
        {
            m_statusChanged ??= Callback<SteamNetConnectionStatusChangedCallback_t>.CreateGameServer(OnStatusChanged);
            SteamGameServerNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_TimeoutConnected, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Float, timeout.AddrOfPinnedObject());
        }
        else
        {
            m_statusChanged ??= Callback<SteamNetConnectionStatusChangedCallback_t>.Create(OnStatusChanged);
            SteamNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_TimeoutConnected, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Float, timeout.AddrOfPinnedObject());
        }
        timeout.Free();
    }

    /// <summary>A connection's status changed: the game reacts to the latest one.</summary>
    public static void OnStatusChanged(SteamNetConnectionStatusChangedCallback_t data)
    {
        m_lastStatus = data;
    }
}
