using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using BiomeUpgrade.Game;
using HarmonyLib;

namespace BetterContinents
{
    /// <summary>
    /// The plugin: binds the config, applies the patches, registers the console commands, runs the per-frame work, and
    /// takes each world's settings in when the world loads and lets them go when it is left.
    /// </summary>
    [BepInPlugin("BetterContinents", "Better Continents", "0.12.0")]
    [BepInDependency("expand_world_data", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("expand_world_size", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("upgrade_world", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("com.raveniron.tarn", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("com.jotunn.jotunn", BepInDependency.DependencyFlags.SoftDependency)]
    public partial class BetterContinents : BaseUnityPlugin
    {
        public static BetterContinents instance;
        public static Harmony HarmonyInstance;

        /// <summary>The loaded world's settings; a world of the game's own while none is loaded.</summary>
        internal static BetterContinentsSettings Settings = new BetterContinentsSettings();
        /// <summary>Why the loaded world's settings could not be read, or null.</summary>
        internal static string SettingsReadError;

        /// <summary>The size the world's maps span.</summary>
        internal static volatile WorldGeometry Geometry = WorldGeometry.Vanilla;

        /// <summary>Expand World Size's size of the world, or null while it gives none.</summary>
        internal static WorldGeometry ExpandWorldSizeGeometry
        {
            get
            {
                float radius = ModBridge.EwsRadius(), total = ModBridge.EwsTotalRadius();
                return radius > 0f && total >= radius ? new WorldGeometry(radius, total - radius) : null;
            }
        }

        internal static bool ExpandWorldSizeSizes => EWS.Installed || ExpandWorldSizeGeometry != null;

        /// <summary>The size this mod lays the world out to: its World Size where it shapes the world and no other mod sizes it.</summary>
        internal static WorldGeometry LayoutGeometry(BetterContinentsSettings s) =>
            s.ShapesWorld && !ExpandWorldSizeSizes && s.WorldSize > 0f && !float.IsInfinity(s.WorldSize)
                ? new WorldGeometry(s.WorldSize, s.EdgeSize) : WorldGeometry.Vanilla;

        public static ConfigEntry<bool> ConfigDebugModeEnabled;
        public static ConfigEntry<string> ConfigMapSourceDir;
        public static ConfigEntry<bool> ConfigUpgradeWorldRadius;

        public static bool AllowDebugActions =>
            ZNet.instance != null && ZNet.instance.IsServer() && Settings.EnabledForThisWorld && ConfigDebugModeEnabled?.Value == true;

        private static readonly object LogLock = new object();
        private static readonly ManualLogSource log = BepInEx.Logging.Logger.CreateLogSource("Better Continents");

        // Worker threads log too, so one line is written at a time.
        public static void Log(string message) { lock (LogLock) log.LogInfo(message); }
        public static void LogWarning(string message) { lock (LogLock) log.LogWarning(message); }
        public static void LogError(string message) { lock (LogLock) log.LogError(message); }

        private void Awake()
        {
            instance = this;
            SettingsSchema.Bind(Config);
            HarmonyInstance = new Harmony("BetterContinents.Harmony");
            // Class by class, so one patch whose target is missing leaves the others in place.
            foreach (Type type in AccessTools.GetTypesFromAssembly(typeof(BetterContinents).Assembly))
            {
                if (!type.GetCustomAttributes(typeof(HarmonyPatch), false).Any()) continue;
                try { HarmonyInstance.CreateClassProcessor(type).Patch(); }
                catch (Exception e) { LogError("Patches: " + type.FullName + " could not be applied (" + (e.InnerException ?? e).Message + ")"); }
            }
            UpgradeCore.Start(Logger);
            ForeignPoleSwaps.Bind(HarmonyInstance);
            TarnCompat.Run();
            UW.Run();
            JotunnCompat.Run();
            LakeCommands.Register();
            PoleCommands.Register();
            WaterCommands.Register();
            BcCommand.Register();
            PoleShaderSwap.RegisterCommand();
            DynamicPatch();
        }

        private void Start()
        {
            ModBridge.Bind();
            UpgradeCore.Announce();
        }

        private void Update()
        {
            LakeStreamer.Tick();
            SeaDraw.Tick();
            PoleFixes.Tick();
            PoleOwners.Tick();
            PoleShaderSwap.Tick();
            UpgradeCore.Tick();
            BcWindows.CloseOnEsc();
        }

        // ------------------------------------------------------------------ the world --

        /// <summary>The world has loaded: its settings (read here where the world runs; a client has the server's), then every load step.</summary>
        internal static void WorldLoaded(World world)
        {
            bool server = BakedTransfer.RunsWorld();
            if (server && world != null) LoadSettings(world);
            BetterContinentsSettings s = Settings;
            // A shaped world reads its biome map from the map folder the Directory setting names, by its standard name.
            string biomeMap = Path.Combine(ConfigMapSourceDir?.Value ?? "", "biomemap.png");
            if (server && s.ShapesWorld && !string.IsNullOrEmpty(ConfigMapSourceDir?.Value) && File.Exists(biomeMap)) s.BiomeMapData = new ImageMapBiome(biomeMap);
            if (world != null) BiomeOverlayStore.SessionStarts(server, world);
            ClearVegetation.OpenAtLoad(s);
            if (server && world != null) LakeFiles.ImportTarnOnce(s, world.m_name);
            Geometry = LayoutGeometry(s);
            PoleFixes.InWorld = true;
            UW.OnWorldLoaded();
            DynamicPatch();
            Log("World: " + (world?.m_name ?? "unknown") + " loaded; " + (s.EnabledForThisWorld ? s.ShapesWorld ? "Better Continents shapes it" : "a Better Continents world that keeps the game's terrain" : "Better Continents is off for it")
                + (s.Lakes != null ? $", {s.Lakes.Lakes.Count:N0} lakes" : "") + (s.Clearing != null ? ", a clearing mask" : ""));
        }

        /// <summary>The world is left: nothing of it stays for the next.</summary>
        internal static void WorldLeft()
        {
            PoleFixes.InWorld = false;
            PoleShaderSwap.Leave();
            UW.ForgetNotes();
            TarnCompat.ForgetTold();
            ClearVegetation.Forget();
            LakeMap.Reset();
            BakedTransfer.Forget();
            Settings = new BetterContinentsSettings();
            SettingsReadError = null;
            Geometry = WorldGeometry.Vanilla;
            DynamicPatch();
        }

        private static void LoadSettings(World world)
        {
            SettingsReadError = null;
            string path = BetterContinentsSettings.PathOf(world);
            if (!File.Exists(path)) { Settings = new BetterContinentsSettings(); return; }
            try { Settings = BetterContinentsSettings.FromBytes(File.ReadAllBytes(path)); }
            catch (Exception e) when (e is IOException || e is InvalidDataException || e is UnauthorizedAccessException)
            {
                SettingsReadError = e.Message;
                Settings = new BetterContinentsSettings();
                LogError("Settings: " + path + " cannot be read (" + e.Message + "); the world is played as the game's own and the file is left as it is.");
            }
        }

        /// <summary>The world is saved: a Better Continents world's settings go beside its meta file.</summary>
        internal static void WorldSaved(World world)
        {
            if (world == null || !BakedTransfer.RunsWorld() || !Settings.EnabledForThisWorld) return;
            string path = BetterContinentsSettings.PathOf(world);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path + ".new", Settings.ToBytes());
            File.Move(path + ".new", path, true);
        }

        [HarmonyPatch(typeof(ZoneSystem), "Awake")]
        private static class WorldLoadPatch
        {
            private static void Postfix() => WorldLoaded(ZNet.World);
        }

        [HarmonyPatch(typeof(ZoneSystem), "OnDestroy")]
        private static class WorldLeavePatch
        {
            private static void Prefix() => WorldLeft();
        }

        [HarmonyPatch(typeof(World), "SaveWorldMetaData")]
        private static class WorldSavePatch
        {
            private static void Postfix(World __instance) => WorldSaved(__instance);
        }

        /// <summary>Each connection: the settings and lakes (BakedTransfer) and the biome overlay.</summary>
        [HarmonyPatch(typeof(ZNet), "OnNewConnection")]
        private static class ConnectionPatch
        {
            private static void Postfix(ZNetPeer peer)
            {
                if (!BakedTransfer.RunsWorld())
                    peer.m_rpc.Register<ZPackage>(BiomeOverlayStore.Rpc, (_, pkg) => BiomeOverlayStore.Receive(pkg));
                BakedTransfer.Connected(peer);
            }
        }

        // ---------------------------------------------------------------- patches --

        /// <summary>Puts every patch that depends on the world and the settings on or off as they now want.</summary>
        internal static void DynamicPatch()
        {
            if (HarmonyInstance == null) return;
            BetterContinentsSettings s = Settings;
            PoleFixes.Refresh(s);
            MethodBase fade = AccessTools.Method(typeof(WorldGenerator), nameof(WorldGenerator.DeepNorthWaveFade), new[] { typeof(float), typeof(float) });
            Toggle(fade, typeof(PoleFixes), nameof(PoleFixes.FadeCapture), PoleFixes.Active, prefix: true, Priority.First);
            Toggle(fade, typeof(PoleFixes), nameof(PoleFixes.FadeReset), PoleFixes.Active, prefix: true, Priority.Last);
            SeaDraw.Refresh();
            bool felt = SeaPatches.FeltCandidate(s);
            Toggle(fade, typeof(SeaPatches), nameof(SeaPatches.DeepNorthWaveFadePrefix), felt, prefix: true);
            Toggle(SeaPatches.CalcWaveTarget(), typeof(SeaPatches), nameof(SeaPatches.CalcWavePrefix), felt, prefix: true);
            UpdateLakeToggles();
            PatchClearingToggles();
            BiomeRegions.Prepare("the world's patches were refreshed");
            PoleOwners.Refresh();
        }

        /// <summary>The lake water and map patches, on while the world's lakes are wanted here.</summary>
        internal static void UpdateLakeToggles()
        {
            if (HarmonyInstance == null) return;
            bool lakes = LakeWater.Wanted(Settings);
            Toggle(AccessTools.Method(typeof(WaterVolume), "DetectWaterDepth"), typeof(LakeWater), nameof(LakeWater.DetectWaterDepthPostfix), lakes, prefix: false);
            Toggle(AccessTools.Method(typeof(WaterVolume), "SetupMaterial"), typeof(LakeWater), nameof(LakeWater.SetupMaterialPrefix), lakes, prefix: true);
            Toggle(AccessTools.Method(typeof(WaterVolume), "UpdateMaterials"), typeof(LakeWater), nameof(LakeWater.UpdateMaterialsPrefix), lakes, prefix: true);
            bool map = lakes && LakeSettings.PaintOnMap;
            Toggle(AccessTools.Method(typeof(Minimap), "GenerateWorldMap"), typeof(LakeMap), nameof(LakeMap.GenerateWorldMapPostfix), map, prefix: false);
            Toggle(AccessTools.Method(typeof(Minimap), "TryLoadMinimapTextureData"), typeof(LakeMap), nameof(LakeMap.TryLoadMinimapTextureDataPostfix), map, prefix: false);
        }

        /// <summary>The clearing mask's patch, on while the world runs here with a mask and Tarn is not installed.</summary>
        internal static void PatchClearingToggles()
        {
            if (HarmonyInstance == null) return;
            bool on = Settings.Clearing != null && !TarnCompat.Installed && BakedTransfer.RunsWorld();
            Toggle(AccessTools.Method(typeof(ZoneSystem), nameof(ZoneSystem.InsideClearArea)), typeof(ClearVegetation), nameof(ClearVegetation.InsideClearAreaPostfix), on, prefix: false);
        }

        /// <summary>The overlay changed after the world was built: the biome regions are worked out again.</summary>
        internal static void RepatchForOverlay()
        {
            BiomeRegions.Prepare("the biome overlay changed");
            DynamicPatch();
        }

        /// <summary>The location map's pins from the location instances: those always shown, and those shown once placed.</summary>
        internal static void ReassertLocationPins(ZoneSystem zs)
        {
            if (zs == null) return;
            zs.m_locationIcons.Clear();
            foreach (ZoneSystem.LocationInstance inst in zs.m_locationInstances.Values)
                if (inst.m_location != null && (inst.m_location.m_iconAlways || (inst.m_location.m_iconPlaced && inst.m_placed)))
                    zs.m_locationIcons[inst.m_position] = inst.m_location.m_prefabName;
            Log($"Locations: the map's location pins are put back ({zs.m_locationIcons.Count:N0} of {zs.m_locationInstances.Count:N0} locations show one)");
        }

        private static void Toggle(MethodBase target, Type owner, string name, bool on, bool prefix, int priority = -1)
        {
            MethodInfo patch = AccessTools.Method(owner, name);
            if (target == null || patch == null) return;
            Patches info = Harmony.GetPatchInfo(target);
            bool has = info != null && (prefix ? info.Prefixes : info.Postfixes).Any(p => p.owner == HarmonyInstance.Id && p.PatchMethod == patch);
            if (on == has) return;
            if (!on) { HarmonyInstance.Unpatch(target, patch); return; }
            HarmonyMethod method = new HarmonyMethod(patch);
            if (priority >= 0) method.priority = priority;
            if (prefix) HarmonyInstance.Patch(target, prefix: method);
            else HarmonyInstance.Patch(target, postfix: method);
        }
    }
}
