/*
 * Checks that the socket-parameters plugin tunes Steam networking once, from the first
 * ZSteamSocket built. The check runs for both the game-server and the client side. Settings are
 * read back through the matching GetConfigValue into a 4-byte buffer. Clearing the static status
 * callback makes the next socket the first. A second socket must leave both the callback and a
 * value changed by hand untouched.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Host;
using Steamworks;
using Xunit;

namespace Tests
{
    /// <summary>003: the first Steam socket registers the status callback once and tunes Steam networking.</summary>
    [Collection("Host")]
    public class SocketParamsTests
    {
        /// <summary>
        /// Matches the GetConfigValue signature of both the client and game-server utils classes,
        /// so either method group can be assigned to it.
        /// </summary>
        private delegate ESteamNetworkingGetConfigValueResult GetConfig(ESteamNetworkingConfigValue eValue, ESteamNetworkingConfigScope eScopeType, IntPtr scopeObj, out ESteamNetworkingConfigDataType pOutDataType, IntPtr pResult, out ulong cbResult);

        private static (ESteamNetworkingConfigDataType, int) Read(GetConfig get, ESteamNetworkingConfigValue value)
        {
            // Every value read here fits in 32 bits, so 4 bytes suffice; the buffer is freed in
            // the finally even when the result assert fails.
            IntPtr buffer = Marshal.AllocHGlobal(4);
            try
            {
                Assert.Equal(ESteamNetworkingGetConfigValueResult.k_ESteamNetworkingGetConfigValue_OK,
                    get(value, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, out ESteamNetworkingConfigDataType type, buffer, out _));
                // Float settings come back as raw bits, which is why callers compare against
                // BitConverter.SingleToInt32Bits.
                return (type, Marshal.ReadInt32(buffer));
            }
            finally { Marshal.FreeHGlobal(buffer); }
        }

        [Fact]
        public void FirstSocketRegistersOnceAndTunesTheSidesNetworking()
        {
            Assert.Contains(GameHost.Plugins, p => p.Info.Metadata.GUID == "cyrera.socketparams");
            foreach (bool server in new[] { true, false })
            {
                // The side chosen here must match ZNet.m_isServer below, or the values would be
                // read from the other side's networking interface.
                GetConfig get = server ? SteamGameServerNetworkingUtils.GetConfigValue : SteamNetworkingUtils.GetConfigValue;
                ZNet.m_isServer = server;
                // Clearing the callback makes the next socket the first one, which is when the
                // registration and tuning happen.
                ZSteamSocket.m_statusChanged = null;
                new ZSteamSocket();
                Callback<SteamNetConnectionStatusChangedCallback_t> registered = ZSteamSocket.m_statusChanged;
                // The callback is registered on the game-server side exactly when the host runs as
                // server.
                Assert.Equal(server, registered.m_bGameServer);
                Assert.Equal((ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Float, BitConverter.SingleToInt32Bits(15000f)), Read(get, ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_TimeoutConnected));
                Assert.Equal((ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, 1), Read(get, ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_IP_AllowWithoutAuth));
                // Only the value is compared for the two send rates, not the reported data type.
                Assert.Equal(0, Read(get, ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendRateMin).Item2);
                Assert.Equal(0, Read(get, ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendRateMax).Item2);
                Assert.Equal(1048576, Read(get, ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendBufferSize).Item2);

                // A second socket: no new callback, no setting made again, and the game's own body (a 10 s timeout) never runs.
                GCHandle small = GCHandle.Alloc(4096, GCHandleType.Pinned);
                (server ? (Func<ESteamNetworkingConfigValue, ESteamNetworkingConfigScope, IntPtr, ESteamNetworkingConfigDataType, IntPtr, bool>)SteamGameServerNetworkingUtils.SetConfigValue : SteamNetworkingUtils.SetConfigValue)(
                    ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendBufferSize, ESteamNetworkingConfigScope.k_ESteamNetworkingConfig_Global, IntPtr.Zero, ESteamNetworkingConfigDataType.k_ESteamNetworkingConfig_Int32, small.AddrOfPinnedObject());
                small.Free();
                // Just before this, the buffer size was set by hand to 4096 through Steam, so any
                // fresh tuning would overwrite it.
                new ZSteamSocket();
                Assert.Same(registered, ZSteamSocket.m_statusChanged);
                // 4096 surviving shows the plugin did not apply its buffer size again.
                Assert.Equal(4096, Read(get, ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_SendBufferSize).Item2);
                // The timeout still reading 15000 shows the game's own socket body, with its own
                // timeout, did not run.
                Assert.Equal(BitConverter.SingleToInt32Bits(15000f), Read(get, ESteamNetworkingConfigValue.k_ESteamNetworkingConfig_TimeoutConnected).Item2);
            }
            // The loop leaves the client side set, so the server flag is restored for later tests
            // in the collection.
            ZNet.m_isServer = true;
        }
    }
}
