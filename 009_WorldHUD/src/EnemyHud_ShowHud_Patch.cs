/*
 * Decides per character whether EnemyHud.ShowHud runs by returning the matching setting from a
 * Harmony prefix, where false skips the original method.
 */
namespace WorldHUD
{
    using HarmonyLib;
    using System.Reflection;
    using UnityEngine;

    [HarmonyPatch(typeof(EnemyHud))]
    [HarmonyPatch("ShowHud")]
    internal static class EnemyHud_ShowHud_Patch
    {
        /// <summary>
        /// Display name of this assembly, used only to label the error log.
        /// </summary>
        private static readonly string AssemblyName = $"{Assembly.GetExecutingAssembly().GetName()}";

        private static bool Prefix(Character c, bool isMount)
        {
            if (c.IsPlayer())
            {
                return Settings.PlayerHUDsEnabled.Value;
            }

            // The checks run in order, so a boss that is also monster faction follows the boss
            // setting.
            if (c.IsBoss())
            {
                return Settings.BossHUDsEnabled.Value;
            }
            else if (c.IsMonsterFaction())
            {
                return Settings.EnemyHUDsEnabled.Value;
            }
            else if (c.IsTamed())
            {
                return Settings.PetHUDsEnabled.Value;
            }
            else
            {
                // A character matching no category keeps its HUD, because returning true lets the
                // original run.
                Debug.LogError($"{AssemblyName} mod encountered character with unrecognized faction. HUD will not be disabled.");
                return true;
            }
        }
    }
}
