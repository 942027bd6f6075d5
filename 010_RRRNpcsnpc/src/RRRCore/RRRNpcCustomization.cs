using System.Collections.Generic;
using UnityEngine;

namespace RRRCore {

	/// <summary>
	/// The looks an NPC may get: when an NPC starts, it picks one beard, one hair, a hair color and a skin color within these and shows them through its VisEquipment.
	/// </summary>
	public class RRRNpcCustomization : MonoBehaviour {

		public bool IsFemale;
		public List<string> BeardItems = new List<string>();
		public List<string> HairItems = new List<string>();
		public Color HairColorMin = Color.white, HairColorMax = Color.white;
		public Color SkinColorMin = Color.white, SkinColorMax = Color.white;
		/// <summary>
		/// Brightness range the picked hair color is scaled by.
		/// </summary>
		public float HairValueMin = 1f, HairValueMax = 1f;

		private void Start() {
			var visEq = GetComponent<VisEquipment>();
			visEq.SetModel(IsFemale ? 1 : 0);
			visEq.SetBeardItem(BeardItems[Random.Range(0, BeardItems.Count)]);
			visEq.SetHairItem(HairItems[Random.Range(0, HairItems.Count)]);
			Color hair = Color.Lerp(HairColorMin, HairColorMax, Random.value);
			visEq.SetHairColor(new Vector3(hair.r, hair.g, hair.b) * Random.Range(HairValueMin, HairValueMax));
			Color skin = Color.Lerp(SkinColorMin, SkinColorMax, Random.value);
			visEq.SetSkinColor(new Vector3(skin.r, skin.g, skin.b));
		}

	} //class RRRNpcCustomization

} //namespace
