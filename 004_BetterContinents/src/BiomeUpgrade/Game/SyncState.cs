using System;
using BiomeUpgrade.Core;
using HarmonyLib;

namespace BiomeUpgrade.Game;

// the state a client received from the server
internal static class SyncState
{
    public const string RpcName = "BiomeUpgrade_State";

    // packages below protocol 2 carry no builtin switch and are still accepted
    public const int Protocol = 2;

    // ServerBuiltin stays null when the server's package did not say
    public static volatile bool ServerSpoke;
    public static volatile UpgradeState Received;
    /// <summary>
    /// An int rather than a bool?, so Volatile can read and write it: -1 unset, 0 false, 1 true.
    /// </summary>
    private static int _serverBuiltin = -1; // -1 unset
    public static bool? ServerBuiltin
    {
        get
        {
            int v = System.Threading.Volatile.Read(ref _serverBuiltin);
            return v < 0 ? null : v == 1;
        }
        set => System.Threading.Volatile.Write(ref _serverBuiltin,
            value == null ? -1 : (value.Value ? 1 : 0));
    }

    public static void Reset()
    {
        ServerSpoke = false;
        Received = null;
        ServerBuiltin = null;
    }
}

// the receive side: registers the state RPC on every new connection; the server also
// listens for the client's hello, the client listens for a refusal and sends its hello
[CorePatch(typeof(ZNet), "OnNewConnection")]
internal static class SyncRegisterPatch
{
    [HarmonyPostfix]
    private static void Register(ZNetPeer peer)
    {
        try
        {
            // Registered on both sides; OnState returns at once on the server.
            peer?.m_rpc?.Register<ZPackage>(SyncState.RpcName, OnState);

            if (peer?.m_rpc == null || ZNet.instance == null) return;

            if (ZNet.instance.IsServer())
            {
                peer.m_rpc.Register<int, string>("BiomeUpgrade_Hello", (rpc, protocol, version) =>
                {
                    JoinGate.NoteHello(rpc, protocol);
                    UpgradeLog.Debug($"hello from a client: core {version}, protocol {protocol}");
                });
            }
            else
            {
                peer.m_rpc.Register<string>("BiomeUpgrade_Refuse", (rpc, text) =>
                {
                    UpgradeLog.Error("the server refused this client: " + text);
                    JoinGate.OnRefusal?.Invoke(text);
                });
                peer.m_rpc.Invoke("BiomeUpgrade_Hello", 3, "0.1.3-bc");
            }
        }
        catch (Exception e)
        {
            UpgradeLog.Error("could not register " + SyncState.RpcName + ": " + e.Message);
        }
    }

    private static void OnState(ZRpc rpc, ZPackage pkg)
    {
        try
        {
            // Reads must follow SyncSendPatch's write order: int, bool, optional bytes, bool.
            if (ZNet.instance != null && ZNet.instance.IsServer()) return;
            int proto = pkg.ReadInt();
            bool present = pkg.ReadBool();
            UpgradeState s = null;
            // An unreadable state leaves s null, the same as no state.
            if (present && !UpgradeState.TryFromBytes(pkg.ReadByteArray(), out s, out var e))
                UpgradeLog.Error("the server's BiomeUpgrade state is unreadable (" + e + "); treating the world as OFF");
            // Packages below protocol 2 end after the state, so the switch is read only from 2 on.
            SyncState.ServerBuiltin = proto >= 2 ? (bool?)pkg.ReadBool() : null;
            SyncState.Received = s;
            // Set last, so a reader that sees ServerSpoke also sees Received and ServerBuiltin.
            SyncState.ServerSpoke = true;
            UpgradeLog.Info($"received the BiomeUpgrade state from the server (protocol {proto}): " + (s == null ? "none" : s.ToString()));
        }
        catch (Exception e) { UpgradeLog.Error("BiomeUpgrade_State handler failed: " + e); }
    }
}

// the server pushes its state to a peer before sending its peer info
[CorePatch(typeof(ZNet), "SendPeerInfo")]
internal static class SyncSendPatch
{
    [HarmonyPrefix]
    [HarmonyPriority(HarmonyLib.Priority.First)]
    private static void Send(ZRpc rpc)
    {
        try
        {
            if (ZNet.instance == null || !ZNet.instance.IsServer()) return;
            var s = Runtime.Current.State;
            var pkg = new ZPackage();
            pkg.Write(SyncState.Protocol);
            pkg.Write(s != null);
            if (s != null) pkg.Write(s.ToBytes());
            // a trailing bool: the server's builtin switch
            pkg.Write(BuiltinRules.Enabled == null || BuiltinRules.Enabled.Value);
            rpc.Invoke(SyncState.RpcName, pkg);
            UpgradeLog.Debug("state sent to a peer: " + (s == null ? "none" : s.ToString()));
        }
        catch (Exception e) { UpgradeLog.Error("could not send the BiomeUpgrade state: " + e); }
    }
}
