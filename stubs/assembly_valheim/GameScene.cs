// Stand-in for the game's main scene: the objects the game's scene holds (ZNetScene, ObjectDB, EnvMan,
// Chat, the console, EnemyHud), created in the order the game wakes them, and the console line entry the
// Host feeds standard input to. Not a game type; the Host reaches it by reflection after the preloader.
using UnityEngine;

public static partial class GameScene
{
    public static GameObject Main;

    /// <summary>Creates the scene objects; each one's Awake runs as it is added.</summary>
    public static void Load()
    {
        WriteBundles();
        Main = new GameObject("_GameMain");
        Main.AddComponent<ZNetScene>();
        Main.AddComponent<ObjectDB>();
        Main.AddComponent<ZNet>();
        Main.AddComponent<EnvMan>();
        Main.AddComponent<EnemyHud>();
        new GameObject("Chat").AddComponent<Chat>();
        new GameObject("Console").AddComponent<Console>();
    }

    /// <summary>One line typed at the game's console.</summary>
    public static void ConsoleLine(string line)
    {
        Console.instance.m_input.text = line;
        Console.instance.InputText();
        Console.instance.m_input.text = "";
    }
}
