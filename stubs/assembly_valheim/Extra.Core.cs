// Stand-in for the game's location icons: the zone system's icon table (position -> location name) the
// minimap draws its location pins from, and each location's icon switches.
using System.Collections.Generic;
using UnityEngine;

public partial class ZoneSystem
{
    public Dictionary<Vector3, string> m_locationIcons = new Dictionary<Vector3, string>();

    public partial class ZoneLocation
    {
        public bool m_iconAlways;
        public bool m_iconPlaced;
    }
}
