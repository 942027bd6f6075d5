namespace RRRCore {

	public static class Util {

		/// <summary>
		/// The name without the "(Clone)" that Instantiate appends.
		/// </summary>
		public static string TrimCloneTag(string name) => name.EndsWith("(Clone)") ? name.Substring(0, name.Length - "(Clone)".Length) : name;

	} //class Util

} //namespace
