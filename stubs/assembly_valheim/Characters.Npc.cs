// Stand-in for the game's character parts a human NPC is built from: the Character and Humanoid stats and
// effect lists, the monster AI, the visible equipment with its bones and looks, synced animation
// parameters, footsteps, the ragdoll's lifetime and the sound effect's pitch.
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class Character
{
    public Transform m_eye;
    public float m_crouchSpeed = 2f;
    public float m_walkSpeed = 5f;
    public float m_speed = 10f;
    public float m_turnSpeed = 300f;
    public float m_runSpeed = 20f;
    public float m_runTurnSpeed = 300f;
    public float m_acceleration = 1f;
    public float m_jumpForce = 10f;
    public float m_jumpForceForward;
    public float m_swimDepth = 2f;
    public float m_swimSpeed = 2f;
    public float m_staggerDamageFactor;
    public HitData.DamageModifiers m_damageModifiers;
    public EffectList m_hitEffects = new EffectList();
    public EffectList m_critHitEffects = new EffectList();
    public EffectList m_backstabHitEffects = new EffectList();
    public EffectList m_deathEffects = new EffectList();
    public EffectList m_waterEffects = new EffectList();
    public EffectList m_slideEffects = new EffectList();
    public EffectList m_jumpEffects = new EffectList();
}

public partial class Humanoid
{
    /// <summary>
    /// The item set is empty in this stub, unlike the game's, which holds a name and its items.
    /// </summary>
    [Serializable]
    public class ItemSet { }

    public GameObject[] m_defaultItems = new GameObject[0];
    public GameObject[] m_randomWeapon = new GameObject[0];
    public GameObject[] m_randomArmor = new GameObject[0];
    public GameObject[] m_randomShield = new GameObject[0];
    public ItemSet[] m_randomSets = new ItemSet[0];
    public ItemDrop m_unarmedWeapon;
    public EffectList m_pickupEffects = new EffectList();
    public EffectList m_dropEffects = new EffectList();
    public EffectList m_consumeItemEffects = new EffectList();
    public EffectList m_equipEffects = new EffectList();
    public EffectList m_perfectBlockEffect = new EffectList();
}

public partial class HitData
{
    [Serializable]
    public struct DamageModifiers
    {
        /// <summary>
        /// The struct declares no fields in this stub, so Clone copies nothing, unlike the game's
        /// DamageModifiers, which holds a modifier per damage type.
        /// </summary>
        public DamageModifiers Clone() => (DamageModifiers)MemberwiseClone();
    }
}

public partial class Pathfinding : MonoBehaviour
{
    /// <summary>
    /// Only Humanoid is declared in this stub, while the game's enum lists more agent types.
    /// </summary>
    public enum AgentType { Humanoid }
}

public partial class BaseAI : MonoBehaviour
{
    public Pathfinding.AgentType m_pathAgentType;
    public EffectList m_alertedEffects = new EffectList();
    public EffectList m_idleSound = new EffectList();
}

public partial class MonsterAI : BaseAI { }

public partial class VisEquipment : MonoBehaviour
{
    [Serializable]
    public class PlayerModel { }

    public SkinnedMeshRenderer m_bodyModel;
    public Transform m_leftHand, m_rightHand, m_helmet, m_backShield, m_backMelee, m_backTwohandedMelee, m_backBow, m_backTool, m_backAtgeir;
    public CapsuleCollider[] m_clothColliders = new CapsuleCollider[0];
    public PlayerModel[] m_models = new PlayerModel[0];
    public bool m_isPlayer;

    public int m_modelIndex;
    public string m_beardItem = "";
    public string m_hairItem = "";
    public Vector3 m_hairColor = Vector3.one;
    public Vector3 m_skinColor = Vector3.one;

    /// <summary>Picks the body model (0 male, 1 female) from m_models.</summary>
    public void SetModel(int index) => m_modelIndex = index;

    public void SetBeardItem(string name) => m_beardItem = name;

    public void SetHairItem(string name) => m_hairItem = name;

    public void SetHairColor(Vector3 color) => m_hairColor = color;

    public void SetSkinColor(Vector3 color) => m_skinColor = color;
}

public partial class ZSyncAnimation : MonoBehaviour
{
    public List<string> m_syncBools = new List<string>();
    public List<string> m_syncFloats = new List<string>();
    public List<string> m_syncInts = new List<string>();
}

public partial class FootStep : MonoBehaviour
{
    [Serializable]
    public class StepEffect { }

    public float m_footstepCullDistance = 20f;
    public List<StepEffect> m_effects = new List<StepEffect>();
    public Transform[] m_feet = new Transform[0];
}

public partial class Ragdoll
{
    public float m_ttl = 8f;
    public EffectList m_removeEffect = new EffectList();
}

public partial class ZSFX : MonoBehaviour
{
    public float m_minPitch = 1f;
    public float m_maxPitch = 1f;
}
