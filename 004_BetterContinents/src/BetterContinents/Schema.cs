/*
 * Declares every setting of the mod as a definition in named groups and binds them to a BepInEx
 * config file. SettingsSchema.Bind walks Groups in order and gets a group builder for each
 * section. It records the section on each definition and binds it there, then hands the
 * Synced-scope definitions to the shared BcSync.Sync. ValueBuilder is the per-key builder a group
 * hands out: it holds description, default, range and hidden flag until Bind creates the entry.
 * BcSync tells, from the ZNet state, whether server-owned values come from a server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BepInEx.Configuration;

namespace BetterContinents
{
    /// <summary>Who owns a setting: this machine, or the server for everyone in its world.</summary>
    internal enum SettingScope { Local, Synced }

    /// <summary>What a setting changed while a world runs must redo.</summary>
    internal delegate void LiveChange();

    /// <summary>A download speed for the world's settings and layers.</summary>
    public enum TransferRatePreset { Vanilla, KB256, KB384, KB512, KB768, MB1, MB1_5, MB3, Unlimited }

    /// <summary>The values settings are read from: the bound config entries as they hold now.</summary>
    internal sealed class ConfigValues
    {
        /// <summary>
        /// Reads entry.Value on every call, nothing cached, so a value edited in the config since
        /// binding is seen at once.
        /// </summary>
        public T Get<T>(ConfigEntry<T> entry) => entry.Value;
    }

    /// <summary>One value of a group, bound with the section the group was given and the key unchanged.</summary>
    public class ValueBuilder
    {
        /// <summary>
        /// The group supplies the section name, the config file and the shared valueIdx counter
        /// that orders values.
        /// </summary>
        private readonly GroupBuilder group;
        private readonly string key;
        private string description = "";
        /// <summary>
        /// Held as object and cast to T only in Bind, so Default must be given a value of exactly
        /// Bind's T. An int default bound as float fails to unbox, and with no Default a value-type
        /// T throws on the null.
        /// </summary>
        private object defaultValue;
        private AcceptableValueBase range;
        private bool hidden;

        internal ValueBuilder(GroupBuilder group, string key)
        {
            this.group = group;
            this.key = key;
        }

        public ValueBuilder Description(string text) { description = text; return this; }
        public ValueBuilder Default<T>(T value) { defaultValue = value; return this; }
        public ValueBuilder Range(AcceptableValueBase acceptable) { range = acceptable; return this; }
        public ValueBuilder Hidden() { hidden = true; return this; }

        /// <summary>
        /// Bind takes the builder's state as it is then, so Description, Default, Range and Hidden
        /// must come before it.
        /// </summary>
        public ValueBuilder Bind<T>(out ConfigEntry<T> entry)
        {
            // The order tag counts down so a settings window shows the values in the order they were declared.
            int order = -group.valueIdx++;
            // The "hidden" tag sits after the order in the description's tags, so a reader of the
            // order still finds it first.
            entry = group.configBuilder.configFile.Bind(group.groupName, key, (T)defaultValue,
                new ConfigDescription(description, range, hidden ? new object[] { order, "hidden" } : new object[] { order }));
            return this;
        }
    }

    /// <summary>Every setting the mod declares, in its groups, and their binding.</summary>
    internal static class SettingsSchema
    {
        /// <summary>
        /// Scope defaults to Local, so a helper-built setting is server-owned only when Synced is
        /// passed, as Built-in Biome Rules does.
        /// </summary>
        private static SettingDef<bool> Bool(string key, string description, bool value, Action<ConfigEntry<bool>> assign, SettingScope scope = SettingScope.Local) =>
            new SettingDef<bool>(key, description, scope, value, assign);
        /// <summary>
        /// The range goes to the config entry as BepInEx acceptable values, which keeps stored
        /// values between min and max. For Lake Build Range a saved 100 would be held at 150.
        /// </summary>
        private static SettingDef<float> Float(string key, string description, float value, float min, float max, Action<ConfigEntry<float>> assign, SettingScope scope = SettingScope.Local) =>
            new SettingDef<float>(key, description, scope, value, assign) { Range = new AcceptableValueRange<float>(min, max) };

        /// <summary>
        /// These static fields are initialised in textual order before Groups below. Groups copies
        /// their values, so moving Groups above them would fill the groups with nulls.
        /// </summary>
        internal static readonly SettingDef<bool> DebugMode = Bool("Debug Mode", "Debug actions: the game's developer commands when the player spawns, and the debug parts of bc_water.", false, e => BetterContinents.ConfigDebugModeEnabled = e);
        /// <summary>
        /// Compat1030, ClaimPolesEarly and the heightmap settings pass a lambda that ignores the
        /// entry, so nothing here keeps a reference to them.
        /// </summary>
        internal static readonly SettingDef<bool> Compat1030 = Bool("Mod Compatibility For Valheim 1.0.30", "Before the game loads, give other mods the members Valheim 1.0.30 renamed or removed.", true, _ => { });
        internal static readonly SettingDef<bool> ClaimPolesEarly = Bool("Claim Pole Fixes Early", "Before the game loads, take the game's Deep North and Ashlands questions for the pole fixes, ahead of any other mod.", true, _ => { });
        internal static readonly SettingDef<string> Directory = new SettingDef<string>("Directory", "A folder that holds every map by its standard name (and lakes.txt, clearmask.bin).", SettingScope.Local, "", e => BetterContinents.ConfigMapSourceDir = e);
        internal static readonly SettingDef<float> SeaLevel = Float("Sea Level", "The sea level the heightmap's heights are encoded for.", 0.5f, 0f, 1f, _ => { });
        internal static readonly SettingDef<float> HeightmapAmount = Float("Heightmap Amount", "How much the heightmap raises the land.", 1f, 0f, 5f, _ => { });
        internal static readonly SettingDef<float> HeightmapBlend = Float("Heightmap Blend", "How much of the height is the heightmap's rather than the game's.", 1f, 0f, 1f, _ => { });
        internal static readonly SettingDef<float> HeightmapAdd = Float("Heightmap Add", "Added to the heightmap's height.", 0f, -1f, 1f, _ => { });
        internal static readonly SettingDef<float> HeightmapMask = Float("Heightmap Mask", "How much the heightmap masks the game's height.", 0f, 0f, 1f, _ => { });
        internal static readonly SettingDef<bool> HeightmapOverrideAll = Bool("Heightmap Override All", "Every biome takes its height from the heightmap.", true, _ => { });
        internal static readonly SettingDef<bool> HeightmapAlpha = Bool("Heightmap Alpha", "The heightmap's alpha channel marks where it applies.", false, _ => { });
        internal static readonly SettingDef<bool> Rivers = Bool("Rivers", "The game's rivers are cut into the land.", true, _ => { });
        internal static readonly SettingDef<bool> MountainsAllowedAtCenter = Bool("Mountains Allowed At Center", "Mountains may rise at the world's centre.", false, _ => { });
        internal static readonly SettingDef<float> LakeDepthScale = Float("Lake Depth Scale", "How deep the water shader takes lakes to be, against their real depth.", LakeSet.DefaultDepthScale, 0f, LakeSet.MaxDepthScale, e => LakeSettings.DepthScale = e);
        internal static readonly SettingDef<float> LakeBuildRange = Float("Lake Build Range", "How far from the player lakes get their water (m).", 400f, 150f, 2000f, e => LakeSettings.BuildRange = e);
        internal static readonly SettingDef<float> LakeBuildBudget = Float("Lake Build Budget", "Milliseconds a frame may spend building lake water.", 2f, 0.5f, 20f, e => LakeSettings.BuildBudget = e);
        internal static readonly SettingDef<float> LakeSound = Float("Lake Sound", "The volume of the lakes' shore sound.", 0.35f, 0f, 1f, e => LakeSettings.Sound = e);
        internal static readonly SettingDef<bool> LakeOnMap = Bool("On Map", "Lakes are painted on the map.", true, e => LakeSettings.OnMap = e);
        internal static readonly SettingDef<bool> OwnWater = Bool("Own Water", "Draw the mod's own sea where this world's sea is not the game's.", true, e => SeaSettings.OwnWater = e);
        internal static readonly SettingDef<bool> SoftFarSea = Bool("Soft Far Sea", "The far sea takes the depth of the sea under it.", true, e => SeaSettings.SoftFarSea = e);
        internal static readonly SettingDef<bool> FixPoles = Bool("Fix Poles On Stretched Worlds", "On a world another mod stretches, the Deep North and Ashlands questions follow the stretched rings.", true, e => PoleFixes.Enabled = e);
        internal static readonly SettingDef<bool> PoleRegions = Bool("Pole Shader Regions", "Where this world's maps make the Deep North and Ashlands, the pole shaders follow them.", true, e => PoleFixes.RegionsEnabled = e);
        internal static readonly SettingDef<bool> PoleShaderSwapOn = Bool("Pole Shader Swap (experimental)", "Give the game's pole-ring shaders patched copies with this world's rings.", false, e => PoleShaderSwap.Enabled = e);
        /// <summary>
        /// Built with the constructor rather than Bool so it can also carry OnLiveChange, the redo
        /// for a value changed while a world runs.
        /// </summary>
        internal static readonly SettingDef<bool> PoleShaderOverridesOn = new SettingDef<bool>("Allow Pole Shader Overrides", "Other mods may set the pole shaders' ring scale and regions.", SettingScope.Synced, true, e => PoleShaderOverrides.Allowed = e) { OnLiveChange = PoleShaderOverrides.Changed };
        internal static readonly SettingDef<bool> UpgradeWorldRadius = Bool("Upgrade World Radius", "Raise Upgrade World's World radius to reach this whole world.", false, e => BetterContinents.ConfigUpgradeWorldRadius = e);
        internal static readonly SettingDef<bool> BiomeUpgradeVerbose = Bool("Biome Upgrade Verbose", "The biome upgrade logs every step.", false, e => BiomeUpgrade.Game.UpgradeCore.Verbose = e);
        internal static readonly SettingDef<bool> BiomeUpgradeBuiltin = Bool("Built-in Biome Rules", "The biome upgrade's own rules (the wastes) apply.", true, e => BiomeUpgrade.Game.BuiltinRules.Enabled = e, SettingScope.Synced);
        internal static readonly SettingDef<bool> BiomeUpgradeFit = Bool("Fit location windows to the world radius", "Location placement windows are scaled to the world's radius.", true, e => BiomeUpgrade.Game.LocationFit.Enabled = e);

        /// <summary>
        /// A setting reaches the config only through a group here: each group name becomes a
        /// section, and the array order is the order sections are bound.
        /// </summary>
        internal static readonly SettingGroup[] Groups =
        {
            new SettingGroup("Global", DebugMode, Compat1030, ClaimPolesEarly, Directory, UpgradeWorldRadius),
            new SettingGroup("Heightmap", SeaLevel, HeightmapAmount, HeightmapBlend, HeightmapAdd, HeightmapMask, HeightmapOverrideAll, HeightmapAlpha, Rivers, MountainsAllowedAtCenter),
            new SettingGroup("Lakes", LakeDepthScale, LakeBuildRange, LakeBuildBudget, LakeSound, LakeOnMap),
            new SettingGroup("Sea", OwnWater, SoftFarSea),
            new SettingGroup("Poles", FixPoles, PoleRegions, PoleShaderSwapOn, PoleShaderOverridesOn),
            new SettingGroup("Biome Upgrade", BiomeUpgradeVerbose, BiomeUpgradeBuiltin, BiomeUpgradeFit),
        };

        /// <summary>
        /// Enumerates lazily in group order, so every use walks the groups again.
        /// </summary>
        internal static IEnumerable<SettingDef> All => Groups.SelectMany(g => g.Settings);

        /// <summary>
        /// Bind and BcSync.SyncedNames both filter with this one test, so the keys handed to the
        /// sync and the names reported always agree.
        /// </summary>
        internal static bool IsSynced(SettingDef def) => def.Scope == SettingScope.Synced;

        /// <summary>Binds every setting under its group's section and hands the server-owned ones to the sync.</summary>
        internal static void Bind(ConfigFile config)
        {
            // One builder serves every group of this config file.
            ConfigBuilder builder = config.Declare();
            foreach (SettingGroup group in Groups)
                builder.AddGroup(group.Name, g =>
                {
                    foreach (SettingDef def in group.Settings)
                    {
                        // The definition's Section is set from the same groupName that
                        // ValueBuilder.Bind uses as its section, so the two cannot differ.
                        def.Section = g.groupName;
                        def.Bind(g);
                    }
                });
            // Runs only after every group is bound, so each synced definition is added to the sync
            // once it has been bound. Here that is Allow Pole Shader Overrides and Built-in Biome
            // Rules.
            foreach (SettingDef def in All.Where(IsSynced)) def.AddTo(BcSync.Sync);
        }
    }

    /// <summary>The server-owned settings: which they are, and whether this machine takes them from a server.</summary>
    internal static class BcSync
    {
        /// <summary>
        /// One static ConfigSync holds all server-owned entries of the mod, and the schema's Bind
        /// adds to it.
        /// </summary>
        internal static readonly ServerSync.ConfigSync Sync = new ServerSync.ConfigSync("BetterContinents");

        /// <summary>
        /// Builds a new list of keys on each access. With the current schema it is the two synced
        /// keys, in group order: "Allow Pole Shader Overrides", then "Built-in Biome Rules".
        /// </summary>
        internal static IReadOnlyList<string> SyncedNames => SettingsSchema.All.Where(SettingsSchema.IsSynced).Select(d => d.Key).ToList();

        /// <summary>A client in a server's world: its server-owned values are the server's.</summary>
        internal static bool FromServer => ZNet.instance != null && !ZNet.instance.IsServer();

        /// <summary>The server's values may not be changed here.</summary>
        internal static bool Locked => FromServer;
    }

    /// <summary>The sea's switches (null before they are bound: on).</summary>
    internal static class SeaSettings
    {
        /// <summary>
        /// Assigned by the lambdas of the OwnWater and SoftFarSea definitions.
        /// </summary>
        internal static ConfigEntry<bool> OwnWater;
        internal static ConfigEntry<bool> SoftFarSea;
    }
}
