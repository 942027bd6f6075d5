// Stand-in for more of the engine's object model: hide flags, the registry behind
// Resources.FindObjectsOfTypeAll (live GameObjects and their components, plus assets such as
// materials, shaders, meshes and textures), scenes, colliders, layers, the world matrix of a Transform,
// and Application.streamingAssetsPath.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public partial class Object
    {
        private static readonly List<WeakReference<Object>> assets = new List<WeakReference<Object>>();

        public HideFlags hideFlags { get; set; }

        /// <summary>Assets (not on a GameObject) register here so FindObjectsOfTypeAll finds them.</summary>
        internal static void RegisterAsset(Object asset)
        {
            lock (assets) assets.Add(new WeakReference<Object>(asset));
        }

        internal static List<Object> LiveAssets()
        {
            List<Object> live = new List<Object>();
            lock (assets)
            {
                assets.RemoveAll(w => !w.TryGetTarget(out Object o) || !o);
                foreach (WeakReference<Object> w in assets)
                    if (w.TryGetTarget(out Object o)) live.Add(o);
            }
            return live;
        }
    }

    [Flags]
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

    public static partial class Resources
    {
        /// <summary>Every live object of the type, active or not, assets included.</summary>
        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            List<T> found = new List<T>();
            // Only GameObjects in GameObject.All, their components and assets passed to
            // RegisterAsset are found, whereas Unity returns every loaded object of the type
            // whether or not anything registered it.
            foreach (GameObject go in GameObject.All.ToArray())
            {
                if (!go) continue;
                if (go is T t) found.Add(t);
                found.AddRange(go.GetComponents<T>());
            }
            foreach (Object o in Object.LiveAssets())
                if (o is T t) found.Add(t);
            return found.ToArray();
        }
    }

    public partial class GameObject
    {
        /// <summary>Every GameObject of the stand-in lives in the one loaded scene.</summary>
        public SceneManagement.Scene scene => new SceneManagement.Scene(destroyed ? 0 : 1);

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default;
        }
    }

    public partial class Transform
    {
        public Vector3 lossyScale
        {
            get
            {
                // Scales are multiplied axis by axis and rotation is ignored; Unity takes
                // lossyScale from the world matrix, so a rotated parent with uneven scale gives
                // other values.
                Vector3 s = parent == null ? Vector3.one : parent.lossyScale;
                return new Vector3(s.x * localScale.x, s.y * localScale.y, s.z * localScale.z);
            }
        }

        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }

        public Matrix4x4 localToWorldMatrix => Matrix4x4.TRS(position, rotation, lossyScale);

        public void SetPositionAndRotation(Vector3 position, Quaternion rotation)
        {
            this.position = position;
            this.rotation = rotation;
        }
    }

    public partial class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public partial struct LayerMask
    {
        /// <summary>
        /// Only built-in layers are known. Any other layer gives "" here, and any other name gives
        /// -1, where Unity uses the layer names set in the project.
        /// </summary>
        private static readonly Dictionary<int, string> names = new Dictionary<int, string>
        {
            [0] = "Default", [1] = "TransparentFX", [2] = "Ignore Raycast", [4] = "Water", [5] = "UI",
        };

        public static string LayerToName(int layer) => names.TryGetValue(layer, out string name) ? name : "";

        public static int NameToLayer(string layerName)
        {
            foreach (KeyValuePair<int, string> pair in names)
                if (pair.Value == layerName) return pair.Key;
            return -1;
        }
    }

    public static partial class Application
    {
        public static string dataPath = Path.Combine(Directory.GetCurrentDirectory(), "valheim_Data");
        public static string streamingAssetsPath => Path.Combine(dataPath, "StreamingAssets");
    }
}

namespace UnityEngine.SceneManagement
{
    public partial struct Scene
    {
        private readonly int handle;

        internal Scene(int handle) => this.handle = handle;

        public bool IsValid() => handle != 0;
    }
}
