/*
 * A BepInEx plugin that lets the player switch fog, clouds, smoke and rain on or off, and scale
 * fog density by a configured multiplier. Awake copies the config values into static switches and
 * only then applies every Harmony patch in the assembly. Typed console commands flip those
 * switches at runtime without writing back to the config file. The SetEnv postfix reapplies fog,
 * cloud and rain state each time the environment is set. The Smoke postfix hides smoke renderers
 * while smoke is off.
 */
using System.Reflection;
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace FogOff
{
    
    [BepInPlugin("FogOff_Settings", "Fog-Clouds-Smoke-Off-On", "4.0.0")]
    public class FogCloudSmoke : BaseUnityPlugin
    {
        /// <summary>
        /// These statics are the live state that all three patches read. They start from the config
        /// in Awake and are changed only by console commands.
        /// </summary>
        public static bool FogSwitcher;
        public static bool Clouds;
        public static bool SmokeSwitcher;
        public static bool RainSwitcher;
        public static GameObject RainPref;
        public static ConfigEntry<float> FogMultiplier;
        public static ConfigEntry<bool> TurnFog;
        public static ConfigEntry<bool> TurnClouds;
        public static ConfigEntry<bool> TurnSmokes;
        public static ConfigEntry<bool> TurnRain;
        private void Awake()
        {
           
            TurnFog = Config.Bind("General", "Turn_Fog", true, "True = fog on, false = off");
            TurnClouds = Config.Bind("General", "Turn_Clouds", true, "True = clouds on, false = off");
            TurnSmokes = Config.Bind("General", "Turn_Smokes", true, "True = smokes on, false = off");
            TurnRain = Config.Bind("General", "Turn_Rain", true, "True = rain on, false = off");
            // A value of 0.5 turns a density of 0.02 left by SetEnv into 0.01, and 0 leaves
            // density at zero while fog stays enabled.
            FogMultiplier = Config.Bind("General", "Fog_Multiplier", 1f,
                "Multiplies FOG density by value\nSet it to 0 if you wanna turn off fog");
            FogSwitcher = TurnFog.Value;
            Clouds = TurnClouds.Value;
            SmokeSwitcher = TurnSmokes.Value;
            RainSwitcher = TurnRain.Value;
            // Patching happens after the switches are filled, so the first patched call already
            // sees the configured values.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly());
        }
        
        [HarmonyPatch(typeof(Console), "InputText")]
        public static class Console_Patch
        { 
            private static void Postfix(Console __instance)
            {
                string text = __instance.m_input.text;
                // The match is case-insensitive but exact. "FogOff" matches, while "fogoff " with
                // a trailing space or any extra argument does not.
                if (text.ToLower() == "fogoff")
                {
                    FogSwitcher = false;
                    __instance.Print("Fog is OFF");
                }
                if (text.ToLower() == "fogon")
                {
                    FogSwitcher = true;
                    __instance.Print("Fog is ON");
                }
                if (text.ToLower() == "cloudsoff")
                {
                    Clouds = false;
                    __instance.Print("Clouds is OFF");
                }
                if (text.ToLower() == "cloudson")
                {
                    Clouds = true;
                    __instance.Print("Clouds is ON");
                }
                if (text.ToLower() == "smokeoff")
                {
                    SmokeSwitcher = false;
                    __instance.Print("Smoke is OFF");
                }
                if (text.ToLower() == "smokeon")
                {
                    SmokeSwitcher = true;
                    __instance.Print("Smoke is ON");
                }
                if (text.ToLower() == "rainoff")
                {
                    RainSwitcher = false;
                    __instance.Print("Rain is OFF");
                }
                if (text.ToLower() == "rainon")
                {
                    RainSwitcher = true;
                    __instance.Print("Rain is ON");
                }
            }
        }
        
        [HarmonyPatch(typeof(EnvMan), "SetEnv")]
        public static class Fog_Patch
        {
            private static void Postfix(EnvMan __instance, ref EnvSetup env, ref float dayInt, ref float nightInt,
                ref float morningInt, ref float eveningInt)
            {
                // The multiplier is applied to whatever density SetEnv has just set. With fog off,
                // density is left alone and rendering is disabled through RenderSettings.fog
                // instead.
                if (FogSwitcher)
                    RenderSettings.fogDensity *= FogMultiplier.Value;
                RenderSettings.fog = FogSwitcher;
                // All three cloud renderers follow the single Clouds switch.
                __instance.m_clouds.enabled = Clouds;
                __instance.m_rainClouds.enabled = Clouds;
                __instance.m_rainCloudsDownside.enabled = Clouds;
                // GameObject.Find returns only active objects. Once rain is deactivated it can no
                // longer be found, so the first hit is cached in RainPref to allow switching it
                // back on later.
                GameObject gameObject = GameObject.Find("Rain");
                if (gameObject && !RainPref) RainPref = gameObject;
                if (RainPref)RainPref.SetActive(RainSwitcher);
            }
        }
        
        [HarmonyPatch(typeof(Smoke), "Update")]
        public static class Smoker_Patch
        {
            /// <summary>
            /// ___m_mr is the instance's private renderer field, injected by Harmony. This runs
            /// after each Update call, re-hiding the renderer while SmokeSwitcher is false.
            /// </summary>
            private static void Postfix(Smoke __instance, MeshRenderer ___m_mr)
            {
                // This postfix only ever disables the renderer. Turning smoke back on does not set
                // enabled to true here.
                if (!SmokeSwitcher)
                {
                    ___m_mr.enabled = SmokeSwitcher;
                }
            }
        }
    }
}
