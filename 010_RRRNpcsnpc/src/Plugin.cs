using BepInEx;
using HarmonyLib;
using RRRNpcs.npc;

namespace RRRNpcs {

	[BepInPlugin(Guid, "RRRNpcs", "0.1.0")]
	public class RRRNpcsPlugin : BaseUnityPlugin {

		public const string Guid = "rrr.npcs";

		private void Awake() => new Harmony(Guid).PatchAll();

	} //class RRRNpcsPlugin

	/// <summary>
	/// The NPC prefabs are late-load prefabs: made once the game's ZNetScene has registered its prefabs (which they copy), and registered next to them.
	/// </summary>
	[HarmonyPatch(typeof(ZNetScene), "Awake")]
	internal static class MakeNpcPrefabs {

		private static void Postfix() {
			Npc.MakePrefab();
			Hostile.MakePrefabs();
		}

	} //class MakeNpcPrefabs

} //namespace
