using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using HarmonyLib;

namespace BetterContinents
{
    /// <summary>
    /// Living alongside the Upgrade World mod (Assets/Scripts/UpgradeWorldCompat.cs).
    ///
    ///  - Once the world has loaded, Upgrade World's "World radius" (section "1. General") is
    ///    raised to what this world's reach needs, when the Better Continents setting allows it;
    ///    otherwise the radius to use is suggested. A radius that already covers the world is
    ///    never changed or lowered.
    ///  - locations_restore is followed by putting the location map's pins back.
    ///  - "upgrade ashlands" and "upgrade deepnorth" pick their zones by distance from the game's
    ///    own layout, and on a shaped world the command says so once, to the log and the console.
    ///
    /// Each note holds once per load; a new load holds them again.
    /// </summary>
    public static class UW
    {
        /// <summary>The Upgrade World plugin's GUID.</summary>
        public const string GUID = "upgrade_world";

        /// <summary>Upgrade World's settings section and the entry that decides its radius.</summary>
        internal const string ConfigSection = "1. General";
        /// <summary>
        /// Section and key are matched exactly against Upgrade World's own config; a renamed entry
        /// is reported as not found and nothing changes.
        /// </summary>
        internal const string RadiusKey = "World radius";

        /// <summary>
        /// The types and method looked up in Upgrade World: RestoreLocations.Rebuild(Dictionary)
        /// ("locations_restore") and the Upgrade constructor ("upgrade ...").
        /// </summary>
        internal const string RestoreType = "UpgradeWorld.RestoreLocations";
        internal const string RestoreRebuild = "Rebuild";
        internal const string UpgradeType = "UpgradeWorld.Upgrade";

        /// <summary>The radius used when the world's reach is not known.</summary>
        internal const int DefaultRadius = 10500;

        /// <summary>The game's zone size, which a radius is kept in step with.</summary>
        private const double ZoneSize = 64;

        /// <summary>Is the Upgrade World mod installed? (Decided in Run.)</summary>
        internal static bool Installed;

        /// <summary>Upgrade World's own plugin object — read for its configuration file, which is where its settings live.</summary>
        private static BaseUnityPlugin Plugin;

        /// <summary>The command note: once per load.</summary>
        private static bool WarnedUpgrade;

        /// <summary>The last radius note (raised to, or suggested), so that the same note is not repeated.</summary>
        private static string RadiusNote;

        /// <summary>What Upgrade World is expected to do about the world's own radius.</summary>
        internal enum RadiusAction
        {
            /// <summary>The radius already covers the world, or the setting was not found: nothing changes.</summary>
            None,

            /// <summary>"World radius" was raised to what this world's land needs ("World radius" in upgrade_world.cfg).</summary>
            Raised,

            /// <summary>The world reaches beyond the radius, but raising it is off: a larger radius is suggested.</summary>
            Suggested,
        }

        /// <summary>
        /// Register: record whether Upgrade World is installed, patch locations_restore (its
        /// Rebuild(Dictionary)) to put the location map's pins back in afterwards, and watch its
        /// upgrade command.
        /// </summary>
        public static void Run()
        {
            // Reset first so that every early return leaves the mod counted as absent.
            Installed = false;
            PluginInfo upgradeWorld;
            // A plugin that is listed but has no instance is treated as not installed.
            if (!Chainloader.PluginInfos.TryGetValue(GUID, out upgradeWorld) || upgradeWorld.Instance == null)
            {
                return;
            }

            Installed = true;
            Plugin = upgradeWorld.Instance;
            BetterContinents.Log(string.Format("\"Upgrade World\" detected (version {0}).", upgradeWorld.Metadata.Version));

            var assembly = Plugin.GetType().Assembly;
            var harmony = BetterContinents.HarmonyInstance;
            // Without a Harmony instance Installed stays true, so the radius is still lined up in
            // OnWorldLoaded, but neither command is patched.
            if (harmony == null)
            {
                return;
            }

            // Each patch has its own try so that one failing does not stop the other.
            try
            {
                var restore = FindRestoreRebuild(assembly);
                if (restore == null)
                {
                    BetterContinents.LogWarning(
                        "Upgrade World compatibility: its locations_restore (RestoreLocations.Rebuild) was not found; " +
                        "after locations_restore, 'bc genloc pins' puts the location map's pins back.");
                }
                else
                {
                    harmony.Patch(restore,
                        postfix: new HarmonyMethod(typeof(UW).GetMethod("RebuildPostfix", BindingFlags.NonPublic | BindingFlags.Static)));
                    BetterContinents.Log("Upgrade World: locations_restore keeps this world's location map pins.");
                }
            }
            catch (Exception e)
            {
                BetterContinents.LogWarning(
                    "Upgrade World compatibility: locations_restore could not be patched (" + e.Message +
                    "); after it, 'bc genloc pins' puts the location map's pins back.");
            }

            try
            {
                var upgrade = FindUpgradeConstructor(assembly);
                if (upgrade != null)
                {
                    harmony.Patch(upgrade,
                        prefix: new HarmonyMethod(typeof(UW).GetMethod("UpgradePrefix", BindingFlags.NonPublic | BindingFlags.Static)));
                }
            }
            catch (Exception e)
            {
                BetterContinents.LogWarning("Upgrade World compatibility: its upgrade command could not be watched (" + e.Message + "); skipping.");
            }
        }

        /// <summary>Upgrade World's RestoreLocations.Rebuild(Dictionary), or null when it is not there.</summary>
        internal static MethodInfo FindRestoreRebuild(Assembly assembly)
        {
            var type = assembly.GetType(RestoreType);
            if (type == null)
            {
                return null;
            }

            // Rebuild may have overloads; only the static one taking exactly this dictionary type
            // is patched.
            foreach (var method in type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (method.Name != RestoreRebuild)
                {
                    continue;
                }

                var parameters = method.GetParameters();
                if (parameters.Length == 1 &&
                    parameters[0].ParameterType == typeof(Dictionary<Vector2s, ZoneSystem.LocationInstance>))
                {
                    return method;
                }
            }

            return null;
        }

        /// <summary>Upgrade World's Upgrade(Terminal, string, ...) constructor, or null when it is not there.</summary>
        internal static ConstructorInfo FindUpgradeConstructor(Assembly assembly)
        {
            var type = assembly.GetType(UpgradeType);
            if (type == null)
            {
                return null;
            }

            foreach (var constructor in type.GetConstructors(BindingFlags.Instance | BindingFlags.Public))
            {
                var parameters = constructor.GetParameters();
                // UpgradePrefix reads __0 and __1 by position, so the constructor must have a
                // Terminal first and a string second.
                if (parameters.Length == 4 &&
                    parameters[0].ParameterType == typeof(Terminal) &&
                    parameters[1].ParameterType == typeof(string))
                {
                    return constructor;
                }
            }

            return null;
        }

        /// <summary>Upgrade World's "World radius" entry, or null when it is not there.</summary>
        internal static ConfigEntry<int> FindRadiusEntry(ConfigFile config)
        {
            ConfigEntry<int> entry;
            // A null config is treated the same as a missing entry.
            if (config == null || !config.TryGetEntry(ConfigSection, RadiusKey, out entry))
            {
                return null;
            }

            return entry;
        }

        /// <summary>The radius that covers the world's reach, as a whole number of zones.</summary>
        internal static int RadiusFor(float totalRadius)
        {
            // The negated test also catches NaN, zero and negative reaches, which fall back to
            // DefaultRadius, as infinity does.
            if (!(totalRadius > 0f) || float.IsInfinity(totalRadius))
            {
                return DefaultRadius;
            }

            // Rounded up to whole zones: a reach of 10,000 m is 156.25 zones, so 157 zones, 10,048
            // m.
            return (int)(Math.Ceiling(totalRadius / ZoneSize) * ZoneSize);
        }

        /// <summary>The number of zones a radius reaches.</summary>
        private static int Zones(int radius)
        {
            // DefaultRadius 10,500 m is 164.06 zones, so 165.
            return (int)Math.Ceiling(radius / ZoneSize);
        }

        /// <summary>
        /// Decide what to do with the current radius: nothing when it already reaches as many zones
        /// as the world needs, otherwise raise it (when on) or suggest the larger one.
        /// </summary>
        internal static RadiusAction DecideRadius(int current, float totalRadius, bool on, out int newValue)
        {
            // newValue stays equal to current whenever the action is None.
            newValue = current;
            var needed = RadiusFor(totalRadius);
            // Compared in zones, not metres: a current 10,000 m and a needed 10,048 m are both 157
            // zones, so nothing changes. The radius is never lowered.
            if (Zones(needed) <= Zones(current))
            {
                return RadiusAction.None;
            }

            newValue = needed;
            return on ? RadiusAction.Raised : RadiusAction.Suggested;
        }

        /// <summary>
        /// The world has loaded: line Upgrade World's radius up with this world's reach, and say so.
        /// Only with this mod shaping the world.
        /// </summary>
        internal static void OnWorldLoaded()
        {
            if (!Installed || Plugin == null || !BetterContinents.Settings.ShapesWorld)
            {
                return;
            }

            try
            {
                // Its commands cover a radius from the world's centre: the larger of the world's
                // reach and its layout's.
                var layout = BetterContinents.LayoutGeometry(BetterContinents.Settings);
                // The larger of the two, so that neither the shaped land nor the layout is left
                // outside the radius.
                var totalRadius = Math.Max(BetterContinents.Geometry.TotalRadius, layout.TotalRadius);
                // Without the Better Continents setting, raising counts as off and the radius is
                // only suggested.
                ApplyRadius(Plugin.Config, totalRadius, BetterContinents.ConfigUpgradeWorldRadius?.Value ?? false,
                    message => BetterContinents.Log(message));
            }
            catch (Exception e)
            {
                BetterContinents.LogWarning("Upgrade World compatibility: its World radius could not be read or set (" + e.Message + ").");
            }
        }

        /// <summary>
        /// Line Upgrade World's "World radius" up with this world. When the world needs a larger
        /// radius, it is raised to a whole number of zones if allowed, or the larger radius is
        /// suggested otherwise. A radius that already covers the world is left alone.
        /// </summary>
        internal static RadiusAction ApplyRadius(ConfigFile config, float totalRadius, bool on, Action<string> say)
        {
            var entry = FindRadiusEntry(config);
            if (entry == null)
            {
                // Once suppresses the note only while it matches the last one; ForgetNotes clears
                // that on a new load.
                Once(ref RadiusNote, string.Format(
                    "Upgrade World compatibility: its \"{0}\" setting (section \"{1}\") was not found; " +
                    "its commands keep the radius it has.", RadiusKey, ConfigSection), say);
                return RadiusAction.None;
            }

            int radius;
            var action = DecideRadius(entry.Value, totalRadius, on, out radius);
            switch (action)
            {
                case RadiusAction.Raised:
                    // Kept before the write so that the note can give the old value.
                    var previous = entry.Value;
                    // This writes Upgrade World's own entry, so the raised radius also holds for
                    // worlds loaded later; it is never lowered back.
                    entry.Value = radius;
                    Once(ref RadiusNote, string.Format(
                        "Upgrade World's \"{0}\" was {1} m; it is {2} m now, so that its commands reach this whole world " +
                        "({3} m from the centre).", RadiusKey, previous, radius, Math.Round(totalRadius)), say);
                    break;
                case RadiusAction.Suggested:
                    Once(ref RadiusNote, string.Format(
                        "This world reaches {0} m from its centre, and Upgrade World's \"{1}\" is {2} m, so its " +
                        "commands leave the outer ring out. ", Math.Round(totalRadius), RadiusKey, entry.Value) +
                        string.Format(
                        "The Better Continents setting \"{0}\" (section \"{1}\") sets it to {2} m for every world that " +
                        "needs it; or set it in upgrade_world.cfg.",
                        SettingsSchema.UpgradeWorldRadius.Key, SettingsSchema.UpgradeWorldRadius.Section, radius), say);
                    break;
            }

            return action;
        }

        /// <summary>
        /// Pass a note on, unless it is the same as the last one.
        /// </summary>
        private static void Once(ref string last, string note, Action<string> say)
        {
            // Only the last note is remembered. A world needing a different radius gives a
            // different note, so that note is said.
            if (last == note)
            {
                return;
            }

            last = note;
            say(note);
        }

        /// <summary>
        /// Called after Upgrade World's "locations_restore" rebuilds the locations. When the map it
        /// was given is empty, the location map's pins are put back.
        /// </summary>
        private static void RebuildPostfix(Dictionary<Vector2s, ZoneSystem.LocationInstance> __0)
        {
            try
            {
                // Pins are put back only after a rebuild that was given an empty map; null or
                // non-empty maps are left as they are.
                if (__0 == null || __0.Count != 0)
                {
                    return;
                }

                BetterContinents.ReassertLocationPins(ZoneSystem.instance);
            }
            catch (Exception e)
            {
                BetterContinents.LogWarning(
                    "Upgrade World compatibility: the location map's pins could not be put in for locations_restore (" + e.Message +
                    "); 'bc genloc pins' puts them back.");
            }
        }

        /// <summary>
        /// Before an "upgrade" command runs: note, once per load, when "upgrade ashlands" or
        /// "upgrade deepnorth" picks its zones by distance on a world Better Continents shapes.
        /// </summary>
        private static void UpgradePrefix(Terminal __0, string __1)
        {
            try
            {
                // The log always gets the note; the console gets it only when the command came
                // from a terminal.
                Note(__1, line => BetterContinents.LogWarning(line), __0 == null ? (Action<string>)null : line => __0.AddString(line));
            }
            catch (Exception e)
            {
                BetterContinents.LogWarning("Upgrade World compatibility: " + e.Message);
            }
        }

        /// <summary>
        /// Is this "upgrade ashlands" or "upgrade deepnorth" on a world Better Continents shapes,
        /// with a biome map or a layout that is not the game's own? Then Upgrade World's distances
        /// need not match the world's biomes.
        /// </summary>
        internal static bool UpgradeSelectsByDistance(string type, BetterContinents.BetterContinentsSettings settings, WorldGeometry layout)
        {
            // Matched regardless of case, so "AshLands" and "ashlands" both count.
            if ((type == null) ||
                (!type.Equals("ashlands", StringComparison.OrdinalIgnoreCase) &&
                 !type.Equals("deepnorth", StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }

            if (!settings.ShapesWorld)
            {
                return false;
            }

            // The note applies when a biome map is used or the layout differs from the game's own.
            return settings.HasBiomeMap || !layout.IsVanilla;
        }

        /// <summary>When the upgrade command can miss this world's biome, say so once, to the log and the console.</summary>
        internal static void Note(string type, Action<string> log, Action<string> console)
        {
            // The condition is checked before WarnedUpgrade, so commands that do not qualify never
            // use up the one note.
            if (!UpgradeSelectsByDistance(type, BetterContinents.Settings, BetterContinents.Geometry))
            {
                return;
            }

            var biome = type.Equals("ashlands", StringComparison.OrdinalIgnoreCase) ? "AshLands" : "DeepNorth";
            var message = "Upgrade World's \"upgrade " + type.ToLowerInvariant() + "\" picks its zones by distance from a point of the game's own layout (more than 11,600 m from 4,000 m " +
                (biome == "AshLands" ? "north" : "south") + " of the centre), not by biome. On this world that can be land of another biome. " +
                "\"bc regen dry biome=" + biome + "\" lists the zones of that biome, and \"bc regen biome=" + biome + "\" regenerates them.";

            if (WarnedUpgrade)
            {
                return;
            }

            WarnedUpgrade = true;
            log(message);
            if (console != null)
            {
                console(message);
            }
        }

        /// <summary>A new load holds the notices again.</summary>
        internal static void ForgetNotes()
        {
            WarnedUpgrade = false;
            // Null differs from any note, so the first radius note of a new load is always said.
            RadiusNote = null;
        }
    }
}
