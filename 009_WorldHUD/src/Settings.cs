/*
 * Holds the shared config entries that MainPlugin binds on load and the Harmony prefixes read,
 * each null until binding runs.
 */
namespace WorldHUD
{
    using BepInEx.Configuration;

    public static class Settings
    {
        public static ConfigEntry<bool> PlayerHUDsEnabled { get; set; }
        public static ConfigEntry<bool> InWorldChatEnabled { get; set; }
        public static ConfigEntry<bool> EnemyHUDsEnabled { get; set; }
        public static ConfigEntry<bool> BossHUDsEnabled { get; set; }
        public static ConfigEntry<bool> PetHUDsEnabled { get; set; }
    }
}
