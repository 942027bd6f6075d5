// Stand-in for the game's world start and end: loading a world (its record, the world generator with
// its pre-generation and alt-biome grid, ZDOMan, the zone system, the minimap, the local player's spawn,
// the environment), a client end joined to this server in memory (both ends' OnNewConnection, the
// peer-info handshake, remote console commands), saving, and leaving (save, disconnect, teardown).
// Not a game type; tests call it directly and the Host through its "host ..." console lines.
using System;
using UnityEngine;

public static partial class GameScene
{
    public static GameObject Hud;
    public static GameObject WorldRoot;
    public static ZNet Client;
    private static long s_clients;

    /// <summary>Loads (or creates) the world and starts it as the server; a player spawns unless dedicated.</summary>
    public static World LoadWorld(string name = "BCWorld", int seed = 1234, bool dedicated = false)
    {
        if (WorldRoot) LeaveWorld();
        if (!Hud)
        {
            Hud = new GameObject("_GameHud");
            Hud.AddComponent<AudioMan>();
            Hud.AddComponent<GraphicsSettingsManager>();
            Hud.AddComponent<MessageHud>();
            Hud.AddComponent<Menu>();
            Hud.AddComponent<InventoryGui>();
            GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>();
            camera.AddComponent<GameCamera>();
            camera.transform.SetParent(Hud.transform);
        }
        World world = World.LoadWorld(name, FileHelpers.FileSource.Local) ?? new World(name, seed);
        ZNet net = ZNet.instance;
        net.m_server = ZNet.m_isServer = true;
        net.m_isDedicated = dedicated;
        net.m_world = ZNet.World = world;
        WorldGenerator.Initialize(world);
        WorldGenerator.instance.Pregenerate();
        AltBiomeWorldData.GenerateBiomePoints(world);
        world.m_biomeData.GenerateSectors();
        new ZDOMan();
        WorldRoot = new GameObject("_World");
        WorldRoot.AddComponent<ZoneSystem>().LoadLocations(world);
        Player spawned = null;
        if (!dedicated)
        {
            WorldRoot.AddComponent<Minimap>();
            GameObject player = new GameObject("Player");
            player.transform.SetParent(WorldRoot.transform);
            player.transform.position = new Vector3(0f, WorldGenerator.instance.GetHeight(0f, 0f), 0f);
            spawned = player.AddComponent<Player>();
            spawned.m_name = "Player";
            player.AddComponent<PlayerController>();
            net.m_referencePosition = player.transform.position;
        }
        PlayerLoop.StartPending();
        if (spawned) spawned.OnSpawned(true);
        PlayerLoop.Frame();
        return world;
    }

    /// <summary>A client end joins this server in memory: each end's OnNewConnection, then the peer-info handshake.</summary>
    public static ZNet ConnectClient(bool admin = false)
    {
        ZNet server = ZNet.instance;
        GameObject go = new GameObject("_ClientNet");
        go.transform.SetParent(WorldRoot.transform);
        Client = go.AddComponent<ZNet>();
        ZNet.instance = server;
        Client.m_server = false;
        Client.m_uid = server.m_uid + ++s_clients;
        if (admin) server.m_adminList.Add(Client.m_uid.ToString());
        ZRpc.Join(server, Client, out ZRpc atServer, out ZRpc atClient);
        ZNet.RunAs(server, () => server.OnNewConnection(new ZNetPeer(atServer, false)));
        ZNet.RunAs(Client, () => Client.OnNewConnection(new ZNetPeer(atClient, true)));
        ZNet.RunAs(Client, () => Client.SendPeerInfo(atClient, Client.m_serverPassword));
        return Client;
    }

    /// <summary>A console line typed on the client, sent to the server to run there.</summary>
    public static void ClientCommand(string line) => ZNet.RunAs(Client, () => Client.RemoteCommand(line));

    public static void SaveWorld() => ZNet.instance?.Save(true);

    /// <summary>Leaves the world: it is saved, the client disconnects, and the world's objects go.</summary>
    public static void LeaveWorld()
    {
        if (!WorldRoot) return;
        SaveWorld();
        if (Client)
        {
            foreach (ZNetPeer peer in ZNet.instance.m_peers.ToArray()) ZNet.instance.Disconnect(peer);
            Client = null;
        }
        UnityEngine.Object.DestroyImmediate(WorldRoot);
        WorldRoot = null;
        ZDOMan.instance = null;
        WorldGenerator.Deitialize();
        ZNet.instance.m_world = ZNet.World = null;
        PlayerLoop.Frame();
    }

    /// <summary>The Host's own lines ("host loadworld [name] [seed] [dedicated]", "host connect [admin]", "host remote LINE", "host save", "host paint X Z", "host hollow X Z R D", "host leaveworld").</summary>
    public static void HostCommand(string line)
    {
        string[] a = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        switch (a.Length > 0 ? a[0] : "")
        {
            case "loadworld":
                World w = LoadWorld(a.Length > 1 ? a[1] : "BCWorld", a.Length > 2 ? int.Parse(a[2]) : 1234, a.Length > 3 && a[3] == "dedicated");
                Terminal.s_output?.Invoke("world '" + w.m_name + "' loaded (seed " + w.m_seed + ")");
                break;
            case "connect": ConnectClient(a.Length > 1 && a[1] == "admin"); Terminal.s_output?.Invoke("client connected"); break;
            case "remote": ClientCommand(line.Substring(line.IndexOf("remote", StringComparison.Ordinal) + 7)); break;
            case "save": SaveWorld(); break;
            case "hollow": WorldGenerator.instance.m_hollows.Add((float.Parse(a[1]), float.Parse(a[2]), float.Parse(a[3]), float.Parse(a[4]))); break;
            case "paint": ZoneSystem.instance.PaintCleared(new Vector3(float.Parse(a[1]), 0f, float.Parse(a[2])), 4f); break;
            case "leaveworld": LeaveWorld(); Terminal.s_output?.Invoke("world left"); break;
            default: Terminal.s_output?.Invoke("host commands: loadworld [name] [seed] [dedicated], connect [admin], remote LINE, save, paint X Z, hollow X Z R D, leaveworld"); break;
        }
    }
}
