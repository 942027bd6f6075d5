/*
 * Takes over the game's RegisterGlobalCallbacks through a Harmony prefix. On the first call, while
 * ZSteamSocket.m_statusChanged is still null, it registers the connection-status callback and then
 * sets five global Steam networking config values. It uses the game-server API when
 * ZNet.m_isServer is true and the client API otherwise. Each value is passed by address through a
 * pinned GCHandle, and all handles are freed once the chosen branch is done.
 */
using HarmonyLib;
using Steamworks;
using System;
using System.Runtime.InteropServices;

namespace socketparams.Patches
{
    class ZSteamSocketPatches
    {
        [HarmonyPatch(typeof(ZSteamSocket), "RegisterGlobalCallbacks")]
        class rgcfix
        {
            /// <summary>
            /// Returning false at the end skips the game's own method on every call, so when
            /// m_statusChanged is already set nothing is registered or configured again.
            /// </summary>
            static bool Prefix()
            {
                // dont trigger this callback again just because the game managed to CloseConnection a ZSteamSocket in < 1 second
                if (ZSteamSocket.m_statusChanged == null)
                {

                    // The values are pinned so their addresses stay fixed while SetConfigValue
                    // reads them. The timeout is a float in milliseconds, 15000 = 15 s, and sendbuf
                    // is 1048576 bytes = 1 MB.
                    GCHandle timeout = GCHandle.Alloc(15000f, GCHandleType.Pinned);
                    // Int32 1, used as the on value for IP_AllowWithoutAuth.
                    GCHandle v1 = GCHandle.Alloc(1, GCHandleType.Pinned);
                    // Int32 0, shared by SendRateMin and SendRateMax below, so both send-rate
                    // limits get the same value.
                    GCHandle v0 = GCHandle.Alloc(0, GCHandleType.Pinned);
                    GCHandle sendbuf = GCHandle.Alloc(1048576, GCHandleType.Pinned);

                    // Server and client must use separate Steam interfaces: the callback factory
                    // and the utils class differ per branch, while the values set are identical.
                    if (ZNet.m_isServer)
                    {
                        // The callback is created before the config calls, so m_statusChanged is
                        // non-null from here on and a later call skips this whole block.
                        ZSteamSocket.m_statusChanged = Steamworks.Callback<SteamNetConnectionStatusChangedCallback_t>.CreateGameServer(new Callback<SteamNetConnectionStatusChangedCallback_t>.DispatchDelegate(ZSteamSocket.OnStatusChanged));

                        // wait for 15 seconds, not 10 because our clients are 5 seconds behind and expecting the server close the connection
                        SteamGameServerNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_TimeoutConnected, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Float, timeout.AddrOfPinnedObject());
                        SteamGameServerNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_IP_AllowWithoutAuth, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, v1.AddrOfPinnedObject());
                        SteamGameServerNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendRateMin, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, v0.AddrOfPinnedObject());
                        SteamGameServerNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendRateMax, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, v0.AddrOfPinnedObject());
                        // The buffer size is declared as Int32, matching the int boxed into
                        // sendbuf; the data type argument must agree with the type of the pinned
                        // value.
                        SteamGameServerNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendBufferSize, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, sendbuf.AddrOfPinnedObject());
                    }
                    else
                    {
                        ZSteamSocket.m_statusChanged = Steamworks.Callback<SteamNetConnectionStatusChangedCallback_t>.Create(new Callback<SteamNetConnectionStatusChangedCallback_t>.DispatchDelegate(ZSteamSocket.OnStatusChanged));
                        // Same five settings as the server branch, in the same order, applied
                        // through the client-side utils.
                        SteamNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_TimeoutConnected, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Float, timeout.AddrOfPinnedObject());
                        SteamNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_IP_AllowWithoutAuth, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, v1.AddrOfPinnedObject());
                        SteamNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendRateMin, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, v0.AddrOfPinnedObject());
                        SteamNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendRateMax, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, v0.AddrOfPinnedObject());
                        SteamNetworkingUtils.SetConfigValue(ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendBufferSize, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, sendbuf.AddrOfPinnedObject());
                    }
                    // Each SetConfigValue receives only a raw address, so the handles are released
                    // only after every call in the chosen branch has returned.
                    timeout.Free();
                    v1.Free();
                    v0.Free();
                    sendbuf.Free();
                }
                return false;
            }
        }
    }
}
