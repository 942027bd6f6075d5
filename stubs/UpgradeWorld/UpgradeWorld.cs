// Stand-in for the Upgrade World mod (another mod Better Continents links to by its plug-in id): its
// "World radius" setting, its locations_restore console command, which puts the world's location
// instances back through RestoreLocations.Rebuild, and its upgrade console command, which makes an Upgrade
// of the type asked for. Built beside the Host; installed by copying it to BepInEx/plugins.
using System.Collections.Generic;
using System.Linq;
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
            new Terminal.ConsoleCommand("upgrade", "[type] - upgrades the world's zones of that type within the world radius", args =>
            {
                if (args.Length < 2) args.Context.AddString("upgrade: a type is needed.");
                else new Upgrade(args.Context, args[1], args.Args[2..], Radius.Value);
            }, onlyServer: true);
        }
    }

    /// <summary>One upgrade command: says which type it would upgrade, within which radius.</summary>
    public sealed class Upgrade
    {
        public Upgrade(Terminal context, string type, string[] parameters, int radius) =>
            context?.AddString("upgrade: the zones of " + type.ToLowerInvariant() + string.Concat(parameters.Select(p => " " + p)) + " within " + radius + " m would be upgraded.");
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
