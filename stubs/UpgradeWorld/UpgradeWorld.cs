// Stand-in for the Upgrade World mod (another mod Better Continents links to by its plug-in id): its
// "World radius" setting and its locations_restore console command, which puts the world's location
// instances back through RestoreLocations.Rebuild. Built beside the Host; installed by copying it to
// BepInEx/plugins.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BepInEx;
using BepInEx.Configuration;

namespace UpgradeWorld
{
    [BepInPlugin("upgrade_world", "Upgrade World", "1.0.0")]
    public sealed class Plugin : BaseUnityPlugin
    {
        public ConfigEntry<int> Radius;

        private void Awake()
        {
            Radius = Config.Bind("1. General", "World radius", 10500, "The radius its commands cover.");
            new Terminal.ConsoleCommand("locations_restore", "- puts the world's location instances back", args =>
            {
                if (ZoneSystem.instance == null) return;
                RestoreLocations.Rebuild(new Dictionary<Vector2s, ZoneSystem.LocationInstance>(ZoneSystem.instance.m_locationInstances));
                RestoreLocations.Rebuild(new Dictionary<Vector2s, ZoneSystem.LocationInstance>());
                args.Context.AddString("locations_restore: " + ZoneSystem.instance.m_locationInstances.Count + " location instances restored.");
            }, onlyServer: true);
        }
    }

    public static class RestoreLocations
    {
        /// <summary>Puts a batch of location instances back (the command ends with an empty batch); the map's pins are left to whoever draws them.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Rebuild(Dictionary<Vector2s, ZoneSystem.LocationInstance> locations)
        {
            foreach (KeyValuePair<Vector2s, ZoneSystem.LocationInstance> kv in locations) ZoneSystem.instance.m_locationInstances[kv.Key] = kv.Value;
            ZoneSystem.instance.m_locationIcons.Clear();
        }
    }
}
