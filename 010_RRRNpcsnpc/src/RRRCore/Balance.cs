using System.Collections.Generic;
using UnityEngine;

namespace RRRCore {

	/// <summary>
	/// Numbers by tier (1 to 6, from the first to the sixth region of the world).
	/// </summary>
	public static class Balance {

		public static class Enemy {

			/// <summary>
			/// Health doubles with each tier: 50 at tier 1 to 1600 at tier 6.
			/// </summary>
			public static float BasicHealth(int tier) => 25f * Mathf.Pow(2f, tier);

			/// <summary>
			/// Weapon damage grows by half with each tier: 10 at tier 1 to about 76 at tier 6.
			/// </summary>
			public static float BasicDamage(int tier) => 10f * Mathf.Pow(1.5f, tier - 1);

		} //class Enemy

		public static class Food {

			// Food prefab names that become available at each tier, from tier 1.
			private static readonly string[][] byTier = {
				new[] { "CookedMeat", "NeckTailGrilled" },
				new[] { "CarrotSoup", "QueensJam" },
				new[] { "TurnipStew", "SerpentMeatCooked" },
				new[] { "OnionSoup", "CookedWolfMeat" },
				new[] { "CookedLoxMeat", "Bread" },
			};

			/// <summary>
			/// Every food available by the given tier: that tier's and all lower tiers' foods.
			/// </summary>
			public static List<string> AllAvailableAtTier(int tier) {
				var foods = new List<string>();
				for (int i = 0; i < tier && i < byTier.Length; i++) foods.AddRange(byTier[i]);
				return foods;
			}

		} //class Food

	} //class Balance

} //namespace
