/*
 * Swaps raw meat drops for cooked ones when a creature's ragdoll saves its loot. Awake applies the
 * Harmony patches, which makes the nested hook run before Ragdoll.SaveLootList. For each drop, the
 * hook looks up the lowercased character name and the drop prefab's name in a fixed table. When a
 * row matches and its cooked item prefab is found, a copy of the drop with that prefab takes the
 * drop's slot.
 */
using System;
using System.Collections.Generic;
using BepInEx;
using HarmonyLib;
using UnityEngine;

namespace CookedDrops
{
    [BepInPlugin(modid, "Cooked Drops", "0.0.1")]
    public class CookedDropsPlugin : BaseUnityPlugin
    {
        public const string modid = "cookeddrops";
        public const string author = "Quillon";
        private void Awake()
        {
            Logger.LogInfo($"Hello from {modid}.");
            Harmony harmony = new Harmony("Quillon.cookeddrops.harmony");
            // The hook below takes effect only once this call has run.
            harmony.PatchAll();
        }
        [HarmonyPatch(typeof(Ragdoll), "SaveLootList")]
        public static class RagdollSaveLootListHook
        {
            // Runs before the game saves the loot list, so the saved list already holds the cooked drops.
            private static void Prefix(CharacterDrop characterDrop)
            {
                // Harmony fills characterDrop by matching the patched method's parameter name.
                // Rows are keyed by the character's name key, such as "$enemy_boar".
                string characterName = characterDrop.GetComponent<Character>().m_name;
                for (int i = 0; i < characterDrop.m_drops.Count; i++)
                {
                    CharacterDrop.Drop drop = characterDrop.m_drops[i];
                    // The slot is overwritten, so the change stays on this CharacterDrop. A later
                    // call finds the cooked prefab, which matches no raw entry, and leaves it
                    // alone. If the prefab lookup gives null, the raw drop stays.
                    if (TryGetCooked(characterName, drop.m_prefab, out GameObject cooked) && cooked != null)
                        characterDrop.m_drops[i] = new CharacterDrop.Drop { m_prefab = cooked, m_amountMin = drop.m_amountMin, m_amountMax = drop.m_amountMax, m_chance = drop.m_chance, m_onePerPlayer = drop.m_onePerPlayer, m_levelMultiplier = drop.m_levelMultiplier, m_dontScale = drop.m_dontScale };
                }
            }

            private struct FoodInfo
            {
                public string name;
                public string raw;
                public string cooked;
            }

            private static bool TryGetCooked(string characterName, GameObject oldDrop, out GameObject cooked)
            {
                // Only the character name is lowercased; prefab names must match exactly.
                string sName = characterName.ToLower();
                foreach(FoodInfo foodInfo in Table)
                {
                    if(sName == foodInfo.name && oldDrop.name == foodInfo.raw)
                    {
                        // Returns true even if the item is missing, leaving cooked null for the
                        // caller to check. The first matching row wins.
                        cooked = ObjectDB.instance.GetItemPrefab(foodInfo.cooked);
                        return true;
                    }
                }
                cooked = null;
                return false;
            }

            /// <summary>
            /// Boar and deer both drop RawMeat, so the creature name and the raw prefab together
            /// select the row.
            /// </summary>
            private static readonly List<FoodInfo> Table = new List<FoodInfo>()
            {
                new FoodInfo()
                {
                    name = "$enemy_boar",
                    raw = "RawMeat",
                    cooked = "CookedMeat"
                },
                new FoodInfo()
                {
                    name = "$enemy_neck",
                    raw = "NeckTail",
                    cooked = "NeckTailGrilled"
                },
                new FoodInfo()
                {
                    name = "$enemy_deer",
                    raw = "RawMeat",
                    cooked = "CookedMeat"
                },
                new FoodInfo()
                {
                    name = "$enemy_lox",
                    raw = "LoxMeat",
                    cooked = "CookedLoxMeat"
                },
                new FoodInfo()
                {
                    name = "$enemy_serpent",
                    raw = "SerpentMeat",
                    cooked = "SerpentMeatCooked"
                }
            };
        }
    }
}
