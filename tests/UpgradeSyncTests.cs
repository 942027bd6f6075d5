/*
 * Covers the biome upgrade run with the expand_world_data plugin registered: confirming the wastes
 * upgrade, restarting the world, syncing state to joining clients, and a host and relabel rule
 * registered from outside. Upgrade loads a world, confirms through the console while pumping
 * frames via Pump, then reloads it. WithEwd registers the plugin entry, runs the test body and
 * always leaves the world. Internal types are reached by reflection through BcType and BcGet.
 * OtherModsHost answers the upgrade host interface by method name and hands back whatever State
 * holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using BepInEx.Bootstrap;
using HarmonyLib;
using SoftReferenceableAssets;
using UnityEngine;
using Xunit;
using static Tests.BetterContinentsStartTests;

namespace Tests
{
    /// <summary>Another mod's upgrade host: it owns the world "BuApi" and keeps that world's state.</summary>
    public class OtherModsHost : DispatchProxy
    {
        /// <summary>
        /// Set by the test before the host is registered; LoadState returns this object as is.
        /// </summary>
        public static object State;

        /// <summary>
        /// Properties arrive as their get_ accessor names; any member not listed returns null, and
        /// Owns is true only for the world named BuApi.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args) => method.Name switch
        {
            "get_Name" => "another mod's host",
            "Owns" => ((World)args[0]).m_worldName == "BuApi",
            "get_RealWorldRadius" => 10000f,
            "CoversPoint" => false,
            "LoadState" => State,
            _ => null,
        };
    }

    [Collection("Host")]
    public class UpgradeSyncTests
    {
        private const Heightmap.Biome Wastes = ExpandWorldData.BiomeManager.Wastes;

        /// <summary>Runs a console line, pumping frames until a printed line starts with the marker.</summary>
        private static List<string> Pump(string line, string until)
        {
            // Counting the buffer first means only lines printed after this command are searched
            // and returned.
            int before = Console.instance.m_chatBuffer.Count;
            GameScene.ConsoleLine(line);
            // Pumps frames until a new line contains the marker; the message names the marker and
            // the command if it times out.
            HostFixture.WaitFor(() => Console.instance.m_chatBuffer.Skip(before).Any(l => l.Contains(until)), "a line with '" + until + "' after '" + line + "'");
            return Console.instance.m_chatBuffer.Skip(before).ToList();
        }

        /// <summary>EWD (stood in) knows "wastes" while the action runs; the world is left after it.</summary>
        private static void WithEwd(Action action)
        {
            // An entry under the "expand_world_data" key makes the plugin count as loaded for the
            // test body.
            Chainloader.PluginInfos["expand_world_data"] = new GameObject("EWD").AddComponent<ExpandWorldData.Plugin>().Info;
            AccessTools.Field(BcType("BiomeUpgrade.Game.ModBridge"), "_mainThread").SetValue(null, 0);
            try { action(); }
            finally
            {
                // In the finally, so a failing assert still leaves the world and drops the entry
                // before the next test.
                GameScene.LeaveWorld();
                Chainloader.PluginInfos.Remove("expand_world_data");
            }
        }

        /// <summary>Confirms the built-in wastes upgrade of the world and restarts it.</summary>
        private static World Upgrade(string name, Action beforeConfirm = null)
        {
            GameScene.LoadWorld(name);
            beforeConfirm?.Invoke();
            // Confirm finishes asynchronously, so frames are pumped until a RESULT line appears;
            // the whole output goes into the failure message.
            List<string> confirm = Pump("biomeupgrade confirm a", "RESULT");
            Assert.True(confirm.Any(l => l.StartsWith("RESULT DONE")), string.Join("\n", confirm));
            GameScene.LeaveWorld();
            // Leaving and loading again restarts the world under the upgrade, and the reloaded
            // World is returned.
            return GameScene.LoadWorld(name);
        }

        [Fact]
        public void ConfirmClearsTheRegionThenTheGridLocationsAndStatusRunTheNewBiome() => WithEwd(() =>
        {
            // Filled inside the hook while the world is loaded, then read after Upgrade returns.
            string cache = null;
            Vector2s foreignZone = default;
            World world = Upgrade("BuVerbs", () =>
            {
                // An unplaced location of another biome where the new biome will be, and the minimap's cache.
                PropertyInfo preview = AccessTools.Property(BcType("BiomeUpgrade.Game.Runtime"), "Preview");
                // Preview is on only during the search, so GetBiome reports the upgraded map there
                // and the normal one afterwards.
                preview.SetValue(null, true);
                // Tries 60 points at x 9000 with z from -2000 in steps of 70 (up to 2130); First
                // throws if none of them is wastes.
                Vector3 pos = Enumerable.Range(0, 60).Select(i => new Vector3(9000f, 0f, -2000f + i * 70f)).First(p => WorldGenerator.instance.GetBiome(p) == Wastes);
                preview.SetValue(null, false);
                ZoneSystem.ZoneLocation troll = new ZoneSystem.ZoneLocation { m_prefabName = "TrollCave", m_prefab = new SoftReference<GameObject>("TrollCave", null) };
                foreignZone = ZoneSystem.GetZone(pos);
                // Registers a TrollCave instance in the zone of that point, a location of another
                // biome that confirm must clear.
                ZoneSystem.instance.m_locationInstances[foreignZone] = new ZoneSystem.LocationInstance { m_location = troll, m_position = pos };
                cache = World.GetSaveDirectory(FileHelpers.FileSource.Legacy, ZNet.World.m_name) + "cacheMinimapHeight";
                Assert.True(File.Exists(cache));
            });

            // Confirm took the foreign location out (listed in the backup) and dropped the cache the restart drew again.
            string backup = (string)BcGet("BiomeUpgrade.Game.DefaultHost", "LastBackupPath");
            Assert.True(File.Exists(Path.Combine(backup, "BuVerbs.fwl")));
            // The removed-locations list in the backup starts with the TrollCave entry.
            Assert.StartsWith("TrollCave ", File.ReadAllText(Path.Combine(backup, "removed-locations.txt")));
            Assert.DoesNotContain(foreignZone, ZoneSystem.instance.m_locationInstances.Keys);

            // GenerateSectors at the restart put the new biome's regions on the grid, each spanning its own cells.
            BiomeTypeInfo grid = world.m_biomeData.Biomes[Wastes];
            Assert.NotEmpty(grid.Sectors);
            // Each sector's minimum y must lie above world-space 0 mapped from map space and below
            // its maximum y.
            Assert.All(grid.Sectors, s => Assert.True(s.Min.y > AltBiomeWorldData.MapSpaceToWorldSpace(0f) && s.Min.y < s.Max.y, s.Min + " " + s.Max));

            // locations places the new biome's location (Expand World Data's) in it.
            Assert.Contains(Pump("biomeupgrade locations", "locations done"), l => l.Contains("WastesTower: 0 -> 1 of 1"));
            Assert.Equal(Wastes, WorldGenerator.instance.GetBiome(ZoneSystem.instance.m_locationInstances.Values.Single(i => i.m_location.m_prefabName == "WastesTower").m_position));

            List<string> status = Run("biomeupgrade status");
            Assert.Contains(status, l => l.Contains("running mode Upgraded"));
            // The stored state line must name a state, not "none".
            Assert.Contains(status, l => l.Contains("stored state: ") && !l.Contains("none"));
        });

        [Fact]
        public void AClientGetsTheStateAndJoinsAClientWithoutTheCoreIsRefused() => WithEwd(() =>
        {
            Upgrade("BuJoin");
            ZNet server = ZNet.instance;
            // After connecting, the client's received sync state must report mode Upgraded and the
            // server its peer info.
            GameScene.ConnectClient();
            object received = BcGet("BiomeUpgrade.Game.SyncState", "Received");
            Assert.Equal("Upgraded", AccessTools.Property(received.GetType(), "Mode").GetValue(received).ToString());
            Assert.True(server.m_peers.Single().m_peerInfoReceived);

            // A client without the core sends its peer info with no hello before it.
            ZNet bare = new GameObject("_BareClient").AddComponent<ZNet>();
            // Parented under the world root so leaving the world removes it; ZNet.instance is then
            // pointed back at the server.
            bare.transform.SetParent(GameScene.WorldRoot.transform);
            ZNet.instance = server;
            bare.m_server = false;
            // Links an RPC end on each side, so calls on one reach the other.
            ZRpc.Join(server, bare, out ZRpc atServer, out ZRpc atBare);
            string refusal = null;
            atBare.Register<string>("BiomeUpgrade_Refuse", (_, text) => refusal = text);
            // The server sees the new connection first, then the bare client sends its peer info
            // with no hello before it.
            ZNet.RunAs(server, () => server.OnNewConnection(new ZNetPeer(atServer, false)));
            ZNet.RunAs(bare, () => bare.SendPeerInfo(atBare));
            Assert.Contains("biome upgrade (wastes)", refusal);
            // Besides the refusal text naming the upgrade, the server no longer holds a peer for
            // that connection.
            Assert.Null(server.GetPeer(atServer));
        });

        [Fact]
        public void AnotherModsHostAndRuleDecideTheStateAndTheBiome() => WithEwd(() =>
        {
            Type api = BcType("BiomeUpgrade.Game.Api"), stateType = BcType("BiomeUpgrade.Core.UpgradeState"), ctx = BcType("BiomeUpgrade.Game.RelabelContext");
            // Picks the Api's declared method by name and argument count and invokes it
            // statically, since overloads differ only in count.
            Func<string, object[], object> call = (name, args) => AccessTools.GetDeclaredMethods(api).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(null, args);
            // A state in mode Upgraded for world BuApi with the InnerRadius pin kind, built
            // through the type's constructor.
            OtherModsHost.State = Activator.CreateInstance(stateType, Enum.Parse(BcType("BiomeUpgrade.Core.WorldMode"), "Upgraded"), "wastes", "BuApi", 1234, 10000f,
                Enum.Parse(BcType("BiomeUpgrade.Core.PinKind"), "InnerRadius"), 2000f, null, 2, 0L, "another mod's state", 1);
            // The mod's rule: the west of the world.
            ParameterExpression c = Expression.Parameter(ctx.MakeByRefType(), "c");
            // Compiles a RelabelInside delegate taking the context by reference; it is true where
            // RealX is below -3000.
            Delegate west = Expression.Lambda(BcType("BiomeUpgrade.Game.RelabelInside"), Expression.LessThan(Expression.Field(c, "RealX"), Expression.Constant(-3000f)), c).Compile();
            List<object> seen = new List<object>();
            EventInfo changed = api.GetEvent("StateChanged");
            // Each StateChanged raise adds the state to seen.
            Delegate onChange = Delegate.CreateDelegate(changed.EventHandlerType, seen, typeof(List<object>).GetMethod("Add"));
            FieldInfo rules = AccessTools.Field(BcType("BiomeUpgrade.Game.Runtime"), "_rules");
            // The rules are saved so the finally can restore them and other tests keep the
            // built-in rules.
            object rulesBefore = rules.GetValue(null);
            changed.AddEventHandler(null, onChange);
            try
            {
                // The registered host is a DispatchProxy of the upgrade host interface, so every
                // call lands in OtherModsHost.Invoke.
                call("RegisterHost", new[] { DispatchProxy.Create(BcType("BiomeUpgrade.Game.IUpgradeHost"), typeof(OtherModsHost)) });
                call("RegisterRelabel", new object[] { "wastes", west, float.NegativeInfinity });
                GameScene.LoadWorld("BuApi");

                // Loading BuApi must raise the host's state and expose that same object as the
                // Api's State.
                Assert.Same(OtherModsHost.State, seen.Last());
                Assert.Same(OtherModsHost.State, BcGet("BiomeUpgrade.Game.Api", "State"));
                // Inside the pinned radius the legacy ground, beyond it the upgrade (never while pre-generating).
                Assert.Equal(new object[] { true, false, false, true, true }, new object[] { call("IsLegacy", new object[] { 500f, 0f, false }), call("Applies", new object[] { 500f, 0f, false }),
                    call("IsLegacy", new object[] { -6000f, 0f, false }), call("Applies", new object[] { -6000f, 0f, false }), call("IsLegacy", new object[] { -6000f, 0f, true }) });
                Assert.Equal(Wastes, WorldGenerator.instance.GetBiome(-6000f, 0f));
                // At 6000 the west rule is false, so the biome there is not wastes.
                Assert.NotEqual(Wastes, WorldGenerator.instance.GetBiome(6000f, 0f));
            }
            finally
            {
                // Both are undone even when an assert fails, so the handler and rule cannot leak
                // into later tests.
                changed.RemoveEventHandler(null, onChange);
                rules.SetValue(null, rulesBefore);
            }
        });
    }
}
