// Stand-in for the game's alternative-biome grid: a square grid of biome points over the world
// (biome and height per point, filled at world load by GenerateBiomePoints), grouped into connected
// sectors per biome by GenerateSectors, on which the registered alt biomes are placed.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial struct BiomePointCoordinate
{
    public short x, y;

    public BiomePointCoordinate(short x, short y)
    {
        this.x = x;
        this.y = y;
    }
}

public partial class AltBiome
{
    public string m_name = "";
    public Heightmap.Biome m_biome;
    public float m_chance = 0.5f;
    public int m_minAmountSpawned;
    public int m_maxAmountSpawned = 3;
    public List<BiomeSector> Sectors = new List<BiomeSector>();
}

public static partial class AltBiomeList
{
    public static List<AltBiome> s_altBiomes = new List<AltBiome>();

    public static void GetValidAltBiomes(ref List<AltBiome> list, Heightmap.Biome biome)
    {
        list ??= new List<AltBiome>();
        foreach (AltBiome alt in s_altBiomes)
            if (alt.m_biome == biome) list.Add(alt);
    }
}

public partial class BiomeTypeInfo
{
    public Heightmap.Biome Biome;
    public List<BiomePointCoordinate> AllPoints = new List<BiomePointCoordinate>();
    public List<BiomePointCoordinate> AllPointsAboveSeaLevel = new List<BiomePointCoordinate>();
    public List<BiomeSector> Sectors = new List<BiomeSector>();

    public BiomeTypeInfo(Heightmap.Biome biome) => Biome = biome;
}

public partial class BiomeSector
{
    public readonly AltBiomeWorldData Data;
    public readonly Heightmap.Biome Biome;
    public AltBiome Modifier;
    public List<BiomeSector> Neighbors = new List<BiomeSector>();
    public List<BiomePointCoordinate> Points = new List<BiomePointCoordinate>();
    public Vector2 Center, Min, Max;
    public Vector2s MinZone, MaxZone;
    public float DistanceFromCenter;
    public float HeightAvg, HeightMin, HeightMax;
    public int EdgeCount;

    public BiomeSector(AltBiomeWorldData data, Heightmap.Biome biome)
    {
        Data = data;
        Biome = biome;
    }

    /// <summary>A sector takes one alt biome, of its own biome.</summary>
    public bool CanAddModifier(AltBiome alt) => Modifier == null && alt != null && alt.m_biome == Biome;

    public void AddModifier(AltBiome alt)
    {
        Modifier = alt;
        alt.Sectors.Add(this);
    }
}

public partial class AltBiomeWorldData
{
    public const int GridSize = 128;
    public const float WorldExtent = 21000f;

    public int Size = GridSize;
    public bool PointsGenerated;
    public Heightmap.BiomeIndex[,] PointBiomes = new Heightmap.BiomeIndex[GridSize, GridSize];
    public float[,] PointHeights = new float[GridSize, GridSize];
    public BiomeSector[,] PointSectors = new BiomeSector[GridSize, GridSize];
    public List<BiomeSector> Sectors = new List<BiomeSector>();
    public Dictionary<Heightmap.Biome, BiomeTypeInfo> Biomes = new Dictionary<Heightmap.Biome, BiomeTypeInfo>();

    /// <summary>A grid coordinate to world metres (the grid spans the world, centred on 0).</summary>
    public static float MapSpaceToWorldSpace(float mapCoordinate) => (mapCoordinate + 0.5f) / GridSize * WorldExtent - WorldExtent / 2f;

    public static Vector3 MapSpaceToWorldSpace(BiomePointCoordinate point) => new Vector3(MapSpaceToWorldSpace(point.x), 0f, MapSpaceToWorldSpace(point.y));

    /// <summary>Samples the world generator's biome and height at every grid point into the world's biome data (-1000 past the world's edge).</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GenerateBiomePoints(World world)
    {
        AltBiomeWorldData data = world.m_biomeData ??= new AltBiomeWorldData();
        WorldGenerator gen = WorldGenerator.instance;
        for (int x = 0; x < GridSize; x++)
            for (int y = 0; y < GridSize; y++)
            {
                float wx = MapSpaceToWorldSpace(x), wz = MapSpaceToWorldSpace(y);
                if (gen == null || new Vector2(wx, wz).magnitude > WorldGenerator.waterEdge)
                {
                    data.PointBiomes[x, y] = Heightmap.BiomeIndex.Ocean;
                    data.PointHeights[x, y] = -1000f;
                    continue;
                }
                Heightmap.Biome biome = gen.GetBiome(wx, wz);
                data.PointBiomes[x, y] = BiomeHelpers.ToBiomeIndex(biome);
                data.PointHeights[x, y] = gen.GetBiomeHeight(biome, wx, wz, out _);
            }
        data.PointsGenerated = true;
    }

    /// <summary>Groups connected points of one biome into sectors, links neighbours, and places the alt biomes.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GenerateSectors()
    {
        Sectors.Clear();
        Biomes.Clear();
        Array.Clear(PointSectors);
        float waterLevel = ZoneSystem.instance != null ? ZoneSystem.instance.m_waterLevel : 30f;
        for (int x = 0; x < Size; x++)
            for (int y = 0; y < Size; y++)
            {
                if (PointSectors[x, y] != null || PointHeights[x, y] == -1000f) continue;
                Heightmap.Biome biome = BiomeHelpers.ToBiome(PointBiomes[x, y]);
                if (!Biomes.TryGetValue(biome, out BiomeTypeInfo info)) Biomes[biome] = info = new BiomeTypeInfo(biome);
                BiomeSector sector = new BiomeSector(this, biome);
                Fill(sector, x, y, info, waterLevel);
                Sectors.Add(sector);
                info.Sectors.Add(sector);
            }
        foreach (BiomeSector sector in Sectors)
            foreach (BiomePointCoordinate p in sector.Points)
                foreach ((int dx, int dy) in new[] { (1, 0), (-1, 0), (0, 1), (0, -1) })
                {
                    int nx = p.x + dx, ny = p.y + dy;
                    if (nx < 0 || ny < 0 || nx >= Size || ny >= Size) continue;
                    BiomeSector other = PointSectors[nx, ny];
                    if (other != null && other != sector && !sector.Neighbors.Contains(other)) sector.Neighbors.Add(other);
                }
        foreach (KeyValuePair<Heightmap.Biome, BiomeTypeInfo> pair in Biomes)
        {
            List<AltBiome> alts = new List<AltBiome>();
            AltBiomeList.GetValidAltBiomes(ref alts, pair.Key);
            foreach (AltBiome alt in alts)
                foreach (BiomeSector sector in pair.Value.Sectors)
                {
                    if (alt.Sectors.Count >= alt.m_maxAmountSpawned) break;
                    if ((alt.Sectors.Count < alt.m_minAmountSpawned || UnityEngine.Random.value < alt.m_chance) && sector.CanAddModifier(alt)) sector.AddModifier(alt);
                }
        }
    }

    private void Fill(BiomeSector sector, int sx, int sy, BiomeTypeInfo info, float waterLevel)
    {
        Heightmap.BiomeIndex index = PointBiomes[sx, sy];
        Stack<(int, int)> open = new Stack<(int, int)>();
        open.Push((sx, sy));
        PointSectors[sx, sy] = sector;
        float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue, sum = 0f, cx = 0f, cy = 0f;
        sector.HeightMin = float.MaxValue;
        sector.HeightMax = float.MinValue;
        while (open.Count > 0)
        {
            (int x, int y) = open.Pop();
            BiomePointCoordinate p = new BiomePointCoordinate((short)x, (short)y);
            sector.Points.Add(p);
            info.AllPoints.Add(p);
            float h = PointHeights[x, y];
            if (h > waterLevel) info.AllPointsAboveSeaLevel.Add(p);
            sum += h;
            sector.HeightMin = Math.Min(sector.HeightMin, h);
            sector.HeightMax = Math.Max(sector.HeightMax, h);
            minX = Math.Min(minX, x); minY = Math.Min(minY, y); maxX = Math.Max(maxX, x); maxY = Math.Max(maxY, y);
            bool edge = false;
            foreach ((int dx, int dy) in new[] { (1, 0), (-1, 0), (0, 1), (0, -1) })
            {
                int nx = x + dx, ny = y + dy;
                if (nx < 0 || ny < 0 || nx >= Size || ny >= Size || PointBiomes[nx, ny] != index || PointHeights[nx, ny] == -1000f) { edge = true; continue; }
                if (PointSectors[nx, ny] != null) continue;
                PointSectors[nx, ny] = sector;
                open.Push((nx, ny));
            }
            if (edge) { sector.EdgeCount++; cx += x; cy += y; }
        }
        sector.HeightAvg = sum / sector.Points.Count;
        sector.Center = new Vector2(MapSpaceToWorldSpace(cx / sector.EdgeCount), MapSpaceToWorldSpace(cy / sector.EdgeCount));
        sector.Min = new Vector2(MapSpaceToWorldSpace(minX), MapSpaceToWorldSpace(minY));
        sector.Max = new Vector2(MapSpaceToWorldSpace(maxX), MapSpaceToWorldSpace(maxY));
        sector.MinZone = ZoneSystem.GetZone(new Vector3(sector.Min.x, 0f, sector.Min.y));
        sector.MaxZone = ZoneSystem.GetZone(new Vector3(sector.Max.x, 0f, sector.Max.y));
        sector.DistanceFromCenter = sector.Center.magnitude;
    }
}
