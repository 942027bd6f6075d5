// Stand-in for the game's HUD and input path: the camera's mouse capture, the player controller's and
// the player's input checks, key / button / scroll input (pressed by the Host or tests for one frame),
// the cursor, the menu and inventory visibility, top-left / centre messages, the minimap with its
// height and forest-mask textures (generated from the world, cached in the world's save folder), and
// the local player's spawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public static partial class ZInput
{
    public static readonly HashSet<KeyCode> s_keysDown = new HashSet<KeyCode>();
    public static readonly HashSet<string> s_buttonsDown = new HashSet<string>();
    public static float s_scroll;

    public static bool GetKeyDown(KeyCode key, bool logWarning = true) => s_keysDown.Contains(key);

    public static bool GetButtonDown(string name) => s_buttonsDown.Contains(name);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float Internal_GetMouseScrollWheel() => s_scroll;

    /// <summary>The frame's presses are over.</summary>
    public static void EndFrame()
    {
        s_keysDown.Clear();
        s_buttonsDown.Clear();
        s_scroll = 0f;
    }
}

public static partial class ZCursor
{
    public static CursorLockMode LockState { get; set; } = CursorLockMode.Locked;
    public static bool Visible { get; private set; }

    public static void Show() => Visible = true;

    public static void Hide() => Visible = false;
}

public partial class GameCamera : MonoBehaviour
{
    public static GameCamera instance;
    public bool m_mouseCapture = true;

    public void Awake() => instance = this;

    public float m_distance = 4f;

    /// <summary>Each frame: the mouse capture, and the scroll wheel zooms while the player takes input.</summary>
    public void Update()
    {
        UpdateMouseCapture();
        if (!Player.m_localPlayer || Player.m_localPlayer.TakeInput()) m_distance = Mathf.Clamp(m_distance - ZInput.Internal_GetMouseScrollWheel(), 1f, 8f);
    }

    /// <summary>The frame's key presses end with the frame.</summary>
    public void LateUpdate() => ZInput.EndFrame();

    /// <summary>The cursor is locked and hidden in play, free while a menu or the inventory is open.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateMouseCapture()
    {
        m_mouseCapture = !Menu.IsVisible() && !InventoryGui.IsVisible() && !Minimap.IsOpen();
        ZCursor.LockState = m_mouseCapture ? CursorLockMode.Locked : CursorLockMode.None;
        if (m_mouseCapture) ZCursor.Hide();
        else ZCursor.Show();
    }
}

public partial class InventoryGui : MonoBehaviour
{
    public static InventoryGui instance;
    public bool m_visible;

    public void Awake() => instance = this;

    public static bool IsVisible() => instance && instance.m_visible;
}

public partial class Menu : MonoBehaviour
{
    public static Menu instance;
    public bool m_visible;

    public void Awake() => instance = this;

    /// <summary>Esc opens the menu.</summary>
    public void Update()
    {
        if (ZInput.GetKeyDown(KeyCode.Escape) && !m_visible) Show();
        else if (ZInput.GetKeyDown(KeyCode.Escape)) Hide();
    }

    public static bool IsVisible() => instance && instance.m_visible;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Show() => m_visible = true;

    public void Hide() => m_visible = false;
}

public partial class MessageHud : MonoBehaviour
{
    public enum MessageType { TopLeft = 1, Center = 2 }

    public static MessageHud instance;
    public List<KeyValuePair<MessageType, string>> m_messages = new List<KeyValuePair<MessageType, string>>();

    public void Awake() => instance = this;

    /// <summary>Shows the message (printed to the console); a duplicate is dropped when asked.</summary>
    public void ShowMessage(MessageType type, string text, int amount = 0, Sprite icon = null, bool showWhenHudHidden = false, bool noDuplicate = false)
    {
        if (noDuplicate && m_messages.Exists(m => m.Key == type && m.Value == text)) return;
        m_messages.Add(new KeyValuePair<MessageType, string>(type, text));
        Terminal.s_output?.Invoke("[" + type + "] " + text);
    }
}

public partial class Minimap : MonoBehaviour
{
    public static Minimap instance;
    public int m_textureSize = 256;
    public float m_pixelSize = 64f;
    public bool m_hasGenerated;
    public bool m_largeOpen;
    public Texture2D m_heightTexture;
    public Texture2D m_forestMaskTexture;

    public void Awake()
    {
        instance = this;
        m_heightTexture = new Texture2D(m_textureSize, m_textureSize, TextureFormat.RHalf, false, true) { name = "_height" };
        m_forestMaskTexture = new Texture2D(m_textureSize, m_textureSize, TextureFormat.RGBA32, false, true) { name = "_forestMask" };
    }

    public void OnDestroy()
    {
        if (instance == this) instance = null;
    }

    /// <summary>The map comes from the cache when it has one, else it is generated from the world.</summary>
    public void Start()
    {
        if (!TryLoadMinimapTextureData()) GenerateWorldMap();
    }

    public static bool IsOpen() => instance && instance.m_largeOpen;

    private static string CacheDir() => ZNet.World == null ? null : World.GetSaveDirectory(FileHelpers.FileSource.Legacy, ZNet.World.m_name);

    /// <summary>Heights (RHalf) and the forest mask of every map pixel from the world generator; then cached.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GenerateWorldMap()
    {
        if (WorldGenerator.instance == null) return;
        byte[] heights = m_heightTexture.GetRawTextureData();
        byte[] mask = m_forestMaskTexture.GetRawTextureData();
        int half = m_textureSize / 2;
        for (int y = 0; y < m_textureSize; y++)
            for (int x = 0; x < m_textureSize; x++)
            {
                float wx = (x - half) * m_pixelSize, wz = (y - half) * m_pixelSize;
                Heightmap.Biome biome = WorldGenerator.instance.GetBiome(wx, wz);
                float h = WorldGenerator.instance.GetBiomeHeight(biome, wx, wz, out Color forest);
                int i = y * m_textureSize + x;
                BitConverter.TryWriteBytes(new Span<byte>(heights, i * 2, 2), (Half)h);
                mask[i * 4] = (byte)(biome == Heightmap.Biome.BlackForest || biome == Heightmap.Biome.Meadows ? 255 : 0);
                mask[i * 4 + 3] = (byte)(forest.a * 255f);
            }
        m_heightTexture.Apply(false);
        m_forestMaskTexture.Apply(false);
        m_hasGenerated = true;
        string dir = CacheDir();
        if (dir == null) return;
        Directory.CreateDirectory(dir);
        File.WriteAllBytes(dir + "cacheMinimapHeight", heights);
        File.WriteAllBytes(dir + "cacheMinimapMask", mask);
        File.WriteAllText(dir + "cacheMinimapMeta", m_textureSize + " " + m_pixelSize);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool TryLoadMinimapTextureData()
    {
        string dir = CacheDir();
        if (dir == null || !File.Exists(dir + "cacheMinimapHeight") || !File.Exists(dir + "cacheMinimapMask")) return false;
        byte[] heights = File.ReadAllBytes(dir + "cacheMinimapHeight"), mask = File.ReadAllBytes(dir + "cacheMinimapMask");
        if (heights.Length != m_textureSize * m_textureSize * 2 || mask.Length != m_textureSize * m_textureSize * 4) return false;
        m_heightTexture.LoadRawTextureData(heights);
        m_forestMaskTexture.LoadRawTextureData(mask);
        m_heightTexture.Apply(false);
        m_forestMaskTexture.Apply(false);
        m_hasGenerated = true;
        return true;
    }

    public static void DeleteMapTextureData(string worldName)
    {
        string dir = World.GetSaveDirectory(FileHelpers.FileSource.Legacy, worldName);
        foreach (string f in new[] { "cacheMinimapMask", "cacheMinimapBiome", "cacheMinimapHeight", "cacheMinimapMeta" })
            if (File.Exists(dir + f)) File.Delete(dir + f);
    }

    /// <summary>Drops the cache and draws the map again.</summary>
    public void ForceRegen()
    {
        if (ZNet.World != null) DeleteMapTextureData(ZNet.World.m_name);
        GenerateWorldMap();
    }
}

public partial class PlayerController : MonoBehaviour
{
    public Player m_character;

    public bool m_takesInput;

    public void Awake() => m_character = GetComponent<Player>();

    public void Update() => m_takesInput = TakeInput();

    /// <summary>Whether a menu, the inventory or the map holds the input.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool InInventoryEtc() => InventoryGui.IsVisible() || Menu.IsVisible() || Minimap.IsOpen();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool TakeInput(bool look = false) => !InInventoryEtc() && (Console.instance == null || !Console.instance.m_visible);
}

public partial class Terminal
{
    /// <summary>Whether the console window is open (it takes the input meanwhile).</summary>
    public bool m_visible;

    /// <summary>The game's own devcommands toggle, with the built-in commands.</summary>
    static Terminal()
    {
        new ConsoleCommand("devcommands", "Toggles cheats", args =>
        {
            m_cheat = !m_cheat;
            args.Context.AddString("Dev commands: " + m_cheat);
        });
    }
}

public partial class Player
{
    public static Player m_localPlayer;
    public static readonly List<Player> s_players = new List<Player>();
    public bool m_spawned;

    /// <summary>The player is in the world; the local one becomes m_localPlayer.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnSpawned(bool spawnValkyrie)
    {
        m_spawned = true;
        m_localPlayer = this;
        if (!s_players.Contains(this)) s_players.Add(this);
    }

    public void OnDestroy()
    {
        s_players.Remove(this);
        if (m_localPlayer == this) m_localPlayer = null;
    }

    /// <summary>The player takes input unless a menu, the inventory, the map or the console holds it.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool TakeInput() => !InventoryGui.IsVisible() && !Menu.IsVisible() && !Minimap.IsOpen() && (Console.instance == null || !Console.instance.m_visible);
}
