/*
 * BepInEx entry point that loads under either the client or the dedicated server process. It binds
 * the five toggles in Settings to the plugin's config file, then applies every Harmony patch in
 * this assembly. Binding comes before PatchAll so that no patched method can run while its
 * Settings entry is still null.
 */
namespace WorldHUD
{
    using BepInEx;
    using HarmonyLib;

    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    [BepInProcess("valheim.exe")]
    [BepInProcess("valheim_server.exe")]

    public class MainPlugin : BaseUnityPlugin
    {
        public const string PluginGuid = "zalsaTo.plugins.WorldHUD";
        public const string PluginName = "WorldHUD Begone";
        public const string PluginVersion = "1.1.0.0";

        public void Awake()
        {
            Harmony harmony = new Harmony("zalsaTo.plugins.WorldHUD.patch");
            LoadConfig();
            harmony.PatchAll();
        }

        /// <summary>
        /// Each entry goes in the section named after the Settings class, with its key taken from
        /// the property name, so renaming either changes the keys in saved config files.
        /// </summary>
        private void LoadConfig()
        {
            // By default, other players' HUDs and in-world chat are hidden, while enemy, boss and
            // pet HUDs stay shown.
            Settings.PlayerHUDsEnabled = Config.Bind(
                typeof(Settings).Name,
                nameof(Settings.PlayerHUDsEnabled),
                defaultValue: false,
                "Enable in-world informational HUD elements for other players");

            Settings.EnemyHUDsEnabled = Config.Bind(
                typeof(Settings).Name,
                nameof(Settings.EnemyHUDsEnabled),
                defaultValue: true,
                "Enable HUD elements for non-boss enemies");

            Settings.BossHUDsEnabled = Config.Bind(
                typeof(Settings).Name,
                nameof(Settings.BossHUDsEnabled),
                defaultValue: true,
                "Enable HUD elements for boss enemies");

            Settings.PetHUDsEnabled = Config.Bind(
                typeof(Settings).Name,
                nameof(Settings.PetHUDsEnabled),
                defaultValue: true,
                "Enable HUD elements for tamed creatures");

            Settings.InWorldChatEnabled = Config.Bind(
                typeof(Settings).Name,
                nameof(Settings.InWorldChatEnabled),
                defaultValue: false,
                "Enable in-world chat dialogues when players speak");
        }
    }
}
