// Stand-in for the game's environment and water: EnvMan's biome and ring checks at the reference
// position, wind, terrain clearing paint, water volumes (waves, depth, materials) and lakes' Water
// list, the graphics settings' tessellation, and the audio manager's ocean clip.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Audio;

public partial class EnvMan
{
    /// <summary>Where the environment is judged: the local player's position (set by the game each tick).</summary>
    public Vector3 m_referencePosition;
    public Heightmap.Biome m_currentBiome;
    public long m_lastEnvSec;
    public bool m_inAshlands;
    public bool m_inDeepNorth;
    public Vector4 m_wind = new Vector4(1f, 0f, 0f, 0.5f);

    /// <summary>One environment tick: the biome and whether the reference position is in the Ashlands or the Deep North.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateEnvironment(long sec, Heightmap.Biome biome)
    {
        Vector3 position = m_referencePosition;
        m_lastEnvSec = sec;
        m_currentBiome = biome;
        m_inAshlands = WorldGenerator.IsAshlands(position.x, position.z);
        m_inDeepNorth = WorldGenerator.IsDeepnorth(position.x, position.y);
    }

    /// <summary>The biome the weather is chosen for at the reference position.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Heightmap.Biome GetBiome()
    {
        Vector3 position = m_referencePosition;
        if (WorldGenerator.IsAshlands(position.x, position.z)) return Heightmap.Biome.AshLands;
        if (WorldGenerator.IsDeepnorth(position.x, position.y)) return Heightmap.Biome.DeepNorth;
        return WorldGenerator.instance != null ? WorldGenerator.instance.GetBiome(position) : Heightmap.Biome.None;
    }

    /// <summary>Each frame in a world: the environment follows the local player (or the server's reference position).</summary>
    public void Update()
    {
        if (WorldGenerator.instance == null) return;
        m_referencePosition = Player.m_localPlayer ? Player.m_localPlayer.transform.position : ZNet.instance != null ? ZNet.instance.m_referencePosition : Vector3.zero;
        UpdateEnvironment((long)Time.time, GetBiome());
    }

    public float GetWindIntensity() => m_wind.w;

    public Vector4 GetWind() => m_wind;
}

public partial class TerrainComp : MonoBehaviour
{
    public struct ClearedPaint
    {
        public Vector3 m_position;
        public float m_radius;
        public int m_paintType;
        public bool m_deepNorth;
    }

    public List<ClearedPaint> m_clearedPaints = new List<ClearedPaint>();
    public bool m_lastPaintWasDeepNorth;

    /// <summary>Paints the ground cleared around the point; the Deep North paints its own ground type.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PaintCleared(Vector3 worldPos, float radius, int paintType, bool heightCheck, bool apply)
    {
        m_lastPaintWasDeepNorth = WorldGenerator.IsDeepnorth(worldPos.x, worldPos.z);
        if (apply) m_clearedPaints.Add(new ClearedPaint { m_position = worldPos, m_radius = radius, m_paintType = paintType, m_deepNorth = m_lastPaintWasDeepNorth });
    }
}

public partial class Water : MonoBehaviour
{
    public static List<Water> Instances = new List<Water>();

    public void Awake() => Instances.Add(this);

    public void OnDestroy() => Instances.Remove(this);
}

public partial class WaterVolume : MonoBehaviour
{
    public static List<WaterVolume> Instances = new List<WaterVolume>();
    public static float s_waterTime;
    private static int s_waterTimeFrame = -1;

    public Heightmap m_heightmap;
    public MeshRenderer m_waterSurface;
    public bool m_useGlobalWind = true;
    public float m_forceDepth = -1f;
    public float m_oneDepth = 10f;
    public float m_surfaceOffset;
    public float[] m_normalizedDepth = new float[4];
    public Material m_material;

    /// <summary>The volume joins the list, measures its depth and sets up its surface material.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
        Instances.Add(this);
        DetectWaterDepth();
        SetupMaterial();
    }

    public void OnDestroy() => Instances.Remove(this);

    /// <summary>The water clock advances once a frame; the materials follow it.</summary>
    public void Update()
    {
        if (s_waterTimeFrame != Time.frameCount)
        {
            s_waterTimeFrame = Time.frameCount;
            s_waterTime += Time.deltaTime;
        }
        UpdateMaterials();
    }

    /// <summary>Depth at the four corners, 0..1 in units of m_oneDepth below the water level (or the forced depth).</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DetectWaterDepth()
    {
        Vector3 c = transform.position;
        float waterLevel = ZoneSystem.instance != null ? ZoneSystem.instance.m_waterLevel : 30f;
        for (int i = 0; i < 4; i++)
        {
            if (m_forceDepth >= 0f) { m_normalizedDepth[i] = m_forceDepth; continue; }
            float x = c.x + ((i & 1) == 0 ? -32f : 32f), z = c.z + ((i & 2) == 0 ? -32f : 32f);
            float ground = WorldGenerator.instance != null ? WorldGenerator.instance.GetHeight(x, z) : waterLevel - m_oneDepth;
            m_normalizedDepth[i] = Mathf.Clamp01((waterLevel - ground) / m_oneDepth);
        }
    }

    /// <summary>The surface gets its own material, which carries the depths.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupMaterial()
    {
        if (m_waterSurface == null) return;
        m_material = m_waterSurface.material;
        UpdateMaterials();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateMaterials()
    {
        if (m_material == null) return;
        m_material.SetFloatArray(Shader.PropertyToID("_depth"), m_normalizedDepth);
        m_material.SetFloat(Shader.PropertyToID("_WaterTime"), s_waterTime);
        m_material.SetFloat(Shader.PropertyToID("_UseGlobalWind"), m_useGlobalWind ? 1f : 0f);
    }

    /// <summary>The depth here, bilinear between the corner depths.</summary>
    public float GetDepth(Vector3 point)
    {
        Vector3 c = transform.position;
        float u = Mathf.Clamp01((point.x - c.x + 32f) / 64f), v = Mathf.Clamp01((point.z - c.z + 32f) / 64f);
        float a = Mathf.Lerp(m_normalizedDepth[0], m_normalizedDepth[1], u), b = Mathf.Lerp(m_normalizedDepth[2], m_normalizedDepth[3], u);
        return Mathf.Lerp(a, b, v);
    }

    /// <summary>The water's height at the point, waves included.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public float GetWaterSurface(Vector3 point, float waveFactor = 1f)
    {
        float depth = GetDepth(point);
        float ashlands = Mathf.Clamp01(WorldGenerator.GetAshlandsOceanGradient(point));
        float wave = m_useGlobalWind && EnvMan.instance != null
            ? CalcWave(point, depth, EnvMan.instance.GetWind(), s_waterTime, waveFactor, ashlands)
            : CalcWave(point, depth, s_waterTime, waveFactor, ashlands);
        return transform.position.y + m_surfaceOffset + wave;
    }

    /// <summary>Wave height from the wind: longer, higher waves with stronger wind, flattened in the shallows.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float CalcWave(Vector3 worldPos, float depth, Vector4 wind, float waterTime, float waveFactor, float ashlandsFactor)
    {
        float intensity = Mathf.Lerp(0.2f, 2f, wind.w);
        float phase = (worldPos.x * wind.x + worldPos.z * wind.z) * 0.05f + waterTime;
        return Mathf.Sin(phase) * intensity * depth * waveFactor * (1f - 0.5f * ashlandsFactor);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float CalcWave(Vector3 worldPos, float depth, float waterTime, float waveFactor, float ashlandsFactor) =>
        CalcWave(worldPos, depth, new Vector4(1f, 0f, 0f, 0.5f), waterTime, waveFactor, ashlandsFactor);
}

public partial class GraphicsSettingsManager : MonoBehaviour
{
    public static GraphicsSettingsManager instance;
    public Shader[] m_tesselationShaders = new Shader[0];
    public bool m_tesselation = true;

    public void Awake() => instance = this;

    /// <summary>The settings are applied as the game starts.</summary>
    public void Start() => ApplyTesselation();

    /// <summary>Tessellating shaders get their high level of detail when tessellation is on.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ApplyTesselation()
    {
        foreach (Shader shader in m_tesselationShaders)
            if (shader) shader.maximumLOD = m_tesselation ? 600 : 300;
    }
}

public partial class AudioMan : MonoBehaviour
{
    public static AudioMan instance;
    public AudioClip m_oceanAudio;
    public AudioMixerGroup m_ambientMixer;

    public void Awake()
    {
        instance = this;
        m_oceanAudio ??= new AudioClip { name = "ocean", length = 30f };
        m_ambientMixer ??= new AudioMixerGroup { name = "Ambient" };
    }
}
