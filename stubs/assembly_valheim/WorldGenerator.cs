// Stand-in for the game's world: the World record with its save paths, the save system's roots, the
// heightmap's biome enums, and the WorldGenerator (a seeded height field, biome bands by distance from
// the centre, and the Ashlands / Deep North rings the mod mirrors: radius 12000 m, centres 4000 m south
// and north, widened by the world angle).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class World
{
    public string m_name = "";
    public string m_worldName = "";
    public string m_seedName = "";
    public int m_seed;
    public long m_uid;
    public FileHelpers.FileSource m_fileSource = FileHelpers.FileSource.Local;
    public List<string> m_startingGlobalKeys = new List<string>();
    public AltBiomeWorldData m_biomeData;

    public World() { }

    public World(string name, int seed)
    {
        m_name = m_worldName = m_seedName = name;
        m_seed = seed;
        m_uid = ((long)name.GetStableHashCode() << 32) ^ (uint)seed;
    }

    /// <summary>The folder of the named world's files under the source's worlds folder.</summary>
    public static string GetSaveDirectory(FileHelpers.FileSource source, string name) => Path.Combine(SaveSystem.GetWorldsSaveRootPath(source), name) + "/";

    public string GetMetaPath() => Path.Combine(SaveSystem.GetWorldsSaveRootPath(m_fileSource), m_worldName + ".fwl");

    public string GetDBPath() => Path.Combine(SaveSystem.GetWorldsSaveRootPath(m_fileSource), m_worldName + ".db");

    /// <summary>Writes the world's meta file: name, seed, uid and starting global keys.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveWorldMetaData()
    {
        Directory.CreateDirectory(SaveSystem.GetWorldsSaveRootPath(m_fileSource));
        List<string> lines = new List<string> { m_name, m_seedName, m_seed.ToString(), m_uid.ToString() };
        lines.AddRange(m_startingGlobalKeys);
        File.WriteAllLines(GetMetaPath(), lines);
    }

    /// <summary>Reads a meta file written by SaveWorldMetaData, or null.</summary>
    public static World LoadWorld(string name, FileHelpers.FileSource source)
    {
        string path = Path.Combine(SaveSystem.GetWorldsSaveRootPath(source), name + ".fwl");
        if (!File.Exists(path)) return null;
        string[] lines = File.ReadAllLines(path);
        World world = new World(lines[0], int.Parse(lines[2])) { m_worldName = name, m_seedName = lines[1], m_uid = long.Parse(lines[3]), m_fileSource = source };
        for (int i = 4; i < lines.Length; i++) world.m_startingGlobalKeys.Add(lines[i]);
        return world;
    }
}

public static partial class SaveSystem
{
    public static string GetWorldsSaveRootPath(FileHelpers.FileSource fileSource) => Path.Combine(Utils.GetSaveDataPath(fileSource), "worlds_local");
}

public partial class Heightmap : MonoBehaviour
{
    [Flags]
    public enum Biome { None = 0, Meadows = 1, Swamp = 2, Mountain = 4, BlackForest = 8, Plains = 16, AshLands = 32, DeepNorth = 64, Ocean = 256, Mistlands = 512, All = 895 }

    public enum BiomeIndex { Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, Max }
}

public static partial class BiomeHelpers
{
    public static Heightmap.BiomeIndex ToBiomeIndex(Heightmap.Biome biome) => biome switch
    {
        Heightmap.Biome.Meadows => Heightmap.BiomeIndex.Meadows,
        Heightmap.Biome.Swamp => Heightmap.BiomeIndex.Swamp,
        Heightmap.Biome.Mountain => Heightmap.BiomeIndex.Mountain,
        Heightmap.Biome.BlackForest => Heightmap.BiomeIndex.BlackForest,
        Heightmap.Biome.Plains => Heightmap.BiomeIndex.Plains,
        Heightmap.Biome.AshLands => Heightmap.BiomeIndex.AshLands,
        Heightmap.Biome.DeepNorth => Heightmap.BiomeIndex.DeepNorth,
        Heightmap.Biome.Ocean => Heightmap.BiomeIndex.Ocean,
        Heightmap.Biome.Mistlands => Heightmap.BiomeIndex.Mistlands,
        _ => Heightmap.BiomeIndex.Max,
    };

    public static Heightmap.Biome ToBiome(Heightmap.BiomeIndex index) => index switch
    {
        Heightmap.BiomeIndex.Meadows => Heightmap.Biome.Meadows,
        Heightmap.BiomeIndex.Swamp => Heightmap.Biome.Swamp,
        Heightmap.BiomeIndex.Mountain => Heightmap.Biome.Mountain,
        Heightmap.BiomeIndex.BlackForest => Heightmap.Biome.BlackForest,
        Heightmap.BiomeIndex.Plains => Heightmap.Biome.Plains,
        Heightmap.BiomeIndex.AshLands => Heightmap.Biome.AshLands,
        Heightmap.BiomeIndex.DeepNorth => Heightmap.Biome.DeepNorth,
        Heightmap.BiomeIndex.Ocean => Heightmap.Biome.Ocean,
        Heightmap.BiomeIndex.Mistlands => Heightmap.Biome.Mistlands,
        _ => Heightmap.Biome.None,
    };
}

public partial class WorldGenerator
{
    public const float worldSize = 10000f;
    public const float waterEdge = 10500f;
    public const float ashlandsMinDistance = 12000f;
    public const float ashlandsYOffset = -4000f;

    public static WorldGenerator instance;

    private readonly World m_world;
    private readonly float m_offset0, m_offset1, m_offset2;
    /// <summary>Biome samples on a 512 m grid, filled by Pregenerate.</summary>
    public readonly Dictionary<Vector2s, Heightmap.Biome> m_pregenerated = new Dictionary<Vector2s, Heightmap.Biome>();

    public WorldGenerator(World world)
    {
        m_world = world;
        System.Random rng = new System.Random(world.m_seed);
        m_offset0 = rng.Next(-10000, 10000);
        m_offset1 = rng.Next(-10000, 10000);
        m_offset2 = rng.Next(-10000, 10000);
    }

    public static void Initialize(World world) => instance = new WorldGenerator(world);

    public static void Deitialize() => instance = null;

    public int GetSeed() => m_world.m_seed;

    /// <summary>Samples the biome over the world on a coarse grid before play starts.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Pregenerate()
    {
        m_pregenerated.Clear();
        for (int x = -20; x <= 20; x++)
            for (int z = -20; z <= 20; z++)
                m_pregenerated[new Vector2s(x, z)] = GetBiome(x * 512f, z * 512f);
    }

    public static float WorldAngle(float wx, float wy) => (float)Math.Sin(Math.Atan2(wx, wy) * 20.0);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsAshlands(float x, float y) => DUtils.Length(x, y + ashlandsYOffset) > ashlandsMinDistance + WorldAngle(x, y) * 100f;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsDeepnorth(float x, float y) => new Vector2(x, y + 4000f).magnitude > 12000f + WorldAngle(x, y) * 100f;

    /// <summary>How far (in units of 300 m) a point lies past the Ashlands circle; negative inside it.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float GetAshlandsOceanGradient(float x, float y) => (float)((DUtils.Length(x, y + ashlandsYOffset) - (ashlandsMinDistance + WorldAngle(x, y) * 100f)) / 300.0);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float GetAshlandsOceanGradient(Vector3 pos) => GetAshlandsOceanGradient(pos.x, pos.z);

    /// <summary>The gap of open sea at the Deep North edge: 0 inside the circle, up to 1 at 400 m past it.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double CreateDeepNorthGap(float x, float y)
    {
        double past = DUtils.Length(x, y + 4000.0) - (12000.0 + WorldAngle(x, y) * 100.0);
        return Math.Clamp(past / 400.0, 0.0, 1.0);
    }

    /// <summary>How much the waves fade toward the Deep North: 0 inside the circle, rising to 1 over 200 m past it.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double DeepNorthWaveFade(float wx, float wy)
    {
        double past = DUtils.Length(wx, wy + 4000.0) - (12000.0 + WorldAngle(wx, wy) * 100.0);
        return Math.Clamp(past / 200.0, 0.0, 1.0);
    }

    public Heightmap.Biome GetBiome(Vector3 point) => GetBiome(point.x, point.z);

    /// <summary>Beyond the rings the Ashlands and Deep North; below the ocean level the sea; otherwise bands by distance from the centre.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Heightmap.Biome GetBiome(float wx, float wy, float oceanLevel = 0.02f, bool participateInWorldEvents = false)
    {
        float distance = new Vector2(wx, wy).magnitude;
        float baseHeight = GetBaseHeight(wx, wy, false);
        if (IsAshlands(wx, wy)) return Heightmap.Biome.AshLands;
        if (IsDeepnorth(wx, wy)) return distance > waterEdge + 1500f ? Heightmap.Biome.Ocean : Heightmap.Biome.DeepNorth;
        if (baseHeight <= oceanLevel) return Heightmap.Biome.Ocean;
        if (baseHeight > 0.4f) return Heightmap.Biome.Mountain;
        if (distance < 1500f) return Heightmap.Biome.Meadows;
        if (distance < 3500f) return Noise(wx, wy, 0.001f) > 0.5f ? Heightmap.Biome.Swamp : Heightmap.Biome.BlackForest;
        if (distance < 6000f) return Noise(wx, wy, 0.0015f) > 0.4f ? Heightmap.Biome.Plains : Heightmap.Biome.BlackForest;
        return Noise(wx, wy, 0.002f) > 0.5f ? Heightmap.Biome.Mistlands : Heightmap.Biome.Plains;
    }

    /// <summary>The land's base height in 0..1 (ocean below 0.02): seeded waves, sinking toward the world's edge.</summary>
    public float GetBaseHeight(float wx, float wy, bool menuTerrain)
    {
        float distance = new Vector2(wx, wy).magnitude;
        float h = 0.05f + 0.3f * Noise(wx, wy, 0.0007f) + 0.15f * Noise(wx, wy, 0.003f);
        if (distance > worldSize) h -= (distance - worldSize) / 1000f;
        return h;
    }

    /// <summary>The height in metres for the biome at the point, with the vegetation mask of the biome.</summary>
    public float GetBiomeHeight(Heightmap.Biome biome, float wx, float wy, out Color mask, bool preGeneration = false, bool shallowTerrain = false)
    {
        mask = Color.black;
        float h = GetBaseHeight(wx, wy, false) * 200f;
        switch (biome)
        {
            case Heightmap.Biome.Mountain: h += 40f; break;
            case Heightmap.Biome.Swamp: h = Math.Min(h, 32f); break;
            case Heightmap.Biome.Ocean: h = Math.Min(h, 20f); break;
            case Heightmap.Biome.Mistlands: mask = new Color(0, 0, 0, Noise(wx, wy, 0.01f)); break;
        }
        return (shallowTerrain ? Math.Max(h, 28f) : h) - Hollow(wx, wy);
    }

    public float GetHeight(float wx, float wy) => GetBiomeHeight(GetBiome(wx, wy), wx, wy, out _);

    private float Noise(float x, float y, float scale)
    {
        double a = Math.Sin((x + m_offset0) * scale) * Math.Cos((y + m_offset1) * scale);
        double b = Math.Sin((x + y + m_offset2) * scale * 1.7);
        return (float)((a * 0.6 + b * 0.4 + 1.0) / 2.0);
    }
}
