/*
 * Runs as a BepInEx plugin whose startup applies every Harmony patch in the assembly. Its one
 * patch turns each message sent through Chat.SendText into a shout before the game's own method
 * runs.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using UnityEngine;
using HarmonyLib;
using System.Reflection.Emit;

namespace SeleniumEnterShout
{
    public static class PluginInfo
    {
        public const string Name = "VelriVik";
        public const string Guid = "SeleniumEnterShout";
        public const string Version = "1.0";
    }

    /// <summary>
    /// The plugin id joins Guid and Name with a hyphen (SeleniumEnterShout-VelriVik), and Guid
    /// doubles as the display name.
    /// </summary>
    [BepInPlugin(PluginInfo.Guid + "-" + PluginInfo.Name, PluginInfo.Guid, PluginInfo.Version)]
    public class SeleniumPlugin : BaseUnityPlugin
    {
        public static BepInEx.Logging.ManualLogSource Log { get; private set; }
        public static class Settings
        {
            public static ConfigEntry<int> BandwidthSize { get; set; }

            public static void BindConfig(ConfigFile configFile)
            {
            }
        }

        private void Awake()
        {
            Settings.BindConfig(Config);
            new Harmony("SeleniumEnterShout").PatchAll(); //Get all harmony patches in the project.
            Log = Logger;
        }
    }

    [HarmonyPatch]
    public static class Patches
    {
        [HarmonyPatch(typeof(Chat), "SendText", new System.Type[] { typeof(Talker.Type), typeof(string) }), HarmonyPrefix]
        public static bool _SendText(Chat __instance, ref Talker.Type type, ref string text)
        {
            // Because type is passed by ref, the original method receives this overwritten value.
            type = Talker.Type.Shout;
            // Returning true lets the original SendText still run.
            return true;
        }
    }
}
