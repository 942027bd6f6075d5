/*
 * Turns cloned Goblin prefabs into human-looking NPC prefabs. It replaces the clone's model with
 * copies of the Player prefab's children, then copies the Player's equipment anchors, collider,
 * animation sync lists, footsteps, movement stats and effect lists onto the clone.
 * Npc.DesignNpcBase does this shared setup and calls DesignCompHumanoid for the Humanoid part.
 * DesignSfxDeepen makes lower-pitched copies of goblin sounds, and CloneEffectList lets each
 * effect list be edited without touching the Player's. Hostile.DesignHumanEnemy runs that base
 * setup first, then overrides stats, faction, drops, name and gear for tiers 1 to 6.
 * ZNetScene.instance must exist beforehand, because the Player and item prefabs are looked up
 * through it.
 */
using System.Collections.Generic;
using UnityEngine;
using RRRCore;

using static RRRCore.Util;

namespace RRRNpcs.npc {

	public static class Npc {

		/// <summary>
		/// Source prefab name passed to RRRLateLoadPrefabs.Clone by MakePrefab.
		/// </summary>
		public const string OriginalName = "Goblin";

		/// <summary>
		/// Edits the clone in place. Each sfx flag drops one of the deepened goblin sounds. Alert
		/// and idle become null, while hit and death are simply not added or replaced. The model
		/// swap must come first, because every Find path below assumes the Player's child
		/// hierarchy.
		/// </summary>
		public static void DesignNpcBase(GameObject clone, bool sfxNoAlert = false, bool sfxNoIdle = false, bool sfxNoHit = false, bool sfxNoDeath = false) {

			// Destroy unnecessary model components
			for (int i = 0; i < clone.transform.childCount; i++) {
				// Object.Destroy is deferred, so childCount does not shrink during the loop and
				// each original child is visited once.
				Object.Destroy(clone.transform.GetChild(i).gameObject);
			}

			// Every Player-based value below is read from this prefab, so it must already be
			// registered in the scene.
			GameObject playerPrefab = ZNetScene.instance.GetPrefab("Player");
			// DesignCompHumanoid reads eyePos.transform, so the Player prefab needs a direct child
			// named EyePos, or that later call fails.
			GameObject eyePos = null;

			// Copy model
			for (int i = 0; i < playerPrefab.transform.childCount; i++) {
				GameObject modelPart = Object.Instantiate(playerPrefab.transform.GetChild(i).gameObject, clone.transform);
				// ItemStands need Transforms with the name of the visual item, so we need to rename this visual representation
				modelPart.name = TrimCloneTag(modelPart.name);
				// EyePos is a Transform prefab childed to another GameObject instead, so remember it for later
				if (modelPart.name == "EyePos") eyePos = modelPart;
			}

			// VisEquipments
			var visEq = clone.GetComponent<VisEquipment>();
			// These paths name bones inside the copied Player "Visual" child. A missing path makes
			// Find return null, and the following GetComponent call would then throw.
			visEq.m_bodyModel = clone.transform.Find("Visual/body").GetComponent<SkinnedMeshRenderer>();
			visEq.m_leftHand = clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/Spine2/LeftShoulder/LeftArm/LeftForeArm/LeftHand/LeftHand_Attach").GetComponent<Transform>();
			visEq.m_rightHand = clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/Spine2/RightShoulder/RightArm/RightForeArm/RightHand/RightHand_Attach").GetComponent<Transform>();
			visEq.m_helmet = clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/Spine2/Neck/Head/Helmet_attach").GetComponent<Transform>();
			visEq.m_backShield = clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/BackShield_attach").GetComponent<Transform>();
			visEq.m_backMelee = clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/BackOneHanded_attach").GetComponent<Transform>();
			visEq.m_backTwohandedMelee = clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/BackTwohanded_attach").GetComponent<Transform>();
			visEq.m_backBow = clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/BackBow_attach").GetComponent<Transform>();
			visEq.m_backTool = clone.transform.Find("Visual/Armature/Hips/BackTool_attach").GetComponent<Transform>();
			visEq.m_backAtgeir = clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/BackAtgeir_attach").GetComponent<Transform>();
			// Five capsule colliders, taken from the hips, both upper legs and two spine levels.
			visEq.m_clothColliders = new CapsuleCollider[] {
				clone.transform.Find("Visual/Armature/Hips/ClothCollider").GetComponent<CapsuleCollider>(),
				clone.transform.Find("Visual/Armature/Hips/LeftUpLeg/ClothCollider").GetComponent<CapsuleCollider>(),
				clone.transform.Find("Visual/Armature/Hips/RightUpLeg/ClothCollider").GetComponent<CapsuleCollider>(),
				clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/ClothCollider (3)").GetComponent<CapsuleCollider>(),
				clone.transform.Find("Visual/Armature/Hips/Spine/Spine1/Spine2/ClothCollider (4)").GetComponent<CapsuleCollider>(),
			};
			// Only the array reference is assigned, so the clone and the Player share one m_models
			// array.
			visEq.m_models = playerPrefab.GetComponent<VisEquipment>().m_models;
			// Kept in line with the ragdoll, which gets the same flag in DesignCompHumanoid.
			visEq.m_isPlayer = true;

			// Collider
			var collider = clone.GetComponent<CapsuleCollider>();
			// The capsule is resized to the Player's dimensions so it matches the copied model.
			collider.center = playerPrefab.GetComponent<CapsuleCollider>().center;
			collider.radius = playerPrefab.GetComponent<CapsuleCollider>().radius;
			collider.height = playerPrefab.GetComponent<CapsuleCollider>().height;

			// Rigidbody
			clone.GetComponent<Rigidbody>().interpolation = playerPrefab.GetComponent<Rigidbody>().interpolation;

			// ZSyncAnimation
			var myZSa = clone.GetComponent<ZSyncAnimation>();
			var playerZSa = playerPrefab.GetComponent<ZSyncAnimation>();
			// New lists are built so that later edits to the clone's sync names cannot change the
			// Player prefab's lists.
			myZSa.m_syncBools = new List<string>(playerZSa.m_syncBools);
			myZSa.m_syncFloats = new List<string>(playerZSa.m_syncFloats);
			myZSa.m_syncInts = new List<string>(playerZSa.m_syncInts);

			// FootStep - Most stuff can be cloned from the Player, even feet transforms as they stay animated relative to the body
			var myFs = clone.GetComponent<FootStep>();
			var playerFs = playerPrefab.GetComponent<FootStep>();
			myFs.m_footstepCullDistance = playerFs.m_footstepCullDistance;
			// The goblin's step effects are removed, and the Player's are then appended in their
			// original order.
			myFs.m_effects.Clear();
			foreach (var stepEffect in playerFs.m_effects) {
				myFs.m_effects.Add(stepEffect);
			}
			// Assumes the goblin's m_feet array already has at least two slots. Index 0 is the
			// left foot and index 1 the right.
			myFs.m_feet[0] = clone.transform.Find("Visual/Armature/Hips/LeftUpLeg/LeftLeg/LeftFoot");
			myFs.m_feet[1] = clone.transform.Find("Visual/Armature/Hips/RightUpLeg/RightLeg/RightFoot");

			// Runs after the model copy because it needs the EyePos object found in that loop.
			DesignCompHumanoid(clone, playerPrefab, eyePos, sfxNoHit, sfxNoDeath);

			var character = clone.GetComponent<Character>();
			// Generic defaults. Hostile.DesignHumanEnemy later overwrites the name, health and
			// faction.
			character.m_name = "Human";
			character.m_health = 100f;
			character.m_faction = Character.Faction.Players;

			var ai = clone.GetComponent<MonsterAI>();
			ai.m_pathAgentType = Pathfinding.AgentType.Humanoid;
			if (sfxNoAlert) {
				// Null removes the alert sound entirely rather than leaving the goblin's.
				ai.m_alertedEffects = null;
			} else {
				ai.m_alertedEffects = new EffectList() {
					m_effectPrefabs = new EffectList.EffectData[] {
						new EffectList.EffectData {
							m_prefab = DesignSfxDeepen("sfx_goblin_alerted", "RRR_NPC_sfx_alerted"),
						},
					},
				};
			}
			if (sfxNoIdle) {
				ai.m_idleSound = null;
			} else {
				ai.m_idleSound = new EffectList() {
					m_effectPrefabs = new EffectList.EffectData[] {
						new EffectList.EffectData {
							m_prefab = DesignSfxDeepen("sfx_goblin_idle", "RRR_NPC_sfx_idle"),
						},
					},
				};
			}

			// Item drops
			var npcDrop = clone.GetComponent<CharacterDrop>();
			// Hostile.DesignHumanEnemy adds its coin drop to this emptied list afterwards.
			npcDrop.m_drops.Clear(); // No drops at all

			// For specialization
			// Gender changes bodytype, not a property
			var nc = clone.AddComponent<RRRNpcCustomization>();
			nc.IsFemale = false;
			// Holds 11 beard entries, BeardNone plus Beard1 through Beard10. The hair list below
			// holds 15: HairNone plus Hair1 through Hair14.
			nc.BeardItems = new List<string>() { "BeardNone" };
			for (int i = 1; i <= 10; i++) {
				nc.BeardItems.Add($"Beard{i}");
			}
			nc.HairItems = new List<string>() { "HairNone" };
			for (int i = 1; i <= 14; i++) {
				nc.HairItems.Add($"Hair{i}");
			}
			// Each Min/Max pair is stored as a range. For hair, only the green and blue channels
			// differ (.5 to .9 and .3 to .7), while red stays at 1.
			nc.HairColorMin = new Color(1, .5f, .3f);
			nc.HairColorMax = new Color(1, .9f, .7f);
			nc.SkinColorMin = new Color(.5f, .5f, .5f);
			nc.SkinColorMax = new Color(1, 1, 1);
			nc.HairValueMin = .1f;
			nc.HairValueMax = 1f;

		}

		/// <summary>
		/// Copy Player Humanoid, EffectLists
		/// </summary>
		private static void DesignCompHumanoid(GameObject clone, GameObject playerPrefab, GameObject eyePos, bool sfxNoHit, bool sfxNoDeath) {

			// The clone's Humanoid receives the Player's movement values and its own independent
			// effect lists.
			var enemyH = clone.GetComponent<Humanoid>();
			var playerH = playerPrefab.GetComponent<Humanoid>();

			// Character
			enemyH.m_eye = eyePos.transform;
			enemyH.m_crouchSpeed = playerH.m_crouchSpeed;
			enemyH.m_walkSpeed = playerH.m_walkSpeed;
			enemyH.m_speed = playerH.m_speed;
			enemyH.m_turnSpeed = playerH.m_turnSpeed;
			enemyH.m_runSpeed = playerH.m_runSpeed;
			enemyH.m_runTurnSpeed = playerH.m_runTurnSpeed;
			enemyH.m_acceleration = playerH.m_acceleration;
			enemyH.m_jumpForce = playerH.m_jumpForce;
			enemyH.m_jumpForceForward = playerH.m_jumpForceForward;
			enemyH.m_swimDepth = playerH.m_swimDepth;
			enemyH.m_swimSpeed = playerH.m_swimSpeed;
			// Clone gives the NPC its own modifiers value instead of the Player's.
			enemyH.m_damageModifiers = playerH.m_damageModifiers.Clone();

			// Humanoid
			enemyH.m_defaultItems = new GameObject[0];
			enemyH.m_randomWeapon = new GameObject[0];
			enemyH.m_randomArmor = new GameObject[0];
			enemyH.m_randomShield = new GameObject[0];
			enemyH.m_randomSets = new Humanoid.ItemSet[0];

			// Humanoid: effect lists, gotta clone all of them independently
			enemyH.m_hitEffects = CloneEffectList(playerH.m_hitEffects);
			// The list is cloned first so that replacing entry 1 affects only the NPC. This
			// requires the Player's hit effects to have at least two entries.
			if (!sfxNoHit) enemyH.m_hitEffects.m_effectPrefabs[1].m_prefab = DesignSfxDeepen("sfx_goblin_hit", "RRR_NPC_sfx_hit");
			enemyH.m_critHitEffects = CloneEffectList(playerH.m_critHitEffects);
			enemyH.m_backstabHitEffects = CloneEffectList(playerH.m_backstabHitEffects);

			// The death list is built fresh: Player death vfx, then the NPC ragdoll, then the
			// optional deepened death sound.
			List<EffectList.EffectData> deathEffects = new List<EffectList.EffectData>() {
				new EffectList.EffectData { m_prefab = ZNetScene.instance.GetPrefab("vfx_player_death")  }
			};
			bool isRagdollExisting = false;
			// Later calls get true back here and reuse the shared RRR_NPC_ragdoll prefab. Only the
			// call that creates it runs the setup below.
			EffectList.EffectData ragdollData = new EffectList.EffectData { m_prefab = RRRLateLoadPrefabs.CloneRepeatable(ref isRagdollExisting, "Player_ragdoll", "RRR_NPC_ragdoll", true) };
			deathEffects.Add(ragdollData);
			// If a new RagdollPrefabs is made, set some stuff
			if (!isRagdollExisting) {
				var ragdollComp = ragdollData.m_prefab.GetComponent<Ragdoll>();
				// Together with the Greydwarf remove effect, this overrides the Player ragdoll's
				// lifetime and removal effect on the NPC copy.
				ragdollComp.m_ttl = 2;
				ragdollComp.m_removeEffect = CloneEffectList(ZNetScene.instance.GetPrefab("Greydwarf_ragdoll").GetComponent<Ragdoll>().m_removeEffect);
				// Yeah, without this, while using the correct skin, nude skin shows the bones, and armor does not show at all
				ragdollData.m_prefab.GetComponent<VisEquipment>().m_isPlayer = true;
			}
			// Appended last, after the ragdoll, and skipped entirely when sfxNoDeath is set.
			if (!sfxNoDeath) deathEffects.Add(new EffectList.EffectData { m_prefab = DesignSfxDeepen("sfx_goblin_death", "RRR_NPC_sfx_death") });
			enemyH.m_deathEffects = new EffectList() { m_effectPrefabs = deathEffects.ToArray() };

			enemyH.m_waterEffects = CloneEffectList(playerH.m_waterEffects);
			enemyH.m_slideEffects = CloneEffectList(playerH.m_slideEffects);
			enemyH.m_jumpEffects = CloneEffectList(playerH.m_jumpEffects);
			
			enemyH.m_pickupEffects = CloneEffectList(playerH.m_pickupEffects);
			enemyH.m_dropEffects = CloneEffectList(playerH.m_dropEffects);
			enemyH.m_consumeItemEffects = CloneEffectList(playerH.m_consumeItemEffects);
			enemyH.m_equipEffects = CloneEffectList(playerH.m_equipEffects);
			enemyH.m_perfectBlockEffect = CloneEffectList(playerH.m_perfectBlockEffect);
		}

		/// <summary>
		/// This method copies the given (original) SFX prefab as a repeatable LateLoadPrefab with certain modifications /
		/// It pitch-shifts, making them apparently deeper, by setting the prefab ZSFX m_minPitch and m_maxPitch.
		/// </summary>
		/// <param name="originalName">Original prefab name.</param>
		/// <param name="newName">New name to be given to the copied ZSFX prefab.</param>
		private static GameObject DesignSfxDeepen(string originalName, string newName) {
			// Set by CloneRepeatable through ref. The code reads true as meaning the named prefab
			// was already made.
			bool isExisting = false;
			var prefab = RRRCore.RRRLateLoadPrefabs.CloneRepeatable(ref isExisting, originalName, newName);
			// An existing copy is returned unchanged, so the pitch is set only once per new name.
			if (isExisting) return prefab; // When we used existing, we don't want to "update" its sfx
			var sfx = prefab.GetComponent<ZSFX>();
			// Both bounds are below 1, so every playback sounds lower than the original, somewhere
			// between 0.8 and 0.9 of its pitch.
			sfx.m_minPitch = .8f;
			sfx.m_maxPitch = .9f;
			return prefab;
		}

		/// <summary>
		/// Clones an EffectList, with all of its members cloned unlinked. Useful to be able to modify one without changing the others.
		/// </summary>
		private static EffectList CloneEffectList(EffectList elPP) {
			// Builds a new array and a new EffectData for each slot, so edits to slots here leave
			// the source list untouched. The m_prefab objects are still shared references, and
			// EffectData fields not listed below keep their defaults.
			var el = new EffectList();
			el.m_effectPrefabs = new EffectList.EffectData[elPP.m_effectPrefabs.Length];
			for (int i = 0; i < elPP.m_effectPrefabs.Length; i++) {
				var efPP = elPP.m_effectPrefabs[i];
				el.m_effectPrefabs[i] = new EffectList.EffectData {
					m_prefab = efPP.m_prefab,
					m_enabled = efPP.m_enabled,
					m_attach = efPP.m_attach,
					m_inheritParentRotation = efPP.m_inheritParentRotation,
					m_inheritParentScale = efPP.m_inheritParentScale,
					m_randomRotation = efPP.m_randomRotation,
					m_scale = efPP.m_scale,
				};
			}
			return el;
		}

		/// <summary>
		/// This method copies the given (original) GameObject prefab as a RRRNewPrefab with the given new name and customizes it to be an NPC.
		/// </summary>
		internal static void MakePrefab() => DesignNpcBase(RRRLateLoadPrefabs.Clone(OriginalName, "RRR_NPC"));

	} //class Npc

	/// <summary>
	/// Builds six hostile variants on top of the shared NPC base, differing by tier.
	/// </summary>
	internal static class Hostile {

		/// <summary>
		/// Source prefab name for the tiered clones made in MakePrefabs.
		/// </summary>
		internal const string OriginalName = "Goblin";

		/// <summary>
		/// Customizes a hostile Npc prefab/clone as a tiered enemies.
		/// </summary>
		/// <param name="tier">Enemy tier, between 1 and 6.</param>
		internal static void DesignHumanEnemy(this GameObject clone, int tier) {
			// The base setup runs first, so every assignment below overrides the Player-derived
			// values.
			Npc.DesignNpcBase(clone);

			var enemy = clone.GetComponent<Character>();
			var enemyH = clone.GetComponent<Humanoid>();

			enemy.m_health = Balance.Enemy.BasicHealth(tier);

			// Replaces the Players faction that DesignNpcBase assigned.
			enemy.m_faction = Character.Faction.SeaMonsters;

			// Fixed speeds replace the Player speeds copied in DesignCompHumanoid, and they are
			// the same for all tiers.
			enemyH.m_walkSpeed = 1f;
			enemyH.m_speed = 2f;
			enemyH.m_runSpeed = 5f;
			enemyH.m_acceleration = .7f;
			enemyH.m_swimSpeed = 3f;

			enemyH.m_staggerDamageFactor = .25f;

			// The food tier is one below the enemy's, with a floor of 1. For example, tier 1 gives
			// 1, tier 4 gives 3 and tier 6 gives 5.
			clone.AddComponent<RRRCustomDrop>().Config(Balance.Food.AllAvailableAtTier(System.Math.Max(tier - 1, 1)), .5f, .5f);
			// The coin drop scales with tier. For example, tier 3 drops 3 to 6 coins with a chance
			// of 1/4.
			clone.GetComponent<CharacterDrop>().m_drops.Add(new CharacterDrop.Drop { m_prefab = ZNetScene.instance.GetPrefab("Coins"), m_amountMin = tier, m_amountMax = tier * 2, m_chance = 1 / 4f});

			// Sets the display name and gear per tier. Health, faction and drops are already
			// applied before this point.
			switch (tier) {
				case 1:
					enemy.m_name = "Feral Madman";
					// Tier 1 gets only an unarmed weapon, and m_randomWeapon stays empty from the
					// base setup.
					enemyH.m_unarmedWeapon = Weapons.GetUnarmed().GetComponent<ItemDrop>();
					break;
				case 2:
					enemy.m_name = "Gibbering Drifter";
					var wepT2 = Weapons.Get(clone.name, "Club", 0, Balance.Enemy.BasicDamage(tier));
					// The same club object fills four of the five entries and the bow fills the
					// fifth.
					enemyH.m_randomWeapon = new GameObject[] { wepT2, wepT2, wepT2, wepT2, Weapons.Get(clone.name, "Bow", 1, Balance.Enemy.BasicDamage(tier), "draugr_bow_projectile") };
					break;
				case 3:
					enemy.m_name = "Delirious Wanderer";
					// Default armor is fixed per tier, while weapons and, from tier 4 on, armor
					// pieces come from random lists.
					enemyH.m_defaultItems = new GameObject[] {
						ZNetScene.instance.GetPrefab("ArmorLeatherChest"),
						ZNetScene.instance.GetPrefab("ArmorBronzeLegs"),
					};
					enemyH.m_randomWeapon = new GameObject[] {
						Weapons.Get(clone.name, "SwordBronze", 0, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "MaceBronze", 1, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "SpearBronze", 2, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "AxeBronze", 3, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "BowFineWood", 4, Balance.Enemy.BasicDamage(tier), "draugr_bow_projectile"),
					};
					break;
				case 4:
					enemy.m_name = "Raving Brigand";
					enemyH.m_defaultItems = new GameObject[] {
						ZNetScene.instance.GetPrefab("ArmorBronzeChest"),
						ZNetScene.instance.GetPrefab("ArmorTrollLeatherLegs"),
					};
					enemyH.m_randomWeapon = new GameObject[] {
						Weapons.Get(clone.name, "SwordIron", 0, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "MaceIron", 1, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "SpearBronze", 2, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "AxeIron", 3, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "BowFineWood", 4, Balance.Enemy.BasicDamage(tier), "draugr_bow_projectile"),
					};
					// Tiers 4 to 6 add a helmet, cape and shield as random armor choices.
					enemyH.m_randomArmor = new GameObject[] {
						ZNetScene.instance.GetPrefab("HelmetBronze"),
						ZNetScene.instance.GetPrefab("CapeDeerHide"),
						ZNetScene.instance.GetPrefab("ShieldBronzeBuckler"),
					};
					break;
				case 5:
					enemy.m_name = "Deranged Recruit";
					enemyH.m_defaultItems = new GameObject[] {
						ZNetScene.instance.GetPrefab("ArmorIronChest"),
						ZNetScene.instance.GetPrefab("ArmorBronzeLegs"),
					};
					enemyH.m_randomWeapon = new GameObject[] {
						Weapons.Get(clone.name, "SwordIron", 0, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "MaceIron", 1, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "SpearElderbark", 2, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "AxeIron", 3, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "BowHuntsman", 4, Balance.Enemy.BasicDamage(tier), "draugr_bow_projectile"),
					};
					enemyH.m_randomArmor = new GameObject[] {
						ZNetScene.instance.GetPrefab("HelmetIron"),
						ZNetScene.instance.GetPrefab("CapeLinen"),
						ZNetScene.instance.GetPrefab("ShieldSilver"),
					};
					break;
				case 6:
					enemy.m_name = "Addled Deserter";
					enemyH.m_defaultItems = new GameObject[] {
						ZNetScene.instance.GetPrefab("ArmorIronChest"),
						ZNetScene.instance.GetPrefab("ArmorIronLegs"),
					};
					enemyH.m_randomWeapon = new GameObject[] {
						Weapons.Get(clone.name, "SwordBlackmetal", 0, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "MaceIron", 1, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "AtgeirBlackmetal", 2, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "AxeBlackMetal", 3, Balance.Enemy.BasicDamage(tier)),
						Weapons.Get(clone.name, "BowHuntsman", 4, Balance.Enemy.BasicDamage(tier), "draugr_bow_projectile"),
					};
					enemyH.m_randomArmor = new GameObject[] {
						ZNetScene.instance.GetPrefab("HelmetDrake"),
						ZNetScene.instance.GetPrefab("CapeLox"),
						ZNetScene.instance.GetPrefab("ShieldSilver"),
					};
					break;
				default:
					// Tiers outside 1 to 6 throw here, after the clone has already been partly
					// configured.
					throw new System.Exception($"No such tier '{tier}', only (1-6) allowed.");
			}
			
		}

		/// <summary>
		/// This method copies Goblin into tiered hostile Npc prefabs, from low (1) to high (6) tiers, using appropriate equipment from vanilla.
		/// </summary>
		internal static void MakePrefabs() {
			// Produces six prefabs, tiers 1 through 6, each named by RRRNpcName.HostileTiered and
			// all cloned from the Goblin.
			for (int i = 1; i <= 6; i++) {
				DesignHumanEnemy(RRRLateLoadPrefabs.Clone(OriginalName, RRRNpcName.HostileTiered(i)), tier: i);
			}
		}

	} //class Hostile
	
} //namespace
