using System.Collections.Generic;
using UnityEngine;

namespace RRRCore {

	/// <summary>
	/// Copies of the game's registered prefabs, made after ZNetScene has loaded them. The copies are kept under an inactive holder, so none of their components wake up.
	/// </summary>
	public static class RRRLateLoadPrefabs {

		private static GameObject holder;
		private static readonly Dictionary<string, GameObject> clones = new Dictionary<string, GameObject>();

		/// <summary>
		/// Copies the registered prefab originalName as newName and registers the copy in ZNetScene.
		/// </summary>
		public static GameObject Clone(string originalName, string newName) => Copy(originalName, newName, true);

		/// <summary>
		/// Like Clone, but a copy already made under newName is reused (isExisting tells which happened).
		/// </summary>
		/// <param name="networked">Registers the copy in ZNetScene, for prefabs spawned over the network (e.g. ragdolls); local effects such as sounds need not be.</param>
		public static GameObject CloneRepeatable(ref bool isExisting, string originalName, string newName, bool networked = false) {
			isExisting = clones.TryGetValue(newName, out GameObject existing) && existing;
			if (!isExisting) return Copy(originalName, newName, networked);
			if (networked) Register(existing);
			return existing;
		}

		private static GameObject Copy(string originalName, string newName, bool networked) {
			if (!holder) {
				holder = new GameObject("RRRLateLoadPrefabs");
				holder.SetActive(false);
				Object.DontDestroyOnLoad(holder);
			}
			GameObject clone = Object.Instantiate(ZNetScene.instance.GetPrefab(originalName), holder.transform);
			clone.name = newName;
			clones[newName] = clone;
			if (networked) Register(clone);
			return clone;
		}

		private static void Register(GameObject prefab) {
			if (!ZNetScene.instance.m_prefabs.Contains(prefab)) ZNetScene.instance.m_prefabs.Add(prefab);
			ZNetScene.instance.m_namedPrefabs[prefab.name.GetStableHashCode()] = prefab;
		}

	} //class RRRLateLoadPrefabs

} //namespace
