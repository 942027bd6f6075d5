// Stand-in for the game's location table and its saved instances: placeholder locations as the game's
// data has them (the start temple, its pin always shown, at the centre; a few others in named biomes),
// set up with the zone system, placed into zones when a world is made, and kept in the world's .db file
// (one line per instance: zone x, zone y, location name, position x y z, placed).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using SoftReferenceableAssets;
using UnityEngine;

public partial class ZoneSystem
{
    public partial class ZoneLocation
    {
        public bool m_centerFirst;
    }

    /// <summary>The location table; other mods add their own locations after it.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupLocations()
    {
        m_locations.Add(new ZoneLocation { m_prefabName = "StartTemple", m_iconAlways = true, m_centerFirst = true });
        m_locations.Add(new ZoneLocation { m_prefabName = "Eikthyrnir", m_minDistance = 300f, m_maxDistance = 1500f });
        m_locations.Add(new ZoneLocation { m_prefabName = "Crypt", m_biome = Heightmap.Biome.BlackForest, m_quantity = 3 });
        m_locations.Add(new ZoneLocation { m_prefabName = "Ruin", m_biome = Heightmap.Biome.Plains });
        foreach (ZoneLocation location in m_locations) location.m_prefab = new SoftReference<GameObject>(location.m_prefabName, null);
    }

    /// <summary>The world's saved location instances, or for a world without any, every location placed into zones (the start temple at the centre).</summary>
    public void LoadLocations(World world)
    {
        string path = world.GetDBPath();
        if (!File.Exists(path))
        {
            foreach (ZoneLocation location in m_locations)
                if (location.m_centerFirst) m_locationInstances[new Vector2s(0, 0)] = new LocationInstance { m_location = location, m_position = new Vector3(0f, WorldGenerator.instance.GetHeight(0f, 0f), 0f) };
                else for (IEnumerator placing = GenerateLocationsTimeSliced(location, Stopwatch.StartNew(), null); placing.MoveNext();) { }
            return;
        }
        foreach (string[] f in File.ReadAllLines(path).Select(l => l.Split(' ')))
        {
            ZoneLocation location = m_locations.Find(l => l.m_prefabName == f[2]);
            if (location != null) m_locationInstances[new Vector2s(int.Parse(f[0]), int.Parse(f[1]))] = new LocationInstance { m_location = location, m_position = new Vector3(Float(f[3]), Float(f[4]), Float(f[5])), m_placed = f[6] == "True" };
        }
    }

    public void SaveLocations(World world) =>
        File.WriteAllLines(world.GetDBPath(), m_locationInstances.Where(kv => kv.Value.m_location != null).Select(kv => FormattableString.Invariant(
            $"{kv.Key.x} {kv.Key.y} {kv.Value.m_location.m_prefabName} {kv.Value.m_position.x} {kv.Value.m_position.y} {kv.Value.m_position.z} {kv.Value.m_placed}")));

    private static float Float(string text) => float.Parse(text, CultureInfo.InvariantCulture);
}
