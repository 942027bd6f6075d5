// Stand-in prefabs: creatures with their drops, and the raw and cooked food items (placeholders).
using UnityEngine;

public partial class ZNetScene
{
    partial void AddFoodPrefabs()
    {
        foreach (string item in new[] { "RawMeat", "CookedMeat", "NeckTail", "NeckTailGrilled", "LoxMeat", "CookedLoxMeat", "SerpentMeat", "SerpentMeatCooked", "LeatherScraps", "DeerHide", "LoxPelt", "SerpentScale", "Resin", "Coins" })
            MakePrefab(item, typeof(ItemDrop)).GetComponent<ItemDrop>().m_itemData.m_shared.m_name = "$item_" + item.ToLower();
        MakeCreature("Boar", "RawMeat", "LeatherScraps");
        MakeCreature("Deer", "RawMeat", "DeerHide");
        MakeCreature("Neck", "NeckTail");
        MakeCreature("Lox", "LoxMeat", "LoxPelt");
        MakeCreature("Serpent", "SerpentMeat", "SerpentScale");
        MakeCreature("Greydwarf", "Resin");
    }

    private void MakeCreature(string name, params string[] drops)
    {
        GameObject creature = MakePrefab(name, typeof(Character), typeof(CharacterDrop));
        creature.GetComponent<Character>().m_name = "$enemy_" + name.ToLower();
        foreach (string drop in drops)
            creature.GetComponent<CharacterDrop>().m_drops.Add(new CharacterDrop.Drop { m_prefab = m_prefabs.Find(p => p.name == drop) });
    }
}
