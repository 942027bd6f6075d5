// Stand-in for the game's zone system: 64 m zones generated around the active position (each a copy of
// the zone prefab with its ground, drawn with the terrain bundle's Custom/Heightmap, and its water
// volume), the location table (ZoneLocation configurations and the placed LocationInstances per zone),
// time-sliced location placement, and clear areas; plus the placed Location objects' list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using SoftReferenceableAssets;
using UnityEngine;

public partial class ZoneSystem : MonoBehaviour
{
    public const float c_ZoneSize = 64f;
    public const float c_ZoneHalfSize = 32f;

    public static ZoneSystem instance;

    public float m_waterLevel = 30f;
    public int m_activeArea = 1;
    public GameObject m_zonePrefab;
    public List<ZoneLocation> m_locations = new List<ZoneLocation>();
    public Dictionary<Vector2s, LocationInstance> m_locationInstances = new Dictionary<Vector2s, LocationInstance>();
    public HashSet<Vector2s> m_generatedZones = new HashSet<Vector2s>();
    public Dictionary<Vector2s, GameObject> m_zones = new Dictionary<Vector2s, GameObject>();

    [Serializable]
    public partial class ZoneLocation
    {
        public bool m_enable = true;
        public string m_prefabName = "";
        public SoftReference<GameObject> m_prefab;
        public Heightmap.Biome m_biome = Heightmap.Biome.Meadows;
        public int m_quantity = 1;
        public float m_minDistance;
        public float m_maxDistance = 10000f;
    }

    public partial struct LocationInstance
    {
        public ZoneLocation m_location;
        public Vector3 m_position;
        public bool m_placed;
    }

    public partial class ClearArea
    {
        public Vector3 m_center;
        public float m_radius;

        public ClearArea(Vector3 p, float r)
        {
            m_center = p;
            m_radius = r;
        }
    }

    /// <summary>The zone prefab: a root with the zone's ground (a Custom/Heightmap material) as child "Terrain" and its water volume (surface renderer and mesh) as child "Water".</summary>
    public void Awake()
    {
        instance = this;
        SetupLocations();
        if (m_zonePrefab != null) return;
        m_zonePrefab = new GameObject("_Zone");
        m_zonePrefab.transform.SetParent(ZNetScene.s_prefabRoot != null ? ZNetScene.s_prefabRoot.transform : null);
        GameObject water = new GameObject("Water");
        water.layer = 4;
        water.transform.SetParent(m_zonePrefab.transform);
        water.transform.localPosition = new Vector3(0f, m_waterLevel, 0f);
        Mesh plane = new Mesh { name = "WaterPlane", vertices = new[] { new Vector3(-32, 0, -32), new Vector3(32, 0, -32), new Vector3(-32, 0, 32), new Vector3(32, 0, 32) } };
        plane.SetTriangles(new List<int> { 0, 2, 1, 1, 2, 3 }, 0);
        water.AddComponent<MeshFilter>().sharedMesh = plane;
        MeshRenderer surface = water.AddComponent<MeshRenderer>();
        surface.sharedMaterial = new Material(new Shader("Custom/Water")) { name = "water" };
        water.AddComponent<WaterVolume>().m_waterSurface = surface;
        GameObject ground = new GameObject("Terrain");
        ground.transform.SetParent(m_zonePrefab.transform);
        ground.AddComponent<MeshFilter>().sharedMesh = plane;
        ground.AddComponent<MeshRenderer>().sharedMaterial = new Material(GameScene.TerrainShader) { name = "Terrain" };
        m_zonePrefab.AddComponent<TerrainComp>();
    }

    /// <summary>The world's zone system is up: the zones around the start position are generated.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start() => Update();

    /// <summary>The world is left: the zone system goes with it.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnDestroy()
    {
        if (instance == this) instance = null;
    }

    /// <summary>Zones around the active position are generated as it moves.</summary>
    public void Update()
    {
        Vector3 refPos = Player.m_localPlayer ? Player.m_localPlayer.transform.position : ZNet.instance != null ? ZNet.instance.m_referencePosition : Vector3.zero;
        Vector2s center = GetZone(refPos);
        for (int x = -m_activeArea; x <= m_activeArea; x++)
            for (int y = -m_activeArea; y <= m_activeArea; y++)
                GenerateZone(new Vector2s(center.x + x, center.y + y));
    }

    /// <summary>The zone of a point: zone centres are multiples of 64 m (floored by an offset, valid above -64000 zones).</summary>
    public static Vector2s GetZone(Vector3 point) => new Vector2s(ZoneCoord(point.x), ZoneCoord(point.z));

    private static int ZoneCoord(float world) => (int)((float)((world + c_ZoneHalfSize * 1.0) / c_ZoneSize) + 64000f) - 64000;

    public static Vector3 GetZonePos(Vector2s id) => new Vector3(id.x * c_ZoneSize, 0f, id.y * c_ZoneSize);

    /// <summary>Clears (paints) the ground at the point, on its zone's terrain.</summary>
    public void PaintCleared(Vector3 point, float radius)
    {
        GenerateZone(GetZone(point));
        m_zones[GetZone(point)].GetComponent<TerrainComp>().PaintCleared(point, radius, 0, false, true);
    }

    public bool IsZoneGenerated(Vector2s zoneID) => m_generatedZones.Contains(zoneID);

    /// <summary>Builds the zone once: a copy of the zone prefab at the zone's position (its water starts with it, its ground at the height of its centre).</summary>
    public void GenerateZone(Vector2s zoneID)
    {
        if (m_zones.ContainsKey(zoneID)) return;
        Vector3 pos = GetZonePos(zoneID);
        GameObject zone = Instantiate(m_zonePrefab, pos, Quaternion.identity);
        zone.transform.Find("Terrain").localPosition = new Vector3(0f, WorldGenerator.instance.GetHeight(pos.x, pos.z), 0f);
        zone.transform.SetParent(transform);
        m_zones[zoneID] = zone;
        m_generatedZones.Add(zoneID);
    }

    /// <summary>Places instances of the location in free zones of its biome and distance window, pausing each 50 ms slice.</summary>
    public IEnumerator GenerateLocationsTimeSliced(ZoneLocation location, Stopwatch timeSliceStopwatch, ZPackage iterationsPkg)
    {
        int placed = 0, iterations = 0;
        foreach (LocationInstance inst in m_locationInstances.Values)
            if (inst.m_location == location) placed++;
        System.Random rng = new System.Random(WorldGenerator.instance != null ? WorldGenerator.instance.GetSeed() + location.m_prefabName.GetStableHashCode() : 0);
        while (placed < location.m_quantity && iterations < 10000)
        {
            iterations++;
            if (timeSliceStopwatch.ElapsedMilliseconds > 50)
            {
                yield return null;
                timeSliceStopwatch.Restart();
            }
            Vector2s zone = new Vector2s(rng.Next(-156, 157), rng.Next(-156, 157));
            if (m_locationInstances.ContainsKey(zone)) continue;
            Vector3 pos = GetZonePos(zone) + new Vector3((float)rng.NextDouble() * 48f - 24f, 0f, (float)rng.NextDouble() * 48f - 24f);
            float distance = new Vector2(pos.x, pos.z).magnitude;
            if (distance < location.m_minDistance || distance > location.m_maxDistance) continue;
            if (WorldGenerator.instance == null || (WorldGenerator.instance.GetBiome(pos) & location.m_biome) == 0) continue;
            pos.y = WorldGenerator.instance.GetHeight(pos.x, pos.z);
            m_locationInstances[zone] = new LocationInstance { m_location = location, m_position = pos, m_placed = false };
            placed++;
        }
        iterationsPkg?.Write(iterations);
    }

    /// <summary>Whether the point lies in one of the clear areas.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool InsideClearArea(List<ClearArea> areas, Vector3 point)
    {
        foreach (ClearArea area in areas)
            if (new Vector2(point.x - area.m_center.x, point.z - area.m_center.z).magnitude < area.m_radius) return true;
        return false;
    }
}

public partial class Location : MonoBehaviour
{
    public static List<Location> s_allLocations = new List<Location>();

    public float m_exteriorRadius = 20f;

    public void Awake() => s_allLocations.Add(this);

    public void OnDestroy() => s_allLocations.Remove(this);
}
