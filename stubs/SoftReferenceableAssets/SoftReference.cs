// Stand-in for the game's SoftReferenceableAssets assembly: a reference to an asset by name, loaded on
// demand. Shaped as the game version 1.0.30 has it: a lower-case `name` property and no `Name`.
using UnityEngine;

namespace SoftReferenceableAssets
{
    public struct SoftReference<T> where T : Object
    {
        private readonly string m_name;
        private readonly T m_asset;
        private int m_loads;

        public SoftReference(string name, T asset)
        {
            m_name = name;
            m_asset = asset;
            m_loads = 0;
        }

        public string name => m_name;

        public bool IsValid => m_name != null;

        public bool IsLoaded => m_loads > 0;

        public T Asset => m_loads > 0 ? m_asset : null;

        public void Load() => m_loads++;

        public void Release()
        {
            if (m_loads > 0) m_loads--;
        }

        public override string ToString() => m_name ?? "";
    }
}
