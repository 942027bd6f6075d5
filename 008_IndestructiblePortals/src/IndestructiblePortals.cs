/*
 * Loads a plugin that binds a 0 to 1 damage factor, then patches WearNTear.Damage with a prefix
 * that applies that factor to each positive-damage hit on objects whose name contains
 * "portal_wood"; unloading removes the patches.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace IndestructiblePortals
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class IndestructiblePortals : BaseUnityPlugin
    {
        private Harmony harmony = new Harmony(PluginGUID);
        public const string PluginGUID = "valtedor.indestructibleportals";
        public const string PluginName = "Indestructible Portals";
        public const string PluginVersion = "1.0.0";
        public static ConfigEntry<float> DamageFactor;

        private void Awake()
        {
            print("Indestructible Portals Loaded");
            ConfigDeploy();
            // Patching follows ConfigDeploy so DamageFactor is bound before any prefix reads it.
            harmony.PatchAll();
        }

        private void OnDestroy()
        {
            harmony?.UnpatchSelf();
        }

        public void ConfigDeploy()
        {
            Config.SaveOnConfigSet = true;
            // Defaults to 0, with an accepted range of 0 to 1.
            DamageFactor = Config.Bind("General", "Damage Factor", 0f, new ConfigDescription("Damage Factor", new AcceptableValueRange<float>(0f, 1f)));
        }

        [HarmonyPatch(typeof(WearNTear), "Damage")]
        private class WearNTear_Damage_Patch
        {
            private static bool Prefix(WearNTear __instance, HitData hit)
            {
                if (hit.GetTotalDamage() > 0f)
                {
                    // Contains also matches names carrying a suffix, such as "portal_wood(Clone)".
                    if (__instance.name.Contains("portal_wood"))
                    {
                        print(DamageFactor.Value);
                        hit.ApplyModifier(DamageFactor.Value);
                    }
                }

                // Returning true still runs the original Damage, now with the modified hit.
                return true;
            }
        }
    }
}
