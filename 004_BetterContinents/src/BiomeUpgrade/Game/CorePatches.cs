using System;
using System.Collections.Generic;
using BetterContinents;
using BiomeUpgrade.Core;
using HarmonyLib;

namespace BiomeUpgrade.Game
{
    // A world starts generating: resolve its host, read its state and publish it before the
    // first GetBiome. A client takes the state the server sent.
    [CorePatch(typeof(WorldGenerator), nameof(WorldGenerator.Initialize))]
    internal static class LifecyclePatches
    {
        [HarmonyPrefix, HarmonyPriority(Priority.First)]
        private static void WorldStarts(World world)
        {
            try
            {
                ModBridge.Bind();
                Runtime.SetScale(ModBridge.Stretch());
                Runtime.SetWaterLevel(ModBridge.WaterLevel());
                BuiltinRules.Refresh();
                IUpgradeHost host = Runtime.ResolveHost(world);
                UpgradeState s = null;
                if (ZNet.instance == null || ZNet.instance.IsServer())
                {
                    StateStore.ExtractFromWorld(world);
                    s = host?.LoadState(world);
                    WorldStart.Summary = "world '" + world?.m_worldName + "': " + (s == null ? "no stored state, mode Off" : "state from host " + host.Name + " (" + StateStore.Get(world, false)?.Origin + "), mode " + s.Mode);
                }
                else
                {
                    s = SyncState.Received;
                    WorldStart.Summary = SyncState.ServerSpoke
                        ? "the server's state: " + (s == null ? "none, mode Off" : "mode " + s.Mode)
                        : "the server sent no state (it has no upgrade core): mode Off";
                }
                Runtime.Publish(s);
                UpgradeLog.Info(WorldStart.Summary);
            }
            catch (Exception e) { UpgradeLog.Error("BiomeUpgrade: world start failed, the world runs as Off: " + e); Runtime.Publish(null); }
        }
    }

    // A new network session: forget what the last server said, and tell Better Continents'
    // overlay when the core wants it.
    [CorePatch(typeof(ZNet), "Awake")]
    internal static class ZNetAwakePatch
    {
        [HarmonyPrefix]
        private static void Awake()
        {
            SyncState.Reset();
            BiomeOverlayStore.Gate = (x, z) => !Runtime.IsLegacy(x, z, false);
            BiomeOverlayStore.CoreDescribe = () => Runtime.Current.State?.ToString() ?? "no biome upgrade (mode Off)";
        }
    }

    // The state key comes out of the starting keys as the world is read, so the game never
    // takes it for a global key.
    [CorePatch(typeof(World), nameof(World.LoadWorld))]
    internal static class SaveKeyLoadPatch
    {
        [HarmonyPostfix]
        private static void Loaded(World __result) { StateStore.ExtractFromWorld(__result); }
    }

    // The state key is in the starting keys only while the world's meta file is written.
    [CorePatch(typeof(World), nameof(World.SaveWorldMetaData))]
    internal static class SaveKeyPatches
    {
        [HarmonyPrefix]
        private static void Before(World __instance) { StateStore.AddKeyForSave(__instance); }

        [HarmonyFinalizer]
        private static void After(World __instance) { StateStore.RemoveKeyAfterSave(__instance); }
    }

    // The client that ran the current remote command: the caller RemoteCallerPatch keeps.
    [CorePatch(typeof(ZNet), "InternalCommand")]
    internal static class CommandPatches
    {
        public static ZRpc Caller => ConsoleTools.RemoteCaller;
    }

    /// <summary>
    /// While a world runs an upgrade, a client without the core would generate the old ground:
    /// the server refuses a client that has not said hello.
    /// </summary>
    internal static class JoinGate
    {
        private static readonly Dictionary<ZRpc, int> Hellos = new Dictionary<ZRpc, int>();

        /// <summary>The client's side: what to do with the server's refusal (the error is logged either way).</summary>
        public static Action<string> OnRefusal;

        public static void NoteHello(ZRpc rpc, int protocol) { lock (Hellos) Hellos[rpc] = protocol; }

        public static bool SaidHello(ZRpc rpc) { lock (Hellos) return rpc != null && Hellos.ContainsKey(rpc); }

        public static bool StateActive(UpgradeState s) => s != null && s.Mode != WorldMode.Off;
    }

    // The server reads a client's peer info: refuse it when an upgrade is active and the client
    // has no core.
    [CorePatch(typeof(ZNet), "RPC_PeerInfo")]
    internal static class JoinGatePatch
    {
        [HarmonyPrefix]
        private static bool Gate(ZNet __instance, ZRpc rpc)
        {
            if (!__instance.IsServer() || !JoinGate.StateActive(Runtime.Current.State) || JoinGate.SaidHello(rpc)) return true;
            string text = "This world runs a biome upgrade (" + Runtime.Current.State.BiomeName + "): install Better Continents 0.12.0 to join.";
            UpgradeLog.Warn("refused a client without the BiomeUpgrade core");
            rpc.Invoke("BiomeUpgrade_Refuse", text);
            ZNetPeer peer = __instance.GetPeer(rpc);
            if (peer != null) __instance.Disconnect(peer);
            return false;
        }
    }
}
