// The start: stands in for the game executable together with its mod loader. It lays the loader's
// paths under a game folder, runs the preloader patchers from patchers/ over the game assemblies and
// loads the patched images, loads every plug-in from plugins/ and <root>/BepInEx/plugins on its own GameObject
// (Awake, then Start), loads the game's main scene, then runs the frame loop, taking console lines from
// standard input as they arrive.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;
using BepInEx;
using BepInEx.Bootstrap;
using Mono.Cecil;
using UnityEngine;
using UnityEngine.Rendering;

namespace Host
{
    public static class GameHost
    {
        /// <summary>The game executable this Host stands in for, as plug-ins name it in [BepInProcess].</summary>
        public const string ProcessName = "valheim.exe";

        private static readonly Dictionary<string, Assembly> gameAssemblies = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);
        private static readonly BepInEx.Logging.ManualLogSource log = BepInEx.Logging.Logger.CreateLogSource("Host");

        public static List<BaseUnityPlugin> Plugins { get; } = new List<BaseUnityPlugin>();

        public static int Main(string[] args)
        {
            string root = "run";
            for (int i = 0; i < args.Length - 1; i++)
                if (args[i] == "--root") root = args[i + 1];
            // The engine's own switch: without it the game draws on a graphics device (nothing is rendered; the device is a value).
            SystemInfo.graphicsDeviceType = args.Contains("-nographics") ? GraphicsDeviceType.Null : GraphicsDeviceType.Vulkan;
            Start(root);
            // Frames keep running, about 50 a second, while a line is awaited; each line runs as it arrives.
            BlockingCollection<string> lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                for (string read; (read = System.Console.ReadLine()) != null;) lines.Add(read);
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();
            while (!lines.IsCompleted)
            {
                if (lines.TryTake(out string line, 20))
                {
                    if (line.Trim() == "quit") break;
                    ConsoleLine(line);
                }
                PlayerLoop.Frame();
            }
            Quit();
            return 0;
        }

        /// <summary>Start-up, as the game with its mod loader does it; the tests call this too.</summary>
        public static void Start(string gameRoot = "run", string hostDir = null)
        {
            hostDir ??= AppContext.BaseDirectory;
            Paths.SetGameRoot(gameRoot);
            Paths.PatcherPluginPath = Path.Combine(hostDir, "patchers");
            Paths.ManagedPath = Path.Combine(hostDir, "valheim_Data", "Managed");
            Directory.CreateDirectory(Paths.ConfigPath);
            Directory.CreateDirectory(Paths.PluginPath);
            Application.persistentDataPath = Path.Combine(Paths.GameRootPath, "userdata");
            Application.dataPath = Path.Combine(Paths.GameRootPath, "valheim_Data");
            AssemblyLoadContext.Default.Resolving += (context, name) => LoadGameAssembly(name.Name);
            RunPatchers();
            LoadPlugins(Path.Combine(hostDir, "plugins"));
            PlayerLoop.StartPending();
            GameType("GameScene").GetMethod("Load").Invoke(null, null);
            PlayerLoop.Frame();
        }

        /// <summary>One line typed at the game's console.</summary>
        public static void ConsoleLine(string line)
        {
            // "host ..." lines drive the game itself (world load and leave, a client joining): GameScene.HostCommand.
            if (line.StartsWith("host ", StringComparison.Ordinal)) GameType("GameScene").GetMethod("HostCommand").Invoke(null, new object[] { line.Substring(5) });
            else GameType("GameScene").GetMethod("ConsoleLine").Invoke(null, new object[] { line });
        }

        /// <summary>The application quits: every object is destroyed, plug-ins included.</summary>
        public static void Quit()
        {
            foreach (BaseUnityPlugin plugin in Plugins) UnityEngine.Object.Destroy(plugin.gameObject);
            PlayerLoop.EndFrame();
        }

        public static Type GameType(string name) => LoadGameAssembly("assembly_valheim").GetType(name, true);

        private static Assembly LoadGameAssembly(string name)
        {
            if (gameAssemblies.TryGetValue(name, out Assembly loaded)) return loaded;
            string path = Path.Combine(Paths.ManagedPath, name + ".dll");
            if (!File.Exists(path)) return null;
            return gameAssemblies[name] = AssemblyLoadContext.Default.LoadFromAssemblyPath(path);
        }

        /// <summary>The preloader: each patcher's Initialize, its TargetDLLs patched in memory and loaded, then its Finish.</summary>
        private static void RunPatchers()
        {
            if (!Directory.Exists(Paths.PatcherPluginPath)) return;
            DefaultAssemblyResolver resolver = new DefaultAssemblyResolver();
            resolver.AddSearchDirectory(Paths.ManagedPath);
            resolver.AddSearchDirectory(AppContext.BaseDirectory);
            foreach (string file in Directory.GetFiles(Paths.PatcherPluginPath, "*.dll").OrderBy(f => f, StringComparer.Ordinal))
            {
                Assembly assembly = AssemblyLoadContext.Default.LoadFromAssemblyPath(file);
                foreach (Type patcher in assembly.GetExportedTypes())
                {
                    PropertyInfo targets = patcher.GetProperty("TargetDLLs", BindingFlags.Public | BindingFlags.Static);
                    MethodInfo patch = patcher.GetMethod("Patch", BindingFlags.Public | BindingFlags.Static, new[] { typeof(AssemblyDefinition) });
                    if (targets == null || patch == null) continue;
                    patcher.GetMethod("Initialize", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
                    foreach (string dll in (IEnumerable<string>)targets.GetValue(null))
                    {
                        string name = Path.GetFileNameWithoutExtension(dll);
                        string path = Path.Combine(Paths.ManagedPath, dll);
                        if (gameAssemblies.ContainsKey(name) || !File.Exists(path)) continue;
                        using AssemblyDefinition definition = AssemblyDefinition.ReadAssembly(path, new ReaderParameters { AssemblyResolver = resolver });
                        patch.Invoke(null, new object[] { definition });
                        using MemoryStream image = new MemoryStream();
                        definition.Write(image);
                        image.Position = 0;
                        gameAssemblies[name] = AssemblyLoadContext.Default.LoadFromStream(image);
                    }
                    patcher.GetMethod("Finish", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
                }
            }
        }

        /// <summary>The chainloader: every plug-in class for this process, from the build's plug-ins and those a user put in
        /// BepInEx/plugins, each on its own GameObject, after the plug-ins it names as dependencies.</summary>
        private static void LoadPlugins(string buildPlugins)
        {
            List<Type> pending = new List<Type>();
            foreach (string file in new[] { buildPlugins, Paths.PluginPath }.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.dll", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal)))
            {
                Assembly assembly = AssemblyLoadContext.Default.LoadFromAssemblyPath(file);
                pending.AddRange(assembly.GetTypes().Where(t => typeof(BaseUnityPlugin).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<BepInPlugin>() != null));
            }
            while (pending.Count > 0)
            {
                Type type = pending.FirstOrDefault(t => !t.GetCustomAttributes<BepInDependency>().Any(d => pending.Any(p => p.GetCustomAttribute<BepInPlugin>().GUID == d.DependencyGUID))) ?? pending[0];
                pending.Remove(type);
                BepInPlugin meta = type.GetCustomAttribute<BepInPlugin>();
                BepInProcess[] processes = type.GetCustomAttributes<BepInProcess>().ToArray();
                if (processes.Length > 0 && !processes.Any(p => string.Equals(p.ProcessName, ProcessName, StringComparison.OrdinalIgnoreCase)))
                {
                    log.LogInfo($"Skipping [{meta.Name} {meta.Version}]: not for process {ProcessName}");
                    continue;
                }
                GameObject holder = new GameObject(meta.GUID);
                UnityEngine.Object.DontDestroyOnLoad(holder);
                BaseUnityPlugin plugin = (BaseUnityPlugin)holder.AddComponent(type);
                Chainloader.PluginInfos[meta.GUID] = plugin.Info;
                Plugins.Add(plugin);
                log.LogInfo($"Loaded plugin [{meta.Name} {meta.Version}] ({meta.GUID})");
            }
        }
    }
}
