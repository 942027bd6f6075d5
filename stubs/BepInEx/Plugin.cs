// Working replacement for the mod loader's plug-in surface: BaseUnityPlugin, the plug-in attributes,
// PluginInfo, Paths and the Chainloader's table of loaded plug-ins.
using System;
using System.Collections.Generic;
using System.IO;
using BepInEx.Configuration;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = System.Version.TryParse(Version, out Version v) ? v : new Version(0, 0);
        }

        public string GUID { get; }
        public string Name { get; }
        public Version Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInProcess : Attribute
    {
        public BepInProcess(string ProcessName) => this.ProcessName = ProcessName;

        public string ProcessName { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency = 1, SoftDependency = 2 }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags = DependencyFlags.HardDependency)
        {
            this.DependencyGUID = DependencyGUID;
            this.Flags = Flags;
        }

        /// <summary>
        /// The minimum version is ignored in this stub, unlike BepInEx, which keeps it and checks
        /// the loaded dependency's version against it.
        /// </summary>
        public BepInDependency(string DependencyGUID, string MinimumDependencyVersion) : this(DependencyGUID) { }

        public string DependencyGUID { get; }
        public DependencyFlags Flags { get; }
    }

    public class PluginInfo
    {
        public BepInPlugin Metadata { get; internal set; }
        public BaseUnityPlugin Instance { get; internal set; }
        public string Location { get; internal set; }
    }

    public static class Paths
    {
        public static string GameRootPath { get; set; } = Directory.GetCurrentDirectory();
        public static string BepInExRootPath { get; set; } = Path.Combine(GameRootPath, "BepInEx");
        public static string ConfigPath { get; set; } = Path.Combine(BepInExRootPath, "config");
        public static string PluginPath { get; set; } = Path.Combine(BepInExRootPath, "plugins");
        public static string PatcherPluginPath { get; set; } = Path.Combine(BepInExRootPath, "patchers");
        public static string CachePath { get; set; } = Path.Combine(BepInExRootPath, "cache");
        public static string ManagedPath { get; set; } = GameRootPath;
        /// <summary>
        /// This stub sets a fixed value, unlike BepInEx, which takes the running executable's file
        /// name without its extension.
        /// </summary>
        public static string ProcessName { get; set; } = "valheim";

        /// <summary>Lays every path under one game folder.</summary>
        public static void SetGameRoot(string root)
        {
            GameRootPath = Path.GetFullPath(root);
            BepInExRootPath = Path.Combine(GameRootPath, "BepInEx");
            ConfigPath = Path.Combine(BepInExRootPath, "config");
            PluginPath = Path.Combine(BepInExRootPath, "plugins");
            CachePath = Path.Combine(BepInExRootPath, "cache");
        }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            BepInPlugin meta = MetadataOf(GetType());
            Info = new PluginInfo { Metadata = meta, Instance = this, Location = GetType().Assembly.Location };
            Logger = BepInEx.Logging.Logger.CreateLogSource(meta.Name);
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, meta.GUID + ".cfg"), true);
        }

        public static BepInPlugin MetadataOf(Type type) =>
            (BepInPlugin)Attribute.GetCustomAttribute(type, typeof(BepInPlugin)) ?? throw new InvalidOperationException(type + " has no BepInPlugin attribute");

        public PluginInfo Info { get; }
        protected ManualLogSource Logger { get; }
        public ConfigFile Config { get; }
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        public static Dictionary<string, PluginInfo> PluginInfos { get; } = new Dictionary<string, PluginInfo>();
    }
}
