// Stand-in for the game's networking: ZPackage (ordered binary writes and reads), ZRpc (named handlers;
// two endpoints joined in memory, each call running on the other end), ZNetPeer, ZNet's world,
// connection handshake (OnNewConnection, SendPeerInfo, PeerInfo), remote console commands
// (RemoteCommand -> InternalCommand -> RemotePrint) and save, and the zone objects' ZDO / ZDOMan /
// ZNetView. Each ZNet is one end (server or client); while an end handles a call, ZNet.instance and
// ZNet.m_isServer are that end's, as if it ran in its own process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class ZPackage
{
    private MemoryStream m_stream = new MemoryStream();
    private BinaryWriter m_writer;
    private BinaryReader m_reader;

    public ZPackage()
    {
        m_writer = new BinaryWriter(m_stream);
        m_reader = new BinaryReader(m_stream);
    }

    public ZPackage(byte[] data) : this()
    {
        m_writer.Write(data);
        m_stream.Position = 0;
    }

    public void Write(int data) => m_writer.Write(data);
    public void Write(long data) => m_writer.Write(data);
    public void Write(float data) => m_writer.Write(data);
    public void Write(bool data) => m_writer.Write(data);
    public void Write(string data) => m_writer.Write(data ?? "");
    public void Write(Vector3 v) { m_writer.Write(v.x); m_writer.Write(v.y); m_writer.Write(v.z); }

    public void Write(byte[] array)
    {
        m_writer.Write(array.Length);
        m_writer.Write(array);
    }

    public void Write(ZPackage pkg) => Write(pkg.GetArray());

    public int ReadInt() => m_reader.ReadInt32();
    public long ReadLong() => m_reader.ReadInt64();
    public float ReadSingle() => m_reader.ReadSingle();
    public bool ReadBool() => m_reader.ReadBoolean();
    public string ReadString() => m_reader.ReadString();
    public Vector3 ReadVector3() => new Vector3(m_reader.ReadSingle(), m_reader.ReadSingle(), m_reader.ReadSingle());
    public byte[] ReadByteArray() => m_reader.ReadBytes(m_reader.ReadInt32());
    public ZPackage ReadPackage() => new ZPackage(ReadByteArray());

    public byte[] GetArray()
    {
        m_writer.Flush();
        return m_stream.ToArray();
    }

    public int Size() => (int)m_stream.Length;

    public void SetPos(int pos) => m_stream.Position = pos;
}

public partial class ZRpc
{
    private readonly Dictionary<string, Delegate> m_functions = new Dictionary<string, Delegate>();
    /// <summary>The joined endpoint on the other side, and the ZNet end this endpoint belongs to.</summary>
    public ZRpc m_other;
    public ZNet m_owner;
    public readonly List<string> m_unhandled = new List<string>();

    /// <summary>Two endpoints joined in memory, one for each end.</summary>
    public static void Join(ZNet a, ZNet b, out ZRpc atA, out ZRpc atB)
    {
        atA = new ZRpc { m_owner = a };
        atB = new ZRpc { m_owner = b };
        atA.m_other = atB;
        atB.m_other = atA;
    }

    public void Register(string name, Action<ZRpc> f) => m_functions[name] = f;
    public void Register<T>(string name, Action<ZRpc, T> f) => m_functions[name] = f;
    public void Register<T, U>(string name, Action<ZRpc, T, U> f) => m_functions[name] = f;
    public void Register<T, U, V>(string name, Action<ZRpc, T, U, V> f) => m_functions[name] = f;

    public void Unregister(string name) => m_functions.Remove(name);

    /// <summary>Calls the other end's handler of that name with the arguments (packages travel as copies).</summary>
    public void Invoke(string method, params object[] parameters)
    {
        if (m_other == null) return;
        object[] args = new object[parameters.Length + 1];
        args[0] = m_other;
        for (int i = 0; i < parameters.Length; i++)
            args[i + 1] = parameters[i] is ZPackage pkg ? new ZPackage(pkg.GetArray()) : parameters[i];
        ZNet.RunAs(m_other.m_owner, () => m_other.Handle(method, args));
    }

    private void Handle(string method, object[] args)
    {
        if (!m_functions.TryGetValue(method, out Delegate f))
        {
            m_unhandled.Add(method);
            return;
        }
        try
        {
            f.DynamicInvoke(args);
        }
        catch (System.Reflection.TargetInvocationException e)
        {
            ZLog.LogError("RPC " + method + " failed: " + e.InnerException);
        }
    }
}

public static partial class ZLog
{
    public static void Log(object o) => Debug.Log(o);
    public static void LogWarning(object o) => Debug.LogWarning(o);
    public static void LogError(object o) => Debug.LogError(o);
}

public partial class ZNetPeer
{
    public ZRpc m_rpc;
    public long m_uid;
    public string m_playerName = "";
    public Vector3 m_refPos;
    public bool m_server;
    public bool m_peerInfoReceived;

    public ZNetPeer(ZRpc rpc, bool server)
    {
        m_rpc = rpc;
        m_server = server;
    }

    public Vector3 GetRefPos() => m_refPos;

    public bool IsReady() => m_peerInfoReceived;
}

public partial class ZNet
{
    /// <summary>This end's role; the static m_isServer follows the end that is running.</summary>
    public bool m_server = true;
    public bool m_isDedicated;
    public string m_serverPassword = "";
    public List<string> m_adminList = new List<string>();
    public List<ZNetPeer> m_peers = new List<ZNetPeer>();
    public long m_uid = DateTime.UtcNow.Ticks;
    public int m_saves;
    public Vector3 m_referencePosition;

    /// <summary>The world of the end that is running.</summary>
    public static World World { get; set; }

    /// <summary>Runs the action as the given end: ZNet.instance and m_isServer are that end's meanwhile.</summary>
    public static void RunAs(ZNet end, Action action)
    {
        if (end == null || end == instance) { action(); return; }
        ZNet was = instance;
        bool wasServer = m_isServer;
        World wasWorld = World;
        instance = end;
        m_isServer = end.m_server;
        World = end.m_world;
        try { action(); }
        finally
        {
            instance = was;
            m_isServer = wasServer;
            World = wasWorld;
        }
    }

    public bool IsDedicated() => m_isDedicated;

    public bool LocalPlayerIsAdminOrHost() => IsServer() || m_adminList.Contains(m_uid.ToString());

    public ZNetPeer GetPeer(ZRpc rpc) => m_peers.Find(p => p.m_rpc == rpc);

    public List<ZNetPeer> GetPeers() => m_peers;

    public ZNetPeer GetServerPeer() => m_server ? null : m_peers.Find(p => p.m_server);

    /// <summary>A connection is up: the game's own RPCs are registered on it (the client introduces itself after it, in the handshake).</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnNewConnection(ZNetPeer peer)
    {
        m_peers.Add(peer);
        peer.m_rpc.Register<ZPackage>("PeerInfo", RPC_PeerInfo);
        if (m_server)
            peer.m_rpc.Register<string>("RemoteCommand", (rpc, command) => InternalCommand(rpc, command));
        else
        {
            peer.m_rpc.Register<string>("RemotePrint", (rpc, text) => Console.instance?.AddString(text));
        }
    }

    /// <summary>Introduces this end to the peer: its id and player position, and on the server the world.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendPeerInfo(ZRpc rpc, string password = "")
    {
        ZPackage pkg = new ZPackage();
        pkg.Write(m_uid);
        pkg.Write(m_referencePosition);
        pkg.Write(Player.m_localPlayer ? Player.m_localPlayer.m_name : "");
        if (m_server)
        {
            pkg.Write(World?.m_name ?? "");
            pkg.Write(World?.m_seed ?? 0);
            pkg.Write(World?.m_uid ?? 0L);
        }
        else pkg.Write(password ?? "");
        rpc.Invoke("PeerInfo", pkg);
    }

    /// <summary>The peer's introduction; the server answers with its own, the client learns the world.</summary>
    public void RPC_PeerInfo(ZRpc rpc, ZPackage pkg)
    {
        ZNetPeer peer = GetPeer(rpc);
        if (peer == null) return;
        peer.m_uid = pkg.ReadLong();
        peer.m_refPos = pkg.ReadVector3();
        peer.m_playerName = pkg.ReadString();
        if (m_server)
        {
            string password = pkg.ReadString();
            if (!string.IsNullOrEmpty(m_serverPassword) && password != m_serverPassword) { Disconnect(peer); return; }
            peer.m_peerInfoReceived = true;
            SendPeerInfo(rpc);
        }
        else
        {
            string worldName = pkg.ReadString();
            int seed = pkg.ReadInt();
            long uid = pkg.ReadLong();
            World = m_world = new World(worldName, seed) { m_uid = uid };
            peer.m_peerInfoReceived = true;
        }
    }

    /// <summary>This end's world: the one it runs (server) or learned from the server's peer info (client).</summary>
    public World m_world;

    public void Disconnect(ZNetPeer peer)
    {
        m_peers.Remove(peer);
        peer.m_rpc.m_other = null;
    }

    /// <summary>A client sends a console line to the server to run there.</summary>
    public void RemoteCommand(string command)
    {
        ZNetPeer server = GetServerPeer();
        server?.m_rpc.Invoke("RemoteCommand", command);
    }

    /// <summary>The server runs a console line a client sent, if it is a remote command the client may run.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InternalCommand(ZRpc rpc, string command)
    {
        Terminal.ConsoleEventArgs args = new Terminal.ConsoleEventArgs(command, Console.instance);
        if (args.Length == 0 || !Terminal.commands.TryGetValue(args[0].ToLower(), out Terminal.ConsoleCommand cmd) || !cmd.RemoteCommand) return;
        ZNetPeer peer = GetPeer(rpc);
        if (cmd.OnlyAdmin && (peer == null || !m_adminList.Contains(peer.m_uid.ToString())))
        {
            RemotePrint(rpc, "You are not admin");
            return;
        }
        cmd.RunAction(args);
    }

    /// <summary>Text for the console of the client at the other end of rpc (or this console when rpc is null).</summary>
    public void RemotePrint(ZRpc rpc, string text)
    {
        if (rpc == null) Console.instance?.AddString(text);
        else rpc.Invoke("RemotePrint", text);
    }

    /// <summary>Saves the world: its meta file (with the starting global keys) under the worlds folder.</summary>
    public void Save(bool sync, bool saveOtherPlayerProfiles = false, bool waitForNextFrame = false)
    {
        if (!m_server || World == null) return;
        World.SaveWorldMetaData();
        ZoneSystem.instance?.SaveLocations(World);
        m_saves++;
    }
}

public partial class ZDO
{
    public long m_uid;
    public Vector3 m_position;
    public int m_prefab;

    public Vector3 GetPosition() => m_position;

    public Vector2s GetSector() => ZoneSystem.GetZone(m_position);
}

public partial class ZDOMan
{
    public static ZDOMan instance;
    public readonly List<ZDO> m_objects = new List<ZDO>();
    private long m_nextUid = 1;

    public ZDOMan() => instance = this;

    public ZDO CreateNewZDO(Vector3 position, int prefab)
    {
        ZDO zdo = new ZDO { m_uid = m_nextUid++, m_position = position, m_prefab = prefab };
        m_objects.Add(zdo);
        return zdo;
    }

    public void DestroyZDO(ZDO zdo) => m_objects.Remove(zdo);
}

public partial class ZNetView : MonoBehaviour
{
    public ZDO m_zdo;

    public ZDO GetZDO() => m_zdo;

    public bool IsValid() => m_zdo != null;
}

public partial class ZNetScene
{
    public Dictionary<ZDO, ZNetView> m_instances = new Dictionary<ZDO, ZNetView>();
}
