// Stand-in for the game's characters, their drops and ragdolls, and the enemy HUD.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class Character : MonoBehaviour
{
    public enum Faction { Players, AnimalsVeg, ForestMonsters, Undead, Demon, MountainMonsters, SeaMonsters, PlainsMonsters, Boss, MistlandsMonsters, Dverger, PlayerSpawned, TrainingDummy }

    public string m_name = "";
    public Faction m_faction = Faction.AnimalsVeg;
    public bool m_boss;
    public bool m_tamed;
    public float m_health = 10f;

    public virtual bool IsPlayer() => false;

    public bool IsBoss() => m_boss;

    public virtual bool IsTamed() => m_tamed;

    /// <summary>A monster is of a monster faction and not tamed.</summary>
    public bool IsMonsterFaction() => !IsTamed() && m_faction != Faction.Players && m_faction != Faction.AnimalsVeg && m_faction != Faction.Dverger && m_faction != Faction.PlayerSpawned && m_faction != Faction.TrainingDummy;
}

public partial class Humanoid : Character { }

public partial class Player : Humanoid
{
    public override bool IsPlayer() => true;
}

public partial class CharacterDrop : MonoBehaviour
{
    [Serializable]
    public class Drop
    {
        public GameObject m_prefab;
        public int m_amountMin = 1;
        public int m_amountMax = 1;
        public float m_chance = 1f;
        public bool m_onePerPlayer;
        public bool m_levelMultiplier = true;
        public bool m_dontScale;
    }

    public List<Drop> m_drops = new List<Drop>();

    /// <summary>Rolls each drop's chance and amount.</summary>
    public List<KeyValuePair<GameObject, int>> GenerateDropList()
    {
        List<KeyValuePair<GameObject, int>> list = new List<KeyValuePair<GameObject, int>>();
        foreach (Drop drop in m_drops)
        {
            if (drop.m_prefab == null || UnityEngine.Random.value > drop.m_chance) continue;
            // This stub ignores m_onePerPlayer and m_levelMultiplier, so the rolled amount is used
            // as is; the game's CharacterDrop sets it from the player count or multiplies it by
            // the creature's level.
            int amount = UnityEngine.Random.Range(drop.m_amountMin, drop.m_amountMax + 1);
            if (amount > 0) list.Add(new KeyValuePair<GameObject, int>(drop.m_prefab, amount));
        }
        return list;
    }
}

public partial class Ragdoll : MonoBehaviour
{
    public List<KeyValuePair<GameObject, int>> m_lootList;

    /// <summary>Called when a character dies and its ragdoll takes over its loot.</summary>
    public void Setup(CharacterDrop characterDrop)
    {
        if (characterDrop) SaveLootList(characterDrop);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveLootList(CharacterDrop characterDrop)
    {
        m_lootList = characterDrop.GenerateDropList();
    }
}

public partial class EnemyHud : MonoBehaviour
{
    public static EnemyHud instance;
    public Dictionary<Character, bool> m_huds = new Dictionary<Character, bool>();

    public void Awake() => instance = this;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowHud(Character c, bool isMount)
    {
        // This stub only records the character and its mount flag, where the game's EnemyHud
        // builds a health-bar HUD for it.
        m_huds[c] = isMount;
    }
}
