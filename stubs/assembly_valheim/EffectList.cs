// Stand-in for the game's effect lists: the effect prefabs (sounds, particles, ragdolls) spawned together.
using System;
using UnityEngine;

[Serializable]
public partial class EffectList
{
    [Serializable]
    public class EffectData
    {
        public GameObject m_prefab;
        public bool m_enabled = true;
        public bool m_attach;
        public bool m_inheritParentRotation;
        public bool m_inheritParentScale;
        public bool m_randomRotation;
        public bool m_scale;
    }

    public EffectData[] m_effectPrefabs = new EffectData[0];
}
