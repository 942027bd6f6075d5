using System.Collections.Generic;
using UnityEngine;

namespace RRRCore {

	/// <summary>
	/// Extra food an NPC drops on death, taken from a list of food prefab names.
	/// </summary>
	public class RRRCustomDrop : MonoBehaviour {

		public List<string> Foods = new List<string>();
		public float DropChance;
		public float FoodShare;

		/// <param name="foods">Food prefab names to drop from.</param>
		/// <param name="dropChance">Chance that the NPC drops food at all.</param>
		/// <param name="foodShare">Share of the listed foods it then drops (at least one), each picked once.</param>
		public void Config(List<string> foods, float dropChance, float foodShare) {
			Foods = foods;
			DropChance = dropChance;
			FoodShare = foodShare;
		}

		// Rolled when the NPC starts: the picked foods join its CharacterDrop, so they fall with its other drops on death.
		private void Start() {
			if (Foods.Count == 0 || Random.value >= DropChance) return;
			var drops = GetComponent<CharacterDrop>();
			var left = new List<string>(Foods);
			int count = Mathf.Max(1, Mathf.RoundToInt(Foods.Count * FoodShare));
			for (int i = 0; i < count; i++) {
				int pick = Random.Range(0, left.Count);
				drops.m_drops.Add(new CharacterDrop.Drop { m_prefab = ZNetScene.instance.GetPrefab(left[pick]) });
				left.RemoveAt(pick);
			}
		}

	} //class RRRCustomDrop

} //namespace
