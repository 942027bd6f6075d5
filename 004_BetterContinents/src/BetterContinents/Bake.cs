using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BetterContinents
{
    /// <summary>What kind of world the game holds, for the client-side baked pieces.</summary>
    internal enum BakeWorldKind { Unreadable, Vanilla, BetterContinents }

    internal static class BakeRuntime
    {
        /// <summary>Settings this build could not read make an unreadable world; else the mod is on for it or it is the game's own.</summary>
        internal static BakeWorldKind KindOfWorld() =>
            BetterContinents.SettingsReadError != null ? BakeWorldKind.Unreadable
            : BetterContinents.Settings.EnabledForThisWorld ? BakeWorldKind.BetterContinents : BakeWorldKind.Vanilla;
    }

    /// <summary>The server's side of the world's download: the players it joined, each with the link it reaches them by.</summary>
    internal static class BakedTransfer
    {
        internal const string RpcSettings = "BetterContinentsSettings";
        internal const string RpcVersion = "BetterContinentsVersion";

        private static readonly List<LayerClient> clients = new List<LayerClient>();

        /// <summary>The world runs on this machine (single player or server).</summary>
        internal static bool RunsWorld() => ZNet.instance != null && ZNet.instance.IsServer();

        internal static IEnumerable<LayerClient> Clients
        {
            get
            {
                clients.RemoveAll(c => !c.Link.Connected);
                return clients;
            }
        }

        internal sealed class LayerClient
        {
            public readonly RpcLink Link;
            public bool JoinDone;
            /// <summary>The Better Continents version the player said it has, or null.</summary>
            public string Front;

            public LayerClient(ZNetPeer peer) { Link = new RpcLink(peer.m_rpc); Peer = peer; }
            public readonly ZNetPeer Peer;
            public override string ToString() => string.IsNullOrEmpty(Peer.m_playerName) ? "player " + Peer.m_uid : Peer.m_playerName;
        }

        internal sealed class RpcLink
        {
            private readonly ZRpc rpc;
            public RpcLink(ZRpc rpc) => this.rpc = rpc;
            public bool Connected => rpc.m_other != null;
            public void Invoke(string name, ZPackage pkg) => rpc.Invoke(name, pkg);
        }

        /// <summary>A new connection: the client is told its version and takes the world's settings; the server sends them.</summary>
        internal static void Connected(ZNetPeer peer)
        {
            ZRpc rpc = peer.m_rpc;
            if (RunsWorld())
            {
                LayerClient client = new LayerClient(peer);
                clients.Add(client);
                // The client says its version once its own handlers are in place; then it takes the world.
                rpc.Register<string>(RpcVersion, (_, version) =>
                {
                    client.Front = version;
                    Send(client);
                    LakeTransfer.NoteSerialized(client);
                    ZPackage overlay = BiomeOverlayStore.ServerPackage();
                    if (overlay != null) client.Link.Invoke(BiomeOverlayStore.Rpc, overlay);
                    client.JoinDone = true;
                    LakeTransfer.CatchUp(client);
                });
            }
            else
            {
                rpc.Register<ZPackage>(RpcSettings, (_, pkg) => Receive(pkg));
                LakeTransfer.RegisterClient(rpc);
                rpc.Invoke(RpcVersion, "0.12.0");
            }
        }

        /// <summary>The world's settings to one player; false when they are too large for one message.</summary>
        internal static bool Send(LayerClient client)
        {
            byte[] bytes = BetterContinents.Settings.ToBytes();
            if (bytes.Length > LakeTransfer.MaxRawLength * 8) return false;
            ZPackage pkg = new ZPackage();
            pkg.Write(bytes);
            client.Link.Invoke(RpcSettings, pkg);
            return true;
        }

        private static void Receive(ZPackage pkg)
        {
            try
            {
                BetterContinents.Settings = BetterContinents.BetterContinentsSettings.FromBytes(pkg.ReadByteArray());
                BetterContinents.Log("Settings: the server's world settings arrived (" + (BetterContinents.Settings.EnabledForThisWorld ? "Better Continents is on for this world" : "a world of the game's own") + ")");
                BetterContinents.DynamicPatch();
            }
            catch (Exception e) when (e is System.IO.InvalidDataException || e is System.IO.EndOfStreamException)
            {
                BetterContinents.LogError("Settings: the server's world settings could not be read (" + e.Message + ")");
            }
        }

        internal static void Forget() => clients.Clear();
    }

    /// <summary>The players in the world, each with the Better Continents version they said they have.</summary>
    internal sealed class BakedTransport
    {
        public IReadOnlyList<(string Name, string Front)> Peers =>
            BakedTransfer.Clients.Select(c => (c.ToString(), c.Front)).ToList();
    }

    /// <summary>Makes the world a Better Continents world that keeps the game's terrain, with the lakes and mask.</summary>
    internal sealed class BakedConvert
    {
        /// <summary>How many players were sent the new settings; negative when they are too large to send.</summary>
        public int Convert(LakeSet lakes, ClearMask mask)
        {
            BetterContinents.BetterContinentsSettings s = new BetterContinents.BetterContinentsSettings { EnabledForThisWorld = true };
            if (lakes != null) s.ReplaceLakes(lakes);
            if (mask != null) s.ReplaceClearing(mask);
            BetterContinents.Settings = s;
            BetterContinents.DynamicPatch();
            int sent = 0;
            foreach (BakedTransfer.LayerClient c in BakedTransfer.Clients.Where(c => c.JoinDone).ToList())
            {
                if (!BakedTransfer.Send(c)) return -1;
                sent++;
            }
            return sent;
        }
    }

    /// <summary>A client-side baked layer of the world (not carried by this copy beyond its name).</summary>
    internal sealed class BakedLayer { }

    internal sealed class LayerChange
    {
        public BakedLayer Layer;
    }

    internal sealed class ReconcileInput { }

    internal sealed class ReconcilePlan
    {
        public string Summary() => "nothing to change";
    }

    internal static class BakedReconcile
    {
        internal static IEnumerator Reconcile(BakedLayer old, BakedLayer next, Action<string> say, bool preview) { yield break; }
        internal static IEnumerator Gather(BakedLayer old, BakedLayer next, Action<ReconcileInput> made) { yield break; }
        internal static ReconcilePlan Plan(ReconcileInput input) => new ReconcilePlan();
    }

    internal static class BakedClient
    {
        internal static void Stats(Action<string> say) { }
        internal static void Hide() { }
        internal static void Show() { }
    }

    internal static class BakedKinds
    {
        internal static IReadOnlyList<string> Missing => Array.Empty<string>();
    }

    internal interface IBakeReconcile
    {
        IEnumerator Run(BakedLayer old, LayerChange change, Action<string> say);
        IEnumerator Preview(BakedLayer old, BakedLayer next, Action<string> say);
    }

    internal interface IBakeClientTools
    {
        string Unavailable { get; }
        void Stats(Action<string> say);
        void Hide();
        void Show();
        IReadOnlyList<string> MissingKinds();
    }
}
