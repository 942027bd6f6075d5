// Stand-in for the game's prefab registries (ZNetScene, ObjectDB), network root (ZNet), environment
// manager, chat, smoke puffs and building pieces.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class ZNetScene : MonoBehaviour
{
    public static ZNetScene instance;
    public List<GameObject> m_prefabs = new List<GameObject>();
    public Dictionary<int, GameObject> m_namedPrefabs = new Dictionary<int, GameObject>();

    /// <summary>Prefabs are kept under an inactive root, so like assets they are neither awake nor found by name.</summary>
    public static GameObject s_prefabRoot;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
        s_prefabRoot = new GameObject("_Prefabs");
        s_prefabRoot.SetActive(false);
        AddFoodPrefabs();
        AddNpcPrefabs();
        AddWorldPrefabs();
        foreach (GameObject prefab in m_prefabs) m_namedPrefabs[prefab.name.GetStableHashCode()] = prefab;
    }

    partial void AddFoodPrefabs();

    partial void AddNpcPrefabs();

    partial void AddWorldPrefabs();

    /// <summary>A placeholder prefab with the given components, registered in m_prefabs.</summary>
    public GameObject MakePrefab(string name, params Type[] components)
    {
        GameObject prefab = new GameObject(name, components);
        prefab.transform.SetParent(s_prefabRoot.transform);
        m_prefabs.Add(prefab);
        return prefab;
    }

    public GameObject GetPrefab(string name) => GetPrefab(name.GetStableHashCode());

    public GameObject GetPrefab(int hash) => m_namedPrefabs.TryGetValue(hash, out GameObject prefab) ? prefab : null;
}

public partial class ItemDrop : MonoBehaviour
{
    [Serializable]
    public partial class ItemData
    {
        public SharedData m_shared = new SharedData();
        public int m_stack = 1;
        public GameObject m_dropPrefab;

        [Serializable]
        public partial class SharedData
        {
            public string m_name = "";
        }
    }

    public ItemData m_itemData = new ItemData();
}

public partial class ObjectDB : MonoBehaviour
{
    public static ObjectDB instance;
    public List<GameObject> m_items = new List<GameObject>();

    /// <summary>Takes the item prefabs (those with an ItemDrop) from the scene's prefabs.</summary>
    public void Awake()
    {
        instance = this;
        // The game's ObjectDB has its item list set up beforehand. This stub collects it from
        // ZNetScene's prefabs, so ZNetScene.Awake must run first or ZNetScene.instance is null.
        foreach (GameObject prefab in ZNetScene.instance.m_prefabs)
            if (prefab.GetComponent<ItemDrop>() != null) m_items.Add(prefab);
    }

    public GameObject GetItemPrefab(string name)
    {
        foreach (GameObject item in m_items)
            if (item.name == name) return item;
        return null;
    }
}

public partial class ZNet : MonoBehaviour
{
    public static ZNet instance;
    public static bool m_isServer = true;

    public void Awake() => instance = this;

    public bool IsServer() => m_isServer;
}

[Serializable]
public partial class EnvSetup
{
    public string m_name = "";
    public float m_fogDensityDay = 0.001f;
    public float m_fogDensityNight = 0.001f;
    public float m_fogDensityMorning = 0.001f;
    public float m_fogDensityEvening = 0.001f;
    public GameObject[] m_psystems = new GameObject[0];
}

public partial class EnvMan : MonoBehaviour
{
    public static EnvMan instance;
    public List<EnvSetup> m_environments = new List<EnvSetup>();
    public MeshRenderer m_clouds;
    public MeshRenderer m_rainClouds;
    public MeshRenderer m_rainCloudsDownside;
    public EnvSetup m_currentEnv;

    /// <summary>The sky's cloud layers and the environments, Clear and Rain (whose particle object is "Rain").</summary>
    public void Awake()
    {
        instance = this;
        m_clouds = new GameObject("Clouds").AddComponent<MeshRenderer>();
        m_rainClouds = new GameObject("RainClouds").AddComponent<MeshRenderer>();
        m_rainCloudsDownside = new GameObject("RainCloudsDownside").AddComponent<MeshRenderer>();
        GameObject rain = new GameObject("Rain");
        rain.SetActive(false);
        // The game's EnvMan gets its environments from its setup. This stub always has only these
        // two, Clear and Rain, with fixed fog densities.
        m_environments.Add(new EnvSetup { m_name = "Clear" });
        m_environments.Add(new EnvSetup { m_name = "Rain", m_fogDensityDay = 0.01f, m_fogDensityNight = 0.02f, m_fogDensityMorning = 0.015f, m_fogDensityEvening = 0.015f, m_psystems = new[] { rain } });
    }

    public EnvSetup GetEnv(string name) => m_environments.Find(e => e.m_name == name);

    /// <summary>Applies an environment: its particle systems on (others off) and its fog density blended by time of day.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetEnv(EnvSetup env, float dayInt, float nightInt, float morningInt, float eveningInt, float dt)
    {
        // The environment applies at once and dt is ignored, whereas the game fades between
        // environments over time.
        foreach (EnvSetup other in m_environments)
            foreach (GameObject ps in other.m_psystems) ps.SetActive(other == env);
        m_currentEnv = env;
        RenderSettings.fogDensity = env.m_fogDensityDay * dayInt + env.m_fogDensityNight * nightInt + env.m_fogDensityMorning * morningInt + env.m_fogDensityEvening * eveningInt;
        RenderSettings.fog = true;
        m_clouds.enabled = m_rainClouds.enabled = m_rainCloudsDownside.enabled = true;
    }
}

public partial class Talker : MonoBehaviour
{
    public enum Type { Whisper, Normal, Shout, Ping }
}

public partial class Chat : Terminal
{
    public static Chat instance;
    public List<KeyValuePair<Talker.Type, string>> m_sent = new List<KeyValuePair<Talker.Type, string>>();
    public List<WorldTextInstance> m_worldTexts = new List<WorldTextInstance>();

    public class WorldTextInstance
    {
        public long m_talkerID;
        public GameObject m_go;
        public Vector3 m_position;
        public Talker.Type m_type;
        public string m_name;
        public string m_text;
    }

    public override void Awake()
    {
        instance = this;
        base.Awake();
    }

    /// <summary>Sends a chat line from the local player with the given type.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendText(Talker.Type type, string text)
    {
        // This stub only records the line in m_sent and prints it; the game sends it over the
        // network to other players.
        m_sent.Add(new KeyValuePair<Talker.Type, string>(type, text));
        AddString("[" + type + "] " + text);
    }

    /// <summary>Shows a speech text above the talker in the world.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddInworldText(GameObject go, long senderID, Vector3 position, Talker.Type type, string user, string text)
    {
        m_worldTexts.Add(new WorldTextInstance { m_go = go, m_talkerID = senderID, m_position = position, m_type = type, m_name = user, m_text = text });
    }
}

public partial class Smoke : MonoBehaviour
{
    public Vector3 m_vel = new Vector3(0, 1, 0);
    public float m_ttl = 10f;
    public float m_time;
    public MeshRenderer m_mr;

    public void Awake() => m_mr = GetComponent<MeshRenderer>();

    /// <summary>The puff rises and ages, and goes once its time is up.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
        m_time += Time.deltaTime;
        transform.position += m_vel * Time.deltaTime;
        if (m_time > m_ttl) Destroy(gameObject);
    }
}

public partial class HitData
{
    [Serializable]
    public struct DamageTypes
    {
        public float m_damage, m_blunt, m_slash, m_pierce, m_chop, m_pickaxe, m_fire, m_frost, m_lightning, m_poison, m_spirit;

        public float GetTotalDamage() => m_damage + m_blunt + m_slash + m_pierce + m_chop + m_pickaxe + m_fire + m_frost + m_lightning + m_poison + m_spirit;

        public void Modify(float multiplier)
        {
            m_damage *= multiplier; m_blunt *= multiplier; m_slash *= multiplier; m_pierce *= multiplier; m_chop *= multiplier; m_pickaxe *= multiplier;
            m_fire *= multiplier; m_frost *= multiplier; m_lightning *= multiplier; m_poison *= multiplier; m_spirit *= multiplier;
        }
    }

    public DamageTypes m_damage;
    public float m_pushForce;

    public float GetTotalDamage() => m_damage.GetTotalDamage();

    public void ApplyModifier(float multiplier)
    {
        m_damage.Modify(multiplier);
        m_pushForce *= multiplier;
    }
}

public partial class WearNTear : MonoBehaviour
{
    public float m_health = 400f;

    /// <summary>The piece loses the hit's total damage and breaks at zero health.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Damage(HitData hit)
    {
        // This stub subtracts the raw total with no resistances or network messages, unlike the
        // game's WearNTear, which applies its damage modifiers first.
        m_health -= hit.GetTotalDamage();
        if (m_health <= 0f) Destroy(gameObject);
    }
}
