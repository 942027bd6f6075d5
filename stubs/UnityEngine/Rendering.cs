// Stand-in for the engine's rendering objects: shaders with their property lists and global values,
// materials holding per-property values, textures holding their raw bytes (GetRawTextureData is a view
// on them), render textures, meshes, cameras, renderers' materials and bounds, asset bundles, and the
// graphics device, a value only: nothing is drawn, so a render leaves the target as it was.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Collections;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, R16 = 9, RHalf = 15, RGHalf = 16, RGBAHalf = 17, RFloat = 18, RGFloat = 19, RGBAFloat = 20, R8 = 63, RG16 = 62 }

    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, RFloat = 14, RGFloat = 12, ARGBFloat = 11, RHalf = 15, R8 = 16 }

    public enum RenderTextureReadWrite { Default, Linear, sRGB }

    public enum FilterMode { Point, Bilinear, Trilinear }

    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    [Flags]
    public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }

    public static partial class SystemInfo
    {
        /// <summary>Headless, as the game's dedicated server runs, until the Host (started without -nographics) or a test gives it a device.</summary>
        public static GraphicsDeviceType graphicsDeviceType { get; set; } = GraphicsDeviceType.Null;

        /// <summary>
        /// Both checks ignore the format and answer true for every format once any device is set;
        /// the engine answers per format and device.
        /// </summary>
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) => graphicsDeviceType != GraphicsDeviceType.Null;

        public static bool SupportsTextureFormat(TextureFormat format) => graphicsDeviceType != GraphicsDeviceType.Null;
    }

    public partial class Shader : Object
    {
        private static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        private static readonly Dictionary<int, object> globals = new Dictionary<int, object>();
        private static readonly List<Shader> all = new List<Shader>();
        private readonly List<KeyValuePair<int, ShaderPropertyType>> properties = new List<KeyValuePair<int, ShaderPropertyType>>();

        public int maximumLOD = 600;

        public Shader(string name, params KeyValuePair<string, ShaderPropertyType>[] properties)
        {
            this.name = name;
            foreach (KeyValuePair<string, ShaderPropertyType> p in properties)
                this.properties.Add(new KeyValuePair<int, ShaderPropertyType>(PropertyToID(p.Key), p.Value));
            lock (all) all.Add(this);
            RegisterAsset(this);
        }

        public bool isSupported => SystemInfo.graphicsDeviceType != GraphicsDeviceType.Null;

        public int GetPropertyCount() => properties.Count;

        public int GetPropertyNameId(int propertyIndex) => properties[propertyIndex].Key;

        public ShaderPropertyType GetPropertyType(int propertyIndex) => properties[propertyIndex].Value;

        internal bool HasProperty(int nameID) => properties.Exists(p => p.Key == nameID);

        public static Shader Find(string name)
        {
            lock (all) return all.Find(s => s && s.name == name);
        }

        /// <summary>A stable id per property name for this run.</summary>
        public static int PropertyToID(string name)
        {
            lock (ids)
            {
                if (!ids.TryGetValue(name, out int id)) ids[name] = id = ids.Count + 1;
                return id;
            }
        }

        public static void SetGlobalFloat(int nameID, float value) { lock (globals) globals[nameID] = value; }
        public static void SetGlobalVector(int nameID, Vector4 value) { lock (globals) globals[nameID] = value; }
        public static void SetGlobalVector(string name, Vector4 value) => SetGlobalVector(PropertyToID(name), value);
        public static void SetGlobalTexture(int nameID, Texture value) { lock (globals) globals[nameID] = value; }

        public static float GetGlobalFloat(int nameID) { lock (globals) return globals.TryGetValue(nameID, out object v) && v is float f ? f : 0f; }
        public static Vector4 GetGlobalVector(string name) { lock (globals) return globals.TryGetValue(PropertyToID(name), out object v) && v is Vector4 f ? f : default; }
        public static Texture GetGlobalTexture(int nameID) { lock (globals) return globals.TryGetValue(nameID, out object v) ? v as Texture : null; }
    }

    public partial class Material : Object
    {
        private readonly Dictionary<int, object> values = new Dictionary<int, object>();

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader ? shader.name : "";
            RegisterAsset(this);
        }

        /// <summary>A copy of the other material's shader and values.</summary>
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (KeyValuePair<int, object> pair in source.values)
                values[pair.Key] = pair.Value is float[] a ? a.Clone() : pair.Value;
            RegisterAsset(this);
        }

        public Shader shader { get; set; }

        /// <summary>
        /// A value set on the material makes HasProperty true even when the shader lacks that
        /// property; the engine checks the shader's properties.
        /// </summary>
        public bool HasProperty(int nameID) => values.ContainsKey(nameID) || (shader && shader.HasProperty(nameID));
        public bool HasProperty(string name) => HasProperty(Shader.PropertyToID(name));

        /// <summary>
        /// A property never set reads as the type's default (0, an all-zero colour, null), not as
        /// the shader's default value that the engine's material starts from.
        /// </summary>
        private T Get<T>(int nameID) => values.TryGetValue(nameID, out object v) && v is T t ? t : default;

        public float GetFloat(int nameID) => Get<float>(nameID);
        public float GetFloat(string name) => GetFloat(Shader.PropertyToID(name));
        public void SetFloat(int nameID, float value) => values[nameID] = value;
        public void SetFloat(string name, float value) => SetFloat(Shader.PropertyToID(name), value);
        public Vector4 GetVector(int nameID) => Get<Vector4>(nameID);
        public void SetVector(int nameID, Vector4 value) => values[nameID] = value;
        public Color GetColor(int nameID) => Get<Color>(nameID);
        public Color GetColor(string name) => GetColor(Shader.PropertyToID(name));
        public void SetColor(int nameID, Color value) => values[nameID] = value;
        public Texture GetTexture(int nameID) => Get<Texture>(nameID);
        public void SetTexture(int nameID, Texture value) => values[nameID] = value;
        public float[] GetFloatArray(int nameID) => Get<float[]>(nameID);
        public void SetFloatArray(int nameID, float[] values) => this.values[nameID] = (float[])values.Clone();
    }

    public partial class Texture : Object
    {
        public Texture() => RegisterAsset(this);

        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; } = 1;
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
    }

    public partial class Texture2D : Texture
    {
        private byte[] data;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true, false) { }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
            // The buffer holds the top level only, even when mipChain is true, and linear is
            // ignored; the engine's raw data then also holds every mip level. For example, 4x4
            // RGBA32 with mips is 64 bytes here but 64 + 16 + 4 = 84 in the engine, so
            // GetRawTextureData is shorter and LoadRawTextureData asks for fewer bytes.
            data = new byte[width * height * BytesPerPixel(textureFormat)];
        }

        public TextureFormat format { get; }

        /// <summary>A view on the texture's bytes: writes through it change the texture.</summary>
        public NativeArray<T> GetRawTextureData<T>() where T : struct => new NativeArray<T>(data);

        public byte[] GetRawTextureData() => data;

        public void LoadRawTextureData(byte[] data)
        {
            if (data.Length < this.data.Length) throw new UnityException("LoadRawTextureData: not enough data provided (will result in overread).");
            Buffer.BlockCopy(data, 0, this.data, 0, this.data.Length);
        }

        /// <summary>
        /// Empty, since there is no GPU copy; the engine uploads the pixel data here and can
        /// rebuild the mip levels.
        /// </summary>
        public void Apply(bool updateMipmaps = true, bool makeNoLongerReadable = false) { }

        /// <summary>
        /// Coordinates are always clamped, whatever wrapMode is; the engine repeats them when
        /// wrapMode is Repeat. For example, x = -1 on a texture 8 wide reads column 0 here but
        /// column 7 in the engine.
        /// </summary>
        public Color GetPixel(int x, int y)
        {
            x = Mathf.Clamp(x, 0, width - 1);
            y = Mathf.Clamp(y, 0, height - 1);
            int i = (y * width + x) * BytesPerPixel(format);
            switch (format)
            {
                case TextureFormat.R8: case TextureFormat.Alpha8: return new Color(data[i] / 255f, 0, 0, 1);
                case TextureFormat.RG16: return new Color(data[i] / 255f, data[i + 1] / 255f, 0, 1);
                case TextureFormat.R16: return new Color(BitConverter.ToUInt16(data, i) / 65535f, 0, 0, 1);
                case TextureFormat.RHalf: return new Color((float)BitConverter.ToHalf(data, i), 0, 0, 1);
                case TextureFormat.RFloat: return new Color(BitConverter.ToSingle(data, i), 0, 0, 1);
                case TextureFormat.RGBAFloat: return new Color(BitConverter.ToSingle(data, i), BitConverter.ToSingle(data, i + 4), BitConverter.ToSingle(data, i + 8), BitConverter.ToSingle(data, i + 12));
                case TextureFormat.RGB24: return new Color(data[i] / 255f, data[i + 1] / 255f, data[i + 2] / 255f, 1);
                case TextureFormat.ARGB32: return new Color(data[i + 1] / 255f, data[i + 2] / 255f, data[i + 3] / 255f, data[i] / 255f);
                default: return new Color(data[i] / 255f, data[i + 1] / 255f, data[i + 2] / 255f, data[i + 3] / 255f);
            }
        }

        /// <summary>Copies from RenderTexture.active; headless, a render texture holds no drawn pixels, so nothing changes.</summary>
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }

        internal static int BytesPerPixel(TextureFormat f) => f switch
        {
            TextureFormat.Alpha8 or TextureFormat.R8 => 1,
            TextureFormat.RG16 or TextureFormat.R16 or TextureFormat.RHalf => 2,
            TextureFormat.RGB24 => 3,
            TextureFormat.RGHalf or TextureFormat.RFloat => 4,
            TextureFormat.RGBAHalf or TextureFormat.RGFloat => 8,
            TextureFormat.RGBAFloat => 16,
            _ => 4,
        };
    }

    public partial class RenderTexture : Texture
    {
        /// <summary>
        /// depth and readWrite are dropped here; the engine keeps the depth buffer size and the
        /// colour space they give.
        /// </summary>
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            this.width = width;
            this.height = height;
            this.format = format;
        }

        public static RenderTexture active { get; set; }
        public RenderTextureFormat format { get; }
        public int antiAliasing { get; set; } = 1;
        public bool IsCreated { get; private set; }
        /// <summary>
        /// Create only sets a flag and allocates nothing; the engine creates the GPU resource here.
        /// </summary>
        public bool Create() => IsCreated = true;
        public void Release() => IsCreated = false;
    }

    public partial class Mesh : Object
    {
        private readonly List<int[]> triangles = new List<int[]> { new int[0] };
        private Vector3[] m_vertices = new Vector3[0];

        public Mesh() => RegisterAsset(this);

        public Vector3[] vertices
        {
            get => (Vector3[])m_vertices.Clone();
            set
            {
                m_vertices = (Vector3[])value.Clone();
                RecalculateBounds();
            }
        }

        public int vertexCount => m_vertices.Length;

        public int subMeshCount
        {
            get => triangles.Count;
            set
            {
                while (triangles.Count < value) triangles.Add(new int[0]);
                if (value < triangles.Count) triangles.RemoveRange(value, triangles.Count - value);
            }
        }

        public Bounds bounds { get; set; }

        public int[] GetTriangles(int submesh) => (int[])triangles[submesh].Clone();

        public void SetTriangles(List<int> triangles, int submesh) => this.triangles[submesh] = triangles.ToArray();

        public void RecalculateBounds()
        {
            if (m_vertices.Length == 0) { bounds = default; return; }
            Bounds b = new Bounds(m_vertices[0], Vector3.zero);
            foreach (Vector3 v in m_vertices) b.Encapsulate(v);
            bounds = b;
        }
    }

    public partial class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }
        /// <summary>
        /// mesh is the same object as sharedMesh; the engine's mesh getter first gives this filter
        /// its own copy of a shared mesh, as Renderer.material does below.
        /// </summary>
        public Mesh mesh { get => sharedMesh; set => sharedMesh = value; }
    }

    public partial class Renderer
    {
        private Material[] m_materials = new Material[0];
        private bool instanced;

        public bool forceRenderingOff { get; set; }

        public Material sharedMaterial
        {
            get => m_materials.Length > 0 ? m_materials[0] : null;
            set { m_materials = new[] { value }; instanced = false; }
        }

        public Material[] sharedMaterials
        {
            get => (Material[])m_materials.Clone();
            set { m_materials = (Material[])value.Clone(); instanced = false; }
        }

        /// <summary>Like the engine: the first read gives this renderer its own copy of the shared material.</summary>
        public Material material
        {
            get
            {
                if (!instanced && m_materials.Length > 0 && m_materials[0])
                {
                    m_materials[0] = new Material(m_materials[0]) { name = m_materials[0].name + " (Instance)" };
                    instanced = true;
                }
                return sharedMaterial;
            }
            set { m_materials = new[] { value }; instanced = true; }
        }

        /// <summary>The world box of the mesh the renderer draws (a point at its position without one).</summary>
        public Bounds bounds
        {
            get
            {
                Mesh mesh = GetComponent<MeshFilter>()?.sharedMesh;
                if (mesh == null) return new Bounds(transform.position, Vector3.zero);
                Matrix4x4 m = transform.localToWorldMatrix;
                Bounds local = mesh.bounds;
                Bounds world = new Bounds(m.MultiplyPoint3x4(local.min), Vector3.zero);
                for (int i = 0; i < 8; i++)
                    world.Encapsulate(m.MultiplyPoint3x4(new Vector3(
                        (i & 1) == 0 ? local.min.x : local.max.x, (i & 2) == 0 ? local.min.y : local.max.y, (i & 4) == 0 ? local.min.z : local.max.z)));
                return world;
            }
        }
    }

    public partial class Camera : Behaviour
    {
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; }
        public DepthTextureMode depthTextureMode { get; set; }
        public RenderTexture targetTexture { get; set; }
        public bool allowHDR { get; set; } = true;
        public bool allowMSAA { get; set; } = true;
        public bool orthographic { get; set; }
        public bool useOcclusionCulling { get; set; } = true;
        public float aspect { get; set; } = 16f / 9f;
        public float farClipPlane { get; set; } = 1000f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public int cullingMask { get; set; } = -1;

        /// <summary>The first enabled camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in GameObject.All)
                    if (go.activeInHierarchy && go.tag == "MainCamera" && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }

        /// <summary>Headless (graphics device Null): nothing is drawn, the target keeps its contents.</summary>
        public void RenderWithShader(Shader shader, string replacementTag) { }

        public void Render() { }
    }

    public partial class AssetBundle : Object
    {
        private readonly List<Object> contents = new List<Object>();

        public AssetBundle(IEnumerable<Object> assets) => contents.AddRange(assets);

        /// <summary>Reads the bytes as LoadFromFile reads a file (AssetBundle.Bundle.cs).</summary>
        public static AssetBundle LoadFromMemory(byte[] binary) => Load("", binary);

        public static AssetBundle LoadFromFile(string path) => Load(path);

        public T[] LoadAllAssets<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (Object o in contents)
                if (o is T t) found.Add(t);
            return found.ToArray();
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in contents) DestroyImmediate(o);
            contents.Clear();
            destroyed = true;
        }
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }
}

namespace UnityEngine.Rendering
{
    public enum GraphicsDeviceType { OpenGL2 = 0, Direct3D9 = 1, Direct3D11 = 2, Null = 4, OpenGLCore = 17, Direct3D12 = 18, Vulkan = 21, Metal = 16 }

    public enum ShaderPropertyType { Color, Vector, Float, Range, Texture, Int }
}

namespace Unity.Collections
{
    /// <summary>A view of T over a byte buffer (the engine's native memory): reads and writes go to the buffer.</summary>
    public struct NativeArray<T> where T : struct
    {
        private readonly byte[] bytes;

        public NativeArray(byte[] bytes) => this.bytes = bytes;

        public int Length => bytes == null ? 0 : bytes.Length / Unsafe.SizeOf<T>();

        public T this[int index]
        {
            get => MemoryMarshal.Cast<byte, T>(bytes.AsSpan())[index];
            set
            {
                Span<T> view = MemoryMarshal.Cast<byte, T>(bytes.AsSpan());
                view[index] = value;
            }
        }
    }
}
