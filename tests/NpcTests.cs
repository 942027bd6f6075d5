/*
 * Tests for the prefabs that the NPC plugin (GUID `rrr.npcs`) registers with the scene: a base
 * human NPC and six hostile tiers. They cover the children, components, effects, drops and gear of
 * these prefabs, and check that the game's own Player, Goblin, Bow and sound prefabs are left
 * unchanged. The plugin's types are reached through reflection via `Call`, and the results of
 * those calls give the expected names, health, damage and food lists. Instances are spawned and
 * run through `PlayerLoop` to check the random looks applied on start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class NpcTests
    {
        // The part's own types are loaded by the Host from plugins/, so they are reached by name.
        private static object Call(string type, string method, params object[] args) =>
            GameHost.Plugins.First(p => p.Info.Metadata.GUID == "rrr.npcs").GetType().Assembly.GetType(type, true)
                .GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

        private static GameObject Prefab(string name) => ZNetScene.instance.GetPrefab(name);

        private static string[] Children(GameObject go) => Enumerable.Range(0, go.transform.childCount).Select(i => go.transform.GetChild(i).name).ToArray();

        private static string[] Names(EffectList list) => list.m_effectPrefabs.Select(e => e.m_prefab.name).ToArray();

        private static MonoBehaviour Part(GameObject go, string type) => go.GetComponents<MonoBehaviour>().FirstOrDefault(c => c.GetType().Name == type);

        private static T Field<T>(object target, string name) => (T)target.GetType().GetField(name).GetValue(target);

        private static bool IsIn(Transform t, GameObject go)
        {
            // Walks up the parent chain, so a transform counts as inside the object at any depth.
            for (; t != null; t = t.parent) if (t == go.transform) return true;
            return false;
        }

        /// <summary>
        /// Index 0 is the base NPC; indexes 1 to 6 hold hostile tiers 1 to 6, looked up by the
        /// names the plugin gives them.
        /// </summary>
        private static GameObject[] AllNpcs => new[] { Prefab("RRR_NPC") }.Concat(Enumerable.Range(1, 6).Select(t => Prefab((string)Call("RRRCore.RRRNpcName", "HostileTiered", t)))).ToArray();

        [Fact]
        public void NpcPrefabIsAHumanOnACopyOfThePlayerModel()
        {
            GameObject npc = Prefab("RRR_NPC"), player = Prefab("Player"), goblin = Prefab("Goblin");
            Assert.Equal(new[] { "EyePos", "Visual" }, Children(npc));
            VisEquipment vis = npc.GetComponent<VisEquipment>();
            Assert.Same(npc.transform.Find("Visual/body").GetComponent<SkinnedMeshRenderer>(), vis.m_bodyModel);
            // Every attach point and cloth collider must belong to the NPC itself. None may point
            // back into the prefab it was copied from.
            Assert.All(new[] { vis.m_leftHand, vis.m_rightHand, vis.m_helmet, vis.m_backShield, vis.m_backMelee, vis.m_backTwohandedMelee, vis.m_backBow, vis.m_backTool, vis.m_backAtgeir }
                .Concat(vis.m_clothColliders.Select(c => c.transform)), t => Assert.True(IsIn(t, npc)));
            // `Assert.Same` requires the player's model array to be shared as the same object, not
            // duplicated.
            Assert.Same(player.GetComponent<VisEquipment>().m_models, vis.m_models);
            Assert.True(vis.m_isPlayer);
            Assert.Equal(player.GetComponent<CapsuleCollider>().height, npc.GetComponent<CapsuleCollider>().height);
            Assert.Equal(RigidbodyInterpolation.Interpolate, npc.GetComponent<Rigidbody>().interpolation);
            Assert.Equal(player.GetComponent<ZSyncAnimation>().m_syncBools, npc.GetComponent<ZSyncAnimation>().m_syncBools);
            FootStep steps = npc.GetComponent<FootStep>();
            Assert.Equal(2, steps.m_effects.Count);
            // The second foot must be the NPC's own right foot bone.
            Assert.Same(npc.transform.Find("Visual/Armature/Hips/RightUpLeg/RightLeg/RightFoot"), steps.m_feet[1]);

            Humanoid human = npc.GetComponent<Humanoid>();
            // `Humanoid` derives from `Character`, so a single component answers both lookups.
            Assert.Same(human, npc.GetComponent<Character>());
            Assert.Equal(("Human", 100f, Character.Faction.Players), (human.m_name, human.m_health, human.m_faction));
            Assert.Same(npc.transform.Find("EyePos"), human.m_eye);
            Assert.Equal(new[] { "vfx_player_hit", "RRR_NPC_sfx_hit" }, Names(human.m_hitEffects));
            Assert.Equal(new[] { "vfx_player_death", "RRR_NPC_ragdoll", "RRR_NPC_sfx_death" }, Names(human.m_deathEffects));
            MonsterAI ai = npc.GetComponent<MonsterAI>();
            Assert.Equal(new[] { "RRR_NPC_sfx_alerted", "RRR_NPC_sfx_idle" }, Names(ai.m_alertedEffects).Concat(Names(ai.m_idleSound)));
            // The second hit effect is the NPC's own sound copy, pitched to 0.8–0.9. The game's
            // own hit sound, checked below, keeps a minimum pitch of 1.
            Assert.Equal((0.8f, 0.9f), (human.m_hitEffects.m_effectPrefabs[1].m_prefab.GetComponent<ZSFX>().m_minPitch, human.m_hitEffects.m_effectPrefabs[1].m_prefab.GetComponent<ZSFX>().m_maxPitch));
            Assert.Empty(npc.GetComponent<CharacterDrop>().m_drops);
            Assert.NotNull(Part(npc, "RRRNpcCustomization"));

            // The originals are left as they were.
            Assert.Equal(new[] { "Visual" }, Children(goblin));
            Assert.Equal(new[] { "EyePos", "Visual" }, Children(player));
            Assert.Equal(("$enemy_goblin", 175f, 1), (goblin.GetComponent<Character>().m_name, goblin.GetComponent<Character>().m_health, goblin.GetComponent<CharacterDrop>().m_drops.Count));
            Assert.Equal(new[] { "l_foot", "r_foot" }, goblin.GetComponent<FootStep>().m_feet.Select(f => f.name));
            Assert.Single(goblin.GetComponent<FootStep>().m_effects);
            Assert.Equal(new[] { "vfx_goblin_hit", "sfx_goblin_hit" }, Names(goblin.GetComponent<Humanoid>().m_hitEffects));
            Assert.Equal(new[] { "vfx_player_hit", "sfx_player_hit" }, Names(player.GetComponent<Humanoid>().m_hitEffects));
            Assert.Equal(1f, Prefab("sfx_goblin_hit").GetComponent<ZSFX>().m_minPitch);
        }
        /// <summary>
        /// Each tier in 1 to 6 gets its name, stats, coins, food list and gear. Asking for tier 7
        /// is refused.
        /// </summary>
        [Fact]
        public void SixHostileTiersWithTheirGearAndDropsAndNoOther()
        {
            string[] names = { "Feral Madman", "Gibbering Drifter", "Delirious Wanderer", "Raving Brigand", "Deranged Recruit", "Addled Deserter" };
            for (int tier = 1; tier <= 6; tier++)
            {
                GameObject npc = AllNpcs[tier];
                Humanoid enemy = npc.GetComponent<Humanoid>();
                // Health comes from the plugin's balance table for the tier; faction and run speed
                // are the same for every tier.
                Assert.Equal((names[tier - 1], (float)Call("RRRCore.Balance+Enemy", "BasicHealth", tier), Character.Faction.SeaMonsters, 5f), (enemy.m_name, enemy.m_health, enemy.m_faction, enemy.m_runSpeed));
                CharacterDrop.Drop coins = Assert.Single(npc.GetComponent<CharacterDrop>().m_drops);
                // For example, tier 3 drops 3 to 6 coins with a chance of 0.25.
                Assert.Equal(("Coins", tier, 2 * tier, 0.25f), (coins.m_prefab.name, coins.m_amountMin, coins.m_amountMax, coins.m_chance));
                // The food list is one tier behind but never below 1, so tiers 1 and 2 both use
                // the tier 1 list.
                Assert.Equal((List<string>)Call("RRRCore.Balance+Food", "AllAvailableAtTier", Math.Max(tier - 1, 1)), Field<List<string>>(Part(npc, "RRRCustomDrop"), "Foods"));
                // Default items start at tier 3 (2 of them) and random armour at tier 4 (3
                // pieces).
                Assert.Equal((tier >= 3 ? 2 : 0, tier >= 4 ? 3 : 0), (enemy.m_defaultItems.Length, enemy.m_randomArmor.Length));
                if (tier == 1)
                {
                    Assert.Equal("PlayerUnarmed", enemy.m_unarmedWeapon.name);
                    Assert.Empty(enemy.m_randomWeapon);
                    continue;
                }
                // Tier 2 has 2 distinct weapons and tiers 3 to 6 have 5. The last one is the
                // tier's bow.
                Assert.Equal(tier == 2 ? 2 : 5, enemy.m_randomWeapon.Distinct().Count());
                ItemDrop.ItemData.SharedData bow = enemy.m_randomWeapon.Last().GetComponent<ItemDrop>().m_itemData.m_shared;
                Assert.Equal("draugr_bow_projectile", bow.m_attack.m_attackProjectile.name);
                Assert.Equal((float)Call("RRRCore.Balance+Enemy", "BasicDamage", tier), bow.m_damages.GetTotalDamage(), 3);
                // The tier's bow must be registered in `ObjectDB` as that very object, so lookups
                // by name find it.
                Assert.Same(enemy.m_randomWeapon.Last(), ObjectDB.instance.GetItemPrefab(enemy.m_randomWeapon.Last().name));
            }
            // The game's own Bow still fires `arrow_wood` for 20 total damage.
            Assert.Equal(("arrow_wood", 20f), (Prefab("Bow").GetComponent<ItemDrop>().m_itemData.m_shared.m_attack.m_attackProjectile.name, Prefab("Bow").GetComponent<ItemDrop>().m_itemData.m_shared.m_damages.GetTotalDamage()));

            GameObject seventh = (GameObject)Call("RRRCore.RRRLateLoadPrefabs", "Clone", "Goblin", Call("RRRCore.RRRNpcName", "HostileTiered", 7));
            // A clone made under the tier 7 name is rejected by the designer with a message naming
            // the allowed range.
            Exception error = Assert.Throws<TargetInvocationException>(() => Call("RRRNpcs.npc.Hostile", "DesignHumanEnemy", seventh, 7)).InnerException;
            Assert.Equal("No such tier '7', only (1-6) allowed.", error.Message);
        }

        /// <summary>
        /// All seven NPC prefabs share the same ragdoll, hit sound and idle sound objects. The
        /// ragdoll is registered with the scene only once.
        /// </summary>
        [Fact]
        public void RagdollAndDeepSoundsAreMadeOnceAndShared()
        {
            Humanoid first = AllNpcs[0].GetComponent<Humanoid>();
            foreach (GameObject npc in AllNpcs)
            {
                Humanoid h = npc.GetComponent<Humanoid>();
                Assert.Equal(first.m_deathEffects.m_effectPrefabs.Select(e => e.m_prefab), h.m_deathEffects.m_effectPrefabs.Select(e => e.m_prefab));
                Assert.Same(first.m_hitEffects.m_effectPrefabs[1].m_prefab, h.m_hitEffects.m_effectPrefabs[1].m_prefab);
                Assert.Same(AllNpcs[0].GetComponent<MonsterAI>().m_idleSound.m_effectPrefabs[0].m_prefab, npc.GetComponent<MonsterAI>().m_idleSound.m_effectPrefabs[0].m_prefab);
            }
            Assert.Single(ZNetScene.instance.m_prefabs, p => p.name == "RRR_NPC_ragdoll");
            Ragdoll ragdoll = first.m_deathEffects.m_effectPrefabs[1].m_prefab.GetComponent<Ragdoll>();
            // The NPC ragdoll disappears after 2 seconds where the player's stays 8. Unlike the
            // player's, its `VisEquipment` is flagged `m_isPlayer`.
            Assert.Equal((2f, "vfx_corpse_destruction_small", true), (ragdoll.m_ttl, Names(ragdoll.m_removeEffect)[0], ragdoll.GetComponent<VisEquipment>().m_isPlayer));
            Assert.Equal((8f, false), (Prefab("Player_ragdoll").GetComponent<Ragdoll>().m_ttl, Prefab("Player_ragdoll").GetComponent<VisEquipment>().m_isPlayer));

            // Reflection writes values for by-reference parameters back into this array. That
            // makes the first element readable after the call.
            object[] args = { false, "sfx_goblin_hit", "RRR_NPC_sfx_hit", false };
            // Cloning a name that already exists returns the prefab made earlier and sets the
            // first argument to true, rather than making a second copy.
            Assert.Same(first.m_hitEffects.m_effectPrefabs[1].m_prefab, Call("RRRCore.RRRLateLoadPrefabs", "CloneRepeatable", args));
            Assert.True((bool)args[0]);
        }

        /// <summary>
        /// Twenty spawned NPCs each get a beard, hair and colours drawn from the lists and ranges
        /// on the customization component.
        /// </summary>
        [Fact]
        public void NpcGetsBeardHairAndColoursWithinItsLists()
        {
            GameObject prefab = Prefab("RRR_NPC");
            MonoBehaviour looks = Part(prefab, "RRRNpcCustomization");
            Color hairMin = Field<Color>(looks, "HairColorMin"), hairMax = Field<Color>(looks, "HairColorMax");
            float valueMin = Field<float>(looks, "HairValueMin");
            // Twenty instances make it all but certain that more than one hair style is drawn.
            GameObject[] npcs = Enumerable.Range(0, 20).Select(_ => UnityEngine.Object.Instantiate(prefab)).ToArray();
            // The looks are applied when the instances start, so their pending start calls are run
            // first.
            PlayerLoop.StartPending();
            foreach (VisEquipment vis in npcs.Select(n => n.GetComponent<VisEquipment>()))
            {
                Assert.Contains(vis.m_beardItem, Field<List<string>>(looks, "BeardItems"));
                Assert.Contains(vis.m_hairItem, Field<List<string>>(looks, "HairItems"));
                // Each hair channel lies between the minimum colour scaled by `HairValueMin` and
                // the maximum colour. For example, with a minimum red of 0.4 and `HairValueMin`
                // 0.5, red must be at least 0.2.
                Assert.InRange(vis.m_hairColor.x, hairMin.r * valueMin, hairMax.r);
                Assert.InRange(vis.m_hairColor.y, hairMin.g * valueMin, hairMax.g);
                Assert.InRange(vis.m_hairColor.z, hairMin.b * valueMin, hairMax.b);
                Assert.All(new[] { vis.m_skinColor.x, vis.m_skinColor.y, vis.m_skinColor.z }, c => Assert.InRange(c, 0.5f, 1f));
            }
            Assert.True(npcs.Select(n => n.GetComponent<VisEquipment>().m_hairItem).Distinct().Count() > 1);
            foreach (GameObject npc in npcs) UnityEngine.Object.Destroy(npc);
            // Destruction takes effect at the end of the frame, so ending it removes the instances
            // before the next test.
            PlayerLoop.EndFrame();
        }
    }
}
