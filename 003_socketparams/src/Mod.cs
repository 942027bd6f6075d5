/*
 * A BepInEx plugin that applies every Harmony patch in this assembly on Awake and removes them
 * again on OnDestroy.
 */
using BepInEx;
using HarmonyLib;
using System.Linq;
using System.Reflection;

namespace socketparams
{
    [BepInPlugin("cyrera.socketparams", "socketparams", "0.0.1")]
    public class Mod : BaseUnityPlugin
    {
        /// <summary>
        /// The Harmony id is read from the plugin's GUID.
        /// </summary>
        public static readonly Harmony harmony = new Harmony(typeof(Mod).GetCustomAttributes(typeof(BepInPlugin), false).Cast<BepInPlugin>().First().GUID);
        private void Awake()
        {
            harmony.PatchAll();
        }
        private void OnDestroy()
        {
            harmony.UnpatchSelf();
        }
    }
}
