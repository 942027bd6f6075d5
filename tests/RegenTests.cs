/*
 * Checks which zones the lake regen keeps. It places a networked piece and tombstone in a loaded
 * world, converts a lake list, generates extra zones, then runs the regen. It asserts that only
 * the zones around the two objects survive, as the same objects, and that both objects still exist
 * afterwards.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Tests.BetterContinentsStartTests;

namespace Tests
{
    [Collection("Host")]
    public class RegenTests
    {
        /// <summary>A networked object of the world with the given component, at the point.</summary>
        private static ZNetView Placed<T>(Vector3 at) where T : Component
        {
            GameObject go = new GameObject(typeof(T).Name);
            go.transform.SetParent(GameScene.WorldRoot.transform);
            go.transform.position = at;
            go.AddComponent<T>();
            ZNetView view = go.AddComponent<ZNetView>();
            // The view gets a fresh ZDO at its own position and is registered in the scene's
            // instance map, so the scene's lookups treat it as a real world object until the
            // finally removes it.
            view.m_zdo = ZDOMan.instance.CreateNewZDO(at, 0);
            ZNetScene.instance.m_instances[view.m_zdo] = view;
            return view;
        }

        [Fact]
        public void RegenKeepsTheZonesNextToABuiltPieceAndATombstoneAndDropsTheRest()
        {
            string dir = Path.Combine(HostFixture.Root, "BcRegenKeep");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "lakes.txt"), "pond;0;0;40;-10;-10;10;10;3\n");
            GameScene.LoadWorld("BcRegenKeep");
            ZNetView piece = Placed<Piece>(new Vector3(10f, 0f, 5f)), tomb = Placed<TombStone>(new Vector3(384f, 0f, 0f));   // zones 0,0 and 6,0
            try
            {
                // The piece gets a creator id before any lake command runs, so the regen sees it
                // as a built piece.
                piece.GetComponent<Piece>().m_creator = 7;
                Run($"bc_lake load {dir} convert confirm");
                ZoneSystem zs = ZoneSystem.instance;
                // Generates columns 5 to 8 for rows -1 to 1 (twelve zones), so the x = 8 column
                // exists and must be dropped by the regen.
                for (int x = 5; x <= 8; x++)
                    for (int y = -1; y <= 1; y++) zs.GenerateZone(new Vector2s(x, y));
                // Taken before the regen as a snapshot: every zone with x below 8, each with the
                // object it held at that moment.
                var kept = zs.m_zones.Where(z => z.Key.x < 8).ToList();   // -1..1 and 5..7: one zone around each
                Run("bc_lake regen confirm");
                // 18 is the 3 by 3 block around the piece (x -1 to 1) plus the 3 by 3 block around
                // the tombstone (x 5 to 7), so 9 + 9.
                Assert.Equal(18, kept.Count);
                // Same rather than Equal: a kept zone must still be the very object it was before,
                // not a regenerated copy.
                Assert.All(kept, z => Assert.Same(z.Value, zs.m_zones[z.Key]));
                Assert.Equal(kept.Count, zs.m_generatedZones.Count);   // 8,-1..8,1 (two zones from the tombstone) are dropped
                // After one frame, Unity's bool conversion on the two views is true only if
                // neither object was destroyed.
                PlayerLoop.Frame();
                Assert.True(piece && tomb);
            }
            finally
            {
                // The instance map entries are removed so later tests in the shared Host
                // collection never meet these views.
                ZNetScene.instance.m_instances.Remove(piece.m_zdo);
                ZNetScene.instance.m_instances.Remove(tomb.m_zdo);
                GameScene.LeaveWorld();
            }
        }
    }
}
