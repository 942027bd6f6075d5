using UnityEngine;

namespace RRRCore {

	public static class Weapons {

		/// <summary>
		/// A copy of the game weapon weaponName for one NPC prefab (cloneName) and slot (index), with the given total damage (the weapon's mix of damage types kept) and, for bows, the given projectile. Registered so a Humanoid can carry it.
		/// </summary>
		public static GameObject Get(string cloneName, string weaponName, int index, float damage, string projectileName = null) {
			GameObject weapon = RRRLateLoadPrefabs.Clone(weaponName, $"{cloneName}_{index}_{weaponName}");
			var shared = weapon.GetComponent<ItemDrop>().m_itemData.m_shared;
			float total = shared.m_damages.GetTotalDamage();
			if (total > 0f) shared.m_damages.Modify(damage / total);
			if (projectileName != null) shared.m_attack.m_attackProjectile = ZNetScene.instance.GetPrefab(projectileName);
			// ObjectDB takes its items from ZNetScene when it wakes; one already awake gets the copy now.
			if (ObjectDB.instance) ObjectDB.instance.m_items.Add(weapon);
			return weapon;
		}

		/// <summary>
		/// The game's fists: the unarmed weapon the Player fights with.
		/// </summary>
		public static GameObject GetUnarmed() => ZNetScene.instance.GetPrefab("Player").GetComponent<Humanoid>().m_unarmedWeapon.gameObject;

	} //class Weapons

} //namespace
