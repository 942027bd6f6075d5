// Stand-in prefabs: the Goblin and the Player with their model, bones and effects, the ragdolls, sound and
// visual effects, the armour, weapons and foods human NPCs are built from (placeholders).
using System;
using UnityEngine;

public partial class ZNetScene
{
    partial void AddNpcPrefabs()
    {
        foreach (string fx in new[] { "vfx_player_death", "vfx_player_hit", "sfx_player_hit", "vfx_corpse_destruction_small", "vfx_goblin_hit", "draugr_bow_projectile", "arrow_wood" })
            MakePrefab(fx);
        foreach (string sfx in new[] { "sfx_goblin_alerted", "sfx_goblin_idle", "sfx_goblin_hit", "sfx_goblin_death" })
            MakePrefab(sfx, typeof(ZSFX));
        MakePrefab("Player_ragdoll", typeof(Ragdoll), typeof(VisEquipment));
        MakePrefab("Greydwarf_ragdoll", typeof(Ragdoll)).GetComponent<Ragdoll>().m_removeEffect = Effects("vfx_corpse_destruction_small");
        foreach (string item in new[] { "ArmorLeatherChest", "ArmorBronzeLegs", "ArmorBronzeChest", "ArmorTrollLeatherLegs", "HelmetBronze", "CapeDeerHide", "ShieldBronzeBuckler", "ArmorIronChest", "HelmetIron", "CapeLinen", "ShieldSilver", "ArmorIronLegs", "HelmetDrake", "CapeLox", "PlayerUnarmed", "CarrotSoup", "QueensJam", "TurnipStew", "OnionSoup", "CookedWolfMeat", "Bread" })
            MakePrefab(item, typeof(ItemDrop)).GetComponent<ItemDrop>().m_itemData.m_shared.m_name = "$item_" + item.ToLower();
        foreach (string weapon in new[] { "Club", "Bow", "SwordBronze", "MaceBronze", "SpearBronze", "AxeBronze", "BowFineWood", "SwordIron", "MaceIron", "AxeIron", "SpearElderbark", "BowHuntsman", "SwordBlackmetal", "AtgeirBlackmetal", "AxeBlackMetal" })
        {
            ItemDrop.ItemData.SharedData shared = MakePrefab(weapon, typeof(ItemDrop)).GetComponent<ItemDrop>().m_itemData.m_shared;
            shared.m_name = "$item_" + weapon.ToLower();
            if (weapon.StartsWith("Club") || weapon.StartsWith("Mace")) shared.m_damages.m_blunt = 20f;
            else if (weapon.StartsWith("Sword") || weapon.StartsWith("Axe")) shared.m_damages.m_slash = 20f;
            else shared.m_damages.m_pierce = 20f;
            if (weapon.StartsWith("Bow")) shared.m_attack.m_attackProjectile = m_prefabs.Find(p => p.name == "arrow_wood");
        }
        MakeGoblin();
        MakePlayer();
    }

    private static readonly Type[] HumanoidParts = { typeof(VisEquipment), typeof(CapsuleCollider), typeof(Rigidbody), typeof(ZSyncAnimation), typeof(FootStep) };

    private void MakeGoblin()
    {
        GameObject goblin = MakePrefab("Goblin", HumanoidParts);
        goblin.AddComponent<CharacterDrop>();
        Humanoid h = goblin.AddComponent<Humanoid>();
        h.m_name = "$enemy_goblin";
        h.m_health = 175f;
        h.m_faction = Character.Faction.PlainsMonsters;
        h.m_hitEffects = Effects("vfx_goblin_hit", "sfx_goblin_hit");
        h.m_deathEffects = Effects("sfx_goblin_death");
        MonsterAI ai = goblin.AddComponent<MonsterAI>();
        ai.m_alertedEffects = Effects("sfx_goblin_alerted");
        ai.m_idleSound = Effects("sfx_goblin_idle");
        goblin.GetComponent<VisEquipment>().m_bodyModel = Child(goblin, "Visual/goblin_body", typeof(SkinnedMeshRenderer)).GetComponent<SkinnedMeshRenderer>();
        FootStep steps = goblin.GetComponent<FootStep>();
        steps.m_effects.Add(new FootStep.StepEffect());
        steps.m_feet = new[] { Child(goblin, "Visual/Armature/pelvis/l_foot"), Child(goblin, "Visual/Armature/pelvis/r_foot") };
        goblin.GetComponent<CharacterDrop>().m_drops.Add(new CharacterDrop.Drop { m_prefab = m_prefabs.Find(p => p.name == "LeatherScraps") });
    }

    private void MakePlayer()
    {
        GameObject player = MakePrefab("Player", HumanoidParts);
        Player p = player.AddComponent<Player>();
        p.m_faction = Character.Faction.Players;
        p.m_hitEffects = Effects("vfx_player_hit", "sfx_player_hit");
        p.m_eye = Child(player, "EyePos");
        p.m_unarmedWeapon = m_prefabs.Find(i => i.name == "PlayerUnarmed").GetComponent<ItemDrop>();
        const string spine1 = "Visual/Armature/Hips/Spine/Spine1/";
        foreach (string bone in new[] { "Spine2/LeftShoulder/LeftArm/LeftForeArm/LeftHand/LeftHand_Attach", "Spine2/RightShoulder/RightArm/RightForeArm/RightHand/RightHand_Attach", "Spine2/Neck/Head/Helmet_attach", "BackShield_attach", "BackOneHanded_attach", "BackTwohanded_attach", "BackBow_attach", "BackAtgeir_attach" })
            Child(player, spine1 + bone);
        Child(player, "Visual/Armature/Hips/BackTool_attach");
        foreach (string collider in new[] { "Visual/Armature/Hips/ClothCollider", "Visual/Armature/Hips/LeftUpLeg/ClothCollider", "Visual/Armature/Hips/RightUpLeg/ClothCollider", spine1 + "ClothCollider (3)", spine1 + "Spine2/ClothCollider (4)" })
            Child(player, collider, typeof(CapsuleCollider));
        VisEquipment vis = player.GetComponent<VisEquipment>();
        vis.m_bodyModel = Child(player, "Visual/body", typeof(SkinnedMeshRenderer)).GetComponent<SkinnedMeshRenderer>();
        vis.m_models = new[] { new VisEquipment.PlayerModel(), new VisEquipment.PlayerModel() };
        vis.m_isPlayer = true;
        CapsuleCollider capsule = player.GetComponent<CapsuleCollider>();
        capsule.center = new Vector3(0f, 0.95f, 0f);
        capsule.radius = 0.4f;
        capsule.height = 1.9f;
        player.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
        ZSyncAnimation anim = player.GetComponent<ZSyncAnimation>();
        anim.m_syncBools.AddRange(new[] { "crouching", "blocking", "equipping" });
        anim.m_syncFloats.Add("forward_speed");
        anim.m_syncInts.Add("emote_oneshot");
        FootStep steps = player.GetComponent<FootStep>();
        steps.m_footstepCullDistance = 30f;
        steps.m_effects.AddRange(new[] { new FootStep.StepEffect(), new FootStep.StepEffect() });
        steps.m_feet = new[] { Child(player, "Visual/Armature/Hips/LeftUpLeg/LeftLeg/LeftFoot"), Child(player, "Visual/Armature/Hips/RightUpLeg/RightLeg/RightFoot") };
    }

    private EffectList Effects(params string[] prefabs)
    {
        EffectList list = new EffectList { m_effectPrefabs = new EffectList.EffectData[prefabs.Length] };
        for (int i = 0; i < prefabs.Length; i++)
            list.m_effectPrefabs[i] = new EffectList.EffectData { m_prefab = m_prefabs.Find(p => p.name == prefabs[i]) };
        return list;
    }

    /// <summary>The child at the path, made (with the given components on its last part) where missing.</summary>
    private static Transform Child(GameObject root, string path, params Type[] components)
    {
        Transform current = root.transform;
        string[] parts = path.Split('/');
        for (int i = 0; i < parts.Length; i++)
        {
            Transform next = current.Find(parts[i]);
            if (next == null)
            {
                next = new GameObject(parts[i], i == parts.Length - 1 ? components : Type.EmptyTypes).transform;
                next.SetParent(current);
            }
            current = next;
        }
        return current;
    }
}
