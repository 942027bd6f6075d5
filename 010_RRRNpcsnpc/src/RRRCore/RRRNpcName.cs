namespace RRRCore {

	public static class RRRNpcName {

		/// <summary>
		/// The prefab name of the hostile NPC of the given tier.
		/// </summary>
		public static string HostileTiered(int tier) => $"RRR_NPC_Hostile_T{tier}";

	} //class RRRNpcName

} //namespace
